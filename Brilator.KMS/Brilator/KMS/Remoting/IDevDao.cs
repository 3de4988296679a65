using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 设备 (terminals)
    /// </summary>
    public interface IDevDao
    {
        void Dev_GetAll(out List<DevInfo> devices, long adminScope);
        void Dev_Modify(DevInfo device);
        /// <summary>
        /// 设备管理员 (kept for upload to terminals): code or name containing the text, all for an empty one
        /// </summary>
        void DevAdmin_GetByStr(string condition, out List<DevAdminInfo> admins);
        /// <summary>
        /// 保存设备管理员 under its code (one stored with this code is replaced)
        /// </summary>
        void DevAdmin_Modify(DevAdminInfo admin);
    }
}

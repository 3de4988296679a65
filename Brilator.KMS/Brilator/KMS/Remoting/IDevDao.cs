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
    }
}

using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 设备管理员 (an administrator of a terminal, read from or written to device files)
    /// </summary>
    [Serializable]
    public class DevAdminInfo
    {
        public string DevAdminCode { get; set; }
        public string DevAdminName { get; set; }
        public Manager_TYPE DevAdminType { get; set; }
        public string DevType { get; set; }
    }
}

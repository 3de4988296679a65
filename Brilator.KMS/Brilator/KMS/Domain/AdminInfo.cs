using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 管理员信息 (a user of the program)
    /// </summary>
    [Serializable]
    public class AdminInfo
    {
        public long AdminID { get; set; }
        public string AdminName { get; set; }
        // MD5 hex of the password (DBCommon.GetMd5Hash)
        public string Password { get; set; }
        public ADMIN_PRVG Privilege { get; set; }
    }
}

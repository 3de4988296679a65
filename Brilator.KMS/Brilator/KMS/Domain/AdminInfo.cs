using System;
using System.Collections.Generic;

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
        // 管理的部门 (branch ids, comma separated)
        public string Branches { get; set; }
        // 可用的功能模块
        public List<ADMIN_MODULE> Admin_Module { get; set; }
    }
}

using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 管理员权限 (administrator privilege)
    /// </summary>
    public enum ADMIN_PRVG
    {
        /// <summary>系统管理员: every branch</summary>
        AdminSuper = 0,
        /// <summary>本部门管理员: his own branch only</summary>
        AdminOwnBranch,
        /// <summary>部门及下属部门管理员: his branch and its sub-branches</summary>
        AdminChildBranch
    }
}

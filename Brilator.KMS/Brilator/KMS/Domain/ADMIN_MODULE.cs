using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 管理员功能模块 (modules an administrator may use)
    /// </summary>
    public enum ADMIN_MODULE
    {
        ATT_REP = 0,
        REPLACEPUNCH
    }
}

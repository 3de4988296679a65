using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 签到/签退规则 (what a missing punch counts as)
    /// </summary>
    public enum SIGNIN_RULE
    {
        Normal = 0,
        Late,
        Early,
        Absence
    }
}

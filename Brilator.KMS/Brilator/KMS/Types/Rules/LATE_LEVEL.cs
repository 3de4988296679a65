using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 迟到/早退级别 (ordered lateness levels)
    /// </summary>
    public enum LATE_LEVEL
    {
        lvl_0 = 0,
        lvl_1,
        lvl_2,
        lvl_3
    }
}

/*
 * Lists the kinds of overtime ratio, numbered OTHER 0, REST 1 and HOLD 2.
 */
using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 加班比例类型
    /// </summary>
    public enum SHIFTOVERTIME_RATIO_TYPE
    {
        OTHER = 0,
        REST,
        HOLD
    }
}

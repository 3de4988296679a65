using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 时段类型 (period kinds): work periods and the adjustments (overtime, leave, out, break)
    /// </summary>
    public enum PRD_TYPE
    {
        NORMAL = 0,
        SHIFT,
        OVERTIME,
        PT_OVERTIME,
        PT_CASUALADDITIONAL,
        PT_BREAK,
        PT_OUT,
        PT_VACATION,
        REST,
        RESTING,
        REST_STARTY,
        OUT,
        OUTWORK,
        VACATION,
        ADD,
        APPEND,
        EXTENSION
    }
}

using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 时间段类型 (kinds of adjustment segment)
    /// </summary>
    public enum DateTimeSegTypes
    {
        ADDSHIFT = 0,
        ADD_OVER,
        ADD_OVER_FREE,
        OUT,
        REST,
        LEAVE
    }
}

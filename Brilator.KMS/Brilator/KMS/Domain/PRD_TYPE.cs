using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 时段类型 (period kinds): work periods and the adjustments
    /// </summary>
    public enum PRD_TYPE
    {
        /// <summary>作息时段 (a work period of a shift)</summary>
        NORMAL = 0,
        /// <summary>加班 (PeriodWork)</summary>
        PT_OVERTIME,
        /// <summary>补班 (an added work period, PeriodWork)</summary>
        PT_CASUALADDITIONAL,
        /// <summary>休息/旷工 (PeriodRest)</summary>
        PT_BREAK,
        /// <summary>外出、出差 (PeriodRest, RESTTYPE)</summary>
        PT_OUT,
        /// <summary>请假 (PeriodRest, the rule's vacation kinds)</summary>
        PT_VACATION
    }
}

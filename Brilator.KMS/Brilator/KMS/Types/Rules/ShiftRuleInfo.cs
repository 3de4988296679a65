/*
 * Holds how shifts are arranged and how worked time is weighted on normal days, weekends and
 * holidays, for both regular and overtime work. With no constructor, every field starts at its
 * default: false, 0, or the enum value 0, which is NODEAL for SumShiftOvertime and SUM_DAY for
 * SumShiftCalcType. Every percentage therefore reads 0 until it is set.
 */
using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 排班规则 (how shifts are arranged and how worked time is weighed)
    /// </summary>
    [Serializable]
    public class ShiftRuleInfo
    {
        // 按部门排班
        public bool ArrBrch { get; set; }
        public int MinPeriod { get; set; }
        public int MaxPeriod { get; set; }
        // 签到/签退有效范围 (minutes)
        public int SigninTimeSpan { get; set; }
        public int SignoutTimeSpan { get; set; }
        public SPANMIDNIGHT SpanZero { get; set; }
        // 排班时设置起始周期
        public bool SettingShiftPeriod { get; set; }
        // 正常日/周末/节假日工作的折算比例
        public int NPercent { get; set; }
        public int WPercent { get; set; }
        public int FPercent { get; set; }
        public int NPercentOvertime { get; set; }
        public int WPercentOvertime { get; set; }
        public int FPercentOvertime { get; set; }
        public int PercentOvertimeMonthly { get; set; }
        public SUMSHIFTOVERTIME SumShiftOvertime { get; set; }
        public SUM_SHIFT_CALC_TYPE SumShiftCalcType { get; set; }
    }
}

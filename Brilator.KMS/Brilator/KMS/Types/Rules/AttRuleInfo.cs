using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 考勤规则 (the attendance rule: basic settings, calendar, shift rules, levels and ratios)
    /// </summary>
    [Serializable]
    public class AttRuleInfo
    {
        public long RuleID { get; set; }
        public List<BasicInfo> listBasicInfo { get; set; }
        // 非正常日 (dates whose kind differs from the week pattern)
        public List<UnNormalDayInfo> listUnNormalDayInfo { get; set; }
        public List<ShiftRuleInfo> listShiftRuleInfo { get; set; }
        public List<LateLevelInfo> listLateLevel { get; set; }
        public List<LeaveEarlyLevelInfo> listLeaveEarlyLevel { get; set; }
        public List<VacationShiftRatioInfo> listVacationShiftRatio { get; set; }
        public List<OutShiftRatioInfo> listOutShiftRatio { get; set; }
        public List<OverTimeShiftRatioInfo> listOverTimeShiftRatio { get; set; }
        public List<ReportItemInfo> listReportItem { get; set; }
        public RATIOCHANGE_TYPE ratioChangeType { get; set; }

        /// <summary>
        /// 最早日期 (lower bound of every date range)
        /// </summary>
        public static readonly DateTime MINDAY = new DateTime(1900, 1, 1);
        /// <summary>
        /// 最晚日期 (upper bound of every date range; the arrangement grid still adds a day to it)
        /// </summary>
        public static readonly DateTime MAXDAY = new DateTime(9999, 12, 30);
        /// <summary>
        /// 时段的基准日: a period's times of day are kept on this date
        /// </summary>
        public static readonly DateTime TODAY = new DateTime(2000, 1, 1);
        /// <summary>
        /// 当前规则的编号
        /// </summary>
        public const long CURRENT_VALUE = 1;
        /// <summary>
        /// 中国默认设置 (the preset a rule is reset to)
        /// </summary>
        public const int CHS_DEFAULT_VALUE = 0;

        public AttRuleInfo()
        {
            listBasicInfo = new List<BasicInfo>();
            listUnNormalDayInfo = new List<UnNormalDayInfo>();
            listShiftRuleInfo = new List<ShiftRuleInfo>();
            listLateLevel = new List<LateLevelInfo>();
            listLeaveEarlyLevel = new List<LeaveEarlyLevelInfo>();
            listVacationShiftRatio = new List<VacationShiftRatioInfo>();
            listOutShiftRatio = new List<OutShiftRatioInfo>();
            listOverTimeShiftRatio = new List<OverTimeShiftRatioInfo>();
            listReportItem = new List<ReportItemInfo>();
        }

        /// <summary>
        /// 是否休息日: a date marked in the calendar takes its mark (a rest day, or a working or
        /// holiday date that is no weekend); any other date is a weekend when its day of the week is
        /// one of the rule's weekend days.
        /// </summary>
        public bool IsWeekend(DateTime date)
        {
            UnNormalDayInfo day = FindUnNormalDay(date);
            if (day != null)
            {
                return day.DayType == DAY_TYPE.WEEKEND;
            }
            if (listBasicInfo == null || listBasicInfo.Count == 0 || listBasicInfo[0].Weekend == null
                || listBasicInfo[0].Weekend.listWeekend == null)
            {
                return false;
            }
            return listBasicInfo[0].Weekend.listWeekend.Contains(date.DayOfWeek);
        }

        /// <summary>
        /// 是否节假日: only a date marked as a holiday in the calendar is one.
        /// </summary>
        public bool IsFesta(DateTime date)
        {
            UnNormalDayInfo day = FindUnNormalDay(date);
            return day != null && day.DayType == DAY_TYPE.HOLIDAY;
        }

        private UnNormalDayInfo FindUnNormalDay(DateTime date)
        {
            if (listUnNormalDayInfo == null)
            {
                return null;
            }
            return listUnNormalDayInfo.Find(delegate(UnNormalDayInfo d) { return d.UnNormalDate.Date == date.Date; });
        }
    }
}

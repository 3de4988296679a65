/*
 * Holds the basic attendance rule settings: week and month start, weekend, day pattern, day
 * length, and the thresholds for absence and missed punches. The constructor creates only Weekend,
 * so Weekend is never null on a new object, while the numbers start at 0.
 */
using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 考勤规则基本设置
    /// </summary>
    [Serializable]
    public class BasicInfo
    {
        public long RuleID { get; set; }
        public DayOfWeek BeginOfWeek { get; set; }
        // 月起始日 (1-31)
        public short BeginOfMonth { get; set; }
        public WeekendInfo Weekend { get; set; }
        public DAYPATTERN DayPattern { get; set; }
        // 一天的小时数
        public int DayHour { get; set; }
        // 旷工半天/一天的分钟数
        public int AbsentHalfDay { get; set; }
        public int AbsentAllDay { get; set; }
        // 缺签到记迟到的分钟数
        public int LateForMissSignIn { get; set; }
        // 缺签退记早退的分钟数
        public int LeaveEarlyForMissSignOut { get; set; }
        public MISSSIGNIN MissSignInState { get; set; }
        public MISSSIGNOUT MissSignOutState { get; set; }

        public BasicInfo()
        {
            Weekend = new WeekendInfo();
        }
    }
}

// Stand-in for the product's attendance server (not in this repository): the attendance rule and its defaults.
using System;
using System.Collections.Generic;
using System.Data;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Server
{
    /// <summary>
    /// 考勤规则: basic settings, calendar, shift rule, levels, kinds of leave/out/overtime and report item names
    /// </summary>
    internal static class Rules
    {
        static readonly string[] VacationNames = { "Personal leave", "Sick leave", "Annual leave", "Marriage leave", "Maternity leave", "Funeral leave", "Home leave" };
        static readonly string[] OutNames = { "Official business", "Business trip" };
        static readonly string[] ReportItemNames = { "Normal", "Late", "Early", "Absent", "Overtime", "Out", "Leave", "Trip", "No sign-in", "No sign-out" };

        internal static AttRuleInfo Get(long ruleID)
        {
            if (Db.Scalar("SELECT ruleid FROM kqz_basicinfo WHERE ruleid = @p0", ruleID) == null)
            {
                ResetBasic(ruleID);
                ResetDays(ruleID);
            }
            AttRuleInfo rule = new AttRuleInfo();
            rule.RuleID = ruleID;
            rule.listBasicInfo = GetBasic(ruleID);
            rule.listUnNormalDayInfo = GetDays(ruleID);
            rule.listShiftRuleInfo = Db.Read<ShiftRuleInfo>(Db.Query("SELECT * FROM kqz_shiftrule WHERE ruleid = @p0", ruleID));
            rule.listLateLevel = Db.Read<LateLevelInfo>(Db.Query("SELECT * FROM kqz_latelevel WHERE ruleid = @p0 ORDER BY latetime", ruleID));
            rule.listLeaveEarlyLevel = Db.Read<LeaveEarlyLevelInfo>(Db.Query("SELECT * FROM kqz_leaveearlylevel WHERE ruleid = @p0 ORDER BY leaveearlytime", ruleID));
            rule.listVacationShiftRatio = Db.Read<VacationShiftRatioInfo>(Db.Query("SELECT * FROM kqz_vacationtype WHERE ruleid = @p0 ORDER BY vacatype", ruleID));
            rule.listOutShiftRatio = Db.Read<OutShiftRatioInfo>(Db.Query("SELECT * FROM kqz_outtype WHERE ruleid = @p0 ORDER BY outtype", ruleID));
            rule.listOverTimeShiftRatio = Db.Read<OverTimeShiftRatioInfo>(Db.Query("SELECT * FROM kqz_overtimetype WHERE ruleid = @p0 ORDER BY overtimetype", ruleID));
            rule.listReportItem = Db.Read<ReportItemInfo>(Db.Query("SELECT * FROM kqz_rulereportitem WHERE ruleid = @p0 ORDER BY seq", ruleID));
            return rule;
        }

        internal static List<BasicInfo> GetBasic(long ruleID)
        {
            List<BasicInfo> list = new List<BasicInfo>();
            foreach (DataRow row in Db.Query("SELECT * FROM kqz_basicinfo WHERE ruleid = @p0", ruleID).Rows)
            {
                BasicInfo basic = Db.Fill(new BasicInfo(), row);
                foreach (string day in Convert.ToString(row["weekend"]).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    basic.Weekend.listWeekend.Add((DayOfWeek)int.Parse(day));
                }
                list.Add(basic);
            }
            return list;
        }

        internal static List<UnNormalDayInfo> GetDays(long ruleID)
        {
            return Db.Read<UnNormalDayInfo>(Db.Query("SELECT * FROM kqz_unnormalday WHERE ruleid = @p0 ORDER BY unnormaldate", ruleID));
        }

        internal static void SaveBasic(BasicInfo basic)
        {
            List<string> days = new List<string>();
            if (basic.Weekend != null && basic.Weekend.listWeekend != null)
            {
                foreach (DayOfWeek day in basic.Weekend.listWeekend)
                {
                    days.Add(((int)day).ToString());
                }
            }
            Db.Execute("DELETE FROM kqz_basicinfo WHERE ruleid = @p0", basic.RuleID);
            DataMap.Insert("kqz_basicinfo", basic, null, "weekend", string.Join(",", days.ToArray()));
        }

        internal static void SaveDay(UnNormalDayInfo day)
        {
            Db.Execute("DELETE FROM kqz_unnormalday WHERE ruleid = @p0 AND unnormaldate = @p1", day.RuleID, day.UnNormalDate.Date);
            DataMap.Insert("kqz_unnormalday", day, "UnNormalDate", "unnormaldate", day.UnNormalDate.Date);
        }

        /// <summary>
        /// 默认设置 (CHS_DEFAULT_VALUE): a week from Monday with Saturday and Sunday off, 8-hour days,
        /// a missing punch counting as absence, no tolerance for lateness, every ratio 100
        /// </summary>
        internal static void ResetBasic(long ruleID)
        {
            BasicInfo basic = new BasicInfo();
            basic.RuleID = ruleID;
            basic.BeginOfWeek = DayOfWeek.Monday;
            basic.BeginOfMonth = 1;
            basic.Weekend.listWeekend.Add(DayOfWeek.Saturday);
            basic.Weekend.listWeekend.Add(DayOfWeek.Sunday);
            basic.DayPattern = DAYPATTERN.TIME;
            basic.DayHour = 8;
            basic.AbsentHalfDay = 240;
            basic.AbsentAllDay = 480;
            basic.LateForMissSignIn = 60;
            basic.LeaveEarlyForMissSignOut = 60;
            basic.MissSignInState = MISSSIGNIN.Absent;
            basic.MissSignOutState = MISSSIGNOUT.Absent;
            SaveBasic(basic);

            foreach (string table in new string[] { "kqz_shiftrule", "kqz_latelevel", "kqz_leaveearlylevel", "kqz_vacationtype", "kqz_outtype", "kqz_overtimetype", "kqz_rulereportitem" })
            {
                Db.Execute("DELETE FROM " + table + " WHERE ruleid = @p0", ruleID);
            }
            ShiftRuleInfo shiftRule = new ShiftRuleInfo();
            shiftRule.MinPeriod = 1;
            shiftRule.MaxPeriod = 1440;
            shiftRule.SigninTimeSpan = 60;
            shiftRule.SignoutTimeSpan = 60;
            shiftRule.NPercent = shiftRule.WPercent = shiftRule.FPercent = 100;
            shiftRule.NPercentOvertime = shiftRule.WPercentOvertime = shiftRule.FPercentOvertime = shiftRule.PercentOvertimeMonthly = 100;
            DataMap.Insert("kqz_shiftrule", shiftRule, null, "ruleid", ruleID);
            int[] levels = { 0, 30, 60, 120 };
            for (int i = 0; i < levels.Length; i++)
            {
                Db.Execute("INSERT INTO kqz_latelevel (ruleid, latetime, latelevel) VALUES (@p0, @p1, @p2)", ruleID, levels[i], i);
                Db.Execute("INSERT INTO kqz_leaveearlylevel (ruleid, leaveearlytime, lvearlylevel) VALUES (@p0, @p1, @p2)", ruleID, levels[i], i);
            }
            for (int i = 0; i < VacationNames.Length; i++)
            {
                Db.Execute("INSERT INTO kqz_vacationtype (ruleid, vacatype, abitemname, outtype) VALUES (@p0, @p1, @p2, 0)", ruleID, i, VacationNames[i]);
            }
            for (int i = 0; i < OutNames.Length; i++)
            {
                Db.Execute("INSERT INTO kqz_outtype (ruleid, outtype, abitemname, vacatype) VALUES (@p0, @p1, @p2, 0)", ruleID, (int)RESTTYPE.OUT + i, OutNames[i]);
            }
            foreach (SHIFTOVERTIME_RATIO_TYPE type in Enum.GetValues(typeof(SHIFTOVERTIME_RATIO_TYPE)))
            {
                Db.Execute("INSERT INTO kqz_overtimetype (ruleid, overtimetype) VALUES (@p0, @p1)", ruleID, (int)type);
            }
            for (int i = 0; i < ReportItemNames.Length; i++)
            {
                Db.Execute("INSERT INTO kqz_rulereportitem (ruleid, seq, itemname) VALUES (@p0, @p1, @p2)", ruleID, i, ReportItemNames[i]);
            }
        }

        /// <summary>
        /// 默认日历: no date differs from the week pattern
        /// </summary>
        internal static void ResetDays(long ruleID)
        {
            Db.Execute("DELETE FROM kqz_unnormalday WHERE ruleid = @p0", ruleID);
        }
    }
}

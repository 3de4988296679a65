// Stand-in for the product's attendance server (not in this repository): IArrangeDao.
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        /// <summary>
        /// 新增排班: it replaces the employee's arrangements in its range
        /// </summary>
        public long Arr_Add(ArrangeInfo arrange)
        {
            return Arr_Add(new List<ArrangeInfo>(new ArrangeInfo[] { arrange }));
        }

        /// <summary>
        /// 新增排班 (the shifts of an intelligent arrangement share one range): the old arrangements in
        /// their ranges go first, so the new ones do not replace each other
        /// </summary>
        public long Arr_Add(List<ArrangeInfo> arranges)
        {
            foreach (ArrangeInfo arrange in arranges)
            {
                Arranges.Cut(arrange.EmployeeID, arrange.ShiftBeginTime, arrange.ShiftEndTime);
            }
            foreach (ArrangeInfo arrange in arranges)
            {
                DataMap.Insert("kqz_arrange", arrange, "ID");
            }
            return 0;
        }

        public void Arr_Remove(List<long> arrangeIDs)
        {
            foreach (long id in arrangeIDs)
            {
                Db.Execute("DELETE FROM kqz_arrange WHERE id = @p0", id);
            }
        }

        public void Arr_GetByID(long employeeID, DateTime begin, DateTime end, out List<ArrangeInfo> arranges)
        {
            arranges = Arranges.Get(new List<long>(new long[] { employeeID }), begin, end);
        }

        public void Arr_GetByIDList(List<long> employeeIDs, DateTime begin, DateTime end, out List<ArrangeInfo> arranges)
        {
            arranges = Arranges.Get(employeeIDs, begin, end);
        }

        public long Arr_GetByEmpIDlist(List<long> employeeIDs, DateTime begin, DateTime end, bool withDefault, out List<ArrangeShift> arrangeShifts)
        {
            arrangeShifts = Arranges.Views(employeeIDs, begin, end, withDefault);
            return 0;
        }

        public long Arr_Brch_GetByID(long brchID, out ArrangeBrchShift brchShift)
        {
            brchShift = new ArrangeBrchShift();
            foreach (ArrangeBrch arrange in BrchArranges(brchID))
            {
                ShiftInfoBase shift = Shifts.Get(arrange.ShiftID);
                if (shift != null)
                {
                    if (arrange.IsDefault)
                    {
                        brchShift.IdxDefault = brchShift.ListShift.Count;
                    }
                    brchShift.ListShift.Add(shift);
                }
            }
            return 0;
        }

        public long Arr_Brch_GetByID(long brchID, out List<ArrangeBrch> arranges)
        {
            arranges = BrchArranges(brchID);
            return 0;
        }

        static List<ArrangeBrch> BrchArranges(long brchID)
        {
            return Db.Read<ArrangeBrch>(Db.Query("SELECT * FROM kqz_arrangebrch WHERE brchid = @p0 ORDER BY rowid", brchID));
        }

        public void Arr_Brch_Add(ArrangeBrch arrange)
        {
            DataMap.Insert("kqz_arrangebrch", arrange, null);
        }

        public void Arr_Brch_Remove(ArrangeBrch arrange)
        {
            Db.Execute("DELETE FROM kqz_arrangebrch WHERE brchid = @p0 AND shiftid = @p1 AND shifttype = @p2",
                arrange.BrchID, arrange.ShiftID, (int)arrange.ShiftType);
        }

        public void Adjust_GetByID(long employeeID, DateTime begin, DateTime end, out List<PeriodBase> adjusts, ADJUSTSOURCE source)
        {
            adjusts = Arranges.Adjusts(new List<long>(new long[] { employeeID }), begin, end, source);
        }

        public void Adjust_GetByEmpIDList(List<long> employeeIDs, DateTime begin, DateTime end, out List<PeriodBase> adjusts, out List<ArrangeShift> arrangeShifts)
        {
            adjusts = Arranges.Adjusts(employeeIDs, begin, end, ADJUSTSOURCE.ALL);
            arrangeShifts = Arranges.Views(employeeIDs, begin, end, true);
        }

        public long Adjust_Remove(PeriodBase adjust)
        {
            Db.Execute("DELETE FROM kqz_adjust WHERE periodid = @p0", adjust.PeriodID);
            return 0;
        }

        /// <summary>
        /// 新增调整 (overtime, missed punch, absence, out, trip, leave): each stored as its own row
        /// </summary>
        public long Adjust_Add(ref List<PeriodBase> adjusts)
        {
            foreach (PeriodBase adjust in adjusts)
            {
                adjust.PeriodID = (int)DataMap.Insert("kqz_adjust", adjust, "PeriodID", "kind", adjust.GetType().Name);
            }
            return 0;
        }

        public long Adjust_ModifyOverTimePrdStatus(List<PeriodBase> overtimes, OVERTIMESTATUS status)
        {
            foreach (PeriodBase overtime in overtimes)
            {
                Db.Execute("UPDATE kqz_adjust SET prdstatus = @p0 WHERE periodid = @p1", (int)status, overtime.PeriodID);
            }
            return 0;
        }

        public void AttendInfo_GetByEmpIDList(List<long> employeeIDs, DateTime begin, DateTime end, out List<AttendInfo> infos)
        {
            infos = Attendance.Compute(employeeIDs, begin, end);
        }

        public void AttRule_GetByID(long ruleID, out AttRuleInfo rule)
        {
            rule = Rules.Get(ruleID);
        }

        public void GetBasicInfoByRuleID(long ruleID, ref AttRuleInfo rule)
        {
            if (rule == null)
            {
                rule = new AttRuleInfo();
                rule.RuleID = ruleID;
            }
            rule.listBasicInfo = Rules.GetBasic(ruleID);
        }

        public void GetUnnormalDayInfoByRuleID(long ruleID, ref AttRuleInfo rule)
        {
            if (rule == null)
            {
                rule = new AttRuleInfo();
                rule.RuleID = ruleID;
            }
            rule.listUnNormalDayInfo = Rules.GetDays(ruleID);
        }

        /// <summary>
        /// 基础设置: the week's first day, the month's first day and the weekend, as the rules screen
        /// edits them; the rule's other basic values stay
        /// </summary>
        public long AttRule_BasicInfo_Change(List<BasicInfo> basicInfos)
        {
            foreach (BasicInfo basic in basicInfos)
            {
                List<BasicInfo> stored = Rules.GetBasic(basic.RuleID);
                BasicInfo saved = stored.Count > 0 ? stored[0] : basic;
                saved.BeginOfWeek = basic.BeginOfWeek;
                saved.BeginOfMonth = basic.BeginOfMonth;
                saved.Weekend = basic.Weekend;
                Rules.SaveBasic(saved);
            }
            return 0;
        }

        public long AttRule_BasicInfo_ReSet(long ruleID, int preset)
        {
            if (preset != AttRuleInfo.CHS_DEFAULT_VALUE)
            {
                return -1;
            }
            Rules.ResetBasic(ruleID);
            return 0;
        }

        public long AttRule_UnNormalDay_Add(List<UnNormalDayInfo> days)
        {
            foreach (UnNormalDayInfo day in days)
            {
                Rules.SaveDay(day);
            }
            return 0;
        }

        public long AttRule_UnNormalDay_ReSet(long ruleID, int preset)
        {
            if (preset != AttRuleInfo.CHS_DEFAULT_VALUE)
            {
                return -1;
            }
            Rules.ResetDays(ruleID);
            return 0;
        }
    }
}

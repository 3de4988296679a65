// Stand-in for the product's attendance server (not in this repository): attendance results computed plainly from punches, arrangements and adjustments.
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Server
{
    /// <summary>
    /// 考勤结果: for each employee and day the day's shift (own arrangement, else the branch's default), its periods
    /// matched to the punches, and the day's overtime, additional, out, break and vacation periods. Late, early,
    /// absent and overtime minutes are then counted by the client's report code from these.
    /// </summary>
    internal static class Attendance
    {
        internal static List<AttendInfo> Compute(List<long> employeeIDs, DateTime begin, DateTime end)
        {
            AttRuleInfo rule = Rules.Get(AttRuleInfo.CURRENT_VALUE);
            ShiftRuleInfo shiftRule = rule.listShiftRuleInfo.Count > 0 ? rule.listShiftRuleInfo[0] : new ShiftRuleInfo();
            List<ArrangeShift> views = Arranges.Views(employeeIDs, begin.Date, end.Date.AddDays(1).AddSeconds(-1), true);
            List<PeriodBase> adjusts = Arranges.Adjusts(employeeIDs, begin.Date.AddDays(-1), end.Date.AddDays(2), ADJUSTSOURCE.ALL);
            List<object> args = new List<object>();
            List<AttendInfo> infos = new List<AttendInfo>();
            foreach (EmployeeInfo employee in KmsServer.ReadEmployees("e.employeeid" + Db.In(employeeIDs, args), args.ToArray(), false, false))
            {
                AttendInfo info = new AttendInfo();
                info.EmployeeCode = employee.EmployeeCode;
                info.RealEmployeeCode = employee.RealEmployeeCode;
                info.EmployeeName = employee.EmployeeName;
                info.BrchName = employee.BranchName ?? string.Empty;
                info.BeginDate = begin.Date;
                info.EndDate = end.Date;
                info.Rules = employee;
                info.ListShift = views.FindAll(delegate(ArrangeShift v) { return v.employeeShortInfo.EmployeeID == employee.EmployeeID && v.Shift != null; });
                List<RcdInfo> punches = Punches(employee, begin.Date.AddDays(-1), end.Date.AddDays(2));
                AddMissedPunches(punches, employee, adjusts);
                List<ArrangeShift> intelDays = new List<ArrangeShift>();
                for (DateTime day = begin.Date; day <= end.Date; day = day.AddDays(1))
                {
                    ArrangeShift view = DayArrange(info.ListShift, day);
                    ShiftResult result = null;
                    if (view != null && view.Shift.ShiftType == SHIFT_TYPE.INTEL)
                    {
                        intelDays.Add(IntelDay(info.ListShift, day, rule, shiftRule, punches, out result));
                    }
                    else if (view != null)
                    {
                        result = DayResult(view, day, rule, shiftRule, punches);
                    }
                    if (result != null)
                    {
                        info.DictShiftRet[day] = result;
                    }
                }
                // the report pages count a day of an intelligent arrangement by the shift it was computed with
                info.ListShift.RemoveAll(delegate(ArrangeShift v) { return v.Shift.ShiftType == SHIFT_TYPE.INTEL; });
                info.ListShift.AddRange(intelDays);
                foreach (PeriodBase adjust in adjusts)
                {
                    AddAdjust(info, employee.EmployeeID, adjust, shiftRule, punches);
                }
                infos.Add(info);
            }
            return infos;
        }

        /// <summary>
        /// 员工的打卡 (by id or by code) in the range, in time order
        /// </summary>
        static List<RcdInfo> Punches(EmployeeInfo employee, DateTime begin, DateTime end)
        {
            List<RcdInfo> punches = Db.Read<RcdInfo>(Db.Query("SELECT * FROM kqz_rcd WHERE employeeid = @p0 OR employeecode = @p1",
                employee.EmployeeID, employee.EmployeeCode));
            punches = punches.FindAll(delegate(RcdInfo r) { return r.RcdTime >= begin && r.RcdTime < end; });
            punches.Sort(delegate(RcdInfo a, RcdInfo b) { return a.RcdTime.CompareTo(b.RcdTime); });
            return punches;
        }

        /// <summary>
        /// 缺卡调整 (PT_CASUALADDITIONAL): its begin and end stand for the punches the employee missed, so the periods
        /// match them as punches. Their RcdID (above MissedPunchID, from the adjustment's PeriodID) tells them apart.
        /// </summary>
        static void AddMissedPunches(List<RcdInfo> punches, EmployeeInfo employee, List<PeriodBase> adjusts)
        {
            foreach (PeriodBase adjust in adjusts)
            {
                PeriodWork work = adjust as PeriodWork;
                if (work == null || work.EmployeeID != employee.EmployeeID || adjust.PrdType != PRD_TYPE.PT_CASUALADDITIONAL)
                {
                    continue;
                }
                punches.Add(MissedPunch(employee, adjust.PeriodBegin, MissedPunchID + adjust.PeriodID * 2L));
                if (adjust.PeriodEnd != adjust.PeriodBegin)
                {
                    punches.Add(MissedPunch(employee, adjust.PeriodEnd, MissedPunchID + adjust.PeriodID * 2L + 1));
                }
            }
            punches.Sort(delegate(RcdInfo a, RcdInfo b) { return a.RcdTime.CompareTo(b.RcdTime); });
        }

        internal const long MissedPunchID = 1L << 40;

        static RcdInfo MissedPunch(EmployeeInfo employee, DateTime time, long id)
        {
            RcdInfo punch = new RcdInfo();
            punch.RcdID = id;
            punch.EmployeeCode = employee.EmployeeCode;
            punch.EmployeeName = employee.EmployeeName;
            punch.BrchName = employee.BranchName;
            punch.RcdTime = time;
            return punch;
        }

        /// <summary>
        /// 当天的排班 (the branch's default covers only the days without an own arrangement)
        /// </summary>
        static ArrangeShift DayArrange(List<ArrangeShift> views, DateTime day)
        {
            return views.Find(delegate(ArrangeShift view) { return view.ShiftBeginTime.Date <= day && view.ShiftEndTime >= day; });
        }

        /// <summary>
        /// 智能排班的当天班次: of the day's arranged shifts the one whose periods match the most punches (then the
        /// fewest missed), the arrangement's default one when none fits better; a day view of it as a normal shift,
        /// and the day computed with it
        /// </summary>
        static ArrangeShift IntelDay(List<ArrangeShift> views, DateTime day, AttRuleInfo rule, ShiftRuleInfo shiftRule, List<RcdInfo> punches, out ShiftResult bestResult)
        {
            ArrangeShift best = null;
            int[] bestFit = null;
            bestResult = null;
            foreach (ArrangeShift view in views)
            {
                if (view.Shift.ShiftType != SHIFT_TYPE.INTEL || view.ShiftBeginTime.Date > day || view.ShiftEndTime < day)
                {
                    continue;
                }
                ArrangeShift dayView = Arranges.View(view.employeeShortInfo, Shifts.Get(view.Shift.ShiftID), day, day.AddDays(1).AddSeconds(-1),
                    view.BeginPeriodDate, view.IsDefault);
                ShiftResult result = DayResult(dayView, day, rule, shiftRule, punches);
                int matched = 0;
                int missed = 0;
                foreach (PeriodResultWork work in result == null ? new List<PeriodResultWork>() : result.WorkPeriods)
                {
                    Count(work.BeginChkStatus, work.BeginRcd, ref matched, ref missed);
                    Count(work.EndChkStatus, work.EndRcd, ref matched, ref missed);
                }
                int[] fit = { matched, matched > 0 ? -missed : 0, view.IsDefault ? 1 : 0 };
                if (bestFit == null || Better(fit, bestFit))
                {
                    best = dayView;
                    bestFit = fit;
                    bestResult = result;
                }
            }
            return best;
        }

        /// <summary>
        /// 需打卡的时点: matched (a punch, RcdID not 0) or missed
        /// </summary>
        static void Count(int chkStatus, RcdInfo punch, ref int matched, ref int missed)
        {
            if (chkStatus > 0 && punch.RcdID != 0)
            {
                matched++;
            }
            else if (chkStatus > 0)
            {
                missed++;
            }
        }

        /// <summary>
        /// the first figure that differs decides
        /// </summary>
        static bool Better(int[] fit, int[] than)
        {
            for (int i = 0; i < fit.Length; i++)
            {
                if (fit[i] != than[i])
                {
                    return fit[i] > than[i];
                }
            }
            return false;
        }

        static ShiftResult DayResult(ArrangeShift view, DateTime day, AttRuleInfo rule, ShiftRuleInfo shiftRule, List<RcdInfo> punches)
        {
            ShiftInfoBase shift = view.Shift;
            if ((shift.FestaID > 0 && rule.IsFesta(day)) || (shift.WeekendID > 0 && rule.IsWeekend(day)))
            {
                return null;
            }
            ShiftInfo normal = shift as ShiftInfo;
            if (normal == null)
            {
                // 归并/签卡班次: the day's punches in pairs
                List<RcdInfo> dayPunches = punches.FindAll(delegate(RcdInfo r) { return r.RcdTime.Date == day; });
                if (dayPunches.Count == 0)
                {
                    return null;
                }
                ShiftResult sum = new ShiftResult();
                sum.Shift = shift;
                sum.ShiftDate = day;
                for (int i = 0; i < dayPunches.Count; i += 2)
                {
                    PeriodResultSum pair = new PeriodResultSum();
                    pair.BeginRcd = dayPunches[i];
                    pair.EndRcd = i + 1 < dayPunches.Count ? dayPunches[i + 1] : null;
                    pair.NewBeginTime = pair.BeginRcd.RcdTime;
                    pair.NewEndTime = pair.EndRcd == null ? pair.BeginRcd.RcdTime : pair.EndRcd.RcdTime;
                    pair.NewPrdLen = (int)(pair.NewEndTime - pair.NewBeginTime).TotalMinutes;
                    sum.WorkPeriods.Add(pair);
                }
                return sum;
            }
            int order = Order(view, normal, day, rule);
            if (order < 0 || normal.ListPrdList == null || order >= normal.ListPrdList.Count)
            {
                return null;
            }
            ShiftResultNormal result = new ShiftResultNormal();
            result.Shift = shift;
            result.ShiftDate = day;
            result.ShiftOrder = order;
            DateTime last = DateTime.MinValue;
            List<PeriodBase> periods = normal.ListPrdList[order] ?? new List<PeriodBase>();
            List<DateTime[]> spans = new List<DateTime[]>();
            foreach (PeriodBase period in periods)
            {
                // the periods run on from the shift date; one that starts earlier in the day than the one before is on the next day
                DateTime start = day.Add(period.PeriodBegin.TimeOfDay);
                while (start < last)
                {
                    start = start.AddDays(1);
                }
                DateTime stop = start.Date.Add(period.PeriodEnd.TimeOfDay);
                if (stop <= start)
                {
                    stop = stop.AddDays(1);
                }
                last = stop;
                spans.Add(new DateTime[] { start, stop });
            }
            // a punch matched to one period is not matched again to a later one
            List<RcdInfo> left = new List<RcdInfo>(punches);
            for (int i = 0; i < periods.Count; i++)
            {
                DateTime[] next = i + 1 < periods.Count ? Windows(periods[i + 1], spans[i + 1][0], spans[i + 1][1], shiftRule) : null;
                PeriodResultWork work = Match(periods[i], spans[i][0], spans[i][1], shiftRule, left, false, next);
                left.Remove(work.BeginRcd);
                left.Remove(work.EndRcd);
                result.WorkPeriods.Add(work);
            }
            return result;
        }

        /// <summary>
        /// 当天在周期中的序号: days (skipping the rest days the shift keeps free), weeks from Monday, or months by the day
        /// of the month, counted from the arrangement's cycle start
        /// </summary>
        static int Order(ArrangeShift view, ShiftInfo shift, DateTime day, AttRuleInfo rule)
        {
            DateTime start = view.BeginPeriodDate.Date;
            int period = Math.Max(shift.Period, 1);
            if (start > day)
            {
                return -1;
            }
            switch (shift.PeriodUnit)
            {
                case PERIOD_UNIT.WEEK:
                    return (((int)start.DayOfWeek + 6) % 7 + (int)(day - start).TotalDays + view.BeginPeriod * 7) % (period * 7);
                case PERIOD_UNIT.MONTH:
                    int months = (day.Year - start.Year) * 12 + day.Month - start.Month + view.BeginPeriod;
                    return (months % period) * 31 + day.Day - 1;
                default:
                    int count = 0;
                    for (DateTime d = start; d <= day; d = d.AddDays(1))
                    {
                        if (!(shift.FestaID > 0 && rule.IsFesta(d)) && !(shift.WeekendID > 0 && rule.IsWeekend(d)))
                        {
                            count++;
                        }
                    }
                    return (count - 1 + view.BeginPeriod) % period;
            }
        }

        /// <summary>
        /// 签到/签退有效范围 { sign-in from, until, sign-out from, until }: the period's spans; a span left 0 takes the
        /// rule's sign-in/sign-out span before and after, and half the period inside it
        /// </summary>
        static DateTime[] Windows(PeriodBase period, DateTime start, DateTime stop, ShiftRuleInfo shiftRule)
        {
            int half = (int)(stop - start).TotalMinutes / 2;
            return new DateTime[] {
                start.AddMinutes(-(period.BeginSpanBegin > 0 ? period.BeginSpanBegin : shiftRule.SigninTimeSpan)),
                start.AddMinutes(period.BeginSpanEnd > 0 ? period.BeginSpanEnd : half),
                stop.AddMinutes(-(period.EndSpanBegin > 0 ? period.EndSpanBegin : half)),
                stop.AddMinutes(period.EndSpanEnd > 0 ? period.EndSpanEnd : shiftRule.SignoutTimeSpan) };
        }

        /// <summary>
        /// 时段与打卡: the first punch in the sign-in window and the last later one in the sign-out window (RcdID 0 =
        /// none). Where the sign-out window reaches into the next period's sign-in window, a punch that leaves a later
        /// one for that sign-in is taken first; without one, the last punch in the window still ends a period that has
        /// its sign-in, and a period without one leaves that punch to the next.
        /// </summary>
        static PeriodResultWork Match(PeriodBase period, DateTime start, DateTime stop, ShiftRuleInfo shiftRule, List<RcdInfo> punches, bool worked, DateTime[] next)
        {
            DateTime[] windows = Windows(period, start, stop, shiftRule);
            DateTime inFrom = windows[0];
            DateTime inTo = windows[1];
            DateTime outFrom = windows[2];
            DateTime outTo = windows[3];
            Predicate<RcdInfo> nextIn = delegate(RcdInfo r) { return next != null && r.RcdTime >= next[0] && r.RcdTime <= next[1]; };
            PeriodResultWork result = new PeriodResultWork();
            result.Period = period;
            result.BeginChkStatus = period.PeriodBeginChk ? 1 : 0;
            result.EndChkStatus = period.PeriodEndChk ? 1 : 0;
            result.NewBeginTime = start;
            result.NewEndTime = stop;
            RcdInfo first = punches.Find(delegate(RcdInfo r) { return r.RcdTime >= inFrom && r.RcdTime <= inTo; });
            Predicate<RcdInfo> signOut = delegate(RcdInfo r) { return r.RcdTime >= outFrom && r.RcdTime <= outTo && r != first; };
            RcdInfo last = punches.FindLast(delegate(RcdInfo r)
            {
                return signOut(r) && (!nextIn(r) || punches.Exists(delegate(RcdInfo n) { return n.RcdTime > r.RcdTime && nextIn(n); }));
            }) ?? (first != null ? punches.FindLast(signOut) : null);
            result.BeginRcd = first ?? new RcdInfo();
            result.EndRcd = last ?? new RcdInfo();
            result.NewPrdLen = period.PeriodLen > 0 ? period.PeriodLen : (int)(stop - start).TotalMinutes;
            if (worked && result.BeginChkStatus > 0 && result.EndChkStatus > 0)
            {
                // 加班: the minutes worked inside the period, none with a punch missing
                DateTime from = first == null || first.RcdTime < start ? start : first.RcdTime;
                DateTime to = last == null || last.RcdTime > stop ? stop : last.RcdTime;
                result.NewPrdLen = first == null || last == null || to <= from ? 0 : (int)(to - from).TotalMinutes;
            }
            return result;
        }

        static void AddAdjust(AttendInfo info, long employeeID, PeriodBase adjust, ShiftRuleInfo shiftRule, List<RcdInfo> punches)
        {
            PeriodRest rest = adjust as PeriodRest;
            PeriodWork work = adjust as PeriodWork;
            if ((rest == null || rest.EmployeeID != employeeID) && (work == null || work.EmployeeID != employeeID))
            {
                return;
            }
            DateTime day = rest != null && rest.ShiftDate > AttRuleInfo.MINDAY ? rest.ShiftDate.Date : adjust.PeriodBegin.Date;
            if (day < info.BeginDate || day > info.EndDate)
            {
                return;
            }
            switch (adjust.PrdType)
            {
                case PRD_TYPE.PT_OVERTIME:
                    if (adjust.PrdStatus != OVERTIMESTATUS.INVALID)
                    {
                        Add(info.DictOverTime, day, Match(adjust, adjust.PeriodBegin, adjust.PeriodEnd, shiftRule, punches, true, null));
                    }
                    break;
                case PRD_TYPE.PT_CASUALADDITIONAL:
                    Add(info.DictAdd, day, Match(adjust, adjust.PeriodBegin, adjust.PeriodEnd, shiftRule, punches, false, null));
                    break;
                case PRD_TYPE.PT_OUT:
                    Rest(info, day, rest, true, shiftRule, punches);
                    Add(info.DictOut, day, rest);
                    break;
                case PRD_TYPE.PT_BREAK:
                    Rest(info, day, rest, false, shiftRule, punches);
                    Add(info.DictBreak, day, rest);
                    break;
                case PRD_TYPE.PT_VACATION:
                    Rest(info, day, rest, true, shiftRule, punches);
                    Add(info.DictVacation, day, rest);
                    break;
            }
        }

        /// <summary>
        /// 休息时段的长度: its minutes inside the day's work periods (all of it on a day without them). A leave or an
        /// outing also takes those minutes out of the work periods: a period is matched again to the punches over what
        /// is left of it (a covered begin or end moves to the rest's end or begin; nothing left: length 0).
        /// </summary>
        static void Rest(AttendInfo info, DateTime day, PeriodRest rest, bool replacesWork, ShiftRuleInfo shiftRule, List<RcdInfo> punches)
        {
            rest.PeriodLen = (int)(rest.PeriodEnd - rest.PeriodBegin).TotalMinutes;
            if (!info.DictShiftRet.ContainsKey(day) || !(info.DictShiftRet[day] is ShiftResultNormal))
            {
                return;
            }
            rest.PeriodLen = 0;
            List<PeriodResultWork> works = info.DictShiftRet[day].WorkPeriods;
            for (int i = 0; i < works.Count; i++)
            {
                PeriodResultWork work = works[i];
                DateTime from = rest.PeriodBegin > work.NewBeginTime ? rest.PeriodBegin : work.NewBeginTime;
                DateTime to = rest.PeriodEnd < work.NewEndTime ? rest.PeriodEnd : work.NewEndTime;
                if (to <= from)
                {
                    continue;
                }
                int covered = (int)(to - from).TotalMinutes;
                rest.PeriodLen += covered;
                if (replacesWork)
                {
                    DateTime start = from == work.NewBeginTime ? to : work.NewBeginTime;
                    DateTime stop = to == work.NewEndTime ? (from > start ? from : start) : work.NewEndTime;
                    works[i] = Match(work.Period, start, stop, shiftRule, punches, false, null);
                    works[i].NewPrdLen = Math.Max(work.NewPrdLen - covered, 0);
                }
            }
        }

        static void Add<T>(Dictionary<DateTime, List<T>> dict, DateTime day, T item)
        {
            if (item == null)
            {
                return;
            }
            if (!dict.ContainsKey(day))
            {
                dict[day] = new List<T>();
            }
            dict[day].Add(item);
        }
    }
}

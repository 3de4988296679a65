// Stand-in for the product's attendance server (not in this repository): arrangements resolved to shifts.
using System;
using System.Collections.Generic;
using System.Data;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Server
{
    /// <summary>
    /// 员工排班视图: each employee's arrangements over a date range, with the branch's default shift on the days
    /// without one
    /// </summary>
    internal static class Arranges
    {
        internal static List<ArrangeInfo> Get(List<long> employeeIDs, DateTime begin, DateTime end)
        {
            List<object> args = new List<object>();
            args.Add(begin);
            args.Add(end);
            return Db.Read<ArrangeInfo>(Db.Query("SELECT * FROM kqz_arrange WHERE shiftbegintime <= @p1 AND shiftendtime >= @p0"
                + " AND employeeid" + Db.In(employeeIDs, args) + " ORDER BY employeeid, shiftbegintime, id", args.ToArray()));
        }

        /// <summary>
        /// 清除排班 of the employee within the range: an arrangement reaching outside it keeps those parts
        /// (with its cycle still counted from where it was)
        /// </summary>
        internal static void Cut(long employeeID, DateTime begin, DateTime end)
        {
            foreach (ArrangeInfo old in Get(new List<long>(new long[] { employeeID }), begin, end))
            {
                Db.Execute("DELETE FROM kqz_arrange WHERE id = @p0", old.ID);
                DateTime oldBegin = old.ShiftBeginTime;
                DateTime oldEnd = old.ShiftEndTime;
                if (old.BeginPeriodDate <= AttRuleInfoMin)
                {
                    old.BeginPeriodDate = oldBegin;
                }
                if (oldBegin < begin)
                {
                    old.ShiftEndTime = begin.AddSeconds(-1);
                    DataMap.Insert("kqz_arrange", old, "ID");
                }
                if (oldEnd > end)
                {
                    old.ShiftBeginTime = end.AddSeconds(1);
                    old.ShiftEndTime = oldEnd;
                    DataMap.Insert("kqz_arrange", old, "ID");
                }
            }
        }

        internal static Dictionary<long, EmployeeShortInfo> Employees(List<long> employeeIDs)
        {
            Dictionary<long, EmployeeShortInfo> employees = new Dictionary<long, EmployeeShortInfo>();
            foreach (EmployeeShortInfo employee in KmsServer.ReadShortEmployees(employeeIDs))
            {
                employees[employee.EmployeeID] = employee;
            }
            return employees;
        }

        /// <summary>
        /// 排班视图, in the order of the ids; an employee with no shift at all comes once with Shift null
        /// </summary>
        internal static List<ArrangeShift> Views(List<long> employeeIDs, DateTime begin, DateTime end, bool withDefault)
        {
            Dictionary<long, EmployeeShortInfo> employees = Employees(employeeIDs);
            List<ArrangeInfo> arranges = Get(employeeIDs, begin, end);
            Dictionary<long, ShiftInfoBase> shifts = new Dictionary<long, ShiftInfoBase>();
            List<ArrangeShift> views = new List<ArrangeShift>();
            foreach (long employeeID in employeeIDs)
            {
                if (!employees.ContainsKey(employeeID))
                {
                    continue;
                }
                EmployeeShortInfo employee = employees[employeeID];
                int first = views.Count;
                List<ArrangeInfo> own = arranges.FindAll(delegate(ArrangeInfo a) { return a.EmployeeID == employeeID; });
                foreach (ArrangeInfo arrange in own)
                {
                    ShiftInfoBase shift = arrange.ShiftType == SHIFT_TYPE.INTEL ? IntelShift(arrange.ShiftID) : Shift(shifts, arrange.ShiftID);
                    if (shift != null)
                    {
                        views.Add(View(employee, shift, arrange.ShiftBeginTime, arrange.ShiftEndTime,
                            arrange.BeginPeriodDate <= AttRuleInfoMin ? arrange.ShiftBeginTime : arrange.BeginPeriodDate, arrange.IsDefault));
                    }
                }
                ShiftInfoBase brchShift = withDefault ? Shift(shifts, DefaultShiftID(employee.BrchID)) : null;
                if (brchShift != null)
                {
                    // the days of the range no arrangement covers
                    DateTime day = begin.Date;
                    while (day <= end)
                    {
                        DateTime from = day;
                        while (day <= end && !own.Exists(delegate(ArrangeInfo a) { return a.ShiftBeginTime.Date <= day && a.ShiftEndTime >= day; }))
                        {
                            day = day.AddDays(1);
                        }
                        if (day > from)
                        {
                            views.Add(View(employee, brchShift, from, day.AddSeconds(-1), from, true));
                        }
                        day = day.AddDays(1);
                    }
                }
                if (views.Count == first)
                {
                    views.Add(View(employee, null, begin, end, begin, false));
                }
            }
            return views;
        }

        static readonly DateTime AttRuleInfoMin = Brilator.KMS.Types.Rules.AttRuleInfo.MINDAY;

        /// <summary>
        /// 部门的默认班次 (0 = none)
        /// </summary>
        internal static long DefaultShiftID(long brchID)
        {
            object id = Db.Scalar("SELECT shiftid FROM kqz_arrangebrch WHERE brchid = @p0 AND isdefault = 1 LIMIT 1", brchID);
            return id == null ? 0 : Convert.ToInt64(id);
        }

        static ShiftInfoBase Shift(Dictionary<long, ShiftInfoBase> shifts, long shiftID)
        {
            if (!shifts.ContainsKey(shiftID))
            {
                shifts[shiftID] = shiftID == 0 ? null : Shifts.Get(shiftID);
            }
            return shifts[shiftID];
        }

        /// <summary>
        /// 智能排班的班次: a copy of the shift marked INTEL, as the arrangement holds it among the others of its range
        /// </summary>
        static ShiftInfoBase IntelShift(long shiftID)
        {
            ShiftInfoBase shift = Shifts.Get(shiftID);
            if (shift != null)
            {
                shift.ShiftType = SHIFT_TYPE.INTEL;
            }
            return shift;
        }

        internal static ArrangeShift View(EmployeeShortInfo employee, ShiftInfoBase shift, DateTime begin, DateTime end, DateTime periodDate, bool isDefault)
        {
            ArrangeShift view = new ArrangeShift();
            view.employeeShortInfo = employee;
            view.Shift = shift;
            view.ShiftBeginTime = begin;
            view.ShiftEndTime = end;
            view.BeginPeriodDate = periodDate.Date;
            view.BeginPeriod = 0;
            view.IsDefault = isDefault;
            return view;
        }

        /// <summary>
        /// 考勤调整 of the employees over the range, from one source or all
        /// </summary>
        internal static List<PeriodBase> Adjusts(List<long> employeeIDs, DateTime begin, DateTime end, ADJUSTSOURCE source)
        {
            List<object> args = new List<object>();
            args.Add(begin);
            args.Add(end);
            args.Add((int)source);
            List<PeriodBase> adjusts = new List<PeriodBase>();
            foreach (DataRow row in Db.Query("SELECT * FROM kqz_adjust WHERE periodbegin <= @p1 AND periodend >= @p0 AND (@p2 = 0 OR ischeck = @p2)"
                + " AND employeeid" + Db.In(employeeIDs, args) + " ORDER BY employeeid, periodbegin", args.ToArray()).Rows)
            {
                adjusts.Add(Shifts.ReadPeriod(row));
            }
            return adjusts;
        }
    }
}

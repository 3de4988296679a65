/*
 * Builds one row per employee in the BrchOvertime table, which the designer binds to the banded
 * grid, by counting the days on which that employee's overtime reaches set minute thresholds.
 * CreateReportData walks each employee and each date in the report range. It skips sign-in and
 * hurry-up shifts and days whose result fails or has no overtime. It then sorts the day into
 * workday, weekend or holiday and adds to the matching counters. GetOnWorktime separately works
 * out a day's scheduled work minutes from an employee's shift arrangements.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.MCA;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.MCA.Report.Business;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 加班餐补表
    /// </summary>
    public partial class OvertimeMealReport : BaseReport
    {


        /// <summary>
        /// InitializeComponent must run first, because InitializeControl reads gridControl1, which
        /// the designer code creates.
        /// </summary>
        public OvertimeMealReport()
        {
            InitializeComponent();

            InitializeControl();
        }

        private void InitializeControl()
        {
            // Hands the grid to the base report as its print control, and sets the header, A4
            // landscape paper and tips.
            this._printControl = gridControl1;

            this.ReportOptions.Header = "加班餐补表";
            this.ReportOptions.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportOptions.Landscape = true;

            this.ReportOptions.Tips = ReportManage.GetReportTips();
        }

        internal void LoadReportColumn(ReportProperty reportProperty)
        {
            // Passes the view's own column collection to SetReportColumn with the given report
            // properties.
            SetReportColumn(reportProperty, this.advBandedGridView1.Columns);
        }

        protected override void CreateReportData()
        {

            // With no attendance list, the table is only emptied, so the grid shows nothing rather
            // than the previous run's rows.
            if (this._listAttInfo == null)
            {
                dsReportSource.BrchOvertime.Clear();
                return;
            }

            DAY_TYPE daytype = DAY_TYPE.WORKDAY;

            dsReport.BrchOvertimeRow brchOvertimeRow = null;

            // Clearing before BeginLoadData stops rows from accumulating over repeated runs.
            // BeginLoadData and EndLoadData bracket the bulk adds so the table defers its
            // notifications and index upkeep until the end.
            dsReportSource.BrchOvertime.Clear();

            dsReportSource.BrchOvertime.BeginLoadData();

            foreach (AttendInfo item in this._listAttInfo)
            {
                // Only employees whose rules are checked and who have at least one overtime entry
                // get a row. That row is added even if no date raises any counter.
                if (item.Rules.IsCheck && item.DictOverTime != null && item.DictOverTime.Count > 0)
                {
                    brchOvertimeRow = dsReportSource.BrchOvertime.NewBrchOvertimeRow();
                    brchOvertimeRow.BrchID = item.BrchName;
                    brchOvertimeRow.EmployeeCode = item.EmployeeCode;
                    brchOvertimeRow.EmployeeName = item.EmployeeName;
                    brchOvertimeRow.RealEmployeeCode = item.RealEmployeeCode;

                    // The loop includes both end dates and compares whole days only. For example,
                    // a range from the 1st to the 3rd visits three dates.
                    for (DateTime date = this.ReportOptions.BeginDate.Date; date <= this.ReportOptions.EndDate.Date; date = date.AddDays(1))
                    {
                        ShiftResult shiftRet = null;
                        ShiftInfoBase shift = null;
                        // The shift comes from the day's computed result if one exists; otherwise
                        // GetCurrentShift supplies it. A null shift is not skipped here.
                        if (item.DictShiftRet.ContainsKey(date))
                        {
                            shiftRet = item.DictShiftRet[date];
                            shift = shiftRet.Shift;
                        }
                        else
                        {
                            shift = GetCurrentShift(item, date);
                        }


                        if (shift != null &&
                            (shift.ShiftType == SHIFT_TYPE.SIGNIN
                            || shift.ShiftType == SHIFT_TYPE.HURRYUP))
                        {
                            continue;
                        }

                        // A nonzero return from CalculateDayRet, or overtime of zero or less,
                        // leaves the day out of every counter.
                        AttRetNormal retNormal = new AttRetNormal(item, date);
                        int ret = retNormal.CalculateDayRet();
                        if (ret != 0)
                        {
                            continue;
                        }
                        if (retNormal.Overtime <=0 )
                        {
                            continue;
                        }

                        daytype = DAY_TYPE.WORKDAY;
                        // The holiday test comes before the weekend test, so a holiday that falls
                        // on a weekend is counted as a holiday.
                        if (MainForm.AttRules_Current.IsFesta(date))
                        {
                            daytype = DAY_TYPE.HOLIDAY;
                        }
                        else if (MainForm.AttRules_Current.IsWeekend(date))
                        {
                            daytype = DAY_TYPE.WEEKEND;
                        }
                        else
                        {
                            daytype = DAY_TYPE.WORKDAY;
                        }

                        if (daytype == DAY_TYPE.WORKDAY)
                        {
                            // A workday counts once when overtime is 179 minutes or more. For
                            // example, 180 minutes adds 1 to NormalOvertime, and 178 minutes adds
                            // nothing.
                            if (ReportUtils.GetTimeByUnit(retNormal.Overtime, ReportUnit.Minute, 0) >= 179.0)
                            {
                                brchOvertimeRow.NormalOvertime += 1;
                            }
                            
                        }
                        else if (daytype == DAY_TYPE.WEEKEND)
                        {
                            double tmpOvertime = ReportUtils.GetTimeByUnit(retNormal.Overtime, ReportUnit.Minute, 0);

                            // Two independent tier sets apply. The first gives 120–359 minutes
                            // half a unit and 360 or more a full unit; the second gives 240–479
                            // half and 480 or more full. For example, 300 minutes adds 1 to
                            // weekOvertime2, 0.5 to weekOvertimeTotal, 1 to week4 and 0.5 to
                            // weekTotal.
                            if (tmpOvertime >= 120 && tmpOvertime < 360)
                            {
                                brchOvertimeRow.weekOvertime2 += 1;
                                brchOvertimeRow.weekOvertimeTotal += 0.5;
                            }

                            if (tmpOvertime >= 360)
                            {
                                brchOvertimeRow.weekOvertime6 += 1;
                                brchOvertimeRow.weekOvertimeTotal += 1;
                            }

                            if (tmpOvertime >= 240 && tmpOvertime < 480)
                            {
                                brchOvertimeRow.week4 += 1;
                                brchOvertimeRow.weekTotal += 0.5;
                            }
                            if (tmpOvertime >= 480)
                            {
                                brchOvertimeRow.week8 += 1;
                                brchOvertimeRow.weekTotal += 1;
                            }
                        }
                        else if (daytype == DAY_TYPE.HOLIDAY)
                        {
                            double tmpOvertime = ReportUtils.GetTimeByUnit(retNormal.Overtime, ReportUnit.Minute, 0);

                            // Holidays use the same 2h/6h thresholds but record them in the fes
                            // columns. The 4h/8h tier feeds the same week4, week8 and weekTotal
                            // counters as weekends, so those columns combine both day types.
                            if (tmpOvertime >= 120 && tmpOvertime < 360)
                            {
                                brchOvertimeRow.fesOvertime2 += 1;
                                brchOvertimeRow.fesOvertimeTotal += 0.5;
                            }

                            if (tmpOvertime >= 360)
                            {
                                brchOvertimeRow.fesOvertime6 += 1;
                                brchOvertimeRow.fesOvertimeTotal += 1;
                            }

                            if (tmpOvertime >= 240 && tmpOvertime < 480)
                            {
                                brchOvertimeRow.week4 += 1;
                                brchOvertimeRow.weekTotal += 0.5;
                            }
                            if (tmpOvertime >= 480)
                            {
                                brchOvertimeRow.week8 += 1;
                                brchOvertimeRow.weekTotal += 1;
                            }
                        }
                    }

                    // The row is added only after every date in the range has been processed, so
                    // it carries that employee's totals for the whole range.
                    this.dsReportSource.BrchOvertime.AddBrchOvertimeRow(brchOvertimeRow);
                }
            }

            dsReportSource.BrchOvertime.EndLoadData();
            
        }

        /// <summary>
        /// 获得当日上班时间
        /// </summary>
        /// <param name="attInfo"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        private int GetOnWorktime(AttendInfo attInfo, DateTime date)
        {
            // Returns work minutes. It picks the first arrangement that covers the date and whose
            // shift type is not NONE. Failing that, it takes a default NONE arrangement, and
            // failing that, the first NONE arrangement found.
            ShiftInfoBase un = null;
            ArrangeShift shiftarrange = null;

            bool b = false;

            // 找出当日上班的班次
            foreach (ArrangeShift item in attInfo.ListShift)
            {

                if (item.Shift.ShiftType == SHIFT_TYPE.SIGNIN
                    || item.Shift.ShiftType == SHIFT_TYPE.HURRYUP)
                {
                    continue;
                }

                // An arrangement is used only when its begin time is at or before the date and its
                // end time is at or after it.
                if (item.ShiftEndTime < date)
                {
                    continue;
                }

                if (item.ShiftBeginTime > date)
                {
                    continue;
                }

                if (item.Shift.ShiftType != SHIFT_TYPE.NONE)
                {
                    un = item.Shift;
                    shiftarrange = item;
                    break;
                }
                else if (item.IsDefault)
                {
                    un = item.Shift;
                    shiftarrange = item;
                    break;
                }
                else if (b == false)
                {
                    un = item.Shift;
                    shiftarrange = item;
                    b = true;
                }
            }

            // 计算工作时长
            if (un.ShiftType == SHIFT_TYPE.SIGNIN)
            {
                ShiftInfoSignin signInfo = un as ShiftInfoSignin;
                if (signInfo.WorkTime == 0.0)
                {
                    // 没有作息的计签模式，默认8小时
                    return 480;
                }
                else
                {
                    return signInfo.WorkTime;
                }
            }
            else if (un.ShiftType == SHIFT_TYPE.NORMAL || un.ShiftType == SHIFT_TYPE.NONE)
            {
                // 获得工作时长：工作日内该班次的作息时间之和
                ShiftInfo shiftinfo = un as ShiftInfo;
                // This chooses the slot in ListPrdList. Daily shifts use slot 0 in a 1-day period.
                // Weekly shifts map Monday to 0 through Sunday to 6 using (DayOfWeek + 6) % 7; for
                // example, Sunday (0) gives 6. Other units use day of month minus 1 in a 31-day
                // period.
                int period,perioddays;
                if (shiftinfo.PeriodUnit == PERIOD_UNIT.DAY)
                {
                    period = 0;
                    perioddays = 1;
                }
                else if (shiftinfo.PeriodUnit == PERIOD_UNIT.WEEK)
                {
                    period = ((int)date.DayOfWeek + 7 - 1) % 7;
                    perioddays = 7;
                }
                else
                {
                    period = date.Day - 1;
                    perioddays = 31;
                }
                double worktime = 0;
                // The index is BeginPeriod times the period length plus the slot. For example, a
                // weekly shift with BeginPeriod 1 on a Wednesday gives 1 × 7 + 2 = 9.
                foreach (PeriodBase pb in shiftinfo.ListPrdList[shiftarrange.BeginPeriod * perioddays + period])//可能开始作息的天
                {
                    // Each period adds its end minus its begin in minutes. The sum is truncated to
                    // an int only at the return.
                    worktime += (pb.PeriodEnd - pb.PeriodBegin).TotalMinutes;
                }
                return (int)worktime;
            }
            else
            {
                // Shift types other than sign-in, NORMAL and NONE count as zero work minutes.
                return 0;
            }
        }


    }
}

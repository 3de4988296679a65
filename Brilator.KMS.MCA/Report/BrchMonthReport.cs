/*
 * Builds the monthly report table BrchMonthReport1 with one row per employee in _listAttInfo, kept
 * in list order and numbered from 1. For each employee, CreateReportData walks the days of the
 * report range. It counts into a nine-slot array and sums leave of other kinds in a dictionary
 * keyed by leave name, then copies the slots to the row. Every value is counted in days, or half
 * days as 0.5, whatever Unit is chosen. The grid set up in InitializeComponent is bound to that
 * table.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;
using static Brilator.KMS.MCA.Report.ReportColumn;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 部门月表 (monthly attendance report, table BrchMonthReport1): one numbered row an employee over the range: working
    /// days and days due, overtime days, personal and sick leave, absent days, days off in lieu, late and early-leave
    /// times, whether the attendance was full, and other leave
    /// </summary>
    public class BrchMonthReport : BaseReport
    {
        private DevExpress.XtraGrid.GridControl gridReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReport;

        public BrchMonthReport()
        {
            InitializeComponent();
            this._printControl = this.gridReport;
            this.ReportOptions.Header = ResPub.Report_BrchMonth;
            this.ReportOptions.Landscape = true;
            this.ReportOptions.Tips = ReportManage.GetReportTips();
        }

        internal void LoadReportColumn(ReportProperty reportProperty)
        {
            SetReportColumn(reportProperty, this.gridViewReport.Columns);
        }

        protected override void CreateReportData()
        {
            // Cleared first so a rerun starts empty; with no attendance list no rows are made.
            this.dsReportSource.BrchMonthReport1.Clear();
            if (this._listAttInfo == null)
            {
                return;
            }
            BasicInfo basic = MainForm.AttRules_Current.listBasicInfo[0];
            this.dsReportSource.BrchMonthReport1.BeginLoadData();
            long rowNum = 0;
            foreach (AttendInfo attInfo in this._listAttInfo)
            {
                // Slots: 0 working days, 1 days with a shift, 2 overtime days, 3 personal leave, 4
                // sick leave, 5 absent days, 6 days off in lieu, 7 late times, 8 early-leave
                // times.
                double[] days = new double[9];
                Dictionary<string, double> others = new Dictionary<string, double>();
                for (DateTime day = ReportOptions.BeginDate; day <= ReportOptions.EndDate; day = day.AddDays(1))
                {
                    ShiftResult shiftRet;
                    bool hasShift = attInfo.DictShiftRet.TryGetValue(day, out shiftRet) && shiftRet.WorkPeriods != null && shiftRet.WorkPeriods.Count > 0;
                    // 工作日: neither a weekend nor a holiday; 应出勤: a day with a shift
                    if (!MainForm.AttRules_Current.IsWeekend(day) && !MainForm.AttRules_Current.IsFesta(day))
                    {
                        // Working days are counted before the calculation check, so they include
                        // days that fail to calculate, while days due are counted only after it.
                        days[0]++;
                    }
                    AttRetNormal attRet = new AttRetNormal(attInfo, day);
                    if (attRet.CalculateDayRet() != 0)
                    {
                        continue;
                    }
                    days[1] += hasShift ? 1 : 0;
                    int dayTime = basic.DayPattern == DAYPATTERN.TIME && attRet.OnWorkTime > 0 ? attRet.OnWorkTime : basic.DayHour * 60;
                    // Overtime is always converted in days, whatever Unit is chosen.
                    days[2] += ReportUtils.GetTimeByUnit(attRet.Overtime, ReportUnit.Day, dayTime);
                    // The half-day limit in minutes is the shift's Absent2HalfDay, or
                    // BasicInfo.AbsentHalfDay when the day has no shift.
                    int halfDay = attRet.ShiftInfo == null ? basic.AbsentHalfDay : attRet.ShiftInfo.Absent2HalfDay;
                    if (attRet.VacationRetInfo != null)
                    {
                        foreach (AttRetRest vacation in attRet.VacationRetInfo)
                        {
                            // 事假 (0)、病假 (1) as the salary page counts them: a whole day past the half-day limit
                            double length = vacation.ListPrd[0].IsDayAdjust || vacation.RestTime > halfDay ? 1 : 0.5;
                            int type = vacation.vacationRestType == null ? -1 : vacation.vacationRestType.VacaType;
                            if (type == 0 || type == 1)
                            {
                                days[3 + type] += length;
                            }
                            else
                            {
                                // Other kinds are keyed by their AbItemName, or by the type
                                // number, "-1" when untyped.
                                string name = vacation.vacationRestType == null ? type.ToString() : vacation.vacationRestType.AbItemName;
                                others[name] = (others.ContainsKey(name) ? others[name] : 0) + length;
                            }
                        }
                    }
                    // A full-day absence counts 1, a half-day absence 0.5, and anything else 0.
                    days[5] += attRet.Absent == ABSENT_TYPE.ABSENT2DAY ? 1 : attRet.Absent == ABSENT_TYPE.ABSENT2HALFDAY ? 0.5 : 0;
                    if (attRet.BreakRetInfo != null)
                    {
                        // Days off in lieu use the same whole-or-half rule as leave.
                        days[6] += attRet.BreakRetInfo.ListPrd[0].IsDayAdjust || attRet.BreakRetInfo.RestTime > halfDay ? 1 : 0.5;
                    }
                    // Adds the count of late incidents only when some late time was recorded.
                    days[7] += attRet.LateInfo.LackTime > 0 ? attRet.LateInfo.Count : 0;
                    days[8] += attRet.LeaveInfo.LackTime > 0 ? attRet.LeaveInfo.Count : 0;
                }
                dsReport.BrchMonthReport1Row row = this.dsReportSource.BrchMonthReport1.NewBrchMonthReport1Row();
                // Pre-increment numbers rows 1, 2, 3 and so on.
                row.RowNum = ++rowNum;
                row.Branch = attInfo.BrchName;
                row.EMPLOYEENAME = attInfo.EmployeeName;
                row.TOTALDAYS = days[0];
                row.SHOULDDAYS = days[1];
                row.OVERTIMEDAYS = days[2];
                row.SJDAYS = days[3];
                row.BJDAYS = days[4];
                row.KGDAYS = days[5];
                row.DXDAYS = days[6];
                row.LATERTIMES = days[7];
                row.EARLYTIMES = days[8];
                // 全勤: no leave, absence, late or early leave in the range
                row.IsAllDays = days[3] + days[4] + days[5] + days[7] + days[8] == 0 && others.Count == 0 ? "Yes" : string.Empty;
                List<string> remark = new List<string>();
                foreach (KeyValuePair<string, double> other in others)
                {
                    remark.Add(other.Key + " " + other.Value);
                }
                // Each other leave kind appears as its name followed by its day total, joined with
                // commas.
                row.Remark = string.Join(", ", remark.ToArray());
                this.dsReportSource.BrchMonthReport1.AddBrchMonthReport1Row(row);
            }
            this.dsReportSource.BrchMonthReport1.EndLoadData();
        }

        private void InitializeComponent()
        {
            this.gridReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).BeginInit();
            this.SuspendLayout();
            // 
            // gridReport
            // 
            this.gridReport.DataMember = "BrchMonthReport1";
            this.gridReport.DataSource = this.dsReportSource;
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.MainView = this.gridViewReport;
            this.gridReport.Name = "gridReport";
            this.gridReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReport});
            // 
            // gridViewReport
            // 
            this.gridViewReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            NewColumn("RowNum", "No."),
            NewColumn("Branch", "Branch"),
            NewColumn("EMPLOYEENAME", "Name"),
            NewColumn("TOTALDAYS", "Working days"),
            NewColumn("SHOULDDAYS", "Days due"),
            NewColumn("OVERTIMEDAYS", "Overtime days"),
            NewColumn("SJDAYS", "Personal leave days"),
            NewColumn("BJDAYS", "Sick leave days"),
            NewColumn("KGDAYS", "Absent days"),
            NewColumn("DXDAYS", "Days off in lieu"),
            NewColumn("LATERTIMES", "Late times"),
            NewColumn("EARLYTIMES", "Early leave times"),
            NewColumn("IsAllDays", "Full attendance"),
            NewColumn("Remark", "Other leave")});
            this.gridViewReport.GridControl = this.gridReport;
            this.gridViewReport.Name = "gridViewReport";
            this.gridViewReport.OptionsBehavior.Editable = false;
            this.gridViewReport.OptionsView.ColumnAutoWidth = false;
            this.gridViewReport.OptionsView.ShowGroupPanel = false;
            this.gridViewReport.OptionsPrint.UsePrintStyles = true;
            // 
            // BrchMonthReport
            // 
            this.Controls.Add(this.gridReport);
            this.Name = "BrchMonthReport";
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

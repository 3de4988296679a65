/*
 * Builds the branch attendance report as one row per branch name in the BranchReport table of
 * dsReportSource, and the grid set up in InitializeComponent is bound to that table.
 * CreateReportData evaluates each day of the report range for every employee in _listAttInfo with
 * AttRetNormal. It converts that day's times to the chosen Unit with ReportUtils.GetTimeByUnit and
 * adds them to the employee's branch row. Rows are kept in a dictionary keyed by branch, so
 * employees of the same branch may arrive in any order and still share one row. LoadReportColumn
 * applies a ReportProperty's column settings to the same grid view.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;
using static Brilator.KMS.MCA.Report.ReportColumn;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 部门考勤统计报表 (branch report): one row a branch over the range: its employees, the work time due and done (on
    /// working days, weekends and holidays), outings, absence, late and early time, punches due and made, each kind of
    /// leave and the overtime
    /// </summary>
    public class BranchReport : BaseReport
    {
        private DevExpress.XtraGrid.GridControl gridReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReport;

        public BranchReport()
        {
            InitializeComponent();
            this._printControl = this.gridReport;
            this.ReportOptions.Header = ResPub.Report_Branch;
            this.ReportOptions.Landscape = true;
            this.ReportOptions.Tips = ReportManage.GetReportTips();
        }

        internal void LoadReportColumn(ReportProperty reportProperty)
        {
            SetReportColumn(reportProperty, this.gridViewReport.Columns);
        }

        protected override void CreateReportData()
        {
            // Cleared first so a rerun does not add onto old rows; with no attendance list the
            // table stays empty.
            this.dsReportSource.BranchReport.Clear();
            if (this._listAttInfo == null)
            {
                return;
            }
            SetVacationCaptions(this.gridViewReport.Columns, "Vacation");
            // The first BasicInfo entry gives the day pattern and day length used to convert every
            // time below.
            BasicInfo basic = MainForm.AttRules_Current.listBasicInfo[0];
            Dictionary<string, dsReport.BranchReportRow> rows = new Dictionary<string, dsReport.BranchReportRow>();
            this.dsReportSource.BranchReport.BeginLoadData();
            foreach (AttendInfo attInfo in this._listAttInfo)
            {
                // 每个部门一行: the branch's employees summed
                dsReport.BranchReportRow row;
                // A null branch name is grouped with empty ones under the empty key.
                string branch = attInfo.BrchName ?? string.Empty;
                if (!rows.TryGetValue(branch, out row))
                {
                    row = (dsReport.BranchReportRow)this.dsReportSource.BranchReport.NewRow();
                    // Every non-string column starts at 0 so the sums below begin from a number,
                    // including the Vacation columns that are later read by name and cast to
                    // double.
                    foreach (System.Data.DataColumn column in this.dsReportSource.BranchReport.Columns)
                    {
                        if (column.DataType != typeof(string))
                        {
                            row[column] = 0;
                        }
                    }
                    row.Branch = branch;
                    this.dsReportSource.BranchReport.AddBranchReportRow(row);
                    rows.Add(branch, row);
                }
                // Counts each AttendInfo once, even one whose days all fail to calculate.
                row.Numbers += 1;
                for (DateTime day = ReportOptions.BeginDate; day <= ReportOptions.EndDate; day = day.AddDays(1))
                {
                    AttRetNormal attRet = new AttRetNormal(attInfo, day);
                    // A nonzero result marks a day that could not be calculated, and such a day
                    // adds nothing.
                    if (attRet.CalculateDayRet() != 0)
                    {
                        continue;
                    }
                    // One day's length in minutes for the conversion is the day's due work time
                    // under the TIME pattern when that is positive, and otherwise DayHour * 60;
                    // e.g. DayHour 8 gives 480.
                    int dayTime = basic.DayPattern == DAYPATTERN.TIME && attRet.OnWorkTime > 0 ? attRet.OnWorkTime : basic.DayHour * 60;
                    row.OnWorktime += ReportUtils.GetTimeByUnit(attRet.OnWorkTime, this.Unit, dayTime);
                    double worked = ReportUtils.GetTimeByUnit(attRet.RealWorkTime, this.Unit, dayTime);
                    double overtime = ReportUtils.GetTimeByUnit(attRet.Overtime, this.Unit, dayTime);
                    row.RealWorktime += worked;
                    // Worked time goes into both RealWorktime and SumTotal, and is also split by
                    // kind of day below.
                    row.SumTotal += worked;
                    row.OvertimeTotal += overtime;
                    // 平日、周末、节日
                    if (MainForm.AttRules_Current.IsFesta(day))
                    {
                        // The holiday test runs before the weekend test, so a holiday on a weekend
                        // is counted only under SumJ and OvertimeJJ.
                        row.SumJ += worked;
                        row.OvertimeJJ += overtime;
                    }
                    else if (MainForm.AttRules_Current.IsWeekend(day))
                    {
                        row.SumW += worked;
                        row.OvertimeWJ += overtime;
                    }
                    else
                    {
                        row.SumP += worked;
                        row.OvertimePJ += overtime;
                    }
                    if (attRet.OfficialRetInfo != null)
                    {
                        row.Official += ReportUtils.GetTimeByUnit(attRet.OfficialRetInfo.RestTime, this.Unit, dayTime);
                    }
                    if (attRet.TripRetInfo != null)
                    {
                        row.Trip += ReportUtils.GetTimeByUnit(attRet.TripRetInfo.RestTime, this.Unit, dayTime);
                    }
                    if (attRet.Absent != ABSENT_TYPE.NONE)
                    {
                        // LackTime counts as absence only on a day marked absent.
                        row.Absent += ReportUtils.GetTimeByUnit(attRet.LackTime, this.Unit, dayTime);
                    }
                    // Late and early-leave times are added on every calculated day; a LackTime of
                    // zero adds nothing.
                    row.Late += ReportUtils.GetTimeByUnit(attRet.LateInfo.LackTime, this.Unit, dayTime);
                    row.Leave += ReportUtils.GetTimeByUnit(attRet.LeaveInfo.LackTime, this.Unit, dayTime);
                    if (attRet.VacationRetInfo != null)
                    {
                        foreach (AttRetRest vacation in attRet.VacationRetInfo)
                        {
                            // 假别 0-6 each in its own column, any other kind under VacationQT
                            double length = ReportUtils.GetTimeByUnit(vacation.RestTime, this.Unit, dayTime);
                            // A leave without a type gets -1 and so falls under VacationQT; e.g.
                            // type 3 goes to Vacation3 and type 9 to VacationQT.
                            int type = vacation.vacationRestType == null ? -1 : vacation.vacationRestType.VacaType;
                            string column = type >= 0 && type <= 6 ? "Vacation" + type : "VacationQT";
                            // The column name is built at run time, so the value is read and
                            // written by name; it was set to 0 when the row was made.
                            row[column] = (double)row[column] + length;
                            row.VacationTotal += length;
                        }
                    }
                    ShiftResult shiftRet;
                    // Punches come from the day's shift result, and a day without one or without
                    // work periods adds none.
                    if (attInfo.DictShiftRet.TryGetValue(day, out shiftRet) && shiftRet.WorkPeriods != null)
                    {
                        foreach (PeriodResultWork prdRet in shiftRet.WorkPeriods)
                        {
                            // Each period end with a check status above 0 is one due punch.
                            row.OnSignin += (prdRet.BeginChkStatus > 0 ? 1 : 0) + (prdRet.EndChkStatus > 0 ? 1 : 0);
                            // A due punch counts as made only with a record whose RcdID is
                            // nonzero; e.g. begin checked and recorded, end checked with no
                            // record: due 2, made 1.
                            row.RealSignin += (prdRet.BeginChkStatus > 0 && prdRet.BeginRcd != null && prdRet.BeginRcd.RcdID != 0 ? 1 : 0)
                                + (prdRet.EndChkStatus > 0 && prdRet.EndRcd != null && prdRet.EndRcd.RcdID != 0 ? 1 : 0);
                        }
                    }
                }
            }
            this.dsReportSource.BranchReport.EndLoadData();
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
            this.gridReport.DataMember = "BranchReport";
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
            NewColumn("Branch", "Branch"),
            NewColumn("Numbers", "Employees"),
            NewColumn("OnWorktime", "Work time due"),
            NewColumn("RealWorktime", "Work time done"),
            NewColumn("Official", "Official outings"),
            NewColumn("Trip", "Business trips"),
            NewColumn("Absent", "Absent"),
            NewColumn("Late", "Late"),
            NewColumn("Leave", "Early leave"),
            NewColumn("OnSignin", "Punches due"),
            NewColumn("RealSignin", "Punches made"),
            NewColumn("SumP", "Worked on working days"),
            NewColumn("SumW", "Worked on weekends"),
            NewColumn("SumJ", "Worked on holidays"),
            NewColumn("SumTotal", "Worked in all"),
            NewColumn("VacationTotal", "Leave in all"),
            NewColumn("Vacation0", "Leave 0"),
            NewColumn("Vacation1", "Leave 1"),
            NewColumn("Vacation2", "Leave 2"),
            NewColumn("Vacation3", "Leave 3"),
            NewColumn("Vacation4", "Leave 4"),
            NewColumn("Vacation5", "Leave 5"),
            NewColumn("Vacation6", "Leave 6"),
            NewColumn("VacationQT", "Other leave"),
            NewColumn("OvertimeTotal", "Overtime in all"),
            NewColumn("OvertimePJ", "Overtime on working days"),
            NewColumn("OvertimeWJ", "Overtime on weekends"),
            NewColumn("OvertimeJJ", "Overtime on holidays")});
            this.gridViewReport.GridControl = this.gridReport;
            this.gridViewReport.Name = "gridViewReport";
            this.gridViewReport.OptionsBehavior.Editable = false;
            this.gridViewReport.OptionsView.ColumnAutoWidth = false;
            this.gridViewReport.OptionsView.ShowGroupPanel = false;
            this.gridViewReport.OptionsPrint.UsePrintStyles = true;
            // 
            // BranchReport
            // 
            this.Controls.Add(this.gridReport);
            this.Name = "BranchReport";
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Builds the yearly leave table shown in the grid. LoadYear turns a year into its first and last
 * day and hands the branch's attendance data to the base class's LoadReportData. CreateReportData
 * then walks every day in ReportOptions' range for each employee and keeps only days with computed
 * leave. It adds each leave's length to that employee's row for its leave kind, under the day's
 * month column and under Total. The grid binds to the VacationReport table of dsReportSource,
 * whose M1 to M12 and Total columns carry the names CreateReportData writes.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;
using static Brilator.KMS.MCA.Report.ReportColumn;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 休假报表 (vacation report): for the year chosen in the ribbon, one row an employee and kind of leave, with the
    /// leave taken in each month and in the year
    /// </summary>
    public class VacationReport : BaseReport
    {
        private DevExpress.XtraGrid.GridControl gridReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReport;

        public VacationReport()
        {
            InitializeComponent();
            // The base class prints whatever control this field holds, so the grid is what goes to
            // paper.
            this._printControl = this.gridReport;
            this.ReportOptions.Header = ResPub.Report_Vacation;
            this.ReportOptions.Landscape = true;
            this.ReportOptions.Tips = ReportManage.GetReportTips();
        }

        internal void LoadReportColumn(ReportProperty reportProperty)
        {
            SetReportColumn(reportProperty, this.gridViewReport.Columns);
        }

        /// <summary>
        /// 按年统计: the year's results of the branch's employees are asked of the server and counted month by month
        /// </summary>
        internal void LoadYear(int year, long brchID)
        {
            DateTime begin = new DateTime(year, 1, 1);
            // One year forward then one day back gives the last day of the same year, so the range
            // runs from the first of January through the thirty-first of December inclusive.
            DateTime end = begin.AddYears(1).AddDays(-1);
            this.LoadReportData(ReportManage.GetAttendInfo(brchID, begin, end), begin, end, brchID);
        }

        protected override void CreateReportData()
        {
            this.dsReportSource.VacationReport.Clear();
            // With no attendance list the table stays cleared, so the grid shows no rows rather
            // than the previous load's.
            if (this._listAttInfo == null)
            {
                return;
            }
            BasicInfo basic = MainForm.AttRules_Current.listBasicInfo[0];
            // BeginLoadData suspends notifications and constraint checks while rows are added, and
            // EndLoadData at the end turns them back on.
            this.dsReportSource.VacationReport.BeginLoadData();
            foreach (AttendInfo attInfo in this._listAttInfo)
            {
                // 每人每个假别一行
                Dictionary<int, dsReport.VacationReportRow> rows = new Dictionary<int, dsReport.VacationReportRow>();
                // Both ends of the range are included, and a day without an entry in DictVacation
                // is skipped before any calculation.
                for (DateTime day = ReportOptions.BeginDate; day <= ReportOptions.EndDate; day = day.AddDays(1))
                {
                    if (!attInfo.DictVacation.ContainsKey(day))
                    {
                        continue;
                    }
                    AttRetNormal attRet = new AttRetNormal(attInfo, day);
                    // A day counts only when CalculateDayRet returns 0 and leaves leave details
                    // behind.
                    if (attRet.CalculateDayRet() != 0 || attRet.VacationRetInfo == null)
                    {
                        continue;
                    }
                    // Minutes in a working day, used to convert leave time into the report's unit:
                    // the day's own work time when the rules count by time and it is positive,
                    // otherwise DayHour times 60, so 8 hours gives 480.
                    int dayTime = basic.DayPattern == DAYPATTERN.TIME && attRet.OnWorkTime > 0 ? attRet.OnWorkTime : basic.DayHour * 60;
                    foreach (AttRetRest vacation in attRet.VacationRetInfo)
                    {
                        // Leave with no rest type is grouped under key -1 and labelled "-1" in the
                        // VacationType column.
                        int type = vacation.vacationRestType == null ? -1 : vacation.vacationRestType.VacaType;
                        dsReport.VacationReportRow row;
                        // The dictionary is new for each employee, so each employee gets at most
                        // one row per leave kind, however many days that leave covers.
                        if (!rows.TryGetValue(type, out row))
                        {
                            row = this.dsReportSource.VacationReport.NewVacationReportRow();
                            for (int month = 1; month <= 12; month++)
                            {
                                // Months start at zero so the additions below can read each cell
                                // as a double, and a month with no leave shows 0.
                                row["M" + month] = 0.0;
                            }
                            row.Total = 0;
                            row.Branch = attInfo.BrchName;
                            row.EmployeeCode = attInfo.EmployeeCode;
                            row.EmployeeName = attInfo.EmployeeName;
                            row.RealEmployeeCode = attInfo.RealEmployeeCode;
                            row.VacationType = vacation.vacationRestType == null ? type.ToString() : vacation.vacationRestType.AbItemName;
                            this.dsReportSource.VacationReport.AddVacationReportRow(row);
                            rows.Add(type, row);
                        }
                        double length = ReportUtils.GetTimeByUnit(vacation.RestTime, this.Unit, dayTime);
                        // The same length goes to the day's month and to Total, so for rows built
                        // here Total equals the sum of M1 to M12.
                        row["M" + day.Month] = (double)row["M" + day.Month] + length;
                        row.Total += length;
                    }
                }
            }
            this.dsReportSource.VacationReport.EndLoadData();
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
            this.gridReport.DataMember = "VacationReport";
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
            NewColumn("EmployeeCode", "Employee code"),
            NewColumn("RealEmployeeCode", "Staff number"),
            NewColumn("EmployeeName", "Name"),
            NewColumn("VacationType", "Leave"),
            NewColumn("M1", "Jan"),
            NewColumn("M2", "Feb"),
            NewColumn("M3", "Mar"),
            NewColumn("M4", "Apr"),
            NewColumn("M5", "May"),
            NewColumn("M6", "Jun"),
            NewColumn("M7", "Jul"),
            NewColumn("M8", "Aug"),
            NewColumn("M9", "Sep"),
            NewColumn("M10", "Oct"),
            NewColumn("M11", "Nov"),
            NewColumn("M12", "Dec"),
            NewColumn("Total", "Year")});
            this.gridViewReport.GridControl = this.gridReport;
            this.gridViewReport.Name = "gridViewReport";
            this.gridViewReport.OptionsBehavior.Editable = false;
            this.gridViewReport.OptionsView.ColumnAutoWidth = false;
            this.gridViewReport.OptionsView.ShowGroupPanel = false;
            this.gridViewReport.OptionsPrint.UsePrintStyles = true;
            // 
            // VacationReport
            // 
            this.Controls.Add(this.gridReport);
            this.Name = "VacationReport";
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

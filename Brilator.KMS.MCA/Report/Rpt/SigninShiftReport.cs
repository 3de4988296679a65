/*
 * Builds the sign-in report, one row per employee in dsReportSource.SigninReport, shown and
 * printed through gridReport in landscape. CreateReportData clears the table and sets the captions
 * of the V columns. It then walks every date from BeginDate to EndDate and builds an AttRetNormal
 * for each. Days whose CalculateDayRet result is nonzero are dropped. The rest are tallied into a
 * fourteen-slot counts array, which is copied into the row's columns at the end. LoadReportColumn
 * applies a ReportProperty to the same grid columns that InitializeComponent creates.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;
using static Brilator.KMS.MCA.Report.ReportColumn;

namespace Brilator.KMS.MCA.Report.Rpt
{
    /// <summary>
    /// 签到考勤表 (sign-in report): one row an employee over the range: work days, the punches due and made,
    /// absent, outing and official-away days, and the days of each kind of leave
    /// </summary>
    public class SigninShiftReport : BaseReport
    {
        /// <summary>
        /// Bound to the SigninReport table of dsReportSource in InitializeComponent, and also used
        /// as the control that gets printed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReport;

        public SigninShiftReport()
        {
            // This must run first, because gridReport only exists once InitializeComponent has
            // created it; otherwise _printControl would be set to null.
            InitializeComponent();
            this._printControl = this.gridReport;
            this.ReportOptions.Header = ResPub.Report_Signin;
            this.ReportOptions.Landscape = true;
            this.ReportOptions.Tips = ReportManage.GetReportTips();
        }

        /// <summary>
        /// Passes the grid view's columns to SetReportColumn, so the settings act on the eighteen
        /// columns built in InitializeComponent.
        /// </summary>
        internal void LoadReportColumn(ReportProperty reportProperty)
        {
            SetReportColumn(reportProperty, this.gridViewReport.Columns);
        }

        protected override void CreateReportData()
        {
            // The table is cleared before the null check, so a null list leaves an empty table
            // rather than the previous result.
            this.dsReportSource.SigninReport.Clear();
            if (this._listAttInfo == null)
            {
                return;
            }
            // The "V" prefix matches the field names V0 to V6 used by the leave columns.
            SetVacationCaptions(this.gridViewReport.Columns, "V");
            // Paired with EndLoadData after the loop. Every row of this run is added between the
            // two calls.
            this.dsReportSource.SigninReport.BeginLoadData();
            foreach (AttendInfo attInfo in this._listAttInfo)
            {
                dsReport.SigninReportRow row = this.dsReportSource.SigninReport.NewSigninReportRow();
                row.Branch = attInfo.BrchName;
                row.EmployeeCode = attInfo.EmployeeCode;
                row.EmployeeName = attInfo.EmployeeName;
                row.RealEmployeeCode = attInfo.RealEmployeeCode;
                // Slots: 0 work days, 1 punches due, 2 punches made, 3 absent, 4 official away, 5
                // outing, 6 to 12 leave types 0 to 6, and 13 other leave. They are copied to the
                // row in this order below.
                int[] counts = new int[14];
                for (DateTime day = ReportOptions.BeginDate; day <= ReportOptions.EndDate; day = day.AddDays(1))
                {
                    AttRetNormal attRet = new AttRetNormal(attInfo, day);
                    // A nonzero result drops the day from every count, including the work-day
                    // count.
                    if (attRet.CalculateDayRet() != 0)
                    {
                        continue;
                    }
                    ShiftResult shiftRet;
                    // A day counts as a work day only when its shift result exists and holds at
                    // least one work period.
                    if (attInfo.DictShiftRet.TryGetValue(day, out shiftRet) && shiftRet.WorkPeriods != null && shiftRet.WorkPeriods.Count > 0)
                    {
                        //应签到、实签到
                        counts[0]++;
                        foreach (PeriodResultWork prdRet in shiftRet.WorkPeriods)
                        {
                            // Each period adds up to two due punches, one for its begin and one
                            // for its end when that check status is above 0. For example, two
                            // periods that check both ends give 4.
                            counts[1] += (prdRet.BeginChkStatus > 0 ? 1 : 0) + (prdRet.EndChkStatus > 0 ? 1 : 0);
                            // A punch counts as made only when it was also due and its record has
                            // a nonzero RcdID, so for each period this never exceeds the due
                            // count.
                            counts[2] += (prdRet.BeginChkStatus > 0 && prdRet.BeginRcd != null && prdRet.BeginRcd.RcdID != 0 ? 1 : 0)
                                + (prdRet.EndChkStatus > 0 && prdRet.EndRcd != null && prdRet.EndRcd.RcdID != 0 ? 1 : 0);
                        }
                    }
                    // Absence, official away and outing each add at most one per counted day.
                    counts[3] += attRet.Absent != ABSENT_TYPE.NONE ? 1 : 0;
                    counts[4] += attRet.OfficialRetInfo != null ? 1 : 0;
                    counts[5] += attRet.TripRetInfo != null ? 1 : 0;
                    if (attRet.VacationRetInfo != null)
                    {
                        foreach (AttRetRest vacation in attRet.VacationRetInfo)
                        {
                            // 假别 0-6 each in its own column, any other kind under VQT
                            int type = vacation.vacationRestType == null ? -1 : vacation.vacationRestType.VacaType;
                            // For example, VacaType 3 goes to slot 9, which is V3, while type 7 or
                            // a null type goes to slot 13, which is VQT.
                            counts[type >= 0 && type <= 6 ? 6 + type : 13]++;
                        }
                    }
                }
                row.WorkDay = counts[0];
                row.CardCount = counts[1];
                row.RealCardCount = counts[2];
                row.Absent = counts[3];
                row.OfficialAway = counts[4];
                row.Out = counts[5];
                row.V0 = counts[6];
                row.V1 = counts[7];
                row.V2 = counts[8];
                row.V3 = counts[9];
                row.V4 = counts[10];
                row.V5 = counts[11];
                row.V6 = counts[12];
                row.VQT = counts[13];
                // The row is added only after every field has been filled.
                this.dsReportSource.SigninReport.AddSigninReportRow(row);
            }
            this.dsReportSource.SigninReport.EndLoadData();
        }

        /// <summary>
        /// The FieldName of each column must match a column of the SigninReport table. Editing is
        /// switched off, so the grid is display-only.
        /// </summary>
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
            this.gridReport.DataMember = "SigninReport";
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
            NewColumn("WorkDay", "Work days"),
            NewColumn("CardCount", "Punches due"),
            NewColumn("RealCardCount", "Punches made"),
            NewColumn("Absent", "Absent days"),
            NewColumn("OfficialAway", "Official away days"),
            NewColumn("Out", "Outing days"),
            NewColumn("V0", "Leave 0"),
            NewColumn("V1", "Leave 1"),
            NewColumn("V2", "Leave 2"),
            NewColumn("V3", "Leave 3"),
            NewColumn("V4", "Leave 4"),
            NewColumn("V5", "Leave 5"),
            NewColumn("V6", "Leave 6"),
            NewColumn("VQT", "Other leave")});
            this.gridViewReport.GridControl = this.gridReport;
            this.gridViewReport.Name = "gridViewReport";
            this.gridViewReport.OptionsBehavior.Editable = false;
            this.gridViewReport.OptionsView.ColumnAutoWidth = false;
            this.gridViewReport.OptionsView.ShowGroupPanel = false;
            this.gridViewReport.OptionsPrint.UsePrintStyles = true;
            // 
            // SigninShiftReport
            // 
            this.Controls.Add(this.gridReport);
            this.Name = "SigninShiftReport";
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

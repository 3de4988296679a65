/*
 * Builds the daily attendance report, one row for each checked employee and each day of the range.
 * The row shows the shift, punches, working hours, lateness, early leave, absence, leave, outings,
 * rest adjustment and overtime, with times in the chosen unit. Rows are skipped for days whose
 * calculation fails. Two hidden System_ columns carry the shift type and a good-record flag. The
 * cell-style handler reads these and paints cells in the colours set through the public colour
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 个人日考勤表 (one row an employee and day: shift, punches, hours, late, early, absence, leave, outings, overtime)
    /// </summary>
    public class PersonDailyReport : BaseReport
    {
        private DevExpress.XtraGrid.GridControl gridReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReport;

        public PersonDailyReport()
        {
            InitializeComponent();
            this._printControl = this.gridReport;
            this.ReportOptions.Header = "Daily report";
            this.ReportOptions.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportOptions.Landscape = true;
            this.ReportOptions.Tips = ReportManage.GetReportTips();
        }

        /// <summary>迟到颜色</summary>
        public Color WorkLateColor { get; set; }
        /// <summary>早退颜色</summary>
        public Color LeaveEarlyColor { get; set; }
        /// <summary>加班颜色</summary>
        public Color WorkOvertimeColor { get; set; }
        /// <summary>出差颜色</summary>
        public Color OfficailAwayColor { get; set; }
        /// <summary>请假颜色</summary>
        public Color AskForLeaveColor { get; set; }
        /// <summary>调休颜色</summary>
        public Color RestAdjustmentColor { get; set; }
        /// <summary>常规班次颜色</summary>
        public Color NormalShiftColor { get; set; }
        /// <summary>智能班次颜色</summary>
        public Color IntelligentShiftColor { get; set; }
        /// <summary>缺勤颜色</summary>
        public Color AbsentColor { get; set; }

        internal void LoadReportColumn(ReportProperty reportProperty)
        {
            SetReportColumn(reportProperty, this.gridViewReport.Columns);
        }

        protected override void CreateReportData()
        {
            dsReportSource.PersonDailyReport.Clear();
            if (_listAttInfo == null)
            {
                return;
            }
            dsReportSource.PersonDailyReport.BeginLoadData();
            foreach (AttendInfo attInfo in _listAttInfo)
            {
                // Employees whose rules have IsCheck turned off get no rows at all.
                if (!attInfo.Rules.IsCheck)
                {
                    continue;
                }
                for (DateTime day = ReportOptions.BeginDate; day <= ReportOptions.EndDate; day = day.AddDays(1))
                {
                    AttRetNormal attRet = new AttRetNormal(attInfo, day);
                    if (attRet.CalculateDayRet() != 0)
                    {
                        continue;
                    }
                    // The shift length is passed to every time conversion below, so the units are
                    // measured against this day's shift.
                    int shiftLen = AttRetNormal.GetShiftLen(attInfo, day);
                    dsReport.PersonDailyReportRow row = dsReportSource.PersonDailyReport.NewPersonDailyReportRow();
                    row.Branch = attInfo.BrchName;
                    row.EmployeeID = attInfo.Rules.EmployeeID;
                    row.EmployeeCode = attInfo.EmployeeCode;
                    row.EmployeeName = attInfo.EmployeeName;
                    row.RealEmployeeCode = attInfo.RealEmployeeCode;
                    row.Date = day;
                    ShiftInfoBase shift = GetCurrentShift(attInfo, day);
                    row.Shift = shift == null ? "" : shift.ShiftName;
                    // A day with no shift is stored as NORMAL, so it gets the normal-shift colour
                    // if its cell has text.
                    row.System_ShiftType = shift == null ? (int)SHIFT_TYPE.NORMAL : (int)shift.ShiftType;
                    row.Card = attRet.CardSheet;
                    row.WorkingHours = ReportUtils.GetTimeByUnit(attRet.RealWorkTime, Unit, shiftLen);
                    row.WorkLate = ReportUtils.TimeFormat(attRet.LateInfo.LackTime, Unit, shiftLen);
                    row.LeaveEarly = ReportUtils.TimeFormat(attRet.LeaveInfo.LackTime, Unit, shiftLen);
                    // A present day shows an empty absence cell, whatever the lack time is.
                    row.Absent = attRet.Absent == ABSENT_TYPE.PRESENT ? "" : ReportUtils.TimeFormat(attRet.LackTime, Unit, shiftLen);
                    row.WorkOvertime = ReportUtils.TimeFormat(attRet.Overtime, Unit, shiftLen);
                    List<string> texts = new List<string>();
                    if (attRet.VacationRetInfo != null)
                    {
                        foreach (AttRetRest rest in attRet.VacationRetInfo)
                        {
                            // A leave with no type gets an empty name, and RestText then trims the
                            // leading space so only the time remains.
                            texts.Add(RestText(rest.vacationRestType == null ? "" : rest.vacationRestType.AbItemName, rest.RestTime, shiftLen));
                        }
                    }
                    row.AskForLeave = string.Join(" ", texts.ToArray());
                    texts.Clear();
                    // Business trip comes before official outing in the joined text; either one
                    // may be null and is then left out.
                    foreach (AttRetRest rest in new AttRetRest[] { attRet.TripRetInfo, attRet.OfficialRetInfo })
                    {
                        if (rest != null)
                        {
                            texts.Add(RestText(rest.outRestTye == null ? "" : rest.outRestTye.AbItemName, rest.RestTime, shiftLen));
                        }
                    }
                    row.Out = string.Join(" ", texts.ToArray());
                    row.Break = attRet.BreakRetInfo != null;
                    row.RestAdjustment = attRet.BreakRetInfo == null ? "" : ReportUtils.TimeFormat(attRet.BreakRetInfo.RestTime, Unit, shiftLen);
                    row.ForgetCard = attRet.BeginForget + attRet.EndForget > 0;
                    // A day counts as good only when the late, early and absent texts are all
                    // empty and no punch was forgotten.
                    row.System_IsGoodRecord = row.WorkLate == "" && row.LeaveEarly == "" && row.Absent == "" && !row.ForgetCard;
                    dsReportSource.PersonDailyReport.AddPersonDailyReportRow(row);
                }
            }
            dsReportSource.PersonDailyReport.EndLoadData();
        }

        /// <summary>
        /// Trim removes the separator space when either the name or the formatted time is empty.
        /// </summary>
        private string RestText(string name, int minutes, int shiftLen)
        {
            return (name + " " + ReportUtils.TimeFormat(minutes, Unit, shiftLen)).Trim();
        }

        /// <summary>
        /// 按颜色显示: a cell of late, early, overtime, outing, leave, rest or absence in its colour, the shift by its kind
        /// </summary>
        private void gridViewReport_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Columns not listed below keep Color.Empty, so their appearance is left unchanged.
            Color color = Color.Empty;
            switch (e.Column.FieldName)
            {
                case "WorkLate":
                    color = this.WorkLateColor;
                    break;
                case "LeaveEarly":
                    color = this.LeaveEarlyColor;
                    break;
                case "WorkOvertime":
                    color = this.WorkOvertimeColor;
                    break;
                case "Out":
                    color = this.OfficailAwayColor;
                    break;
                case "AskForLeave":
                    color = this.AskForLeaveColor;
                    break;
                case "RestAdjustment":
                    color = this.RestAdjustmentColor;
                    break;
                case "Absent":
                    color = this.AbsentColor;
                    break;
                case "Shift":
                    // Reads the hidden shift type from the bound DataView row at e.RowHandle,
                    // since that value is not a cell of this column.
                    object type = ((System.Data.DataView)this.gridViewReport.DataSource)[e.RowHandle]["System_ShiftType"];
                    // The "is int" test keeps a DBNull or missing value from being cast, and such
                    // a value falls back to the normal-shift colour.
                    color = type is int && (int)type == (int)SHIFT_TYPE.INTEL ? this.IntelligentShiftColor : this.NormalShiftColor;
                    break;
            }
            // Empty cells keep the default background, so only cells that have a value are
            // coloured.
            if (!color.IsEmpty && Convert.ToString(e.CellValue) != "")
            {
                e.Appearance.BackColor = color;
            }
        }

        private void AddColumn(string fieldName, string caption, int width)
        {
            GridColumn column = ReportColumn.NewColumn(fieldName, caption);
            column.Width = width;
            // System_ columns are bound but hidden, so the style handler can read them without
            // showing them.
            column.Visible = !fieldName.StartsWith("System_");
            this.gridViewReport.Columns.Add(column);
        }

        private void InitializeComponent()
        {
            this.gridReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewReport
            // 
            this.AddColumn("Branch", "Branch", 100);
            this.AddColumn("EmployeeCode", "Employee Code", 80);
            this.AddColumn("RealEmployeeCode", "Real Employee Code", 80);
            this.AddColumn("EmployeeName", "Employee Name", 90);
            this.AddColumn("Date", "Date", 110);
            this.AddColumn("Shift", "Shift", 90);
            this.AddColumn("Card", "Card", 160);
            this.AddColumn("WorkingHours", "Working Hours", 70);
            this.AddColumn("WorkLate", "Work Late", 60);
            this.AddColumn("LeaveEarly", "Leave Early", 60);
            this.AddColumn("Absent", "Absent", 60);
            this.AddColumn("AskForLeave", "Ask For Leave", 100);
            this.AddColumn("Out", "Out", 100);
            this.AddColumn("RestAdjustment", "Rest Adjustment", 70);
            this.AddColumn("WorkOvertime", "Work Overtime", 70);
            this.AddColumn("System_ShiftType", "Shift Type", 50);
            this.AddColumn("System_IsGoodRecord", "Normal Record", 50);
            this.gridViewReport.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridViewReport.Columns["Date"].DisplayFormat.FormatString = "yyyy-MM-dd ddd";
            this.gridViewReport.GridControl = this.gridReport;
            this.gridViewReport.Name = "gridViewReport";
            this.gridViewReport.OptionsBehavior.Editable = false;
            this.gridViewReport.OptionsView.ColumnAutoWidth = false;
            this.gridViewReport.OptionsView.ShowGroupPanel = false;
            this.gridViewReport.RowCellStyle += new RowCellStyleEventHandler(this.gridViewReport_RowCellStyle);
            // 
            // gridReport
            // 
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.MainView = this.gridViewReport;
            this.gridReport.Name = "gridReport";
            this.gridReport.DataSource = this.dsReportSource.PersonDailyReport;
            // 
            // PersonDailyReport
            // 
            this.Controls.Add(this.gridReport);
            this.Name = "PersonDailyReport";
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

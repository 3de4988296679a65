/*
 * Builds the overtime report, one row for each employee over the chosen dates. Each day with
 * overtime is sorted as a holiday, weekend or working day. Its length is converted to the report
 * unit and added to that kind's count and length, and to a total weighted by the shift rule's
 * percentage for that kind. The grid groups these columns into named bands. SetColumnVisibility
 * shows or hides a whole band and records the choice in the report property.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.BandedGrid;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 加班报表 (overtime report): one row an employee over the range: the times and the length of overtime on
    /// working days, weekends and holidays, their total, and the total weighted by the rules' overtime ratios
    /// </summary>
    public class OvertimeReport : BaseReport
    {
        private DevExpress.XtraGrid.GridControl gridReport;
        private BandedGridView gridViewReport;

        public OvertimeReport()
        {
            InitializeComponent();
            this._printControl = this.gridReport;
            this.ReportOptions.Header = ResPub.Report_Overtime;
            this.ReportOptions.Tips = ReportManage.GetReportTips();
        }

        internal void LoadReportColumn(ReportProperty reportProperty)
        {
            SetReportColumn(reportProperty, this.gridViewReport.Columns);
        }

        /// <summary>
        /// 显示/隐藏列: normal, weekend, festival and real name a band (a kind of overtime) and show or hide it whole
        /// </summary>
        public override void SetColumnVisibility(string columnName, bool isVisible)
        {
            foreach (GridBand band in this.gridViewReport.Bands)
            {
                // Band names are the lowercase names given in InitializeComponent, such as
                // "weekend", and the match ignores case.
                if (string.Equals(band.Name, columnName, StringComparison.OrdinalIgnoreCase))
                {
                    band.Visible = isVisible;
                    if (!this.reportProperty.ColumnDic.ContainsKey(band.Name))
                    {
                        // A band not yet in the saved layout gets an entry with a width of 75, so
                        // its visibility can be stored.
                        this.reportProperty.ColumnDic.Add(band.Name, new ReportColumn() { Name = band.Name, Description = band.Caption, Width = 75 });
                    }
                    this.reportProperty.ColumnDic[band.Name].Visible = isVisible;
                    // A matched band skips the base handling; only names that are not bands fall
                    // through to the column logic below.
                    return;
                }
            }
            base.SetColumnVisibility(columnName, isVisible);
            BaseReport.HideParentColumn(columnName, this.gridViewReport);
        }

        protected override void CreateReportData()
        {
            this.dsReportSource.OvertimeReport.Clear();
            if (this._listAttInfo == null)
            {
                return;
            }
            // Only the first basic-info entry is used, and the list must not be empty, or this
            // index throws.
            BasicInfo basic = MainForm.AttRules_Current.listBasicInfo[0];
            // With no shift rule, every kind of overtime is weighted at 100 percent.
            ShiftRuleInfo shiftRule = MainForm.AttRules_Current.listShiftRuleInfo.Count > 0 ? MainForm.AttRules_Current.listShiftRuleInfo[0] : null;
            this.dsReportSource.OvertimeReport.BeginLoadData();
            foreach (AttendInfo attInfo in this._listAttInfo)
            {
                // 平日、周末、节日: times and length; ratio-weighted total
                int[] times = new int[3];
                double[] lengths = new double[3];
                double ratio = 0;
                for (DateTime day = ReportOptions.BeginDate; day <= ReportOptions.EndDate; day = day.AddDays(1))
                {
                    AttRetNormal attRet = new AttRetNormal(attInfo, day);
                    // Days whose calculation returns non-zero, and days with no overtime, add
                    // nothing to any count.
                    if (attRet.CalculateDayRet() != 0 || attRet.Overtime <= 0)
                    {
                        continue;
                    }
                    // The day length in minutes is the shift's on-work time under the TIME pattern
                    // when it is positive; otherwise it is DayHour * 60, for example 8 hours
                    // giving 480.
                    int dayTime = basic.DayPattern == DAYPATTERN.TIME && attRet.OnWorkTime > 0 ? attRet.OnWorkTime : basic.DayHour * 60;
                    double length = ReportUtils.GetTimeByUnit(attRet.Overtime, this.Unit, dayTime);
                    // Holiday is tested first, so a holiday that falls on a weekend counts as a
                    // holiday: index 2 is holiday, 1 is weekend, 0 is working day.
                    int kind = MainForm.AttRules_Current.IsFesta(day) ? 2 : MainForm.AttRules_Current.IsWeekend(day) ? 1 : 0;
                    times[kind]++;
                    lengths[kind] += length;
                    int percent = shiftRule == null ? 100 : kind == 2 ? shiftRule.FPercentOvertime : kind == 1 ? shiftRule.WPercentOvertime : shiftRule.NPercentOvertime;
                    // For example, 2 units of weekend overtime at a WPercentOvertime of 150 add 3
                    // to the weighted total.
                    ratio += length * percent / 100;
                }
                dsReport.OvertimeReportRow row = this.dsReportSource.OvertimeReport.NewOvertimeReportRow();
                row.Branch = attInfo.BrchName;
                row.EmployeeCode = attInfo.EmployeeCode;
                row.EmployeeName = attInfo.EmployeeName;
                row.RealEmployeeCode = attInfo.RealEmployeeCode;
                row.NormalT = times[0];
                row.NormalM = lengths[0];
                row.WeekendT = times[1];
                row.WeekendM = lengths[1];
                row.FestivalT = times[2];
                row.FestivalM = lengths[2];
                row.RealT = times[0] + times[1] + times[2];
                row.RealM = lengths[0] + lengths[1] + lengths[2];
                // Only the weighted total is rounded, to one decimal place; the plain lengths are
                // stored as they were summed.
                row.RealRatioM = Math.Round(ratio, 1);
                this.dsReportSource.OvertimeReport.AddOvertimeReportRow(row);
            }
            this.dsReportSource.OvertimeReport.EndLoadData();
        }

        /// <summary>
        /// The column is added to its band and also returned, so the same object can go into the
        /// view's column list.
        /// </summary>
        private BandedGridColumn NewColumn(GridBand band, string fieldName, string caption)
        {
            BandedGridColumn column = new BandedGridColumn();
            column.FieldName = fieldName;
            column.Caption = caption;
            column.Name = "col" + fieldName;
            column.OptionsFilter.AllowFilter = false;
            band.Columns.Add(column);
            return column;
        }

        private GridBand NewBand(string name, string caption)
        {
            GridBand band = new GridBand();
            band.Name = name;
            band.Caption = caption;
            return band;
        }

        /// <summary>
        /// The band names set here are the names that SetColumnVisibility matches against.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewReport = new BandedGridView();
            GridBand gridBandEmployee = NewBand("employee", "Employee");
            GridBand gridBandNormal = NewBand("normal", "Working days");
            GridBand gridBandWeekend = NewBand("weekend", "Weekends");
            GridBand gridBandFestival = NewBand("festival", "Holidays");
            GridBand gridBandReal = NewBand("real", "Total");
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).BeginInit();
            this.SuspendLayout();
            // 
            // gridReport
            // 
            this.gridReport.DataMember = "OvertimeReport";
            this.gridReport.DataSource = this.dsReportSource;
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.MainView = this.gridViewReport;
            this.gridReport.Name = "gridReport";
            this.gridReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReport});
            // 
            // gridViewReport
            // 
            this.gridViewReport.Bands.AddRange(new GridBand[] {
            gridBandEmployee,
            gridBandNormal,
            gridBandWeekend,
            gridBandFestival,
            gridBandReal});
            this.gridViewReport.Columns.AddRange(new BandedGridColumn[] {
            NewColumn(gridBandEmployee, "Branch", "Branch"),
            NewColumn(gridBandEmployee, "EmployeeCode", "Employee code"),
            NewColumn(gridBandEmployee, "RealEmployeeCode", "Staff number"),
            NewColumn(gridBandEmployee, "EmployeeName", "Name"),
            NewColumn(gridBandNormal, "NormalT", "Working-day times"),
            NewColumn(gridBandNormal, "NormalM", "Working-day length"),
            NewColumn(gridBandWeekend, "WeekendT", "Weekend times"),
            NewColumn(gridBandWeekend, "WeekendM", "Weekend length"),
            NewColumn(gridBandFestival, "FestivalT", "Holiday times"),
            NewColumn(gridBandFestival, "FestivalM", "Holiday length"),
            NewColumn(gridBandReal, "RealT", "Times"),
            NewColumn(gridBandReal, "RealM", "Length"),
            NewColumn(gridBandReal, "RealRatioM", "Length by ratio")});
            this.gridViewReport.GridControl = this.gridReport;
            this.gridViewReport.Name = "gridViewReport";
            this.gridViewReport.OptionsBehavior.Editable = false;
            this.gridViewReport.OptionsView.ColumnAutoWidth = false;
            this.gridViewReport.OptionsView.ShowGroupPanel = false;
            this.gridViewReport.OptionsPrint.UsePrintStyles = true;
            // 
            // OvertimeReport
            // 
            this.Controls.Add(this.gridReport);
            this.Name = "OvertimeReport";
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

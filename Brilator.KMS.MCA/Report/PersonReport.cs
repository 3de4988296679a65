/*
 * Builds one grid row per checked employee with totals over the report range. The totals are work,
 * real and ratio work time, absence, official outing and trips, late and early counts and amounts,
 * leave by kind and overtime by day kind. The grid is bound to a private DataTable whose columns
 * AddColumn creates alongside the grid columns, typing the names in Times as double and the rest
 * as string. CreateReportData zeroes the numeric cells of each new row. Then, for every day whose
 * calculation succeeds, it adds each amount through Add, converted to the report unit with that
 * day's shift length.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 个人考勤统计报表 (one row an employee: the range's work, absence, outing, late, early, leave by kind and
    /// overtime by day kind, in the chosen unit; late and early also as times)
    /// </summary>
    public class PersonReport : BaseReport
    {
        /// <summary>
        /// Names of the numeric columns: AddColumn makes exactly these double and CreateReportData
        /// seeds them with 0.0, so a new numeric column left out of this list would be a string
        /// column and the double casts on it would throw.
        /// </summary>
        private static readonly string[] Times = new string[] { "Worktime", "RealWorktime", "Ratio", "Absent", "OutGC", "OutCC", "LateT", "LateM", "LeaveT", "LeaveM",
            "VacationTotal", "Vacation0", "Vacation1", "Vacation2", "Vacation3", "Vacation4", "Vacation5", "Vacation6", "VacationQT",
            "OvertimeTotal", "OvertimePJ", "OvertimeWJ", "OvertimeJJ" };

        private DataTable tablePersonReport;
        private DevExpress.XtraGrid.GridControl gridReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReport;

        public PersonReport()
        {
            InitializeComponent();
            this._printControl = this.gridReport;
            this.ReportOptions.Header = "Employee report";
            this.ReportOptions.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportOptions.Landscape = true;
            this.ReportOptions.Tips = ReportManage.GetReportTips();
        }

        internal void LoadReportColumn(ReportProperty reportProperty)
        {
            SetReportColumn(reportProperty, this.gridViewReport.Columns);
        }

        protected override void CreateReportData()
        {
            this.tablePersonReport.Clear();
            if (_listAttInfo == null)
            {
                return;
            }
            // The Vacation0 to Vacation6 captions are set from ReportColumn on every build, before
            // any rows are made.
            ReportColumn.SetVacationCaptions(this.gridViewReport.Columns, "Vacation");
            this.tablePersonReport.BeginLoadData();
            foreach (AttendInfo attInfo in _listAttInfo)
            {
                if (!attInfo.Rules.IsCheck)
                {
                    continue;
                }
                DataRow row = this.tablePersonReport.NewRow();
                row["Branch"] = attInfo.BrchName;
                row["EmployeeCode"] = attInfo.EmployeeCode;
                row["RealEmployeeCode"] = attInfo.RealEmployeeCode;
                row["EmployeeName"] = attInfo.EmployeeName;
                // Seeding is required because Add and the count lines cast the cell to double,
                // which a DBNull cell cannot be.
                foreach (string name in Times)
                {
                    row[name] = 0.0;
                }
                for (DateTime day = ReportOptions.BeginDate; day <= ReportOptions.EndDate; day = day.AddDays(1))
                {
                    AttRetNormal attRet = new AttRetNormal(attInfo, day);
                    // A day whose calculation returns non-zero adds nothing to any column.
                    if (attRet.CalculateDayRet() != 0)
                    {
                        continue;
                    }
                    // Each day is converted with its own shift length before summing, so days with
                    // different shifts are each scaled by their own length.
                    int shiftLen = AttRetNormal.GetShiftLen(attInfo, day);
                    this.Add(row, "Worktime", attRet.OnWorkTime, shiftLen);
                    this.Add(row, "RealWorktime", attRet.RealWorkTime, shiftLen);
                    this.Add(row, "Ratio", attRet.RatioWorkTime, shiftLen);
                    if (attRet.Absent != ABSENT_TYPE.PRESENT)
                    {
                        this.Add(row, "Absent", attRet.LackTime, shiftLen);
                    }
                    if (attRet.OfficialRetInfo != null)
                    {
                        this.Add(row, "OutGC", attRet.OfficialRetInfo.RestTime, shiftLen);
                    }
                    if (attRet.TripRetInfo != null)
                    {
                        this.Add(row, "OutCC", attRet.TripRetInfo.RestTime, shiftLen);
                    }
                    // LateT counts days with lateness in plain units, while LateM sums the late
                    // amounts in the report unit; LeaveT and LeaveM split the same way.
                    if (attRet.LateInfo.LackTime > 0)
                    {
                        row["LateT"] = (double)row["LateT"] + 1;
                        this.Add(row, "LateM", attRet.LateInfo.LackTime, shiftLen);
                    }
                    if (attRet.LeaveInfo.LackTime > 0)
                    {
                        row["LeaveT"] = (double)row["LeaveT"] + 1;
                        this.Add(row, "LeaveM", attRet.LeaveInfo.LackTime, shiftLen);
                    }
                    if (attRet.VacationRetInfo != null)
                    {
                        foreach (AttRetRest rest in attRet.VacationRetInfo)
                        {
                            // A leave without a type gets -1 and so falls to VacationQT, like any
                            // kind outside 0 to 6; kind 3, say, goes to Vacation3. Every leave
                            // also adds to VacationTotal, so the kind columns sum to the total.
                            int type = rest.vacationRestType == null ? -1 : rest.vacationRestType.VacaType;
                            this.Add(row, type >= 0 && type <= 6 ? "Vacation" + type : "VacationQT", rest.RestTime, shiftLen);
                            this.Add(row, "VacationTotal", rest.RestTime, shiftLen);
                        }
                    }
                    if (attRet.Overtime > 0)
                    {
                        // A missing OverType counts as OTHER. HOLD goes to OvertimeJJ, REST to
                        // OvertimeWJ, and every other kind, OTHER included, to OvertimePJ;
                        // OvertimeTotal gets the same amount.
                        int type = attRet.OverType == null ? (int)SHIFTOVERTIME_RATIO_TYPE.OTHER : attRet.OverType.OverTimeType;
                        this.Add(row, type == (int)SHIFTOVERTIME_RATIO_TYPE.HOLD ? "OvertimeJJ" : type == (int)SHIFTOVERTIME_RATIO_TYPE.REST ? "OvertimeWJ" : "OvertimePJ",
                            attRet.Overtime, shiftLen);
                        this.Add(row, "OvertimeTotal", attRet.Overtime, shiftLen);
                    }
                }
                this.tablePersonReport.Rows.Add(row);
            }
            this.tablePersonReport.EndLoadData();
        }

        /// <summary>
        /// 累计: a day's minutes added to the row in the report unit
        /// </summary>
        private void Add(DataRow row, string column, int minutes, int shiftLen)
        {
            // The cell must already hold a double; the minutes are converted by
            // ReportUtils.GetTimeByUnit with the current Unit and this day's shiftLen, then added.
            row[column] = (double)row[column] + ReportUtils.GetTimeByUnit(minutes, Unit, shiftLen);
        }

        private void AddColumn(string fieldName, string caption, int width)
        {
            GridColumn column = ReportColumn.NewColumn(fieldName, caption);
            column.Width = width;
            this.gridViewReport.Columns.Add(column);
            // Column type follows Times: listed names become double, all others string, and the
            // table column takes the grid column's field name so the binding finds it.
            this.tablePersonReport.Columns.Add(fieldName, Array.IndexOf(Times, fieldName) < 0 ? typeof(string) : typeof(double));
        }

        private void InitializeComponent()
        {
            this.tablePersonReport = new DataTable("PersonReport");
            this.gridReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewReport (and its table, a column each)
            // 
            this.AddColumn("Branch", "Branch", 100);
            this.AddColumn("EmployeeCode", "Employee Code", 80);
            this.AddColumn("RealEmployeeCode", "Real Employee Code", 80);
            this.AddColumn("EmployeeName", "Employee Name", 90);
            this.AddColumn("Worktime", "Worktime", 65);
            this.AddColumn("RealWorktime", "Real Worktime", 65);
            this.AddColumn("Ratio", "Ratio Worktime", 65);
            this.AddColumn("Absent", "Absent", 55);
            this.AddColumn("OutGC", "Official Out", 55);
            this.AddColumn("OutCC", "Business Trip", 55);
            this.AddColumn("LateT", "Late Times", 50);
            this.AddColumn("LateM", "Late", 50);
            this.AddColumn("LeaveT", "Early Times", 50);
            this.AddColumn("LeaveM", "Early", 50);
            this.AddColumn("VacationTotal", "Leave Total", 55);
            for (int i = 0; i <= 6; i++)
            {
                this.AddColumn("Vacation" + i, "Leave " + i, 50);
            }
            this.AddColumn("VacationQT", "Other Leave", 55);
            this.AddColumn("OvertimeTotal", "Overtime Total", 60);
            this.AddColumn("OvertimePJ", "Weekday Overtime", 60);
            this.AddColumn("OvertimeWJ", "Weekend Overtime", 60);
            this.AddColumn("OvertimeJJ", "Holiday Overtime", 60);
            this.gridViewReport.GridControl = this.gridReport;
            this.gridViewReport.Name = "gridViewReport";
            this.gridViewReport.OptionsBehavior.Editable = false;
            this.gridViewReport.OptionsView.ColumnAutoWidth = false;
            this.gridViewReport.OptionsView.ShowGroupPanel = false;
            // 
            // gridReport
            // 
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.MainView = this.gridViewReport;
            this.gridReport.Name = "gridReport";
            this.gridReport.DataSource = this.tablePersonReport;
            // 
            // PersonReport
            // 
            this.Controls.Add(this.gridReport);
            this.Name = "PersonReport";
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

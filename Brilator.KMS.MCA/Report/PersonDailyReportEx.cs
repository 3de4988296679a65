/*
 * Builds the new daily report, one row for each checked employee, with the punch text for each day
 * placed in columns Day1 to Day31. The columns are captioned with the dates, counted from
 * BeginDate. Alongside these, each row has counts of the days with overtime, leave, lateness,
 * early leave, absence or outings, and the total of missed punches. The Day columns are added to
 * the typed table at start-up, so they are set by name.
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
    /// 个人日考勤表(新) (one row an employee: the punches of each day of the range, Day1 its first day, and the times
    /// of overtime, leave, late, early, absence, outing and missed punches)
    /// </summary>
    public class PersonDailyReportEx : BaseReport
    {
        private DevExpress.XtraGrid.GridControl gridReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReport;

        public PersonDailyReportEx()
        {
            InitializeComponent();
            this._printControl = this.gridReport;
            this.ReportOptions.Header = "Daily report (new)";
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
            dsReportSource.PersonDailyReportEx.Clear();
            if (_listAttInfo == null)
            {
                return;
            }
            // Each Day column is captioned with its date; those past EndDate are hidden, so a
            // range from the 1st to the 28th hides Day29 to Day31.
            for (int i = 1; i <= 31; i++)
            {
                DateTime day = ReportOptions.BeginDate.AddDays(i - 1);
                this.gridViewReport.Columns["Day" + i].Caption = day.ToString("MM-dd");
                this.gridViewReport.Columns["Day" + i].Visible = day <= ReportOptions.EndDate;
            }
            dsReportSource.PersonDailyReportEx.BeginLoadData();
            foreach (AttendInfo attInfo in _listAttInfo)
            {
                if (!attInfo.Rules.IsCheck)
                {
                    continue;
                }
                dsReport.PersonDailyReportExRow row = dsReportSource.PersonDailyReportEx.NewPersonDailyReportExRow();
                row.Branch = attInfo.BrchName;
                row.EmployeeCode = attInfo.EmployeeCode;
                row.EmployeeName = attInfo.EmployeeName;
                row["RealEmployeeCode"] = attInfo.RealEmployeeCode;
                row["EmployeeID"] = attInfo.Rules.EmployeeID;
                // Slots 0 to 6 hold overtime, leave, late, early, absence, outing and missed
                // punches, matching the fields set after the loop.
                int[] times = new int[7];
                for (DateTime day = ReportOptions.BeginDate; day <= ReportOptions.EndDate; day = day.AddDays(1))
                {
                    AttRetNormal attRet = new AttRetNormal(attInfo, day);
                    if (attRet.CalculateDayRet() != 0)
                    {
                        continue;
                    }
                    // BeginDate maps to Day1, so the tenth day of the range goes into Day10.
                    int index = (day - ReportOptions.BeginDate).Days + 1;
                    // Days after the 31st get no punch cell but are still counted in the totals.
                    if (index <= 31)
                    {
                        row["Day" + index] = attRet.CardSheet;
                    }
                    times[0] += attRet.Overtime > 0 ? 1 : 0;
                    times[1] += attRet.VacationRetInfo != null && attRet.VacationRetInfo.Count > 0 ? 1 : 0;
                    times[2] += attRet.LateInfo.LackTime > 0 ? 1 : 0;
                    times[3] += attRet.LeaveInfo.LackTime > 0 ? 1 : 0;
                    times[4] += attRet.Absent != ABSENT_TYPE.PRESENT ? 1 : 0;
                    times[5] += attRet.TripRetInfo != null || attRet.OfficialRetInfo != null ? 1 : 0;
                    // Missed punches are summed as numbers rather than counted as days, so one day
                    // can add more than one.
                    times[6] += attRet.BeginForget + attRet.EndForget;
                }
                row.Overtime = times[0];
                row.Vacation = times[1];
                row.Late = times[2];
                row.Leave = times[3];
                row.Absent = times[4];
                row.Out = times[5];
                row.QT = times[6];
                dsReportSource.PersonDailyReportEx.AddPersonDailyReportExRow(row);
            }
            dsReportSource.PersonDailyReportEx.EndLoadData();
        }

        /// <summary>
        /// Unlike the daily report, no column is hidden here; visibility comes only from the saved
        /// layout and the date range.
        /// </summary>
        private void AddColumn(string fieldName, string caption, int width)
        {
            GridColumn column = ReportColumn.NewColumn(fieldName, caption);
            column.Width = width;
            this.gridViewReport.Columns.Add(column);
        }

        /// <summary>
        /// Day1 to Day31 are added to the table here at run time, since CreateReportData writes
        /// them by name.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewReport (the day columns join the table: one a day of the range)
            // 
            this.AddColumn("Branch", "Branch", 100);
            this.AddColumn("EmployeeCode", "Employee Code", 80);
            this.AddColumn("RealEmployeeCode", "Real Employee Code", 80);
            this.AddColumn("EmployeeName", "Employee Name", 90);
            for (int i = 1; i <= 31; i++)
            {
                this.dsReportSource.PersonDailyReportEx.Columns.Add("Day" + i, typeof(string));
                this.AddColumn("Day" + i, "Day" + i, 90);
            }
            this.AddColumn("Overtime", "Overtime", 55);
            this.AddColumn("Vacation", "Vacation", 55);
            this.AddColumn("Late", "Late", 45);
            this.AddColumn("Leave", "Leave", 45);
            this.AddColumn("Absent", "Absent", 50);
            this.AddColumn("Out", "Out", 45);
            this.AddColumn("QT", "Missed punches", 60);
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
            this.gridReport.DataSource = this.dsReportSource.PersonDailyReportEx;
            // 
            // PersonDailyReportEx
            // 
            this.Controls.Add(this.gridReport);
            this.Name = "PersonDailyReportEx";
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

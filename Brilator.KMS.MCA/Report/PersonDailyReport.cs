namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// Placeholder: the report pages issue writes this page; until then it shows an empty page.
    /// </summary>
    public class PersonDailyReport : BaseReport
    {
        public PersonDailyReport()
        {
            this._printControl = new DevExpress.XtraGrid.GridControl();
            this._printControl.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._printControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this._printControl);
        }

        public System.Drawing.Color WorkLateColor { get; set; }
        public System.Drawing.Color LeaveEarlyColor { get; set; }
        public System.Drawing.Color WorkOvertimeColor { get; set; }
        public System.Drawing.Color OfficailAwayColor { get; set; }
        public System.Drawing.Color AskForLeaveColor { get; set; }
        public System.Drawing.Color RestAdjustmentColor { get; set; }
        public System.Drawing.Color NormalShiftColor { get; set; }
        public System.Drawing.Color IntelligentShiftColor { get; set; }
        public System.Drawing.Color AbsentColor { get; set; }

        internal void LoadReportColumn(ReportProperty reportProperty)
        {
        }
    }
}

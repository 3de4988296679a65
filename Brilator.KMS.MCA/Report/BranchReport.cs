namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// Placeholder: the report pages issue writes this page; until then it shows an empty page.
    /// </summary>
    public class BranchReport : BaseReport
    {
        public BranchReport()
        {
            this._printControl = new DevExpress.XtraGrid.GridControl();
            this._printControl.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._printControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this._printControl);
        }

        internal void LoadReportColumn(ReportProperty reportProperty)
        {
        }
    }
}

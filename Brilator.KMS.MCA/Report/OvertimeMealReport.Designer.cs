namespace Brilator.KMS.MCA.Report
{
    partial class OvertimeMealReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OvertimeMealReport));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBrchID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEmployeeCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRealEmployeeCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEmployeeName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNormalOvertime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colfesOvertime2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colfesOvertime6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colfesOvertimeTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colweekOvertime2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colweekOvertime6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colweekOvertimeTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colweek4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colweek8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colweekTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.DataSource = this.dsReportSource;
            this.gridControl1.MainView = this.advBandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBrchID,
            this.colEmployeeCode,
            this.colRealEmployeeCode,
            this.colEmployeeName,
            this.colNormalOvertime,
            this.colfesOvertime2,
            this.colfesOvertime6,
            this.colfesOvertimeTotal,
            this.colweekOvertime2,
            this.colweekOvertime6,
            this.colweekOvertimeTotal,
            this.colweek4,
            this.colweek8,
            this.colweekTotal});
            this.advBandedGridView1.GridControl = this.gridControl1;
            this.advBandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("advBandedGridView1.GroupSummary"))), resources.GetString("advBandedGridView1.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(null)), resources.GetString("advBandedGridView1.GroupSummary2"))});
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsBehavior.Editable = false;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.Columns.Add(this.colBrchID);
            this.gridBand1.Columns.Add(this.colEmployeeCode);
            this.gridBand1.Columns.Add(this.colRealEmployeeCode);
            this.gridBand1.Columns.Add(this.colEmployeeName);
            this.gridBand1.Columns.Add(this.colNormalOvertime);
            this.gridBand1.Columns.Add(this.colfesOvertime2);
            this.gridBand1.Columns.Add(this.colfesOvertime6);
            this.gridBand1.Columns.Add(this.colfesOvertimeTotal);
            this.gridBand1.Columns.Add(this.colweekOvertime2);
            this.gridBand1.Columns.Add(this.colweekOvertime6);
            this.gridBand1.Columns.Add(this.colweekOvertimeTotal);
            this.gridBand1.Columns.Add(this.colweek4);
            this.gridBand1.Columns.Add(this.colweek8);
            this.gridBand1.Columns.Add(this.colweekTotal);
            // 
            // colBrchID
            // 
            this.colBrchID.AppearanceCell.Options.UseTextOptions = true;
            this.colBrchID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBrchID, "colBrchID");
            this.colBrchID.FieldName = "BrchID";
            this.colBrchID.Name = "colBrchID";
            // 
            // colEmployeeCode
            // 
            this.colEmployeeCode.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeeCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colEmployeeCode, "colEmployeeCode");
            this.colEmployeeCode.FieldName = "EmployeeCode";
            this.colEmployeeCode.Name = "colEmployeeCode";
            // 
            // colRealEmployeeCode
            // 
            resources.ApplyResources(this.colRealEmployeeCode, "colRealEmployeeCode");
            this.colRealEmployeeCode.FieldName = "RealEmployeeCode";
            this.colRealEmployeeCode.Name = "colRealEmployeeCode";
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeeName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colEmployeeName, "colEmployeeName");
            this.colEmployeeName.FieldName = "EmployeeName";
            this.colEmployeeName.Name = "colEmployeeName";
            // 
            // colNormalOvertime
            // 
            this.colNormalOvertime.AppearanceCell.Options.UseTextOptions = true;
            this.colNormalOvertime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colNormalOvertime, "colNormalOvertime");
            this.colNormalOvertime.FieldName = "NormalOvertime";
            this.colNormalOvertime.Name = "colNormalOvertime";
            // 
            // colfesOvertime2
            // 
            this.colfesOvertime2.AppearanceCell.Options.UseTextOptions = true;
            this.colfesOvertime2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colfesOvertime2, "colfesOvertime2");
            this.colfesOvertime2.FieldName = "fesOvertime2";
            this.colfesOvertime2.Name = "colfesOvertime2";
            // 
            // colfesOvertime6
            // 
            this.colfesOvertime6.AppearanceCell.Options.UseTextOptions = true;
            this.colfesOvertime6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colfesOvertime6, "colfesOvertime6");
            this.colfesOvertime6.FieldName = "fesOvertime6";
            this.colfesOvertime6.Name = "colfesOvertime6";
            // 
            // colfesOvertimeTotal
            // 
            this.colfesOvertimeTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colfesOvertimeTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colfesOvertimeTotal, "colfesOvertimeTotal");
            this.colfesOvertimeTotal.FieldName = "fesOvertimeTotal";
            this.colfesOvertimeTotal.Name = "colfesOvertimeTotal";
            // 
            // colweekOvertime2
            // 
            this.colweekOvertime2.AppearanceCell.Options.UseTextOptions = true;
            this.colweekOvertime2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colweekOvertime2, "colweekOvertime2");
            this.colweekOvertime2.FieldName = "weekOvertime2";
            this.colweekOvertime2.Name = "colweekOvertime2";
            // 
            // colweekOvertime6
            // 
            this.colweekOvertime6.AppearanceCell.Options.UseTextOptions = true;
            this.colweekOvertime6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colweekOvertime6, "colweekOvertime6");
            this.colweekOvertime6.FieldName = "weekOvertime6";
            this.colweekOvertime6.Name = "colweekOvertime6";
            // 
            // colweekOvertimeTotal
            // 
            this.colweekOvertimeTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colweekOvertimeTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colweekOvertimeTotal, "colweekOvertimeTotal");
            this.colweekOvertimeTotal.FieldName = "weekOvertimeTotal";
            this.colweekOvertimeTotal.Name = "colweekOvertimeTotal";
            // 
            // colweek4
            // 
            this.colweek4.AppearanceCell.Options.UseTextOptions = true;
            this.colweek4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colweek4, "colweek4");
            this.colweek4.FieldName = "week4";
            this.colweek4.Name = "colweek4";
            // 
            // colweek8
            // 
            this.colweek8.AppearanceCell.Options.UseTextOptions = true;
            this.colweek8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colweek8, "colweek8");
            this.colweek8.FieldName = "week8";
            this.colweek8.Name = "colweek8";
            // 
            // colweekTotal
            // 
            this.colweekTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colweekTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colweekTotal, "colweekTotal");
            this.colweekTotal.FieldName = "weekTotal";
            this.colweekTotal.Name = "colweekTotal";
            // 
            // OvertimeMealReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "OvertimeMealReport";
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBrchID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEmployeeCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEmployeeName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNormalOvertime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfesOvertime2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfesOvertime6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfesOvertimeTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colweekOvertime2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colweekOvertime6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colweekOvertimeTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colweek4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colweek8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colweekTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRealEmployeeCode;
    }
}

/*
 * Builds a per-employee attendance summary grid. CreateReportData walks the inherited
 * _listAttInfo, runs one AttRetSumRange calculation per entry with the current Unit, and writes
 * the figures into the SumReport table of the inherited dsReportSource dataset, which the grid
 * reads as its DataSource. The banded view sorts rows by branch and then employee code. ChangeUnit
 * stores a new unit and reruns that build, and SetColumnVisibility adds a band-level step to the
 * base visibility change. The constructor must call InitializeComponent before InitializeControl.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;

using Brilator.KMS.Types.Arrange;
using Brilator.KMS.MCA.Report;
using Brilator.KMS.MCA.Report.Business;
using Brilator.KMS.Types;

namespace Brilator.KMS.MCA.Report.Rpt {
    /// <summary>
    /// Summary report of each employee's hours, with one row per employee grouped by branch and
    /// employee code.
    /// </summary>
    public class SumShiftReport : BaseReport {
        #region 基本资料
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid takes dsReportSource as its data source and gridViewReport as its main view,
        /// and it is the control handed to printing.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridReport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewReport;
        /// <summary>
        /// Each column binds to a SumReport field only through the FieldName string set in
        /// InitializeComponent. Renaming a table field needs the matching FieldName changed too, or
        /// the column shows nothing.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBranch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEmployeeCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEmployeeName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNormal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWeekend;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFesta;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRatioTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorktime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLacktime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOvertime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRatioOvertime;
        /// <summary>
        /// Attached to colBranch and colEmployeeName. Because the view sets RowAutoHeight, those
        /// cells can grow taller to fit longer text.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        /// <summary>
        /// gridBand1 holds the branch, code, real code and name columns. gridBand2 holds normal,
        /// weekend, festa, total and ratio total. gridBand3 holds worktime and lacktime, and
        /// gridBand4 holds overtime and its ratio.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRealEmployeeCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;

        public SumShiftReport() {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            InitializeControl();
        }

        private void InitializeControl() {
            // The grid is the control used for printing, so it must be assigned after
            // InitializeComponent has created it.
            _printControl = gridReport;
            // The report title comes from the ResPub resource class and is set once, at
            // construction.
            this.ReportOptions.Header = Brilator.KMS.ResPub.Report_SumShift;
        }

        /// <summary>
        /// Passes reportProperty to the base SetReportColumn together with this view's column
        /// collection. Being internal, it can be called only from within this assembly.
        /// </summary>
        internal void LoadReportColumn(ReportProperty reportProperty) {
            SetReportColumn(reportProperty, this.gridViewReport.Columns);
        }

        protected override void CreateReportData() {
            // With a null or empty attendance list, the table is only cleared and the load-data
            // bracket is never opened.
            if(this._listAttInfo == null || _listAttInfo.Count < 1) {
                this.dsReportSource.SumReport.Clear();
                return;
            }

            //人员班次情况表(原始班次表) 
            dsReportSource.SumReport.Clear();
            // BeginLoadData and EndLoadData must stay paired around the whole loop, or
            // notifications and constraints stay suspended on the table.
            dsReportSource.SumReport.BeginLoadData();

            // A new AttRetSumRange is built for each AttendInfo, so no computed figures carry over
            // from one employee to the next.
            AttRetSumRange attendManager;
            dsReport.SumReportRow sumReportRow;
            foreach(AttendInfo attInfo in _listAttInfo) {
                attendManager = new AttRetSumRange(attInfo);
                // A nonzero result from Calculate drops this employee from the report entirely, so
                // only employees whose figures were computed get a row.
                if(attendManager.Calculate(this.Unit) != 0) {
                    // Skipped entries leave no row. For example, 10 entries with 2 nonzero results
                    // give 8 rows in the grid.
                    continue;
                }

                sumReportRow = dsReportSource.SumReport.NewSumReportRow();
                // The row is added before its fields are filled in. This relies on BeginLoadData
                // holding back constraint checks until EndLoadData.
                dsReportSource.SumReport.AddSumReportRow(sumReportRow);

                // Branch is the first sort key of the view, and EmployeeCode is the second.
                sumReportRow.Branch = attInfo.BrchName;
                sumReportRow.EmployeeCode = attInfo.EmployeeCode;
                sumReportRow.EmployeeName = attInfo.EmployeeName;
                sumReportRow.RealEmployeeCode = attInfo.RealEmployeeCode;

                // OnWorktime feeds the colWorktime column, while Total takes
                // attendManager.Worktime. Keep these mappings in step with the FieldName values in
                // the designer code.
                sumReportRow.OnWorktime = attendManager.OnWorktime;
                sumReportRow.Total = attendManager.Worktime;
                // RatioTotal and RatioOvertime are stored exactly as AttRetSumRange returns them,
                // and this method does no rounding or scaling.
                sumReportRow.RatioTotal = attendManager.RatioWorktime;
                sumReportRow.Normal = attendManager.Normaltime;
                sumReportRow.Weekend = attendManager.Weekendtime;
                sumReportRow.Festa = attendManager.Festivaltime;
                sumReportRow.Lacktime = attendManager.Lacktime;
                sumReportRow.Overtime = attendManager.Overtime;
                sumReportRow.RatioOvertime = attendManager.RatioOvertime;
            }
            // This is reached only on the path that called BeginLoadData, because the early return
            // above never opens the bracket.
            dsReportSource.SumReport.EndLoadData();
        }
        public override void ChangeUnit(ReportUnit unit) {
            // When the unit is unchanged, nothing is rebuilt and the grid keeps its current rows.
            if(this.Unit == unit) {
                return;
            }

            // Unit must be assigned before CreateReportData, because every row is recalculated
            // with this.Unit.
            Unit = unit;
            // CreateReportData clears the table before filling it, so a unit switch replaces the
            // rows instead of appending to them.
            CreateReportData();
            // The table is refilled in place, so the view is told to lay itself out again and show
            // the new values.
            gridViewReport.LayoutChanged();
        }

        public override void SetColumnVisibility(string columnName, bool isVisible) {
            // The base class is called first, and the band-level step runs only after it.
            base.SetColumnVisibility(columnName,isVisible);
            // After the base class handles the column, the band holding it is passed to
            // HideParentColumn as well.
            BaseReport.HideParentColumn(columnName, gridViewReport);
        }        
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is disposed only when disposing is true, while base.Dispose runs in both
            // cases.
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SumShiftReport));
            this.gridReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewReport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBranch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colEmployeeCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRealEmployeeCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEmployeeName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNormal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWeekend = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFesta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRatioTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWorktime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLacktime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colOvertime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRatioOvertime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gridReport
            // 
            resources.ApplyResources(this.gridReport, "gridReport");
            this.gridReport.DataSource = this.dsReportSource;
            this.gridReport.MainView = this.gridViewReport;
            this.gridReport.Name = "gridReport";
            this.gridReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit});
            this.gridReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReport});
            // 
            // gridViewReport
            // 
            this.gridViewReport.AppearancePrint.BandPanel.BackColor = System.Drawing.Color.White;
            this.gridViewReport.AppearancePrint.BandPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewReport.AppearancePrint.BandPanel.Options.UseBackColor = true;
            this.gridViewReport.AppearancePrint.BandPanel.Options.UseFont = true;
            this.gridViewReport.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridViewReport.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewReport.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewReport.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gridViewReport.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewReport.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewReport.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewReport.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewReport.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.gridViewReport.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBranch,
            this.colEmployeeCode,
            this.colRealEmployeeCode,
            this.colEmployeeName,
            this.colNormal,
            this.colWeekend,
            this.colFesta,
            this.colWorktime,
            this.colTotal,
            this.colLacktime,
            this.colOvertime,
            this.colRatioTotal,
            this.colRatioOvertime});
            this.gridViewReport.GridControl = this.gridReport;
            this.gridViewReport.Name = "gridViewReport";
            this.gridViewReport.OptionsBehavior.Editable = false;
            this.gridViewReport.OptionsMenu.EnableColumnMenu = false;
            this.gridViewReport.OptionsPrint.UsePrintStyles = true;
            this.gridViewReport.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewReport.OptionsView.ColumnAutoWidth = false;
            this.gridViewReport.OptionsView.RowAutoHeight = true;
            this.gridViewReport.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewReport.OptionsView.ShowGroupPanel = false;
            this.gridViewReport.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBranch, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEmployeeCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colBranch);
            this.gridBand1.Columns.Add(this.colEmployeeCode);
            this.gridBand1.Columns.Add(this.colRealEmployeeCode);
            this.gridBand1.Columns.Add(this.colEmployeeName);
            resources.ApplyResources(this.gridBand1, "gridBand1");
            // 
            // colBranch
            // 
            this.colBranch.AppearanceCell.Options.UseTextOptions = true;
            this.colBranch.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colBranch, "colBranch");
            this.colBranch.ColumnEdit = this.repositoryItemMemoEdit;
            this.colBranch.FieldName = "Branch";
            this.colBranch.MinWidth = 60;
            this.colBranch.Name = "colBranch";
            this.colBranch.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // colEmployeeCode
            // 
            this.colEmployeeCode.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeeCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colEmployeeCode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colEmployeeCode, "colEmployeeCode");
            this.colEmployeeCode.FieldName = "EmployeeCode";
            this.colEmployeeCode.Name = "colEmployeeCode";
            this.colEmployeeCode.OptionsFilter.AllowFilter = false;
            // 
            // colRealEmployeeCode
            // 
            resources.ApplyResources(this.colRealEmployeeCode, "colRealEmployeeCode");
            this.colRealEmployeeCode.FieldName = "RealEmployeeCode";

            this.colRealEmployeeCode.Name = "colRealEmployeeCode";
            this.colRealEmployeeCode.OptionsFilter.AllowFilter = false;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeeName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colEmployeeName, "colEmployeeName");
            this.colEmployeeName.ColumnEdit = this.repositoryItemMemoEdit;
            this.colEmployeeName.FieldName = "EmployeeName";
            this.colEmployeeName.MinWidth = 60;
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.OptionsFilter.AllowFilter = false;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.colNormal);
            this.gridBand2.Columns.Add(this.colWeekend);
            this.gridBand2.Columns.Add(this.colFesta);
            this.gridBand2.Columns.Add(this.colTotal);
            this.gridBand2.Columns.Add(this.colRatioTotal);
            // 
            // colNormal
            // 
            this.colNormal.AppearanceCell.Options.UseTextOptions = true;
            this.colNormal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNormal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colNormal, "colNormal");
            this.colNormal.FieldName = "Normal";
            this.colNormal.Name = "colNormal";
            this.colNormal.OptionsFilter.AllowFilter = false;
            // 
            // colWeekend
            // 
            this.colWeekend.AppearanceCell.Options.UseTextOptions = true;
            this.colWeekend.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colWeekend.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colWeekend, "colWeekend");
            this.colWeekend.FieldName = "Weekend";
            this.colWeekend.Name = "colWeekend";
            this.colWeekend.OptionsFilter.AllowFilter = false;
            // 
            // colFesta
            // 
            this.colFesta.AppearanceCell.Options.UseTextOptions = true;
            this.colFesta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colFesta.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colFesta, "colFesta");
            this.colFesta.FieldName = "Festa";
            this.colFesta.Name = "colFesta";
            this.colFesta.OptionsFilter.AllowFilter = false;
            // 
            // colTotal
            // 
            this.colTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTotal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colTotal, "colTotal");
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsFilter.AllowFilter = false;
            // 
            // colRatioTotal
            // 
            this.colRatioTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colRatioTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colRatioTotal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colRatioTotal, "colRatioTotal");
            this.colRatioTotal.FieldName = "RatioTotal";
            this.colRatioTotal.Name = "colRatioTotal";
            this.colRatioTotal.OptionsFilter.AllowFilter = false;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.colWorktime);
            this.gridBand3.Columns.Add(this.colLacktime);
            resources.ApplyResources(this.gridBand3, "gridBand3");
            // 
            // colWorktime
            // 
            this.colWorktime.AppearanceCell.Options.UseTextOptions = true;
            this.colWorktime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colWorktime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colWorktime, "colWorktime");
            this.colWorktime.FieldName = "OnWorktime";
            this.colWorktime.Name = "colWorktime";
            this.colWorktime.OptionsFilter.AllowFilter = false;
            // 
            // colLacktime
            // 
            this.colLacktime.AppearanceCell.Options.UseTextOptions = true;
            this.colLacktime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colLacktime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colLacktime, "colLacktime");
            this.colLacktime.FieldName = "Lacktime";
            this.colLacktime.Name = "colLacktime";
            this.colLacktime.OptionsFilter.AllowFilter = false;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand4, "gridBand4");
            this.gridBand4.Columns.Add(this.colOvertime);
            this.gridBand4.Columns.Add(this.colRatioOvertime);
            // 
            // colOvertime
            // 
            this.colOvertime.AppearanceCell.Options.UseTextOptions = true;
            this.colOvertime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colOvertime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colOvertime, "colOvertime");
            this.colOvertime.FieldName = "Overtime";
            this.colOvertime.Name = "colOvertime";
            this.colOvertime.OptionsFilter.AllowFilter = false;
            // 
            // colRatioOvertime
            // 
            this.colRatioOvertime.AppearanceCell.Options.UseTextOptions = true;
            this.colRatioOvertime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colRatioOvertime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colRatioOvertime, "colRatioOvertime");
            this.colRatioOvertime.FieldName = "RatioOvertime";
            this.colRatioOvertime.Name = "colRatioOvertime";
            this.colRatioOvertime.OptionsFilter.AllowFilter = false;
            // 
            // SumShiftReport
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridReport);
            this.Name = "SumShiftReport";
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}

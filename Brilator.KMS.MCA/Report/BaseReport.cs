/*
 * Provides a base grid report control: a subclass assigns _printControl, overrides
 * CreateReportData to fill it, and calls SetReportColumn so that column visibility and widths are
 * kept in reportProperty.ColumnDic. Filter fragments gathered by UpdateFilter are joined into the
 * grid's ActiveFilterString. LoadReportData stores the attendance list, branch and dates, then
 * rebuilds the data, skipping the rebuild when nothing relevant changed. A context menu shows or
 * hides all columns, raises save and load configuration events, toggles tooltips and opens
 * advanced export. PrintPreview and Export render the same grid. _printControl must be set before
 * OnLoad, and reportProperty before any column visibility or width change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.IO;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Export;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Report.Business;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types;
using System.Runtime.CompilerServices;
using Brilator.KMS.MCA.Employee.DialogForms;
using Brilator.KMS.Controls;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表基础类
    /// </summary>
    public class BaseReport : XtraUserControl
    {
        #region Designer

        protected dsReport dsReportSource;
        /// <summary>
        /// Owns the context menu and every PrintingSystem created by PDF export, so all of them are
        /// released together in Dispose.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem DisplayALLToolStrip;
        private System.Windows.Forms.ToolStripMenuItem HideALLToolStrip;
        private System.Windows.Forms.ToolStripMenuItem SaveConfigToolStrip;
        private System.Windows.Forms.ToolStripMenuItem LoadConfigToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem DisplayDetailToolStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripAdvanceExport;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseReport));
            this.dsReportSource = new Brilator.KMS.MCA.Report.dsReport();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DisplayALLToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.HideALLToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveConfigToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadConfigToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripAdvanceExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DisplayDetailToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsReportSource
            // 
            this.dsReportSource.DataSetName = "dsReport";
            this.dsReportSource.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DisplayALLToolStrip,
            this.HideALLToolStrip,
            this.SaveConfigToolStrip,
            this.LoadConfigToolStrip,
            this.toolStripAdvanceExport,
            this.toolStripSeparator1,
            this.DisplayDetailToolStrip});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // DisplayALLToolStrip
            // 
            this.DisplayALLToolStrip.Name = "DisplayALLToolStrip";
            resources.ApplyResources(this.DisplayALLToolStrip, "DisplayALLToolStrip");
            this.DisplayALLToolStrip.Click += new System.EventHandler(this.ToolStrip_Click);
            // 
            // HideALLToolStrip
            // 
            this.HideALLToolStrip.Name = "HideALLToolStrip";
            resources.ApplyResources(this.HideALLToolStrip, "HideALLToolStrip");
            this.HideALLToolStrip.Click += new System.EventHandler(this.ToolStrip_Click);
            // 
            // SaveConfigToolStrip
            // 
            this.SaveConfigToolStrip.Name = "SaveConfigToolStrip";
            resources.ApplyResources(this.SaveConfigToolStrip, "SaveConfigToolStrip");
            this.SaveConfigToolStrip.Click += new System.EventHandler(this.ToolStrip_Click);
            // 
            // LoadConfigToolStrip
            // 
            this.LoadConfigToolStrip.Name = "LoadConfigToolStrip";
            resources.ApplyResources(this.LoadConfigToolStrip, "LoadConfigToolStrip");
            this.LoadConfigToolStrip.Click += new System.EventHandler(this.ToolStrip_Click);
            // 
            // toolStripAdvanceExport
            // 
            this.toolStripAdvanceExport.Name = "toolStripAdvanceExport";
            resources.ApplyResources(this.toolStripAdvanceExport, "toolStripAdvanceExport");
            this.toolStripAdvanceExport.Click += new System.EventHandler(this.toolStripAdvanceExport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // DisplayDetailToolStrip
            // 
            this.DisplayDetailToolStrip.Name = "DisplayDetailToolStrip";
            resources.ApplyResources(this.DisplayDetailToolStrip, "DisplayDetailToolStrip");
            this.DisplayDetailToolStrip.Click += new System.EventHandler(this.ToolStrip_Click);
            // 
            // BaseReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseReport";
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Keyed by a caller-chosen name so one criterion can be replaced or removed without
        /// touching the others; each value is a filter expression fragment.
        /// </summary>
        private Dictionary<string, string> Filters = new Dictionary<string, string>();
        /// <summary>
        /// Defaults to hourly units; Unit and ChangeUnit both write this field.
        /// </summary>
        private ReportUnit _unit = ReportUnit.Hour;

        /// <summary>
        /// 报表计算单位（按月按天、按小时）
        /// </summary>
        public ReportUnit Unit
        {
            get
            {
                return _unit;
            }
            set
            {
                // Assigning the same unit again resets the flag to false, so only the most recent
                // assignment decides whether the next LoadReportData rebuilds for the same list.
                if (this._unit != value)
                {
                    this._unit = value;
                    this._isUnitChanged = true;
                }
                else
                { this._isUnitChanged = false; }
            }
        }

        private ReportOptions _reportOptions;
        private DevExpress.Utils.WaitDialogForm dlg;

        /// <summary>
        /// 构造
        /// </summary>
        public BaseReport()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The width hook and the menu are attached only if a subclass assigned the grid before
            // load, and MainView is cast to GridView, so it must be a GridView or a subclass such
            // as BandedGridView.
            if (_printControl != null)
            {
                _printControl.ContextMenuStrip = this.contextMenuStrip1;
                (this._printControl.MainView as GridView).ColumnWidthChanged += new ColumnEventHandler(BaseReport_ColumnWidthChanged);
            }
        }

        protected string GetFilter()
        {
            // An empty result clears the grid filter when FilterReport applies it.
            if (Filters.Count == 0)
                return string.Empty;
            StringBuilder filterString = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in Filters)
            {
                // Fragments follow the dictionary's enumeration order; for {a:"Dept=1",
                // b:"Age>30"} the result is "Dept=1 AND Age>30 AND 1=1", where the trailing 1=1
                // absorbs the last AND.
                filterString.Append(pair.Value).Append(" AND ");
            }
            filterString.Append("1=1");
            return filterString.ToString();
        }

        /// <summary>
        /// 添加或更新筛选条件
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void UpdateFilter(string key, string value)
        {
            // A null or empty value deletes the criterion; removing a key that is not present does
            // nothing.
            if (string.IsNullOrEmpty(value))
            {
                Filters.Remove(key);
            }
            else
            {
                if (Filters.ContainsKey(key))
                    Filters[key] = value;
                else
                    Filters.Add(key, value);
            }

            // ClearFilter empties only the grid's filter string and leaves Filters intact, so this
            // call reapplies every stored criterion.
            FilterReport();
        }

        /// <summary>
        /// 清除筛选条件
        /// </summary>
        public void ClearFilter()
        {
            (this._printControl.MainView as GridView).ActiveFilterString = string.Empty;
        }

        /// <summary>
        /// 筛选报表
        /// </summary>
        protected virtual void FilterReport()
        {
            (this._printControl.MainView as GridView).ActiveFilterString = GetFilter();
        }

        /// <summary>
        /// Set by subclasses; every grid operation in this control goes through its MainView.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl _printControl;
        /// <summary>
        /// True only while the modal preview dialog in PrintPreview is open.
        /// </summary>
        protected bool _isPrinting = false;
        private bool _isUnitChanged = false;
        public long _calculateTimes = 0;
        public DataTable _dtAbnormal;
        /// <summary>
        /// Kept so LoadReportData can tell by reference whether the same list was passed again.
        /// </summary>
        protected List<AttendInfo> _listAttInfo = null;
        protected long _brchID = 0;
        /// <summary>
        /// 加载数据
        /// </summary>
        public virtual void LoadReportData(List<AttendInfo> listAttInfo,
            DateTime beginDate, DateTime endDate, long brchID)
        {
            // The comparison is by reference, so changing the contents of the same list object
            // triggers no rebuild unless the unit changed; _isUnitChanged stays true after a
            // rebuild until the Unit setter runs again.
            if (object.ReferenceEquals(this._listAttInfo, listAttInfo) && !_isUnitChanged)
            { return; }
            this._listAttInfo = listAttInfo;
            this._brchID = brchID;
            // Times are dropped, so both bounds are midnight of their days.
            ReportOptions.BeginDate = beginDate.Date;
            ReportOptions.EndDate = endDate.Date;
            //创建报表数据
            try
            {
                // Any exception from CreateReportData is replaced with a generic message from
                // ResPub.Att_Report_Error, and the original exception is not attached.
                CreateReportData();
            }
            //捕捉报表异常情况
            catch (Exception)
            {
                throw new Exception(ResPub.Att_Report_Error);
            }
            finally
            {
                //隐藏等待窗口
                SetWaitDialogHide();
            }
            //调整表格布局
            _printControl.MainView.LayoutChanged();
        }

        /// <summary>
        /// 修改单位
        /// </summary>
        /// <param name="unit"></param>
        public virtual void ChangeUnit(ReportUnit unit)
        {
            if (_unit == unit)
                return;
            // Writes the field directly, bypassing the Unit setter, so _isUnitChanged is not
            // touched, and the data is rebuilt at once instead of on the next load.
            _unit = unit;
            CreateReportData();
            _printControl.MainView.LayoutChanged();
        }

        /// <summary>
        /// 显示/隐藏report列
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="isVisible"></param>
        public virtual void SetColumnVisibility(string columnName, bool isVisible)
        {
            (this._printControl.MainView as GridView).Columns[columnName].Visible = columnName.ToLower().StartsWith("system_")
                ? false : isVisible;
            // Columns whose field name starts with "system_" in any case are forced hidden. The
            // entry is created first because the next line indexes ColumnDic by the lowercase name
            // and would throw if it were missing; reportProperty must already be set.
            InitReportColumn((this._printControl.MainView as GridView).Columns[columnName]);
            reportProperty.ColumnDic[columnName.ToLower()].Visible = columnName.ToLower().StartsWith("system_")
                ? false : isVisible;
        }

        protected static void HideParentColumn(string columnName, BandedGridView gridViewReport)
        {
            // A name that is not in the grid leaves the band unchanged.
            if (gridViewReport.Columns[columnName] == null)
                return;
            GridBand parentBand = gridViewReport.Columns[columnName].OwnerBand;
            bool bandVisible = false;
            // The band stays visible if any of its columns is visible; for example, with A hidden
            // and B visible it is shown, and with both hidden it is hidden.
            foreach (BandedGridColumn col in parentBand.Columns)
            {
                if (col.Visible)
                {
                    bandVisible = true;
                    break;
                }
            }
            parentBand.Visible = bandVisible;
        }

        /// <summary>
        /// 创建报表数据
        /// </summary>
        protected virtual void CreateReportData()
        {
        }

        /// <summary>
        /// 预览
        /// </summary>
        public virtual void PrintPreview()
        {
            _isPrinting = true;
            PrintForm frm = new PrintForm();
            frm.ReportOptions = this.ReportOptions;
            frm.Preview(_printControl);
            // ShowDialog blocks, so _isPrinting is reset only after the preview closes.
            frm.ShowDialog();

            _isPrinting = false;
            MainForm.Set_Report_Success();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="fileType"></param>
        public virtual void Export(string fileType)
        {
            string str = string.Empty;
            // Matching ignores case; any other type does nothing.
            switch (fileType.ToUpper())
            {
                case "PDF":
                    str = ShowSaveFileDialog("PDF Documents|*.pdf");
                    // An empty path means the save dialog was cancelled.
                    if (str != string.Empty)
                    {
                        // The extension is appended when it is missing or different: "report"
                        // becomes "report.pdf" and "a.txt" becomes "a.txt.pdf".
                        if (new FileInfo(str).Extension.ToLower() != ".pdf")
                            str += ".pdf";
                        (this._printControl.MainView as GridView).OptionsView.AllowCellMerge = false;
                        Cursor oldCursor = Cursor.Current;
                        Cursor.Current = Cursors.WaitCursor;
                        // Cell merging is turned off for the PDF and set back to true afterward,
                        // whatever it was before.
                        if (PrintHelper.IsPrintingAvailable == true)
                        {
                            PrintableComponentLink printLink = new PrintableComponentLink();
                            // The printing system joins the components container, so it is
                            // released when the control is disposed, not after each export.
                            printLink.PrintingSystem = new PrintingSystem(this.components);
                            printLink.Component = _printControl;

                            printLink.CreateDocument();
                            printLink.PrintingSystem.ExportToPdf(str);
                        }
                        Cursor.Current = oldCursor;
                        (this._printControl.MainView as GridView).OptionsView.AllowCellMerge = true;
                        OpenFile(str);
                    }
                    break;
                case "HTML":
                    str = ShowSaveFileDialog("HTML Documents|*.html");
                    if (str != "")
                    {
                        if (new FileInfo(str).Extension.ToLower() != ".html")
                            str += ".html";
                        // HTML, XLS and XLSX go through the grid's export link instead of the
                        // printing system used for PDF.
                        ExportTo(new ExportHtmlProvider(str));
                        OpenFile(str);
                    }
                    break;
                case "XLS":
                    str = ShowSaveFileDialog("Microsoft Excel|*.xls");
                    if (str != string.Empty)
                    {
                        if (new FileInfo(str).Extension.ToLower() != ".xls")
                            str += ".xls";
                        ExportTo(new ExportXlsProvider(str));
                        OpenFile(str);
                    }
                    break;
                case "XLSX":
                    str = ShowSaveFileDialog("Microsoft Excel 2007|*.xlsx");
                    if (str != string.Empty)
                    {
                        if (new FileInfo(str).Extension.ToLower() != ".xlsx")
                            str += ".xlsx";
                        ExportTo(new ExportXlsxProvider(str));
                        OpenFile(str);
                    }
                    break;
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="provider"></param>
        private void ExportTo(IExportProvider provider)
        {
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // Repaints the form so the closed save dialog's area is drawn before the export
            // starts.
            this.FindForm().Refresh();
            BaseExportLink link = _printControl.MainView.CreateExportLink(provider);
            (link as GridViewExportLink).ExpandAll = true;
            link.ExportTo(true);
            // Disposing the provider after the export releases the written file before OpenFile
            // uses the path.
            provider.Dispose();
            Cursor.Current = oldCursor;
        }

        /// <summary>
        /// 返回保存文件的路径
        /// </summary>
        private string ShowSaveFileDialog(string filter)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = ResPub.Report_Export;
            dlg.Filter = filter;
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.FileName;
            // The callers treat this empty string as a cancelled dialog.
            return "";
        }

        private void OpenFile(string fileName)
        {
            // Shown non-modally with the exported path.
            OpenFile dlg = new OpenFile(fileName);
            dlg.Show();
        }

        /// <summary>
        /// 根据attInfo的列表排班班次信息，获取一天的需要出的班次
        /// </summary>
        /// <param name="attInfo"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        protected ShiftInfoBase GetCurrentShift(AttendInfo attInfo, DateTime date)
        {
            ShiftInfoBase shift = null;
            bool isFind = false;
            foreach (ArrangeShift arrShift in attInfo.ListShift)
            {
                // The end is compared by date only, but the start keeps its time of day; with a
                // midnight date, an arrangement starting later that same day does not match.
                if (arrShift.ShiftEndTime.Date >= date && arrShift.ShiftBeginTime <= date)
                {
                    // The first covering shift whose type is not NONE wins at once; otherwise the
                    // first covering default shift; otherwise the first covering shift seen. For
                    // example, [X NONE not default, Y NONE default] gives Y, and [X NONE, Z
                    // non-NONE] gives Z.
                    if (arrShift.Shift.ShiftType != SHIFT_TYPE.NONE)
                    {
                        shift = arrShift.Shift;
                        break;
                    }
                    else if (arrShift.IsDefault)
                    {
                        shift = arrShift.Shift;
                        break;
                    }
                    else if (!isFind)
                    {
                        shift = arrShift.Shift;
                        isFind = true;
                    }
                }
            }
            // Null when no arrangement covers the date.
            return shift;
        }

        protected ReportOptions ReportOptions
        {
            get
            {
                // Created on first use; LoadReportData writes the dates into it and PrintPreview
                // hands it to the print form.
                if (_reportOptions == null)
                {
                    _reportOptions = new ReportOptions();
                }
                return _reportOptions;
            }
        }

        /// <summary>
        /// 设置Grid的列
        /// </summary>
        /// <param name="reportProperty"></param>
        /// <param name="Columns"></param>
        protected void SetReportColumn(ReportProperty reportProperty, GridColumnCollection Columns)
        {
            // Stored first because SetColumnVisibility and InitReportColumn read this field.
            this.reportProperty = reportProperty;
            foreach (GridColumn column in Columns)
            {
                string _column_FieldName = column.FieldName.ToLower();
                // Keys are lowercase field names, so matching ignores case; columns without an
                // entry keep their current visibility and width.
                if (reportProperty.ColumnDic.ContainsKey(_column_FieldName))
                {
                    SetColumnVisibility(column.FieldName, reportProperty.ColumnDic[_column_FieldName].Visible);
                    column.Width = reportProperty.ColumnDic[_column_FieldName].Width;
                }
            }

            // These four columns are set even without saved entries and default to visible; each
            // must exist in the grid, because SetColumnVisibility indexes Columns by name.
            if (reportProperty.Name.ToLower() == "workovertimereport")
            {
                SetColumnVisibility("normal", reportProperty.ColumnDic.ContainsKey("normal") ? reportProperty.ColumnDic["normal"].Visible : true);
                SetColumnVisibility("weekend", reportProperty.ColumnDic.ContainsKey("weekend") ? reportProperty.ColumnDic["weekend"].Visible : true);
                SetColumnVisibility("festival", reportProperty.ColumnDic.ContainsKey("festival") ? reportProperty.ColumnDic["festival"].Visible : true);
                SetColumnVisibility("real", reportProperty.ColumnDic.ContainsKey("real") ? reportProperty.ColumnDic["real"].Visible : true);
            }
        }

        public DevExpress.XtraGrid.GridControl printControl
        {
            get { return _printControl; }
        }
        #region 事件
        public delegate void ReportOperateChange_EventHandler(object sender, ReportConfig_EventArgs e);
        /// <summary>
        /// 报表列配置改变
        /// </summary>      
        // 用于保存、加载报表配置
        public event ReportOperateChange_EventHandler ReportOperateChanged { [MethodImpl(MethodImplOptions.Synchronized)] add { ReportOperateChangedEvent += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { ReportOperateChangedEvent -= value; } }
        /// <summary>
        /// Backing delegate for ReportOperateChanged; the synchronized add and remove accessors
        /// lock on the instance.
        /// </summary>
        ReportOperateChange_EventHandler ReportOperateChangedEvent;
        void OnReportOperateChanged(ReportConfig_EventArgs e)
        {
            // Copying to a local first means a handler removed after the null check cannot cause a
            // call through null.
            ReportOperateChange_EventHandler d = ReportOperateChangedEvent;
            if (d != null)
            {
                d(this, e);
            }
        }
        #endregion

        /// <summary>
        /// 显示全部列/隐藏全部列/保存配置/加载配置 事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStrip_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mItem = sender as ToolStripMenuItem;
            // Show-all and hide-all change the columns and then still raise the event with the
            // Null type.
            ReportConfig_EventArgs robj = new ReportConfig_EventArgs(ReportConfig_TYPE.Null);
            if (mItem == DisplayALLToolStrip)
            {
                SetColumnVisible(true);
            }
            else if (mItem == HideALLToolStrip)
            {
                SetColumnVisible(false);
            }
            else if (mItem == SaveConfigToolStrip)
            {
                robj = new ReportConfig_EventArgs(ReportConfig_TYPE.SaveConfig);
            }
            else if (mItem == LoadConfigToolStrip)
            {
                robj = new ReportConfig_EventArgs(ReportConfig_TYPE.LoadConfig);
            }
            else if (mItem == DisplayDetailToolStrip)
            {
                // Opening copies the flag into Checked, so setting the flag to the negation flips
                // it on each click; this item returns without raising the event.
                ReportToolTipHelper.IFShowToolTip = !DisplayDetailToolStrip.Checked;
                return;
            }
            OnReportOperateChanged(robj);
        }

        protected ReportProperty reportProperty;
        private void BaseReport_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            InitReportColumn(e.Column);
            // The entry is created first, so a width change on a column without an entry is still
            // recorded.
            reportProperty.ColumnDic[e.Column.FieldName.ToLower()].Width = e.Column.Width;
        }

        private void InitReportColumn(GridColumn gridColumn)
        {
            // An existing entry is left untouched, so its caption and other fields are not
            // refreshed from the grid.
            if (!reportProperty.ColumnDic.ContainsKey(gridColumn.FieldName.ToLower()))
            {
                reportProperty.ColumnDic.Add(gridColumn.FieldName.ToLower(),
                    new ReportColumn()
                    {
                        Description = gridColumn.Caption,
                        Name = gridColumn.FieldName.ToLower(),
                        Visible = gridColumn.Visible,
                        Width = gridColumn.Width,
                        System_Column = gridColumn.FieldName.ToLower().StartsWith("system_")
                    }
                    );
            }
        }

        /// <summary>
        /// 显示/隐藏全部的Report列
        /// </summary>
        private void SetColumnVisible(bool visible)
        {
            GridColumnCollection Columns = (this._printControl.MainView as GridView).Columns;
            foreach (GridColumn column in Columns)
            {
                // Columns starting with "system_" stay hidden even when showing all.
                SetColumnVisibility(column.FieldName, visible);
            }
        }

        /// <summary>
        /// 显示右键菜单之前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Any tooltip on screen is hidden before the menu appears.
            ReportToolTipHelper.HideMessage();
            DisplayDetailToolStrip.Checked = ReportToolTipHelper.IFShowToolTip;
        }

        /// <summary>
        ///  高级导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripAdvanceExport_Click(object sender, EventArgs e)
        {
            if (_printControl.MainView.DataSource == null)
                return;
            // The DataSource is expected to be a DataView; the dialog works on its underlying
            // table.
            DataTable dtExport = (_printControl.MainView.DataSource as DataView).Table;
            if (dtExport != null)
            {
                // The using block disposes the dialog after it closes.
                using (AdvancedExport dlg = new AdvancedExport(dtExport))
                {
                    dlg.ShowDialog();
                }
            }

        }
        public void SetWaitDialogCaption(string fCaption)
        {
            // One wait dialog is created lazily and reused; later calls only change its caption
            // and show it again.
            if (dlg == null)
                dlg = new DevExpress.Utils.WaitDialogForm("",
                ResPub.Report_Wait_Load_Data);
            dlg.Caption = fCaption;
            dlg.Show();
        }

        public void SetWaitDialogHide()
        {
            // The dialog is hidden, not disposed, so the next SetWaitDialogCaption reuses it.
            if (dlg != null)
                dlg.Hide();
        }
    }
}

/*
 * Builds a leave and out-of-office detail report. CreateReportData walks each attendance record
 * whose rules are checked and adds one SpecialReport row per leave or out period to
 * dsReportSource, which the grid is bound to. Each row takes its item name from the current rules'
 * ratio lists, matched by type code. Its span is converted to the report unit; in day units,
 * GetOnWorktime picks the shift covering that date and returns its work minutes as the divisor.
 * RowCellStyle colours SpecialName cells by item name from the colour fields, except while
 * printing. The constructor must build the designer controls before InitializeControl hands
 * gridReport to the base report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Data;

using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Report.Business;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// A read-only banded grid listing one line per leave, business trip or outing period, sorted
    /// by branch, employee code and date.
    /// </summary>
    public class SpecialAttendanceReport : BaseReport
    {
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Bound to dsReportSource with gridViewReport as its main view; it is also the control
        /// that gets printed.
        /// </summary>
        private GridControl gridReport;
        /// <summary>
        /// Shared cell editor of the Branch and EmployeeName columns.
        /// </summary>
        private RepositoryItemMemoEdit repositoryItemMemoEdit;
        /// <summary>
        /// Set up in InitializeComponent as non-editable, with grouping, column menus, bands, the
        /// filter panel and the group panel turned off.
        /// </summary>
        private AdvBandedGridView gridViewReport;
        private BandedGridColumn colBranch;
        private BandedGridColumn colEmployeeCode;
        private BandedGridColumn colEmployeeName;
        private BandedGridColumn colDate;
        private BandedGridColumn colBeginTime;
        private BandedGridColumn colEndTime;
        private BandedGridColumn colSpecialName;
        /// <summary>
        /// Holds text: either the day-unit resource string for a whole-day adjustment or the
        /// converted period length turned into a string.
        /// </summary>
        private BandedGridColumn colSpan;
        private GridBand gridBand1;
        /// <summary>
        /// Placed between EmployeeCode and EmployeeName in both the column list and the band.
        /// </summary>
        private BandedGridColumn colRealEmployeeCode;

        //背景颜色定义
        private Color _BJColor = Color.FromArgb(146, 208, 80);
        /// <summary>
        /// BJ, NJ and DXBJ share the same green by default, so those three leave types look alike
        /// unless they are reassigned.
        /// </summary>
        private Color _SJColor = Color.FromArgb(249, 196, 153);
        private Color _NJColor = Color.FromArgb(146, 208, 80);
        /// <summary>
        /// In the switch below, _CJColor goes to Maternity leave and _HJColor to Marriage leave.
        /// Because the mapping is by field, swapping these two values swaps the cell colours.
        /// </summary>
        private Color _CJColor = Color.FromArgb(204, 194, 217);
        private Color _HJColor = Color.FromArgb(213, 223, 235);
        private Color _TQColor = Color.FromArgb(250, 57, 57);
        private Color _SGColor = Color.FromArgb(251, 255, 59);
        private Color _DXBJColor = Color.FromArgb(146, 208, 80);
        /// <summary>
        /// _GCColor colours Official business and _CCColor colours Business trip, which are the two
        /// out-type names the switch knows.
        /// </summary>
        private Color _GCColor = Color.FromArgb(100, 243, 219);
        private Color _CCColor = Color.FromArgb(208, 208, 180);
        
        /// <summary>
        /// Each setter calls LayoutChanged so the grid repaints with the new colour at once.
        /// </summary>
        public Color BJColor { get { return _BJColor; } set { _BJColor = value; gridViewReport.LayoutChanged(); } }
        /// <summary>
        /// The setters use gridViewReport, which exists once the constructor has run
        /// InitializeComponent.
        /// </summary>
        public Color SJColor { get { return _SJColor; } set { _SJColor = value; gridViewReport.LayoutChanged(); } }
        public Color NJColor { get { return _NJColor; } set { _NJColor = value; gridViewReport.LayoutChanged(); } }
        public Color CJColor { get { return _CJColor; } set { _CJColor = value; gridViewReport.LayoutChanged(); } }
        public Color HJColor { get { return _HJColor; } set { _HJColor = value; gridViewReport.LayoutChanged(); } }
        public Color TQColor { get { return _TQColor; } set { _TQColor = value; gridViewReport.LayoutChanged(); } }
        public Color SGColor { get { return _SGColor; } set { _SGColor = value; gridViewReport.LayoutChanged(); } }
        public Color DXBJColor { get { return _DXBJColor; } set { _DXBJColor = value; gridViewReport.LayoutChanged(); } }
        public Color GCColor { get { return _GCColor; } set { _GCColor = value; gridViewReport.LayoutChanged(); } }
        public Color CCColor { get { return _CCColor; } set { _CCColor = value; gridViewReport.LayoutChanged(); } }

        /// <summary>
        /// InitializeComponent must come first, because InitializeControl reads gridReport, which
        /// is created there.
        /// </summary>
        public SpecialAttendanceReport()
        {
            InitializeComponent();
            InitializeControl();

        }
        private void InitializeControl()
        {
            // Passes the grid to the base report as the control it prints.
            _printControl = gridReport;
            // The header text comes from the resource strings, so it follows the UI language.
            ReportOptions.Header = Brilator.KMS.ResPub.Report_SpecialAttendance;
        }
        /// <summary>
        /// Hands reportProperty and this view's columns to SetReportColumn, so the column settings
        /// apply to this grid.
        /// </summary>
        internal void LoadReportColumn(ReportProperty reportProperty)
        {
            SetReportColumn(reportProperty, gridViewReport.Columns);
        }
        protected override void CreateReportData()
        {
            // With no attendance list, the report is emptied rather than left showing the previous
            // result.
            if (_listAttInfo == null)
            {
                dsReportSource.SpecialReport.Clear();
                return;
            }

            dsReport.SpecialReportRow specialRow = null;

            // Shown only after the null check, so the early return never leaves a dialog open; it
            // is hidden again at the end of this method.
            SetWaitDialogCaption(Brilator.KMS.ResPub.Report_Wait_Caption);

            // The table is cleared before each rebuild, so repeated runs never duplicate rows.
            dsReportSource.SpecialReport.Clear();
            dsReportSource.SpecialReport.BeginLoadData();

            // Rows are built from every record in the list, but a record whose Rules.IsCheck is
            // false adds nothing.
            foreach (AttendInfo attInfo in _listAttInfo)
            {
                // 排除删除考勤组的考生相关记录
                if (attInfo.Rules.IsCheck == false)
                { continue; }

                #region 一、全勤状况的处理
                // A null or empty dictionary is skipped, and a date whose period list is empty
                // adds no row.
                if (
                    attInfo.DictVacation != null && attInfo.DictVacation.Count > 0)
                {
                    // One row per leave period, so a day with two periods gives two rows with the
                    // same date.
                    foreach (KeyValuePair<DateTime, List<PeriodRest>> pair in attInfo.DictVacation)
                    {
                        foreach (PeriodRest prd in pair.Value)
                        {
                            #region 新增一条记录
                            // The row is added before its fields are filled. BeginLoadData defers
                            // constraint checks until EndLoadData.
                            specialRow = dsReportSource.SpecialReport.NewSpecialReportRow();
                            dsReportSource.SpecialReport.AddSpecialReportRow(specialRow);
                            specialRow.Branch = attInfo.BrchName;
                            specialRow.EmployeeCode = attInfo.EmployeeCode;
                            specialRow.EmployeeName = attInfo.EmployeeName;
                            specialRow.RealEmployeeCode = attInfo.RealEmployeeCode;
                            // The dictionary key gives both the displayed date and the day whose
                            // shift GetOnWorktime looks up.
                            specialRow.Date = pair.Key;
                            // The name is looked up in the shared current rules, not in
                            // attInfo.Rules, and Find returns the first entry whose VacaType
                            // equals the period's RestType.
                            VacationShiftRatioInfo ABItem = MainForm.AttRules_Current.listVacationShiftRatio.Find(
                                delegate(VacationShiftRatioInfo p)
                                {
                                    return p.VacaType == prd.RestType;
                                }
                            );
                            // This display name is also the text that RowCellStyle matches to
                            // choose a cell colour.
                            specialRow.SpecialName = ABItem.AbItemName;
                            // A whole-day adjustment shows only the day-unit text in Span;
                            // BeginTime and EndTime stay unset.
                            if (prd.IsDayAdjust == true)
                            {
                                specialRow.Span = Brilator.KMS.ResPub.Shift_PeriodUnit_Day;
                            }
                            else
                            {
                                // ToShortTimeString uses the current culture's short time pattern
                                // and drops the date, so a period crossing midnight shows only its
                                // two clock times.
                                specialRow.BeginTime = prd.PeriodBegin.ToShortTimeString();
                                specialRow.EndTime = prd.PeriodEnd.ToShortTimeString();
                                // The minutes are converted to the report unit, using the day's
                                // work minutes when the unit is days.
                                specialRow.Span =
                                    ReportUtils.GetTimeByUnit(prd.PeriodLen, Unit, GetOnWorktime(attInfo, pair.Key)).
                                        ToString();
                            }

                            #endregion
                        }
                    }
                }
                // Business trips and outings follow the same steps as leave, but their names come
                // from the out-type list.
                if (attInfo.DictOut !=
                    null && attInfo.DictOut.Count > 0)
                {
                    foreach (KeyValuePair<DateTime, List<PeriodRest>> pair in attInfo.DictOut)
                    {
                        foreach (PeriodRest prd in pair.Value)
                        {
                            #region 新增一条记录
                            specialRow = dsReportSource.SpecialReport.NewSpecialReportRow();
                            dsReportSource.SpecialReport.AddSpecialReportRow(specialRow);
                            specialRow.Branch = attInfo.BrchName;
                            specialRow.EmployeeCode = attInfo.EmployeeCode;
                            specialRow.EmployeeName = attInfo.EmployeeName;
                            specialRow.RealEmployeeCode = attInfo.RealEmployeeCode;
                            specialRow.Date = pair.Key;
                            // Same lookup as for leave, but against listOutShiftRatio, matching
                            // OutType to RestType.
                            OutShiftRatioInfo ABItem = MainForm.AttRules_Current.listOutShiftRatio.Find(
                                delegate(OutShiftRatioInfo p)
                                {
                                    return p.OutType == prd.RestType;
                                }
                            );
                            specialRow.SpecialName = ABItem.AbItemName;
                            // Whole-day outings are treated as whole-day leave is: only the day
                            // text, with no begin or end time.
                            if (prd.IsDayAdjust == true)
                            {
                                specialRow.Span = Brilator.KMS.ResPub.Shift_PeriodUnit_Day;
                            }
                            else
                            {
                                specialRow.BeginTime = prd.PeriodBegin.ToShortTimeString();
                                specialRow.EndTime = prd.PeriodEnd.ToShortTimeString();
                                specialRow.Span =
                                    ReportUtils.GetTimeByUnit(prd.PeriodLen, Unit, GetOnWorktime(attInfo, pair.Key)).
                                        ToString();
                            }

                            #endregion
                        }
                    }
                }
                #endregion
            }

            // Must pair with BeginLoadData above, or the grid keeps receiving suspended
            // notifications.
            dsReportSource.SpecialReport.EndLoadData();

            SetWaitDialogHide();
        }
        /// <summary>
        /// 获取一天工作时间
        /// </summary>
        /// <param name="attInfo"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        private int GetOnWorktime(AttendInfo attInfo, DateTime date)
        {
            //如果不是按天统计则返回结果为0
            if (this.Unit != ReportUnit.Day) return 0;
            //正班班次
            ShiftInfoBase shift = null;
            //例外班次
            bool isGetException = false;
            //在attInfo.ListShift中首先遍历，获取该时间段所在的班次.
            //特短班优先级最高,假班次优先级最低,例外班次优先级高于缺省班次,缺省班次优先级高于常规班次
            foreach (ArrangeShift shift1 in attInfo.ListShift)
            {
                // Both shift bounds are inclusive; date is the day key of the period.
                if (shift1.ShiftEndTime >= date && shift1.ShiftBeginTime <= date)
                {
                    // The first covering shift of any other type wins at once. For
                    // SIGNIN_NOTIME_WORKE shifts, a default one wins; otherwise the last covering
                    // one seen is kept.
                    if (shift1.Shift.ShiftType != SHIFT_TYPE.SIGNIN_NOTIME_WORKE)
                    {
                        // Any shift type other than SIGNIN_NOTIME_WORKE ends the search, so it
                        // takes priority over sign-in shifts without set times that appear later
                        // in the list.
                        shift = shift1.Shift;
                        break;
                    }
                    else
                    {
                        // Example: if two SIGNIN_NOTIME_WORKE shifts cover the date and only the
                        // second is default, the second is chosen; if neither is default, the
                        // later one in ListShift is kept.
                        if (shift1.IsDefault)
                        {
                            shift = shift1.Shift;
                            break;
                        }
                        if (shift == null || !isGetException)
                        {
                            shift = shift1.Shift;
                        }
                    }
                }
            }
            //找到班次，需要判断工作时长是否为0
            if (shift != null)
            {
                // Only SIGNIN, ATTEND and SIGNIN_NOTIME_WORKE shifts yield a divisor; any other
                // type found returns 0.
                if (shift.ShiftType == SHIFT_TYPE.SIGNIN)
                {
                    // WorkTime is in minutes, as the 8 * 60 fallback below shows.
                    int worktime = (shift as ShiftInfoSignin).WorkTime;
                    // A sign-in shift with no work time set counts as an 8-hour day (8 * 60 = 480
                    // minutes), so a 240-minute leave reads as half a day.
                    if (worktime == 0) return 8 * 60;
                    else return worktime;
                }
                else if (shift.ShiftType == SHIFT_TYPE.ATTEND ||
                    shift.ShiftType == SHIFT_TYPE.SIGNIN_NOTIME_WORKE)
                {
                    // The day's attendance result is computed just to read its on-work minutes, so
                    // the divisor follows that day's actual shift.
                    AttRetNormal attret = new AttRetNormal(attInfo, date);
                    // OnWorkTime is read only after CalculateDayRet has run on this record and
                    // date.
                    attret.CalculateDayRet();
                    return attret.OnWorkTime;
                } return 0;
            }
            // No covering shift gives 0, the same value every non-day unit receives, and that is
            // what goes to GetTimeByUnit as the day length.
            return 0;
        }

        /// <summary>
        /// Only cells in the SpecialName column are styled.
        /// </summary>
        private void gridViewReport_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Colouring is skipped while printing, so printed output carries no leave colours.
            if (_isPrinting)
            {
                return;
            }
            // The check is on the column instance itself, so the Branch, Date and Span cells keep
            // the grid's default look.
            if (!e.Column.Equals(colSpecialName))
            {
                return;
            }

            // Colour is chosen by the displayed item name, not by a type code, so renaming an item
            // in the rules drops it back to the grid's default colour; names not listed here are
            // never coloured.
            switch (e.CellValue.ToString())
            {
                // Sick leave takes _BJColor and Personal leave takes _SJColor. With the default
                // values, Sick, Annual and Paid sick leave all show the same green, while Personal
                // leave is orange.
                case "Personal leave":
                    e.Appearance.BackColor = _SJColor;
                    break;
                case "Sick leave":
                    e.Appearance.BackColor = _BJColor;
                    break;
                case "Annual leave":
                    e.Appearance.BackColor = _NJColor;
                    break;
                case "Paid sick leave":
                    e.Appearance.BackColor = _DXBJColor;
                    break;
                case "Marriage leave":
                    e.Appearance.BackColor = _HJColor;
                    break;
                case "Maternity leave":
                    e.Appearance.BackColor = _CJColor;
                    break;
                case "Home leave":
                    e.Appearance.BackColor = _TQColor;
                    break;
                case "Funeral leave":
                    e.Appearance.BackColor = _SGColor;
                    break;
                // These last two cases cover the out-type names; the others are leave types from
                // the vacation list.
                case "Business trip":
                    e.Appearance.BackColor = _CCColor;
                    break;
                case "Official business":
                    e.Appearance.BackColor = _GCColor;
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer container first, then lets the base report release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Each column's FieldName matches a SpecialReport column set in
        /// CreateReportData, which is how rows reach the grid. Captions and sizes come from
        /// resources through ApplyResources. BeginInit and EndInit bracket the setup so the grid
        /// applies its settings once, and the RowCellStyle handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SpecialAttendanceReport));
            this.gridReport = new GridControl();
            this.gridViewReport = new AdvBandedGridView();
            this.gridBand1 = new GridBand();
            this.colBranch = new BandedGridColumn();
            this.repositoryItemMemoEdit = new RepositoryItemMemoEdit();
            this.colEmployeeCode = new BandedGridColumn();
            this.colRealEmployeeCode = new BandedGridColumn();
            this.colEmployeeName = new BandedGridColumn();
            this.colDate = new BandedGridColumn();
            this.colBeginTime = new BandedGridColumn();
            this.colEndTime = new BandedGridColumn();
            this.colSpecialName = new BandedGridColumn();
            this.colSpan = new BandedGridColumn();
            ((ISupportInitialize)(this.dsReportSource)).BeginInit();
            ((ISupportInitialize)(this.gridReport)).BeginInit();
            ((ISupportInitialize)(this.gridViewReport)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gridReport
            // 
            resources.ApplyResources(this.gridReport, "gridReport");
            this.gridReport.DataSource = this.dsReportSource;
            this.gridReport.MainView = this.gridViewReport;
            this.gridReport.Name = "gridReport";
            this.gridReport.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemMemoEdit});
            this.gridReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReport});
            // 
            // gridViewReport
            // 
            this.gridViewReport.AppearancePrint.HeaderPanel.BackColor = Color.White;
            this.gridViewReport.AppearancePrint.HeaderPanel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.gridViewReport.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewReport.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gridViewReport.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewReport.AppearancePrint.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Near;
            this.gridViewReport.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewReport.AppearancePrint.Row.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridViewReport.Bands.AddRange(new GridBand[] {
            this.gridBand1});
            this.gridViewReport.Columns.AddRange(new BandedGridColumn[] {
            this.colBranch,
            this.colEmployeeCode,
            this.colRealEmployeeCode,
            this.colEmployeeName,
            this.colDate,
            this.colBeginTime,
            this.colEndTime,
            this.colSpecialName,
            this.colSpan});
            this.gridViewReport.GridControl = this.gridReport;
            this.gridViewReport.Name = "gridViewReport";
            this.gridViewReport.OptionsBehavior.Editable = false;
            this.gridViewReport.OptionsCustomization.AllowGroup = false;
            this.gridViewReport.OptionsMenu.EnableColumnMenu = false;
            this.gridViewReport.OptionsPrint.UsePrintStyles = true;
            this.gridViewReport.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewReport.OptionsView.ShowBands = false;
            this.gridViewReport.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewReport.OptionsView.ShowGroupPanel = false;
            this.gridViewReport.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.colBranch, ColumnSortOrder.Ascending),
            new GridColumnSortInfo(this.colEmployeeCode, ColumnSortOrder.Ascending),
            new GridColumnSortInfo(this.colDate, ColumnSortOrder.Ascending)});
            this.gridViewReport.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewReport_RowCellStyle);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colBranch);
            this.gridBand1.Columns.Add(this.colEmployeeCode);
            this.gridBand1.Columns.Add(this.colRealEmployeeCode);
            this.gridBand1.Columns.Add(this.colEmployeeName);
            this.gridBand1.Columns.Add(this.colDate);
            this.gridBand1.Columns.Add(this.colBeginTime);
            this.gridBand1.Columns.Add(this.colEndTime);
            this.gridBand1.Columns.Add(this.colSpecialName);
            this.gridBand1.Columns.Add(this.colSpan);
            resources.ApplyResources(this.gridBand1, "gridBand1");
            // 
            // colBranch
            // 
            this.colBranch.AppearanceCell.Options.UseTextOptions = true;
            this.colBranch.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            resources.ApplyResources(this.colBranch, "colBranch");
            this.colBranch.ColumnEdit = this.repositoryItemMemoEdit;
            this.colBranch.FieldName = "Branch";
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
            this.colEmployeeCode.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.colEmployeeCode.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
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
            this.colEmployeeName.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            resources.ApplyResources(this.colEmployeeName, "colEmployeeName");
            this.colEmployeeName.ColumnEdit = this.repositoryItemMemoEdit;
            this.colEmployeeName.FieldName = "EmployeeName";
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.OptionsFilter.AllowFilter = false;
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDate.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            resources.ApplyResources(this.colDate, "colDate");
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.OptionsFilter.AllowFilter = false;
            // 
            // colBeginTime
            // 
            this.colBeginTime.AppearanceCell.Options.UseTextOptions = true;
            this.colBeginTime.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            resources.ApplyResources(this.colBeginTime, "colBeginTime");
            this.colBeginTime.FieldName = "BeginTime";
            this.colBeginTime.Name = "colBeginTime";
            this.colBeginTime.OptionsFilter.AllowFilter = false;
            // 
            // colEndTime
            // 
            this.colEndTime.AppearanceCell.Options.UseTextOptions = true;
            this.colEndTime.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            resources.ApplyResources(this.colEndTime, "colEndTime");
            this.colEndTime.FieldName = "EndTime";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.OptionsFilter.AllowFilter = false;
            // 
            // colSpecialName
            // 
            this.colSpecialName.AppearanceCell.Options.UseTextOptions = true;
            this.colSpecialName.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            resources.ApplyResources(this.colSpecialName, "colSpecialName");
            this.colSpecialName.FieldName = "SpecialName";
            this.colSpecialName.Name = "colSpecialName";
            this.colSpecialName.OptionsFilter.AllowFilter = false;
            // 
            // colSpan
            // 
            this.colSpan.AppearanceCell.Options.UseTextOptions = true;
            this.colSpan.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            resources.ApplyResources(this.colSpan, "colSpan");
            this.colSpan.FieldName = "Span";
            this.colSpan.Name = "colSpan";
            this.colSpan.OptionsFilter.AllowFilter = false;
            // 
            // SpecialAttendanceReport
            // 
            this.Appearance.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridReport);
            this.Name = "SpecialAttendanceReport";
            ((ISupportInitialize)(this.dsReportSource)).EndInit();
            ((ISupportInitialize)(this.gridReport)).EndInit();
            ((ISupportInitialize)(this.gridViewReport)).EndInit();
            ((ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            this.ResumeLayout(false);
        }

    }
}

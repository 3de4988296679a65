using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Utils;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Arrange.Business;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表管理: the members the 052 pieces call and do not hold
    /// </summary>
    public partial class ReportManage
    {
        /// <summary>
        /// 当前报表类型 (the guide places its hint by it)
        /// </summary>
        public ReportType ReportType
        {
            get { return this._reportType; }
        }

        /// <summary>
        /// 当前报表
        /// </summary>
        internal BaseReport CurrentReport
        {
            get { return this._currentReport; }
        }

        /// <summary>
        /// 汇总/查计工时: the server computes the chosen branch's employees over the range, and the current
        /// report is made from the results
        /// </summary>
        public void ibtnRecordHandle_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.tvBranch.SelectedNode == null)
            {
                return;
            }
            DateTime begin = ((DateTime)this.iDateBegin.EditValue).Date;
            DateTime end = ((DateTime)this.iDateEnd.EditValue).Date;
            if (begin > end)
            {
                MessageBox.Show(ResPub.TimeSpan_Error, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            this.listAttInfo = GetAttendInfo(((BranchInfo)this.tvBranch.SelectedNode.Tag).BrchID, begin, end);
            this.dtAbnormal = GetAbnormal(this.listAttInfo, begin, end);
            this.Cursor = Cursors.Default;
            if (this._reportType == ReportType.VacationReport)
            {
                // the vacation page counts the year chosen in the ribbon
                this._vacationReport.LoadYear(Convert.ToInt32(this.iYear.EditValue), ((BranchInfo)this.tvBranch.SelectedNode.Tag).BrchID);
            }
            this.lbc_dataChange.Visible = false;
            this.tabReportType_SelectedPageChanged(this.tabReportType, null);
            MainForm.Set_Report_Success();
        }

        /// <summary>
        /// 部门考勤结果: the server's results for the branch's employees over the range
        /// </summary>
        internal static List<AttendInfo> GetAttendInfo(long brchID, DateTime begin, DateTime end)
        {
            List<EmployeeInfo> employees;
            Login.remoteServer.Employee_GetByBrchID(brchID, true, false, false, out employees, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));
            List<long> ids = new List<long>();
            foreach (EmployeeInfo employee in employees)
            {
                ids.Add(employee.EmployeeID);
            }
            List<AttendInfo> infos;
            ((IArrangeDao)Login.remoteServer).AttendInfo_GetByEmpIDList(ids, begin, end, out infos);
            return infos;
        }

        /// <summary>
        /// 异常考勤: the adjustments of the computed employees over the range, a row each, in the columns the anomaly
        /// page reads (PRDTYPE as DateTimeSegTypes, ISVALID 0 for a voided one, REASON the adjustment's name)
        /// </summary>
        private static DataTable GetAbnormal(List<AttendInfo> infos, DateTime begin, DateTime end)
        {
            DataTable table = new DataTable("Abnormal");
            foreach (string column in new string[] { "BRCHNAME", "EMPLOYEECODE", "REALEMPLOYEECODE", "EMPLOYEENAME", "REASON" })
            {
                table.Columns.Add(column, typeof(string));
            }
            foreach (string column in new string[] { "NEWBEGINTIME", "NEWENDTIME", "SHIFTDATE" })
            {
                table.Columns.Add(column, typeof(DateTime));
            }
            foreach (string column in new string[] { "ISVALID", "PRDTYPE", "System_PRDSTATUS" })
            {
                table.Columns.Add(column, typeof(int));
            }
            foreach (string column in new string[] { "System_EMPLOYEEID", "System_BEGINID", "System_ENDID" })
            {
                table.Columns.Add(column, typeof(long));
            }
            Dictionary<long, AttendInfo> employees = new Dictionary<long, AttendInfo>();
            foreach (AttendInfo info in infos)
            {
                employees[info.Rules.EmployeeID] = info;
            }
            List<PeriodBase> adjusts;
            List<ArrangeShift> arrangeShifts;
            ((IArrangeDao)Login.remoteServer).Adjust_GetByEmpIDList(new List<long>(employees.Keys), begin, end.AddDays(1).AddSeconds(-1), out adjusts, out arrangeShifts);
            // in the order of PRD_TYPE
            DateTimeSegTypes[] segTypes = { DateTimeSegTypes.ADDSHIFT, DateTimeSegTypes.ADD_OVER, DateTimeSegTypes.ADDSHIFT, DateTimeSegTypes.REST, DateTimeSegTypes.OUT, DateTimeSegTypes.LEAVE };
            foreach (PeriodBase adjust in adjusts)
            {
                PeriodRest rest = adjust as PeriodRest;
                long employeeID = rest != null ? rest.EmployeeID : ((PeriodWork)adjust).EmployeeID;
                AttendInfo info = employees[employeeID];
                table.Rows.Add(info.BrchName, info.EmployeeCode, info.RealEmployeeCode, info.EmployeeName, adjust.PeriodName, adjust.PeriodBegin, adjust.PeriodEnd,
                    rest != null && rest.ShiftDate > AttRuleInfo.MINDAY ? rest.ShiftDate.Date : adjust.PeriodBegin.Date, adjust.PrdStatus == OVERTIMESTATUS.INVALID ? 0 : 1,
                    (int)segTypes[(int)adjust.PrdType], (int)adjust.PrdStatus, employeeID);
            }
            return table;
        }

        /// <summary>
        /// 加载部门树 (each node's Tag is its BranchInfo)
        /// </summary>
        private void LoadBranchInfo()
        {
            List<BranchInfo> branches;
            Login.remoteServer.Brch_GetAll(out branches);
            Dictionary<long, TreeNode> nodes = new Dictionary<long, TreeNode>();
            foreach (BranchInfo branch in branches)
            {
                TreeNode node = new TreeNode(branch.BrchName);
                node.Tag = branch;
                nodes[branch.BrchID] = node;
            }
            this.tvBranch.BeginUpdate();
            this.tvBranch.Nodes.Clear();
            foreach (BranchInfo branch in branches)
            {
                if (nodes.ContainsKey(branch.PID) && branch.PID != branch.BrchID)
                {
                    nodes[branch.PID].Nodes.Add(nodes[branch.BrchID]);
                }
                else
                {
                    this.tvBranch.Nodes.Add(nodes[branch.BrchID]);
                }
            }
            this.tvBranch.ExpandAll();
            this.tvBranch.EndUpdate();
            if (this.tvBranch.Nodes.Count > 0)
            {
                this.tvBranch.SelectedNode = this.tvBranch.Nodes[0];
            }
        }

        /// <summary>
        /// 年份选择 (this year and the four before it)
        /// </summary>
        private void InitYearControl()
        {
            this.repositoryItemComboBoxYear.Items.Clear();
            for (int year = DateTime.Today.Year; year > DateTime.Today.Year - 5; year--)
            {
                this.repositoryItemComboBoxYear.Items.Add(year);
            }
            this.iYear.EditValue = DateTime.Today.Year;
        }

        /// <summary>
        /// 显示当前报表的工具栏 (the current report's column menu; the colour and filter menus of the daily and leave pages)
        /// </summary>
        private void UpdateBarItem()
        {
            // in the order of ReportType, from PersonDailyReport (1)
            BarSubItem[] menus = { this.iMenuColumns_persondaily, this.iMenuColumns_personmonthly, this.iMenuColumns_persondailyex, this.iMenuColumns_PersonReport,
                this.iMenuColumns_Sum, this.iMenuColumns_Signin, this.iMenuColumns_Branch, this.iMenuColumns_Special, this.iMenuColumns_Overtime, this.iMenuColumns_Vacation,
                this.iMenuColumns_SalaryCalculate, this.iMenuColumns_OvertimeMealReport, this.iMenuColumns_BrchMonthReport, this.iMenuColumns_AbnormalReport };
            for (int i = 0; i < menus.Length; i++)
            {
                menus[i].Visibility = (int)this._reportType == i + 1 ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            bool daily = this._reportType == ReportType.PersonDailyReport;
            bool special = this._reportType == ReportType.SpecialAttendanceReport;
            this.iMenuChangeColor.Visibility = this.iMenuFilter.Visibility = daily ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.iMenuChangeColor2.Visibility = this.iMenuFilter2.Visibility = special ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.iYear.Visibility = this._reportType == ReportType.VacationReport ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// 报表提示 (the item names the reports show)
        /// </summary>
        private List<string> GetReportListStr()
        {
            return ReportItemNames();
        }

        /// <summary>
        /// 打印时的报表提示
        /// </summary>
        public static string GetReportTips()
        {
            return string.Join("  ", ReportItemNames().ToArray());
        }

        private static List<string> ReportItemNames()
        {
            List<string> strs = new List<string>();
            if (MainForm.AttRules_Current != null)
            {
                foreach (ReportItemInfo item in MainForm.AttRules_Current.listReportItem)
                {
                    strs.Add(item.ItemName);
                }
            }
            return strs;
        }

        /// <summary>
        /// 报表显示/隐藏 (a report's tab, as its menu item is checked)
        /// </summary>
        private void iReport_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarCheckItem item = (BarCheckItem)e.Item;
            string name = item.Name.Substring(1).ToLower();
            if (this.dicReportXtraTab.ContainsKey(name))
            {
                this.dicReportXtraTab[name].PageVisible = item.Checked;
                if (this.dicReportProperty.ContainsKey(name))
                {
                    this.dicReportProperty[name].Visible = item.Checked;
                }
            }
        }

        /// <summary>
        /// 报表菜单弹出: each report's item shows whether its tab is shown
        /// </summary>
        private void iMenuReportType_Popup(object sender, EventArgs e)
        {
            foreach (LinkPersistInfo link in this.iMenuReportType.LinksPersistInfo)
            {
                BarCheckItem item = link.Item as BarCheckItem;
                if (item != null && this.dicReportXtraTab.ContainsKey(item.Name.Substring(1).ToLower()))
                {
                    item.Checked = this.dicReportXtraTab[item.Name.Substring(1).ToLower()].PageVisible;
                }
            }
        }

        /// <summary>
        /// 显示/隐藏列: the item's name ends with the column's field name (iMonthlyCol_Branch: Branch)
        /// </summary>
        private void ichkDisplay1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarCheckItem item = (BarCheckItem)e.Item;
            GridColumn column = this.FindColumn(item.Name);
            // the overtime page's normal, weekend, festival and real items name its bands
            if (column == null ? this._currentReport is OvertimeReport : column.Visible != item.Checked)
            {
                this._currentReport.SetColumnVisibility(column == null ? item.Name.Substring(item.Name.IndexOf('_') + 1) : column.FieldName, item.Checked);
            }
        }

        /// <summary>
        /// 列菜单弹出: each column's item shows whether the column is shown
        /// </summary>
        private void iMenuColumns_Popup(object sender, EventArgs e)
        {
            foreach (LinkPersistInfo link in ((BarSubItem)sender).LinksPersistInfo)
            {
                BarCheckItem item = link.Item as BarCheckItem;
                GridColumn column = item == null ? null : this.FindColumn(item.Name);
                if (column != null)
                {
                    item.Checked = column.Visible;
                }
            }
        }

        private GridColumn FindColumn(string itemName)
        {
            if (this._currentReport == null || this._currentReport.printControl == null || itemName.IndexOf('_') < 0)
            {
                return null;
            }
            return ((GridView)this._currentReport.printControl.MainView).Columns[itemName.Substring(itemName.IndexOf('_') + 1)];
        }

        /// <summary>
        /// 筛选: an unchecked item hides the rows that have its column (ichkFilter_WorkLate: WorkLate)
        /// </summary>
        private void ichkFilter_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarCheckItem item = (BarCheckItem)e.Item;
            GridColumn column = this.FindColumn(item.Name);
            if (column != null)
            {
                this._currentReport.UpdateFilter(item.Name, item.Checked ? null : "([" + column.FieldName + "] IS NULL OR Convert([" + column.FieldName + "], 'System.String') = '')");
            }
        }

        /// <summary>
        /// 筛选正常班次 (rows of normal shifts: System_ShiftType 0)
        /// </summary>
        private void ichkFilter_NormalShift_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.FilterShiftType(this.ichkFilter_NormalShift, SHIFT_TYPE.NORMAL);
        }

        /// <summary>
        /// 筛选智能班次
        /// </summary>
        private void ichkFilter_IntelligenceShift_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.FilterShiftType(this.ichkFilter_IntelligenceShift, SHIFT_TYPE.INTEL);
        }

        private void FilterShiftType(BarCheckItem item, SHIFT_TYPE type)
        {
            if (this.FindColumn("_System_ShiftType") != null)
            {
                this._currentReport.UpdateFilter(item.Name, item.Checked ? null : "[System_ShiftType] <> " + (int)type);
            }
        }

        /// <summary>
        /// 筛选正常记录 (rows marked good)
        /// </summary>
        private void ichkFilter_IsGoodRecord_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (this.FindColumn("_System_IsGoodRecord") != null)
            {
                this._currentReport.UpdateFilter(this.ichkFilter_IsGoodRecord.Name, this.ichkFilter_IsGoodRecord.Checked ? null : "[System_IsGoodRecord] = false");
            }
        }

        /// <summary>
        /// 专项筛选: an unchecked kind of leave or outing hides its rows (the item's Tag is the name the rules give it)
        /// </summary>
        private void iSpecialFilter_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarCheckItem item = (BarCheckItem)e.Item;
            if (this._currentReport == this._specialReport && this._specialReport != null)
            {
                this._specialReport.UpdateFilter(item.Name, item.Checked ? null : "[SpecialName] <> '" + Convert.ToString(item.Tag).Replace("'", "''") + "'");
            }
        }

        /// <summary>
        /// 导出 (the item's Tag names the format: XLS, XLSX, HTML, PDF)
        /// </summary>
        private void Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            this._currentReport.Export(Convert.ToString(e.Item.Tag));
        }

        private void tvBranch_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.isltBranch.EditValue = e.Node.Text;
        }

        /// <summary>
        /// 双击部门: compute it
        /// </summary>
        private void tvBranch_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.tvBranch.SelectedNode = e.Node;
            this.ibtnRecordHandle_ItemClick(sender, null);
        }

        /// <summary>
        /// 单位改变: the current report shows its data in the chosen unit
        /// </summary>
        private void iReportUnit_EditValueChanged(object sender, EventArgs e)
        {
            if (this._currentReport != null)
            {
                this.tabReportType_SelectedPageChanged(this.tabReportType, null);
            }
        }

        private void iDateBegin_EditValueChanged(object sender, EventArgs e)
        {
            this.lbc_dataChange.Visible = this.listAttInfo != null;
        }

        private void iDateEnd_EditValueChanged(object sender, EventArgs e)
        {
            this.lbc_dataChange.Visible = this.listAttInfo != null;
        }

        /// <summary>
        /// 上月
        /// </summary>
        private void btnLastMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SetMonth(-1);
        }

        /// <summary>
        /// 下月
        /// </summary>
        private void btnNextMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SetMonth(1);
        }

        private void SetMonth(int months)
        {
            DateTime begin = ((DateTime)this.iDateBegin.EditValue).AddMonths(months);
            begin = new DateTime(begin.Year, begin.Month, 1);
            this.iDateBegin.EditValue = begin;
            this.iDateEnd.EditValue = begin.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// 查找 (rows whose code or name holds the keyword)
        /// </summary>
        private void ibtnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            string keyword = Convert.ToString(this.itxtKeyword.EditValue).Replace("'", "''");
            if (this.FindColumn("_EmployeeName") != null)
            {
                this._currentReport.UpdateFilter("keyword", keyword.Length == 0 ? null : "([EmployeeCode] LIKE '%" + keyword + "%' OR [EmployeeName] LIKE '%" + keyword + "%')");
            }
        }

        private void itxtKeyword_EditValueChanged(object sender, EventArgs e)
        {
            this.ibtnSearch_ItemClick(sender, null);
        }

        /// <summary>
        /// 清除筛选
        /// </summary>
        private void ibtnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.itxtKeyword.EditValue = "";
            this._currentReport.ClearFilter();
        }

        /// <summary>
        /// 自定义报表
        /// </summary>
        private void reportDefineBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (ReportDefine.ReporterDesigner.ReportDesigner reportDesigner = new ReportDefine.ReporterDesigner.ReportDesigner())
            {
                reportDesigner.ShowDialog(this);
            }
        }

        /// <summary>
        /// 补卡: a missed punch for the employees and days chosen on the daily page (NewAtt's choice 1)
        /// </summary>
        private void lkb_addcard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ShowNewAtt(1);
        }

        /// <summary>
        /// 补加班、补外出、补出差、补其他: overtime (0), out (3), trip (4) or else, a leave (5 on: the rules' leave kinds),
        /// for the employees and days chosen on the daily page
        /// </summary>
        private void lkb_addovertime_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ShowNewAtt(sender == this.lkb_addovertime ? 0 : sender == this.lkb_addout ? 3 : sender == this.lkb_addtrip ? 4 : 5);
        }

        /// <summary>
        /// 新增考勤调整 from the rows chosen on the daily page: their employees, from the first day to the end of the last
        /// </summary>
        private void ShowNewAtt(int selectAdjust)
        {
            List<long> employeeIDs = new List<long>();
            DateTime begin = DateTime.MaxValue;
            DateTime end = DateTime.MinValue;
            foreach (DataGridViewCell cell in this.DailyGrid().SelectedCells)
            {
                dsReport.PersonDailyReportRow row = (dsReport.PersonDailyReportRow)((System.Data.DataRowView)cell.OwningRow.DataBoundItem).Row;
                if (!employeeIDs.Contains(row.EmployeeID))
                {
                    employeeIDs.Add(row.EmployeeID);
                }
                begin = row.Date < begin ? row.Date : begin;
                end = row.Date > end ? row.Date : end;
            }
            if (employeeIDs.Count > 0)
            {
                using (Brilator.KMS.MCA.Shift.NewAtt newAtt = new Brilator.KMS.MCA.Shift.NewAtt(employeeIDs, begin, end.AddDays(1).AddSeconds(-1), selectAdjust))
                {
                    newAtt.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 日报表的表格 (its chosen rows are the ones the links act on)
        /// </summary>
        private DataGridView DailyGrid()
        {
            return this._personDailyReport == null ? new DataGridView() : (DataGridView)this._personDailyReport.printControl;
        }

        /// <summary>
        /// 取消: the chosen rows are let go
        /// </summary>
        private void linkLblCancelCardOP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DailyGrid().ClearSelection();
        }

        /// <summary>
        /// 全选 / 全不选: every row of the daily page chosen, or none
        /// </summary>
        private void lkb_allCheck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (sender == this.lkb_allCheck)
            {
                this.DailyGrid().SelectAll();
            }
            else
            {
                this.DailyGrid().ClearSelection();
            }
        }

        /// <summary>
        /// 选中 / 不选此项: the daily page's current row added to the chosen rows, or taken from them
        /// </summary>
        private void lkb_itemCheck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.DailyGrid().CurrentRow != null)
            {
                foreach (DataGridViewCell cell in this.DailyGrid().CurrentRow.Cells)
                {
                    cell.Selected = sender == this.lkb_itemCheck;
                }
            }
        }

        private void tabReportType_Leave(object sender, EventArgs e)
        {
            ReportToolTipHelper.HideMessage();
        }

        private void tabReportType_MouseLeave(object sender, EventArgs e)
        {
            ReportToolTipHelper.HideMessage();
        }

        private void ReportManage_Resize(object sender, EventArgs e)
        {
            if (this.treelisttip.Width > 0 && this.treelisttip.Items.Count > 0)
            {
                this.initReportTip();
            }
        }

        private void ribbonControl_ShowCustomizationMenu(object sender, DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventArgs e)
        {
            e.ShowCustomizationMenu = false;
        }

        /// <summary>
        /// 考勤调整后: the results shown are out of date until computed again
        /// </summary>
        private void reportDataChange(object sender, AfterArrangeEventArgs args)
        {
            this.lbc_dataChange.Visible = this.listAttInfo != null;
        }
    }
}

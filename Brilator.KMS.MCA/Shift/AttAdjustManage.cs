/*
 * Screen for viewing and changing the attendance of chosen employees. A search stores the
 * employees and a whole-day range, and ShowAdjust loads their arrangement and adjustments from the
 * remote server into the grid; the grid's area selection then narrows what the ribbon actions work
 * on. Every action takes its target from GetTarget, which is the selection if there is one, else
 * the last search. Each action opens its dialog modally and mostly reloads the grid afterwards.
 * Adjustments saved in NewAtt come back through a static event that repaints only the changed
 * part. Calculation always uses the searched employees and range, never the selection, and fills
 * the result list with one row per employee and day.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Types;
using Brilator.KMS.MCA.Arrange.Bussiness;
using Brilator.KMS.MCA.Arrange.Business;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.MCA.Shift.UserInterface;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 考勤调整: employees chosen in the branch tree and list, a date range, their arrangement and
    /// adjustments in ArrangeAndAdjustInfoGrid (a right click on a range of it adds adjustments); the
    /// ribbon adds, deletes and audits adjustments, matches intelligent shifts and calculates the
    /// attendance results, which the list below the grid shows
    /// </summary>
    public class AttAdjustManage : UserControl, ISubForm
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem btnSearch;
        private BarButtonItem btnAdjust;
        private BarButtonItem btnDeleteAdjust;
        private BarButtonItem btnOverTimeAudit;
        private BarButtonItem btnIntelligentShiftMatch;
        private BarButtonItem btn_calculateRlt;
        private SplitContainer splitContainer1;
        internal PublicBranchEmployee publicBranchEmployee1;
        private SplitContainer splitContainer2;
        private Panel panelTime;
        private Label labelTime;
        internal DateTimePicker dateTimeBegin;
        private Label labelTo;
        internal DateTimePicker dateTimeEnd;
        internal ArrangeAndAdjustInfoGrid adjustGrid;
        internal ListView listViewResult;
        private ColumnHeader columnCode;
        private ColumnHeader columnName;
        private ColumnHeader columnDate;
        private ColumnHeader columnShift;
        private ColumnHeader columnPunches;
        private ColumnHeader columnAdjusts;

        /// <summary>
        /// 上次查询的员工和时间段 (the grid shows them; no employee before the first search)
        /// </summary>
        private List<long> searchedEmployeeIDs = new List<long>();
        /// <summary>
        /// Both ends are set together by a search; the end is the last second of its day.
        /// </summary>
        private DateTime searchedBegin;
        private DateTime searchedEnd;

        /// <summary>
        /// 网格中选中的员工和时间段 (none selected: the searched ones)
        /// </summary>
        private List<long> selectedEmployeeIDs = new List<long>();
        /// <summary>
        /// ShowAdjust empties only the employee list; these dates stay, but they are read only
        /// while that list has entries.
        /// </summary>
        private DateTime selectedBegin;
        private DateTime selectedEnd;

        public AttAdjustManage()
        {
            InitializeComponent();
            // The event is static, so it holds on to this control until Dispose removes the
            // handler.
            NewAtt.afterAdjustChange += new NewAtt.AfterAdjustChangeEventHandler(this.NewAtt_afterAdjustChange);
        }

        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_AttAdjust);
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.btnSearch = new BarButtonItem();
            this.btnAdjust = new BarButtonItem();
            this.btnDeleteAdjust = new BarButtonItem();
            this.btnOverTimeAudit = new BarButtonItem();
            this.btnIntelligentShiftMatch = new BarButtonItem();
            this.btn_calculateRlt = new BarButtonItem();
            this.splitContainer1 = new SplitContainer();
            this.publicBranchEmployee1 = new PublicBranchEmployee();
            this.splitContainer2 = new SplitContainer();
            this.panelTime = new Panel();
            this.labelTime = new Label();
            this.dateTimeBegin = new DateTimePicker();
            this.labelTo = new Label();
            this.dateTimeEnd = new DateTimePicker();
            this.adjustGrid = new ArrangeAndAdjustInfoGrid();
            this.listViewResult = new ListView();
            this.columnCode = new ColumnHeader();
            this.columnName = new ColumnHeader();
            this.columnDate = new ColumnHeader();
            this.columnShift = new ColumnHeader();
            this.columnPunches = new ColumnHeader();
            this.columnAdjusts = new ColumnHeader();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = ResPub.Btn_Search;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ItemClick += new ItemClickEventHandler(this.btnSearch_ItemClick);
            this.ribbonControl1.Items.Add(this.btnSearch);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSearch);
            // 
            // btnAdjust
            // 
            this.btnAdjust.Caption = ResPub.Btn_Adjust;
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.ItemClick += new ItemClickEventHandler(this.btnAdjust_ItemClick);
            this.ribbonControl1.Items.Add(this.btnAdjust);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdjust);
            // 
            // btnDeleteAdjust
            // 
            this.btnDeleteAdjust.Caption = ResPub.AttAdjust_DeleteAdjust;
            this.btnDeleteAdjust.Name = "btnDeleteAdjust";
            this.btnDeleteAdjust.ItemClick += new ItemClickEventHandler(this.btnDeleteAdjust_ItemClick);
            this.ribbonControl1.Items.Add(this.btnDeleteAdjust);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeleteAdjust);
            // 
            // btnOverTimeAudit
            // 
            this.btnOverTimeAudit.Caption = ResPub.AttAdjust_OverTimeAudit;
            this.btnOverTimeAudit.Name = "btnOverTimeAudit";
            this.btnOverTimeAudit.ItemClick += new ItemClickEventHandler(this.btnOverTimeAudit_ItemClick);
            this.ribbonControl1.Items.Add(this.btnOverTimeAudit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOverTimeAudit);
            // 
            // btnIntelligentShiftMatch
            // 
            this.btnIntelligentShiftMatch.Caption = ResPub.Main_Nav_IntelligentShiftMatch;
            this.btnIntelligentShiftMatch.Name = "btnIntelligentShiftMatch";
            this.btnIntelligentShiftMatch.ItemClick += new ItemClickEventHandler(this.btnIntelligentShiftMatch_ItemClick);
            this.ribbonControl1.Items.Add(this.btnIntelligentShiftMatch);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnIntelligentShiftMatch);
            // 
            // btn_calculateRlt
            // 
            this.btn_calculateRlt.Caption = ResPub.Btn_Calculate;
            this.btn_calculateRlt.Name = "btn_calculateRlt";
            this.btn_calculateRlt.ItemClick += new ItemClickEventHandler(this.btn_calculateRlt_ItemClick);
            this.ribbonControl1.Items.Add(this.btn_calculateRlt);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_calculateRlt);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            // 
            // splitContainer1: 部门树和员工 | 排班、调整和结果
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Size = new Size(800, 380);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.Panel1.Controls.Add(this.publicBranchEmployee1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.panelTime);
            // 
            // publicBranchEmployee1
            // 
            this.publicBranchEmployee1.Dock = DockStyle.Fill;
            this.publicBranchEmployee1.IsContainRecycle_Branch = false;
            this.publicBranchEmployee1.Name = "publicBranchEmployee1";
            // 
            // splitContainer2: 排班和调整 / 考勤结果
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Size = new Size(496, 350);
            this.splitContainer2.SplitterDistance = 200;
            this.splitContainer2.Panel1.Controls.Add(this.adjustGrid);
            this.splitContainer2.Panel2.Controls.Add(this.listViewResult);
            // 
            // panelTime
            // 
            this.panelTime.Controls.Add(this.labelTime);
            this.panelTime.Controls.Add(this.dateTimeBegin);
            this.panelTime.Controls.Add(this.labelTo);
            this.panelTime.Controls.Add(this.dateTimeEnd);
            this.panelTime.Dock = DockStyle.Top;
            this.panelTime.Height = 30;
            this.panelTime.Name = "panelTime";
            // 
            // labelTime
            // 
            this.labelTime.Location = new Point(4, 8);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new Size(130, 18);
            this.labelTime.Text = ResPub.AttMultiShiftMatch_AttDate;
            // 
            // dateTimeBegin
            // 
            this.dateTimeBegin.Format = DateTimePickerFormat.Short;
            this.dateTimeBegin.Location = new Point(136, 4);
            this.dateTimeBegin.Name = "dateTimeBegin";
            this.dateTimeBegin.Size = new Size(110, 21);
            // 
            // labelTo
            // 
            this.labelTo.Location = new Point(250, 8);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new Size(20, 18);
            this.labelTo.Text = "--";
            // 
            // dateTimeEnd
            // 
            this.dateTimeEnd.Format = DateTimePickerFormat.Short;
            this.dateTimeEnd.Location = new Point(272, 4);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Size = new Size(110, 21);
            // 
            // adjustGrid
            // 
            this.adjustGrid.Dock = DockStyle.Fill;
            this.adjustGrid.Name = "adjustGrid";
            this.adjustGrid.selectAreaChange += new ArrangeAndAdjustInfoGrid.SelectAreaChange(this.adjustGrid_selectAreaChange);
            // 
            // listViewResult
            // 
            this.listViewResult.Columns.AddRange(new ColumnHeader[] {
            this.columnCode,
            this.columnName,
            this.columnDate,
            this.columnShift,
            this.columnPunches,
            this.columnAdjusts});
            this.listViewResult.Dock = DockStyle.Fill;
            this.listViewResult.FullRowSelect = true;
            this.listViewResult.GridLines = true;
            this.listViewResult.Name = "listViewResult";
            this.listViewResult.View = View.Details;
            this.columnCode.Text = ResPub.EmployeeDao_EmployeeFileName_EmployeeCode;
            this.columnCode.Width = 70;
            this.columnName.Text = ResPub.EmployeeDao_EmployeeFileName_EmployeeName;
            this.columnName.Width = 80;
            this.columnDate.Text = ResPub.AttMultiShiftMatch_AttDate.TrimEnd(':', ' ');
            this.columnDate.Width = 90;
            this.columnShift.Text = ResPub.AttAdjust_Result_Shift;
            this.columnShift.Width = 90;
            this.columnPunches.Text = ResPub.AttAdjust_Result_Periods;
            this.columnPunches.Width = 220;
            this.columnAdjusts.Text = ResPub.AttAdjust_Result_Adjusts;
            this.columnAdjusts.Width = 260;
            // 
            // AttAdjustManage
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "AttAdjustManage";
            this.Size = new Size(800, 500);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A new delegate of the same method and target counts as equal, so this removes
                // the one added in the constructor.
                NewAtt.afterAdjustChange -= new NewAtt.AfterAdjustChangeEventHandler(this.NewAtt_afterAdjustChange);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化 (first show): this month
        /// </summary>
        public void Init()
        {
            DateTime today = DateTime.Today;
            // Runs from the first of the current month to its last day: one month on from the
            // first, less one day.
            this.dateTimeBegin.Value = new DateTime(today.Year, today.Month, 1);
            this.dateTimeEnd.Value = this.dateTimeBegin.Value.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// 关闭: nothing is pending, so the screen may always be left
        /// </summary>
        public bool Close()
        {
            return true;
        }

        /// <summary>
        /// 刷新数据 (later shows): arrangements and adjustments may have changed on another screen
        /// </summary>
        public void RefreshData()
        {
            this.publicBranchEmployee1.ReloadIfChanged();
            // Before the first search nothing is shown, so there is nothing to reload.
            if (this.searchedEmployeeIDs.Count > 0)
            {
                ShowAdjust();
            }
        }

        /// <summary>
        /// 选中的员工 (all the listed ones when none is selected)
        /// </summary>
        private List<long> ChosenEmployeeIDs()
        {
            EmployeeListView listView = this.publicBranchEmployee1.employeeListView1;
            List<long> employeeIDs = new List<long>();
            // Selected list indices map straight into employeeList positions.
            foreach (int index in listView.listView3.SelectedIndices)
            {
                employeeIDs.Add(listView.employeeList[index].EmployeeID);
            }
            // No selection means every listed employee; an empty list gives an empty result, which
            // the callers report.
            if (employeeIDs.Count == 0)
            {
                foreach (EmployeeInfo employee in listView.employeeList)
                {
                    employeeIDs.Add(employee.EmployeeID);
                }
            }
            return employeeIDs;
        }

        /// <summary>
        /// 操作的员工和时间段: the grid's selection, else the searched employees over the shown range;
        /// false (and the user told) when there is none
        /// </summary>
        private bool GetTarget(out List<long> employeeIDs, out DateTime begin, out DateTime end)
        {
            // The grid selection wins over the search; the lists are copied, so a dialog cannot
            // change the stored ones.
            if (this.selectedEmployeeIDs.Count > 0)
            {
                employeeIDs = new List<long>(this.selectedEmployeeIDs);
                begin = this.selectedBegin;
                end = this.selectedEnd;
            }
            else
            {
                employeeIDs = new List<long>(this.searchedEmployeeIDs);
                begin = this.searchedBegin;
                end = this.searchedEnd;
            }
            // Empty only before the first search, since a search never stores an empty list.
            if (employeeIDs.Count == 0)
            {
                MessageBox.Show(ResPub.AttAdjust_OverTimeAudit_SelectEmployee_First, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 显示查询的员工在时间段的排班和调整 (an end before the begin: the grid says so and stays)
        /// </summary>
        private void ShowAdjust()
        {
            List<ArrangeShift> arrShifts = new List<ArrangeShift>();
            List<PeriodBase> adjusts = new List<PeriodBase>();
            // With an end before the begin, the server is not asked and the grid gets empty lists
            // for the range.
            if (this.searchedBegin <= this.searchedEnd)
            {
                ((IArrangeDao)Login.remoteServer).Adjust_GetByEmpIDList(this.searchedEmployeeIDs, this.searchedBegin, this.searchedEnd, out adjusts, out arrShifts);
            }
            // Clearing the selection makes actions fall back to the searched employees and range
            // until a new area is picked in the rebuilt grid.
            this.selectedEmployeeIDs.Clear();
            // The grid gets this control and the searched range, not the selected one.
            this.adjustGrid.InitAdjustInfo(this, arrShifts, adjusts, this.searchedBegin, this.searchedEnd);
            this.adjustGrid.updateGrid(true);
        }

        private void adjustGrid_selectAreaChange(object sender, SelectAreaChangeArgs args)
        {
            // Copied, so later changes to the event's list do not reach this field.
            this.selectedEmployeeIDs = new List<long>(args.SelectEmployeeIDs);
            this.selectedBegin = args.SelecteTimeBegin;
            this.selectedEnd = args.SelecteTimeEnd;
        }

        /// <summary>
        /// 新增调整保存之后: the grid repaints the changed part
        /// </summary>
        private void NewAtt_afterAdjustChange(object sender, AfterArrangeEventArgs args)
        {
            // The static event is not tied to this screen's dialogs; the grid is touched only
            // while it shows a valid search.
            if (this.searchedEmployeeIDs.Count > 0 && this.searchedBegin <= this.searchedEnd)
            {
                this.adjustGrid.UpdatePartOfAdjustInfo(sender, args);
            }
        }

        /// <summary>
        /// 查找申请,班次数据: the arrangement and adjustments of the chosen employees (of all listed
        /// when none is chosen) over the range
        /// </summary>
        public void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<long> employeeIDs = ChosenEmployeeIDs();
            if (employeeIDs.Count == 0)
            {
                MessageBox.Show(ResPub.AttAdjust_OverTimeAudit_SelectEmployee_First, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Stored only after the empty check, so a failed search keeps the previous one.
            this.searchedEmployeeIDs = employeeIDs;
            this.searchedBegin = this.dateTimeBegin.Value.Date;
            // The end is moved to 23:59:59 of the picked day, so the last day is searched in full;
            // picking the same day twice searches that one day.
            this.searchedEnd = this.dateTimeEnd.Value.Date.AddDays(1).AddSeconds(-1);
            // Results belong to the previous search, so they are cleared here rather than
            // recalculated.
            this.listViewResult.Items.Clear();
            ShowAdjust();
        }

        /// <summary>
        /// 调整: a timed adjustment (NewAtt) for the selected employees and days
        /// </summary>
        public void btnAdjust_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<long> employeeIDs;
            DateTime begin;
            DateTime end;
            // GetTarget has already told the user when there is no target.
            if (!GetTarget(out employeeIDs, out begin, out end))
            {
                return;
            }
            // No ShowAdjust afterwards: saved adjustments reach the grid through the static event
            // handler instead.
            using (NewAtt newAtt = new NewAtt(employeeIDs, begin, end, 0))
            {
                newAtt.ShowDialog(this);
            }
        }

        /// <summary>
        /// 删除调整 (DeleteAttAdjust) of the selected employees and days; the grid then shows what is left
        /// </summary>
        public void btnDeleteAdjust_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<long> employeeIDs;
            DateTime begin;
            DateTime end;
            if (!GetTarget(out employeeIDs, out begin, out end))
            {
                return;
            }
            using (DeleteAttAdjust deleteAttAdjust = new DeleteAttAdjust(employeeIDs, begin, end))
            {
                deleteAttAdjust.ShowDialog(this);
            }
            // Runs whatever the dialog returned, so a cancelled deletion just reloads the same
            // data.
            ShowAdjust();
        }

        /// <summary>
        /// 加班审核 (FrmAtt_OverTimeAudit): the overtime of the selected employees and days that waits
        /// for confirmation
        /// </summary>
        public void btnOverTimeAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<long> employeeIDs;
            DateTime begin;
            DateTime end;
            if (!GetTarget(out employeeIDs, out begin, out end))
            {
                return;
            }
            // Adjustments are read again from the server for the target, not taken from the grid.
            List<PeriodBase> adjusts;
            List<ArrangeShift> arrShifts;
            ((IArrangeDao)Login.remoteServer).Adjust_GetByEmpIDList(employeeIDs, begin, end, out adjusts, out arrShifts);
            List<PeriodBase> overtimes = adjusts.FindAll(delegate(PeriodBase one)
            {
                // Only overtime still waiting for confirmation goes to the audit dialog.
                return one.PrdType == PRD_TYPE.PT_OVERTIME && one.PrdStatus == OVERTIMESTATUS.UNCONFIRM;
            });
            // With no pending overtime, the dialog is not opened and the grid is not reloaded.
            if (overtimes.Count == 0)
            {
                MessageBox.Show(ResPub.AttAdjust_NoOverTimeToAudit, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (FrmAtt_OverTimeAudit overTimeAudit = new FrmAtt_OverTimeAudit(employeeIDs, overtimes))
            {
                overTimeAudit.ShowDialog(this);
            }
            // Reloaded after the audit so the grid shows whatever it changed.
            ShowAdjust();
        }

        /// <summary>
        /// 智能班次匹配 (Att_IntelligentShiftMatch) for the selected employees and days
        /// </summary>
        public void btnIntelligentShiftMatch_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<long> employeeIDs;
            DateTime begin;
            DateTime end;
            if (!GetTarget(out employeeIDs, out begin, out end))
            {
                return;
            }
            List<BranchInfo> branches;
            // All branches are read and passed to the match dialog as an id-to-name map.
            Login.remoteServer.Brch_GetAll(out branches);
            Dictionary<long, string> brchList = new Dictionary<long, string>();
            foreach (BranchInfo branch in branches)
            {
                // Indexer assignment, so a repeated branch id keeps the last name instead of
                // throwing.
                brchList[branch.BrchID] = branch.BrchName;
            }
            using (Att_IntelligentShiftMatch match = new Att_IntelligentShiftMatch(brchList, employeeIDs, begin, end))
            {
                match.ShowDialog(this);
            }
            ShowAdjust();
        }

        /// <summary>
        /// 计算结果: the server computes the searched employees' attendance over the range; one row a
        /// day with its shift, its periods matched to the punches and its adjustments
        /// </summary>
        public void btn_calculateRlt_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Checks the searched state, not the selection, because calculation always covers the
            // whole search.
            if (this.searchedEmployeeIDs.Count == 0)
            {
                MessageBox.Show(ResPub.AttAdjust_OverTimeAudit_SelectEmployee_First, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.searchedBegin > this.searchedEnd)
            {
                MessageBox.Show(ResPub.TimeSpan_Error, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<AttendInfo> infos;
            // The wait cursor stays until the rows are filled.
            this.Cursor = Cursors.WaitCursor;
            ((IArrangeDao)Login.remoteServer).AttendInfo_GetByEmpIDList(this.searchedEmployeeIDs, this.searchedBegin, this.searchedEnd, out infos);
            // BeginUpdate and EndUpdate hold off repainting while the rows are added.
            this.listViewResult.BeginUpdate();
            this.listViewResult.Items.Clear();
            foreach (AttendInfo info in infos)
            {
                // Both ends are inclusive: an info running from day 3 to day 5 gives three rows.
                for (DateTime day = info.BeginDate.Date; day <= info.EndDate.Date; day = day.AddDays(1))
                {
                    ListViewItem item = new ListViewItem(info.EmployeeCode);
                    item.SubItems.Add(info.EmployeeName);
                    item.SubItems.Add(day.ToString("yyyy-MM-dd"));
                    ShiftResult shiftRet;
                    // A day without a shift result still gets two empty cells, so the adjustment
                    // text stays in its column.
                    if (info.DictShiftRet.TryGetValue(day, out shiftRet))
                    {
                        item.SubItems.Add(shiftRet.Shift.ShiftName);
                        item.SubItems.Add(PeriodsText(shiftRet.WorkPeriods));
                    }
                    else
                    {
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                    }
                    item.SubItems.Add(AdjustsText(info, day));
                    this.listViewResult.Items.Add(item);
                }
            }
            this.listViewResult.EndUpdate();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 时段结果: "08:00-17:00 [08:55 - 17:02]", a missing punch as "--"
        /// </summary>
        private static string PeriodsText(List<PeriodResultWork> periods)
        {
            // Periods are joined by "; "; an empty list gives an empty string.
            List<string> texts = new List<string>();
            foreach (PeriodResultWork period in periods)
            {
                texts.Add(string.Format("{0:HH:mm}-{1:HH:mm} [{2} - {3}]", period.NewBeginTime, period.NewEndTime,
                    PunchText(period.BeginRcd), PunchText(period.EndRcd)));
            }
            return string.Join("; ", texts.ToArray());
        }

        private static string PunchText(RcdInfo rcd)
        {
            // A missing record and one with RcdID 0 both count as no punch.
            return rcd == null || rcd.RcdID == 0 ? ResPub.AttAdjust_Result_NoPunch : rcd.RcdTime.ToString("HH:mm");
        }

        /// <summary>
        /// 当天的调整: overtime with its minutes worked, the other adjustments by their names
        /// </summary>
        private static string AdjustsText(AttendInfo info, DateTime day)
        {
            // The order is fixed: overtime, added periods, then out, break and vacation periods,
            // all joined by "; ".
            List<string> texts = new List<string>();
            List<PeriodResultWork> works;
            if (info.DictOverTime.TryGetValue(day, out works))
            {
                foreach (PeriodResultWork work in works)
                {
                    // NewPrdLen is labelled with the minutes text: a value of 120 ends the entry
                    // as "(120" followed by that text.
                    texts.Add(string.Format("{0} {1:HH:mm}-{2:HH:mm} ({3} {4})", ResPub.Att_Adjust_OverTime, work.Period.PeriodBegin, work.Period.PeriodEnd,
                        work.NewPrdLen, ResPub.Shift_Minutes));
                }
            }
            if (info.DictAdd.TryGetValue(day, out works))
            {
                foreach (PeriodResultWork work in works)
                {
                    // Added periods show their own name, not a fixed label.
                    texts.Add(string.Format("{0} {1:HH:mm}-{2:HH:mm}", work.Period.PeriodName, work.Period.PeriodBegin, work.Period.PeriodEnd));
                }
            }
            // The three rest dictionaries share one format, so one loop walks them in turn.
            foreach (Dictionary<DateTime, List<PeriodRest>> rests in new Dictionary<DateTime, List<PeriodRest>>[] { info.DictOut, info.DictBreak, info.DictVacation })
            {
                List<PeriodRest> dayRests;
                if (rests.TryGetValue(day, out dayRests))
                {
                    foreach (PeriodRest rest in dayRests)
                    {
                        texts.Add(string.Format("{0} {1:HH:mm}-{2:HH:mm}", rest.PeriodName, rest.PeriodBegin, rest.PeriodEnd));
                    }
                }
            }
            // A day with none of these gives an empty cell.
            return string.Join("; ", texts.ToArray());
        }
    }
}

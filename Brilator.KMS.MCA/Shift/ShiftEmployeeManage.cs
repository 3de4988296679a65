/*
 * An employee arrangement screen: a branch and employee picker on the left, and a date range with
 * an arrangement grid on the right. Init sets the range to the current month. Search stores the
 * chosen employees' IDs in searchedEmployeeIDs, and ShowArrange loads their arrangements for the
 * range into the grid. The arrange button edits the first chosen employee in ArrangeFromEmployee,
 * saves the result, adds that employee to the searched ones and shows the grid again. RefreshData
 * reloads the picker and repeats the last search with the current range.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Types;
using Brilator.KMS.MCA.Employee.UserControls;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 员工排班: employees chosen in the branch tree and list, a date range, and their arrangement
    /// in ArrangeAndAdjustInfoGrid (a right click on a range of it changes those shifts); the ribbon
    /// finds the arrangement and arranges the chosen employee's shifts (ArrangeFromEmployee)
    /// </summary>
    public class ShiftEmployeeManage : UserControl, ISubForm
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem btnSearch;
        private BarButtonItem ShiftEmployeeButton;
        private SplitContainer splitContainer1;
        internal PublicBranchEmployee publicBranchEmployee1;
        private Panel panelTime;
        private Label labelTime;
        internal DateTimePicker dateTimeBegin;
        private Label labelTo;
        internal DateTimePicker dateTimeEnd;
        internal ArrangeAndAdjustInfoGrid arrangeGrid;

        /// <summary>
        /// 上次查询的员工 (the grid shows them; empty before the first search)
        /// </summary>
        private List<long> searchedEmployeeIDs = new List<long>();

        public ShiftEmployeeManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_ShiftEmployee);
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.btnSearch = new BarButtonItem();
            this.ShiftEmployeeButton = new BarButtonItem();
            this.splitContainer1 = new SplitContainer();
            this.publicBranchEmployee1 = new PublicBranchEmployee();
            this.panelTime = new Panel();
            this.labelTime = new Label();
            this.dateTimeBegin = new DateTimePicker();
            this.labelTo = new Label();
            this.dateTimeEnd = new DateTimePicker();
            this.arrangeGrid = new ArrangeAndAdjustInfoGrid();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = ResPub.Btn_FindEmployee;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ItemClick += new ItemClickEventHandler(this.btnSearch_ItemClick);
            this.ribbonControl1.Items.Add(this.btnSearch);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSearch);
            // 
            // ShiftEmployeeButton
            // 
            this.ShiftEmployeeButton.Caption = ResPub.Btn_ArrangeShift;
            this.ShiftEmployeeButton.Name = "ShiftEmployeeButton";
            this.ShiftEmployeeButton.ItemClick += new ItemClickEventHandler(this.ShiftEmployeeButton_ItemClick);
            this.ribbonControl1.Items.Add(this.ShiftEmployeeButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.ShiftEmployeeButton);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            // 
            // splitContainer1: 部门树和员工 | 排班
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Size = new Size(800, 380);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.Panel1.Controls.Add(this.publicBranchEmployee1);
            this.splitContainer1.Panel2.Controls.Add(this.arrangeGrid);
            this.splitContainer1.Panel2.Controls.Add(this.panelTime);
            // 
            // publicBranchEmployee1
            // 
            this.publicBranchEmployee1.Dock = DockStyle.Fill;
            this.publicBranchEmployee1.IsContainRecycle_Branch = false;
            this.publicBranchEmployee1.Name = "publicBranchEmployee1";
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
            this.labelTime.Text = ResPub.Arr_ArrangeTimeSpan;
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
            // arrangeGrid
            // 
            this.arrangeGrid.Dock = DockStyle.Fill;
            this.arrangeGrid.Name = "arrangeGrid";
            // 
            // ShiftEmployeeManage
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ShiftEmployeeManage";
            this.Size = new Size(800, 500);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 初始化 (first show): this month
        /// </summary>
        public void Init()
        {
            DateTime today = DateTime.Today;
            // The range runs from the 1st to the day before the 1st of the next month, for example
            // the 1st to the 30th in a 30-day month.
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
        /// 刷新数据 (later shows): the arrangement may have changed on another screen
        /// </summary>
        public void RefreshData()
        {
            this.publicBranchEmployee1.ReloadIfChanged();
            // Before the first search there is nothing to show, so the server isn't asked.
            if (this.searchedEmployeeIDs.Count > 0)
            {
                ShowArrange(this.searchedEmployeeIDs);
            }
        }

        /// <summary>
        /// 选中的员工 (all the listed ones when none is selected)
        /// </summary>
        private List<EmployeeInfo> ChosenEmployees(bool allWhenNoneSelected)
        {
            EmployeeListView listView = this.publicBranchEmployee1.employeeListView1;
            List<EmployeeInfo> employees = new List<EmployeeInfo>();
            // A selected index of listView3 is used directly as an index into employeeList, so the
            // two must keep the same order.
            foreach (int index in listView.listView3.SelectedIndices)
            {
                employees.Add(listView.employeeList[index]);
            }
            if (employees.Count == 0 && allWhenNoneSelected)
            {
                employees.AddRange(listView.employeeList);
            }
            return employees;
        }

        /// <summary>
        /// 显示员工在所选时间段的排班 (with the branch's default shift on the days without one)
        /// </summary>
        private void ShowArrange(List<long> employeeIDs)
        {
            DateTime begin = this.dateTimeBegin.Value.Date;
            // The end is the last second of the end day. An end date before the begin date skips
            // the server call, and the grid is filled with an empty list for that range.
            DateTime end = this.dateTimeEnd.Value.Date.AddDays(1).AddSeconds(-1);
            List<ArrangeShift> arrShifts = new List<ArrangeShift>();
            if (begin <= end)
            {
                ((IArrangeDao)Login.remoteServer).Arr_GetByEmpIDlist(employeeIDs, begin, end, true, out arrShifts);
            }
            this.arrangeGrid.InitArrangeInfo(arrShifts, begin, end);
            this.arrangeGrid.updateGrid(true);
        }

        /// <summary>
        /// 查询员工: the arrangement of the chosen employees (of all listed when none is chosen)
        /// </summary>
        public void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<EmployeeInfo> employees = ChosenEmployees(true);
            if (employees.Count == 0)
            {
                MessageBox.Show(ResPub.AttAdjust_OverTimeAudit_SelectEmployee_First, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A new list, so a search replaces the employees shown rather than adding to them.
            this.searchedEmployeeIDs = new List<long>();
            foreach (EmployeeInfo employee in employees)
            {
                this.searchedEmployeeIDs.Add(employee.EmployeeID);
            }
            ShowArrange(this.searchedEmployeeIDs);
        }

        /// <summary>
        /// 排班: the shifts of the chosen employee from the attendance start on; the grid then shows
        /// the new arrangement
        /// </summary>
        public void ShiftEmployeeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike search, nothing selected means no employee, not all the listed ones. With
            // several selected, only the first is arranged.
            List<EmployeeInfo> employees = ChosenEmployees(false);
            if (employees.Count == 0)
            {
                MessageBox.Show(ResPub.AttAdjust_OverTimeAudit_SelectEmployee_First, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            MainForm.Close_PopUpFrom();
            using (ArrangeFromEmployee arrangeFromEmployee = new ArrangeFromEmployee(employees[0]))
            {
                if (arrangeFromEmployee.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Saves only after OK, and inside the using block so the dialog's data is still
                // there.
                arrangeFromEmployee.Save2DB();
            }
            // Adds the employee once, so the grid shows the new arrangement along with the
            // employees searched before.
            if (!this.searchedEmployeeIDs.Contains(employees[0].EmployeeID))
            {
                this.searchedEmployeeIDs.Add(employees[0].EmployeeID);
            }
            ShowArrange(this.searchedEmployeeIDs);
        }
    }
}

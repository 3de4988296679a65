/*
 * Drives the add, edit, delete, move, separate, re-enroll and search actions of the employee
 * screen, with the shared EmployeeManage form holding every control these methods read and write.
 * Selecting rows in the employee list loads the first selected EmployeeInfo into the detail tabs
 * through SetTabControl, and that same object stays in the first tab page's Tag as the record
 * being edited. Add and Update unlock the detail panel, and Save reads the controls back through
 * SetEmployeeInfo into that object before sending it to the remote server. Most actions end by
 * rerunning the selection handler, which reloads the detail tabs and locks the panel again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;

using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Employee.OperateBranchEmployee;
using Brilator.KMS.MCA.Employee.DialogForms;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.Remoting;
using Brilator.KMS.Utils;
using Brilator.KMS.MCA.Shift;
using Brilator.KMS.MCA.Shift.OperationShift;

namespace Brilator.KMS.MCA.Employee.OperateBranchEmployee
{
    /// <summary>
    /// Works on the controls of the EmployeeManage instance handed to the constructor, kept by the
    /// base class as employeeManage, and subscribes to their events, so one instance serves one
    /// form for its lifetime.
    /// </summary>
    public class OperateEmployee : BaseOperateEmployee
    {
        #region  构造函数和参数定义
        /// <summary>
        /// The detail tabs; the first page's Tag holds the EmployeeInfo being shown or edited, and
        /// several methods read it back from there.
        /// </summary>
        private TabControl tabControl;
        /// <summary>
        /// The branch tree; its first selected node supplies the branch of a newly added employee.
        /// </summary>
        private TreeList treeList;

        /// <summary>
        /// 自定义附加项文本框
        /// </summary>
        private TextBox[] textBoxArray = new TextBox[15];

        /// <summary>
        /// 自定义附加项标签
        /// </summary>
        private Label[] lableArray = new Label[15];

        /// <summary>
        /// 自定义附加项DefID及所对应的TextBox
        /// </summary>
        private Dictionary<long, TextBox> additionDefID_TextBox = new Dictionary<long, TextBox>();

        /// <summary>
        /// Shift arrangement confirmed through the shift-change dialog and not yet stored;
        /// button_Save_Click saves it through Save2DB and then clears it, and button_Cancel_Click
        /// clears it without saving.
        /// </summary>
        private ArrangeFromEmployee shiftEmployee;
        /// <summary>
        /// Captures the tab control and tree first, then fills the two slot arrays before any
        /// handler can run, because the handlers index textBoxArray and lableArray directly.
        /// </summary>
        public OperateEmployee(EmployeeManage employeeManage)
            : base(employeeManage)
        {
            tabControl = employeeManage.tabControl1;
            treeList = employeeManage.depatTree1.treeList1;

            // Must run before the list events are wired: a selection change calls SetTabControl,
            // which fills the addition slots through these arrays.
            SetAdditionTextBox_Lable_Array(employeeManage);
            // Tree focus changes, list selection changes (both the normal and the virtual-range
            // event) and double clicks all route to this class.
            employeeManage.depatTree1.treeList1.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.treeList1_BeforeFocusNode);

            ((ListView)employeeManage.employeeListView1.listView3).SelectedIndexChanged += new EventHandler(this.listView3_SelectedIndexChanged);
            ((ListView)employeeManage.employeeListView1.listView3).VirtualItemsSelectionRangeChanged += new ListViewVirtualItemsSelectionRangeChangedEventHandler(this.listView3_VirtualItemsSelectionRangeChanged);
            ((ListView)employeeManage.employeeListView1.listView3).DoubleClick += new EventHandler(this.listView3_DoubleClick);
            // Photo, save, cancel and addition-definition buttons of the detail panel.
            employeeManage.button_Add_Photo.Click += new EventHandler(this.button_Add_Photo_Click);
            employeeManage.button_Del_Photo.Click += new EventHandler(this.button_Del_Photo_Click);
            employeeManage.button_Save.Click += new EventHandler(this.button_Save_Click);
            employeeManage.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            employeeManage.additionDefButton.Click += new EventHandler(this.additionDefButton_Click);
            // Leaving the detail panel with unsaved changes prompts to save or discard them in
            // Panel2_Leave.
            employeeManage.splitContainer2.Panel2.Leave += new EventHandler(this.Panel2_Leave);
            // Opens the shift arrangement dialog for the employee in the panel.
            employeeManage.button_ShiftChange.Click += new EventHandler(this.button_ShiftChange_Click);

            // Toggles the ID number box between a 15- and an 18-character limit.
            employeeManage.checkBox4.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
        }

        /// <summary>
        /// Maps the 15 designer text boxes and labels into the arrays by position, so slot i always
        /// pairs additionDefTextBoxN with additionDefLabelN where N is i + 1; the addition methods
        /// rely on this pairing when they match a label's definition to its text box.
        /// </summary>
        private void SetAdditionTextBox_Lable_Array(EmployeeManage employeeManage)
        {
            this.textBoxArray[0] = employeeManage.additionDefTextBox1;
            this.textBoxArray[1] = employeeManage.additionDefTextBox2;
            this.textBoxArray[2] = employeeManage.additionDefTextBox3;
            this.textBoxArray[3] = employeeManage.additionDefTextBox4;
            this.textBoxArray[4] = employeeManage.additionDefTextBox5;
            this.textBoxArray[5] = employeeManage.additionDefTextBox6;
            this.textBoxArray[6] = employeeManage.additionDefTextBox7;
            this.textBoxArray[7] = employeeManage.additionDefTextBox8;
            this.textBoxArray[8] = employeeManage.additionDefTextBox9;
            this.textBoxArray[9] = employeeManage.additionDefTextBox10;
            this.textBoxArray[10] = employeeManage.additionDefTextBox11;
            this.textBoxArray[11] = employeeManage.additionDefTextBox12;
            this.textBoxArray[12] = employeeManage.additionDefTextBox13;
            this.textBoxArray[13] = employeeManage.additionDefTextBox14;
            this.textBoxArray[14] = employeeManage.additionDefTextBox15;

            this.lableArray[0] = employeeManage.additionDefLabel1;
            this.lableArray[1] = employeeManage.additionDefLabel2;
            this.lableArray[2] = employeeManage.additionDefLabel3;
            this.lableArray[3] = employeeManage.additionDefLabel4;
            this.lableArray[4] = employeeManage.additionDefLabel5;
            this.lableArray[5] = employeeManage.additionDefLabel6;
            this.lableArray[6] = employeeManage.additionDefLabel7;
            this.lableArray[7] = employeeManage.additionDefLabel8;
            this.lableArray[8] = employeeManage.additionDefLabel9;
            this.lableArray[9] = employeeManage.additionDefLabel10;
            this.lableArray[10] = employeeManage.additionDefLabel11;
            this.lableArray[11] = employeeManage.additionDefLabel12;
            this.lableArray[12] = employeeManage.additionDefLabel13;
            this.lableArray[13] = employeeManage.additionDefLabel14;
            this.lableArray[14] = employeeManage.additionDefLabel15;
        }
        #endregion

        #region  添加员工
        /// <summary>
        /// 添加员工
        /// </summary>
        internal void Add()
        {
            // The tree takes the focus first: under Mono a name editor that loses the focus gives it back to
            // the tree, which then would not leave (and save the new branch) before its selection is read.
            treeList.Focus();
            // The employee list then takes the focus, which makes the tree leave before Add reads
            // the tree's selection for the new employee's branch.
            employeeManage.employeeListView1.Focus();
            // Shows the add-employee pop-up linked to this navigation item before the new row is
            // created.
            MainForm.PopUpForm_LinkClicked(new NavBarItem("navbaritem_employee_AddEmployee"), null);
            
            ((ListView)employeeManage.employeeListView1.listView3).MultiSelect = false;
            
            // An enabled Save button means an add or edit is still open; this call only offers to
            // save or discard it, and the new employee is not created until Add is invoked again.
            if (employeeManage.button_Save.Enabled)
            {
                // A null sender tells Panel2_Leave the call is internal, so it skips its focus
                // test and prompts right away.
                this.Panel2_Leave(null, null);
            }
            else
            {
                // The panel can be unlocked with Save disabled; that state is discarded through
                // the cancel path before the new row is added.
                if (employeeManage.panel8.Enabled)
                {
                    // Cancel reruns the selection handler, which locks the panel again before the
                    // new row is added.
                    button_Cancel_Click(null, null);
                }

                // The new record is appended as the last row, so the row to select is
                // employeeList.Count - 1; with MultiSelect off during this step, selecting it
                // leaves only the new row selected.
                EmployeeInfo employeeInfo = NewEmployeeInfo();
                employeeManage.AddEmployeeToListView(employeeInfo);
                ((ListView)employeeManage.employeeListView1.listView3).Items[(employeeManage.employeeListView1.employeeList.Count - 1)].Selected = true;

                // The panel is unlocked only after the row is selected, because the selection
                // handlers end by locking it; the second argument hides the shift group box, since
                // a new employee has no saved shifts yet.
                SetPanelEnable(true, false);
                FoldPersonDetail(false);

                employeeManage.tabControl1.SelectTab("baseInformation");
                employeeManage.txtEmployeeName.Focus();
                // The pink background marks an unsaved new employee; SetPanelEnable(false, ...)
                // restores the system color.
                employeeManage.panel4.BackColor = Color.Pink;
                employeeManage.button_Save.Enabled = true;
                employeeManage.button_Cancel.Enabled = true;
            }
            ((ListView)employeeManage.employeeListView1.listView3).MultiSelect = true;

            // Refreshes the toolbar buttons for the new selection, whichever branch above ran.
            employeeManage.SetOperateEmployee_ButtonEnable_BySelectPosition();
        }
        #endregion

        #region  修改员工
        /// <summary>
        /// 修改员工(双击，附加项修改时打开)
        /// </summary>
        /// <param name="isUnFoldShift">是否展开班次到全显</param>
        internal void Update(bool isUnFoldShift)
        {
            // Editing needs at least one selected row, and the first selected employee must not
            // belong to the recycle branch; otherwise nothing is unlocked and only the buttons are
            // refreshed.
            if (((ListView)employeeManage.employeeListView1.listView3).SelectedIndices.Count > 0 && ((EmployeeInfo)((ListView)employeeManage.employeeListView1.listView3).Items[((ListView)employeeManage.employeeListView1.listView3).SelectedIndices[0]].Tag).BrchID != BranchInfo.RECYCLE_ID)
            {
                // Unlocks the fields and keeps the shift group box visible, unlike Add, because an
                // existing employee has shifts to show.
                SetPanelEnable(true, true);
                FoldPersonDetail(false);

                employeeManage.txtEmployeeName.Focus();
                // The caller asks to jump straight to the shift tab instead of the base
                // information tab.
                if (isUnFoldShift)
                {
                    employeeManage.tabControl1.SelectTab("shift");
                }
            }

            employeeManage.SetOperateEmployee_ButtonEnable_BySelectPosition();
        }

        /// <summary>
        /// 双击修改员工
        /// </summary>
        private void listView3_DoubleClick(object sender, EventArgs e)
        {
            // A double click opens the edit mode on the base information tab.
            Update(false);
        }
        #endregion

        #region  删除员工
        /// <summary>
        /// 删除员工
        /// </summary>
        internal void Delete()
        {
            // Filled by GetOperateEmployeeItem: the selected rows and their IDs, each ID preceded
            // by a comma.
            List<ListViewItem> operateItem;
            StringBuilder operateEmployeeID;

            // False means no row is selected, and the method then does nothing.
            bool flag = GetOperateEmployeeItem(out operateItem, out operateEmployeeID);

            if (flag)
            {
                if (MessageBox.Show(ResPub.EmployeeDao_IsSure_DeleteEmployee, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Called before each remote write in this class; its result is not used here.
                    MCA.Login_Out.Login.remoteServer.Get_LockStatus();
                    // Substring(1) drops the leading comma: IDs 5 and 9 arrive as ",5,9" and are
                    // sent as "5,9". The string is never empty here, because flag is true only
                    // when a row is selected.
                    MCA.Login_Out.Login.remoteServer.Employee_delete_by_employeeIDs(operateEmployeeID.ToString().Substring(1));
                    // Notifies listeners of the form that employees were deleted.
                    employeeManage.OnBranchEmployeeChanged(new BranchEmployeeChange_EventArgs(Change_TYPE.Delete_Employee));


                    // Names for the log message, each preceded by a comma, so the message starts
                    // with a comma.
                    StringBuilder operateEmployeeName1 = new StringBuilder();
                    //从员工列表中删除选择的员工
                    foreach (ListViewItem item in operateItem)
                    {
                        EmployeeInfo tag = (EmployeeInfo)item.Tag;
                        operateEmployeeName1.Append("," + tag.EmployeeName);

                        // With fewer than 10 rows each one is removed from the list individually;
                        // with 10 or more the whole list is reloaded once from the focused branch
                        // below. For example, 3 selected rows mean three removals, while 12 mean a
                        // single reload.
                        if (operateItem.Count < 10)
                        {
                            employeeManage.employeeListView1.DeleteEmployeeFromListView((EmployeeInfo)item.Tag);
                        }
                    }
                    if (operateItem.Count >= 10)
                    {
                        // Reads Selection[0], so the tree must have a selected node when 10 or
                        // more rows are deleted.
                        employeeManage.AfterFocusNode_SetListView(employeeManage.depatTree1.treeList1.Selection[0]);
                    }

                    // Logged under the name of the signed-in administrator.
                    MCA.Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.F_EMPLOYEE_MANAGEMENT__Delete_Employee, string.Format(ResPub.EmployeeDao_DeleteEmployee_Log, operateEmployeeName1.ToString()), MainForm.onlineUser.AdminName));//记录日志
                    // Refreshes the detail tabs for what is still selected, or shows a blank
                    // record when nothing is.
                    listView3_VirtualItemsSelectionRangeChanged(null, null);
                }
            }
        }
        #endregion

        #region 班次员工

        /// <summary>
        /// Moves the selected employees to a branch chosen in a dialog; choosing the recycle branch
        /// counts as separation and asks for the same confirmation as Separation.
        /// </summary>
        internal void ShiftEmployee()
        {
            MCA.Login_Out.Login.remoteServer.Get_LockStatus();

            List<ListViewItem> operateItem;
            StringBuilder operateEmployeeID;

            bool flag = GetOperateEmployeeItem(out operateItem, out operateEmployeeID);

            if (flag)
            {
                // The dialog receives the selected rows and the shift caption; its
                // SelectTreeListNode.Tag carries the target BranchInfo after OK.
                using (Shift_ReEnroll_Employee shiftEmployee = new Shift_ReEnroll_Employee(operateItem, ResPub.EmployeeDao_Shift, employeeManage))
                {
                    if (shiftEmployee.ShowDialog() == DialogResult.OK)
                    {
                        // Moving into the recycle branch shows the separation pop-up and lets the
                        // user back out before anything is written.
                        if (((BranchInfo)shiftEmployee.SelectTreeListNode.Tag).BrchID == BranchInfo.RECYCLE_ID)
                        {
                            MainForm.PopUpForm_LinkClicked(new NavBarItem("navbaritem_employee_Separation"), null);
                            if (MessageBox.Show(ResPub.EmployeeDao_IsSure_SeparateEmployee, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                            {
                                return;
                            }
                        }

                        // Only the employees this call returns are written to the server, so an
                        // empty list changes nothing remotely.
                        List<EmployeeInfo> employeeInfoList = ShiftEmployee_OperateArrange(operateItem, shiftEmployee);

                        if (employeeInfoList.Count > 0)
                        {
                            StringBuilder operateEmpID = new StringBuilder();
                            StringBuilder operateEmpName = new StringBuilder();
                            foreach (EmployeeInfo employeeInfo in employeeInfoList)
                            {
                                // IDs and names are built comma-first, like the other
                                // multi-employee actions; only the ID string has its leading comma
                                // stripped before it is sent.
                                operateEmpID.Append(string.Format(",{0}", employeeInfo.EmployeeID));
                                operateEmpName.Append(string.Format(",{0}", employeeInfo.EmployeeName));
                            }
                            MCA.Login_Out.Login.remoteServer.Employee_modify_brch_by_employeeIDs(((BranchInfo)shiftEmployee.SelectTreeListNode.Tag).BrchID, operateEmpID.ToString().Substring(1));//修改
                            // The log entry records the target branch ID followed by the
                            // comma-prefixed names.
                            MCA.Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.F_EMPLOYEE_MANAGEMENT__Employee_Maintenance_Switch, string.Format(ResPub.EmployeeDao_Shift_Log, ((BranchInfo)shiftEmployee.SelectTreeListNode.Tag).BrchID, operateEmpName.ToString()), MainForm.onlineUser.AdminName));//记录日志

                            // Default shifts of the target branch are arranged for the moved
                            // employees after their branch is changed.
                            ArrNewEmployee.ArrangeDefaultShift4Employee(employeeInfoList, ((BranchInfo)shiftEmployee.SelectTreeListNode.Tag).BrchID);
                        }
                        // The list is always reloaded from the tree's first selected node
                        // afterwards, even if nobody was moved, so the moved rows vanish from the
                        // source branch view.
                        employeeManage.AfterFocusNode_SetListView(employeeManage.depatTree1.treeList1.Selection[0]);
                        listView3_VirtualItemsSelectionRangeChanged(null, null);
                    }
                }
            }
        }
        /// <summary>
        /// Collects the EmployeeInfo objects of the rows and runs them through
        /// OperateArrange.ChangeBrch for the target branch.
        /// </summary>
        private static List<EmployeeInfo> ShiftEmployee_OperateArrange(List<ListViewItem> shiftItem, Shift_ReEnroll_Employee shift_ReEnroll_Employee)
        {
            List<EmployeeInfo> employeeList = new List<EmployeeInfo>();
            foreach (ListViewItem item in shiftItem)
            {
                employeeList.Add((EmployeeInfo)item.Tag);
            }
            OperateArrange shiftEmp = new OperateArrange();
            // ChangeBrch takes the list by ref, so the returned list is whatever the variable
            // holds after the call, which need not be the list built above.
            shiftEmp.ChangeBrch(ref employeeList, ((BranchInfo)shift_ReEnroll_Employee.SelectTreeListNode.Tag).BrchID);

            return employeeList;
        }
        #endregion

        #region 员工分离
        /// <summary>
        /// 分离员工
        /// </summary>
        internal void Separation()
        {
            // Shows the separation pop-up before the selection is checked, so it appears even when
            // no row is selected.
            MCA.Login_Out.Login.remoteServer.Get_LockStatus();
            MainForm.PopUpForm_LinkClicked(new NavBarItem("navbaritem_employee_Separation"), null);
            List<ListViewItem> operateItem;
            StringBuilder operateEmployeeID;

            bool flag = GetOperateEmployeeItem(out operateItem, out operateEmployeeID);

            if (flag)
            {
                if (MessageBox.Show(ResPub.EmployeeDao_IsSure_SeparateEmployee, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Comma-prefixed IDs and names; the ID string loses its leading comma only
                    // when sent to the server.
                    StringBuilder operateEmpID = new StringBuilder();
                    StringBuilder operateEmpName = new StringBuilder();
                    foreach (ListViewItem item in operateItem)
                    {
                        EmployeeInfo itemTag = (EmployeeInfo)item.Tag;
                        operateEmpID.Append(string.Format(",{0}", itemTag.EmployeeID));
                        operateEmpName.Append(string.Format(",{0}", itemTag.EmployeeName));

                        // Same 10-row threshold as Delete: fewer rows are removed one by one,
                        // otherwise the list is reloaded once after the server update.
                        if (operateItem.Count < 10)
                        {
                            employeeManage.employeeListView1.DeleteEmployeeFromListView((EmployeeInfo)item.Tag);
                        }
                    }

                    // Separation moves the employees to the recycle branch rather than deleting
                    // them, which is why Update refuses to edit employees found there.
                    MCA.Login_Out.Login.remoteServer.Employee_modify_brch_by_employeeIDs(BranchInfo.RECYCLE_ID, operateEmpID.ToString().Substring(1));//修改
                    // Unlike ShiftEmployee, this log passes the ID string with its leading comma
                    // as well as the names.
                    MCA.Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.F_EMPLOYEE_MANAGEMENT__Employee_Maintenance_Switch, string.Format(ResPub.EmployeeDao_Separation_Log, operateEmpID.ToString(), operateEmpName.ToString()), MainForm.onlineUser.AdminName));//记录日志

                    if (operateItem.Count >= 10)
                    {
                        employeeManage.AfterFocusNode_SetListView(employeeManage.depatTree1.treeList1.Selection[0]);
                    }
                    listView3_VirtualItemsSelectionRangeChanged(null, null);
                }
            }
        }
        #endregion

        #region 员工重调
        /// <summary>
        /// 员工重调
        /// </summary>
        internal void ReEnroll()
        {
            // Moves each selected employee to a chosen branch one at a time, giving each a unique
            // employee code, unlike ShiftEmployee's single batched update.
            List<ListViewItem> operateItem;
            StringBuilder operateEmployeeID;

            bool flag = GetOperateEmployeeItem(out operateItem, out operateEmployeeID);

            if (flag)
            {
                using (Shift_ReEnroll_Employee reEnroll = new Shift_ReEnroll_Employee(operateItem, ResPub.EmployeeDao_ReEnroll, employeeManage))
                {
                    if (reEnroll.ShowDialog() == DialogResult.OK)
                    {
                        foreach (ListViewItem item in operateItem)
                        {
                            EmployeeInfo tag = (EmployeeInfo)item.Tag;
                            // The branch is changed on the EmployeeInfo held by the row itself
                            // before it is sent.
                            tag.BrchID = ((BranchInfo)reEnroll.SelectTreeListNode.Tag).BrchID;

                            #region 重新获取一个员工号
                            string code = tag.EmployeeCode;
                            // The server may replace the code passed by ref; a changed value means
                            // the current code clashes, so the user is told the old and new codes
                            // and the new one is adopted.
                            MCA.Login_Out.Login.remoteServer.Employee_GetUniqueEmployeeCode(ref code, tag.EmployeeID);
                            if (code != tag.EmployeeCode)
                            {
                                MessageBox.Show(ResPub.EmployeeDao_ReEnroll_Hint1 + tag.EmployeeCode + ResPub.EmployeeDao_ReEnroll_Hint2 + code + ResPub.EmployeeDao_ReEnroll_Hint3,
                                    ResPub.Hint,
                                    MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk);
                                tag.EmployeeCode = code;
                            }
                            #endregion

                            // Each employee is saved and logged separately, so a failure midway
                            // leaves the earlier ones already moved.
                            MCA.Login_Out.Login.remoteServer.Employee_Modify(tag);//修改
                            MCA.Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.F_EMPLOYEE_MANAGEMENT__Employee_Maintenance_Switch, string.Format(ResPub.EmployeeDao_ReEnroll_Log, tag.EmployeeID, tag.EmployeeName), MainForm.onlineUser.AdminName));//记录日志
                            // Every moved row is removed individually here; there is no 10-row
                            // reload as in Delete and Separation.
                            employeeManage.employeeListView1.DeleteEmployeeFromListView((EmployeeInfo)item.Tag);
                        }
                        // Refreshes the detail tabs once after all rows are handled.
                        listView3_VirtualItemsSelectionRangeChanged(null, null);
                    }
                }
            }
        }
        #endregion

        #region  查找员工
        /// <summary>
        /// 查找员工
        /// </summary>
        internal void FindEmployee()
        {
            // Searches inside the first selected branch, or from the top branch when the tree has
            // no selection.
            long brchID;
            if (((CollectionBase)employeeManage.depatTree1.treeList1.Selection).Count > 0)
            {
                brchID = ((BranchInfo)employeeManage.depatTree1.treeList1.Selection[0].Tag).BrchID;
            }
            else
            {
                brchID = BranchInfo.TOP_BRCH_ID;
            }

            string empName;
            // The trim only decides whether the box is empty; a non-empty value is passed
            // untrimmed, so "  ab " is sent with its spaces, while a blank or whitespace-only box
            // sends "".
            if (employeeManage.barEditItem_FindEmployee_text.EditValue != null && employeeManage.barEditItem_FindEmployee_text.EditValue.ToString().Trim() != "")
            {
                empName = employeeManage.barEditItem_FindEmployee_text.EditValue.ToString();
            }
            else
            {
                empName = "";
            }

            List<EmployeeInfo> list;
            // The administrator type of the signed-in user is passed along with the name and
            // branch.
            MCA.Login_Out.Login.remoteServer.Employee_GetByStr(empName, out list, brchID, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));
            // Replaces the list contents with the search results and enables Clear, which undoes
            // the search.
            employeeManage.LoadListView(list);
            employeeManage.barButtonItem_Clear.Enabled = true;
        }
        /// <summary>
        /// 清除查找员工设置
        /// </summary>
        internal void Clear_FindEmployee()
        {
            // Disables Clear, resets the search box, then reloads the list for the focused node
            // instead of the first selected node used elsewhere.
            employeeManage.barButtonItem_Clear.Enabled = false;
            StaticMetods.SetBarEditItem_DefaultValue(employeeManage.barEditItem_FindEmployee_text);
            employeeManage.AfterFocusNode_SetListView(employeeManage.depatTree1.treeList1.FocusedNode);//刷新
        }

        #endregion

        #region 公共方法
        /// <summary>
        /// 获取所选的员工项
        /// </summary>
        /// <param name="operateItem">所选员工项集合</param>
        /// <param name="operateEmployeeID">所选员工ID</param>
        /// <returns>是否已经选择了员工项</returns>
        private bool GetOperateEmployeeItem(out List<ListViewItem> operateItem, out StringBuilder operateEmployeeID)
        {
            // Returns both outputs even when false, as empty objects rather than null, so callers
            // never see null.
            bool flag = true;

            operateEmployeeID = new StringBuilder();
            operateItem = new List<ListViewItem>();

            if (((ListView)employeeManage.employeeListView1.listView3).SelectedIndices.Count > 0)
            {
                // Follows SelectedIndices order; every ID gets a comma before it, so IDs 5 and 9
                // give ",5,9", and callers strip the first character before sending.
                foreach (int i in ((ListView)employeeManage.employeeListView1.listView3).SelectedIndices)
                {
                    EmployeeInfo item = (EmployeeInfo)((ListView)employeeManage.employeeListView1.listView3).Items[i].Tag;
                    operateEmployeeID.Append(string.Format(",{0}", item.EmployeeID));
                    operateItem.Add(((ListView)employeeManage.employeeListView1.listView3).Items[i]);
                }
            }
            else
            {
                flag = false;
            }

            return flag;
        }

        /// <summary>
        /// 新建员工信息（添加员工用）
        /// </summary>
        /// <returns>新员工</returns>
        private EmployeeInfo NewEmployeeInfo()
        {
            // Builds the blank record for Add; the NEW_Employee_ID marker is what later makes Save
            // call Employee_Add instead of Employee_Modify.
            EmployeeInfo employeeInfo = new EmployeeInfo();
            employeeInfo.EmployeeID = EmployeeInfo.NEW_Employee_ID;
            // Seed code passed by ref; the server returns a unique code for the marker ID, which
            // becomes the new employee's code.
            string _employeeCode = "1";

            MCA.Login_Out.Login.remoteServer.Employee_GetUniqueEmployeeCode(ref _employeeCode, employeeInfo.EmployeeID);
            employeeInfo.EmployeeCode = _employeeCode;
            // Reads Selection[0], so a tree node must be selected; both the branch ID and name
            // come from that node's BranchInfo.
            employeeInfo.BrchID = ((BranchInfo)treeList.Selection[0].Tag).BrchID;
            employeeInfo.BranchName = ((BranchInfo)treeList.Selection[0].Tag).BrchName;
            // Gender 2 is used as the combo box index when SetTabControl shows the record.
            employeeInfo.Gender = 2;
            _employeeCode = null;
            return employeeInfo;
        }
        /// <summary>
        /// 修改员工设置，将员工信息放在tabControl的Tag属性
        /// </summary>
        /// <param name="employeeInfo"></param>
        private void SetTabControl(EmployeeInfo employeeInfo)
        {
            // Cleared while the controls are filled from code and set back at the end of the
            // method.
            isManChangeTextValue = false;

            employeeManage.label24.Text = employeeInfo.EmployeeName;

            // The object itself is stored, not a copy, and SetEmployeeInfo later writes the edited
            // fields back into it.
            tabControl.TabPages[0].Tag = employeeInfo; //在tabControl的第一个TabPage的Tag上放置EmployeeInfo的类

            // The Tag keeps the code as loaded, so button_Save_Click can tell whether the user
            // changed it and rename the matching administrator.
            employeeManage.numericUpDown1.Tag = employeeInfo.EmployeeCode;
            employeeManage.numericUpDown1.Text = employeeInfo.EmployeeCode;
            employeeManage.tbrealempcode.Text = employeeInfo.RealEmployeeCode;
            employeeManage.txtEmployeeName.Text = employeeInfo.EmployeeName;
            // The Tag holds the branch ID, which SetEmployeeInfo converts back; the visible text
            // is only the branch name.
            employeeManage.textBox3.Tag = employeeInfo.BrchID;
            employeeManage.textBox3.Text = employeeInfo.BranchName;
            employeeManage.comboBox1.SelectedIndex = employeeInfo.Gender;
            employeeManage.comboBox_Title.Text = employeeInfo.Title;
            // Adds locally stored titles to the drop-down after its text is set, without adding
            // duplicates.
            GetLocal_Titles_APOSITIONS(employeeManage.comboBox_Title, "Titles");

            employeeManage.comboBox_APOSITION.Text = employeeInfo.APOSITION;
            GetLocal_Titles_APOSITIONS(employeeManage.comboBox_APOSITION, "APOSITIONS");

            employeeManage.dateTimePicker1.Value = employeeInfo.Birthday;
            employeeManage.dateTimePicker2.Value = employeeInfo.EnrollDate;

            employeeManage.comboBox4.SelectedIndex = employeeInfo.Privilege;
            employeeManage.beginDate.Value = employeeInfo.BeginAttDate;
            employeeManage.endDate.Value = employeeInfo.EndAttDate;
            // The checkbox is set before the ID text is written, so its handler trims the previous
            // text, not the new one. A 15-character value, dashes ignored, leaves it unchecked
            // with a 15 limit; any other length, empty included, checks it and allows 18.
            if (employeeInfo.IDCard.Replace("-", "").Length == 15)
            {
                employeeManage.checkBox4.Checked = false;
            }
            else
            {
                // Re-cleared around the checked case only; this branch sets the flag back to true
                // before the method's own final reset.
                isManChangeTextValue = false;
                employeeManage.checkBox4.Checked = true;
                isManChangeTextValue = true;
            }
            employeeManage.textBox1.Text = employeeInfo.IDCard;
            employeeManage.textBox7.Text = employeeInfo.CardCode;
            employeeManage.textBox8.Text = employeeInfo.Comment;
            employeeManage.comboBox13.Text = employeeInfo.EDUCATION;
            employeeManage.textBox10.Text = employeeInfo.School;
            employeeManage.dateTimePicker3.Value = employeeInfo.Graduation;
            employeeManage.comboBox5.Text = employeeInfo.ZhengZhi;
            employeeManage.textBox2.Text = employeeInfo.NATIVEPLACE;
            employeeManage.comboBox7.Text = employeeInfo.Nation;
            employeeManage.comboBox8.Text = employeeInfo.Health;
            employeeManage.comboBox9.Text = employeeInfo.MARITALSTATUS;
            employeeManage.textBox12.Text = employeeInfo.WorkPhone;
            employeeManage.textBox13.Text = employeeInfo.Mobile;
            employeeManage.textBox14.Text = employeeInfo.AddrHome;
            // The caption reads the prefix text followed by the employee's ModelNum.
            employeeManage.label14.Text = ResPub.EmployeeDao_ModelNum + employeeInfo.ModelNum;


            //照片
            this.SetPhotoToTabControl(employeeInfo);

            //自定义附加项
            this.SetAdditionInfoToTabControl(ref employeeInfo);

            //考勤规则
            employeeManage.checkBox1.Checked = employeeInfo.IsCheck;
            // Each checkbox Tag keeps the loaded value next to the control's current state.
            employeeManage.checkBox1.Tag = employeeInfo.IsCheck;
            employeeManage.checkBox2.Checked = employeeInfo.HaveFesta;
            employeeManage.checkBox2.Tag = employeeInfo.HaveFesta;
            employeeManage.checkBox3.Checked = employeeInfo.CanOvertime;
            employeeManage.checkBox3.Tag = employeeInfo.CanOvertime;
            // A rule with no matching case leaves all three buttons as they were.
            switch (employeeInfo.OnRule)
            {
                case SIGNIN_RULE.Normal:
                    employeeManage.radioButton1.Checked = true;
                    break;
                case SIGNIN_RULE.Late:
                    employeeManage.radioButton2.Checked = true;
                    break;
                case SIGNIN_RULE.Absence:
                    employeeManage.radioButton3.Checked = true;
                    break;
            }
            // Only the first button of each group keeps the loaded rule, as its string name.
            employeeManage.radioButton1.Tag = (employeeInfo.OnRule).ToString();

            // The off rule uses Early where the on rule uses Late.
            switch (employeeInfo.OffRule)
            {
                case SIGNIN_RULE.Normal:
                    employeeManage.radioButton4.Checked = true;
                    break;
                case SIGNIN_RULE.Early:
                    employeeManage.radioButton5.Checked = true;
                    break;
                case SIGNIN_RULE.Absence:
                    employeeManage.radioButton6.Checked = true;
                    break;
            }
            employeeManage.radioButton4.Tag = (employeeInfo.OffRule).ToString();

            // Skipped for a new employee, whose shift list is then left as it was.
            SetArrangeShiftToTabControl(employeeInfo);//将员工的班次显示出来
            isManChangeTextValue = true;
        }
        /// <summary>
        /// 设置照片到tabControl
        /// </summary>
        private void SetPhotoToTabControl(EmployeeInfo employeeInfo)
        {

            // A new employee never has a stored photo, so the box is cleared without calling the
            // server.
            if (employeeInfo.EmployeeID == EmployeeInfo.NEW_Employee_ID)
            {
                //删除PicBox中的照片
                Delete_EmployeePhoto_PicBox();
                return;
            }
            //从数据库读取照片
            if (employeeInfo.Photo == null)
            {
                // A missing photo means it was not loaded with the list; the record is fetched
                // again by ID, and only this local variable is replaced, so the caller's object
                // keeps a null Photo.
                List<EmployeeInfo> list;
                List<long> LISTNAME = new List<long>();
                LISTNAME.Add(employeeInfo.EmployeeID);
                MCA.Login_Out.Login.remoteServer.Employee_GetByID(LISTNAME, out list);
                employeeInfo = list[0];
            }
            // A null or zero-length photo clears the picture box.
            if (employeeInfo.Photo != null && employeeInfo.Photo.Length > 0)
            {
                // The Bitmap is built from this stream, so the stream is not disposed here.
                MemoryStream ms = new MemoryStream(employeeInfo.Photo);

                try
                {
                    // Decoding errors are swallowed, leaving the picture box with whatever image
                    // it held before.
                    employeeManage.pictureBox5.Image = new Bitmap(ms);
                }
                catch
                {
                }
            }
            else
            {
                //删除PicBox中的照片
                Delete_EmployeePhoto_PicBox();
            }
        }

        /// <summary>
        /// 将tabControl的设置转为员工信息
        /// </summary>
        /// <returns>员工信息</returns>
        private EmployeeInfo SetEmployeeInfo()
        {
            // Writes the control values into the EmployeeInfo stored in the first tab's Tag and
            // returns that same object, so the record itself changes before any save.
            EmployeeInfo employeeInfo = (EmployeeInfo)tabControl.TabPages[0].Tag;

            // Codes are stored trimmed and in upper case, so "ab01 " becomes "AB01".
            employeeInfo.EmployeeCode = employeeManage.numericUpDown1.Text.Trim().ToUpper();
            employeeInfo.RealEmployeeCode = employeeManage.tbrealempcode.Text;
            employeeInfo.EmployeeName = employeeManage.txtEmployeeName.Text;
            // The branch ID comes from the Tag set in SetTabControl, not from the displayed branch
            // name.
            employeeInfo.BrchID = Convert.ToInt32(employeeManage.textBox3.Tag);
            employeeInfo.Gender = Convert.ToInt16(employeeManage.comboBox1.SelectedIndex);
            employeeInfo.Title = employeeManage.comboBox_Title.Text;
            // Saves a newly typed title to the local settings so it appears in the drop-down next
            // time.
            SetLocal_Titles_APOSITIONS(employeeManage.comboBox_Title, "Titles", employeeManage.comboBox_Title.Text);

            employeeInfo.APOSITION = employeeManage.comboBox_APOSITION.Text;//职位
            SetLocal_Titles_APOSITIONS(employeeManage.comboBox_APOSITION, "APOSITIONS", employeeManage.comboBox_APOSITION.Text);

            employeeInfo.Birthday = employeeManage.dateTimePicker1.Value;
            employeeInfo.EnrollDate = employeeManage.dateTimePicker2.Value;

            // Privilege is the combo box index, just as SetTabControl sets SelectedIndex from it.
            employeeInfo.Privilege = Convert.ToInt16(employeeManage.comboBox4.SelectedIndex);

            employeeInfo.IDCard = employeeManage.textBox1.Text;
            employeeInfo.CardCode = employeeManage.textBox7.Text;
            employeeInfo.Comment = employeeManage.textBox8.Text.Trim();
            employeeInfo.EDUCATION = employeeManage.comboBox13.Text;
            employeeInfo.School = employeeManage.textBox10.Text.Trim();
            employeeInfo.Graduation = employeeManage.dateTimePicker3.Value;
            employeeInfo.ZhengZhi = employeeManage.comboBox5.Text;
            employeeInfo.NATIVEPLACE = employeeManage.textBox2.Text;
            employeeInfo.Nation = employeeManage.comboBox7.Text;
            employeeInfo.Health = employeeManage.comboBox8.Text;
            employeeInfo.MARITALSTATUS = employeeManage.comboBox9.Text;
            employeeInfo.WorkPhone = employeeManage.textBox12.Text;
            employeeInfo.Mobile = employeeManage.textBox13.Text;
            employeeInfo.AddrHome = employeeManage.textBox14.Text.Trim();
            employeeInfo.BeginAttDate = employeeManage.beginDate.Value;
            employeeInfo.EndAttDate = employeeManage.endDate.Value;
            //照片
            if (employeeManage.pictureBox5.Image != null)
            {
                // The current image is re-encoded as BMP whatever format it was loaded from.
                using (MemoryStream ms = new MemoryStream())
                {
                    employeeManage.pictureBox5.Image.Save(ms, ImageFormat.Bmp);
                    employeeInfo.Photo = ms.ToArray();
                }
            }
            else
            {
                // An empty box sets ChangePhoto and clears Photo.
                employeeInfo.ChangePhoto = true;
                employeeInfo.Photo = null;
            }
            //员工自定义附加项

            employeeInfo.ListAdditionInfo = this.SetAdditionInfoToEmployeeInfo(employeeInfo, employeeInfo.ListAdditionInfo);
            //考勤规则

            employeeInfo.IsCheck = employeeManage.checkBox1.Checked;
            employeeInfo.HaveFesta = employeeManage.checkBox2.Checked;
            employeeInfo.CanOvertime = employeeManage.checkBox3.Checked;
            // If no radio button of a group is checked, the rule already in the record is kept.
            if (employeeManage.radioButton1.Checked)
            {
                employeeInfo.OnRule = SIGNIN_RULE.Normal;
            }
            else if (employeeManage.radioButton2.Checked)
            {
                employeeInfo.OnRule = SIGNIN_RULE.Late;
            }
            else if (employeeManage.radioButton3.Checked)
            {
                employeeInfo.OnRule = SIGNIN_RULE.Absence;
            }

            if (employeeManage.radioButton4.Checked)
            {
                employeeInfo.OffRule = SIGNIN_RULE.Normal;
            }
            else if (employeeManage.radioButton5.Checked)
            {
                employeeInfo.OffRule = SIGNIN_RULE.Early;
            }
            else if (employeeManage.radioButton6.Checked)
            {
                employeeInfo.OffRule = SIGNIN_RULE.Absence;
            }

            return employeeInfo;
        }
        #endregion

        #region 操作员工按钮事件
        #region   treeList1相关
        /// <summary>
        /// Locks the detail panel before the focus moves if the list of the branch being left holds
        /// no employees.
        /// </summary>
        private void treeList1_BeforeFocusNode(object sender, DevExpress.XtraTreeList.BeforeFocusNodeEventArgs e)
        {
            if (employeeManage.employeeListView1.employeeList.Count == 0)
            {
                SetPanelEnable(false, true);
            }
        }
        #endregion
        #region listView3相关

        /// <summary>
        /// 选择项变更 只浏览一个员工的详细信息
        /// </summary>
        private void listView3_VirtualItemsSelectionRangeChanged(object sender, ListViewVirtualItemsSelectionRangeChangedEventArgs e)
        {
            // Both selection events share one handler; the null sender marks the call as internal.
            listView3_SelectedIndexChanged(null, null);
        }

        private void listView3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An internal call shows the first selected employee whenever anything is selected; a
            // real list event shows one only for exactly one selected row, so selecting several
            // rows leaves the panel's contents as they were.
            if ((((ListView)employeeManage.employeeListView1.listView3).SelectedIndices.Count > 0 && sender == null) || ((ListView)employeeManage.employeeListView1.listView3).SelectedIndices.Count == 1)
            {
                // The employee is taken from employeeList at the first selected index, not from
                // the row's Tag.
                SetTabControl((EmployeeInfo)employeeManage.employeeListView1.employeeList[((ListView)employeeManage.employeeListView1.listView3).SelectedIndices[0]]);
            }
            else if (((ListView)employeeManage.employeeListView1.listView3).SelectedIndices.Count == 0)
            {
                // With nothing selected a blank record is shown; its marker ID makes the photo
                // clear and skips the shift lookup.
                EmployeeInfo employeeInfo = new EmployeeInfo();
                employeeInfo.EmployeeID = EmployeeInfo.NEW_Employee_ID;
                SetTabControl(employeeInfo);
            }

            // Every selection change ends in read-only mode with Save and Cancel disabled, which
            // is why Add unlocks the panel only after selecting its new row.
            SetPanelEnable(false, true);
            employeeManage.SetOperateEmployee_ButtonEnable_BySelectPosition();
            // Passes the change on to the list control's own handler as well.
            employeeManage.employeeListView1.listView3_VirtualItemsSelectionRangeChanged(null, null);
        }
        #endregion

        #region 员工信息页相关
        /// <summary>
        /// 信息页可用性
        /// </summary>
        /// <param name="bol">true：所有信息都可用</param>
        private void SetPanelEnable(bool bol, bool isVisible_Shift)
        {
            // Locking also disables Save and Cancel and resets the pink new-employee marker;
            // unlocking leaves those buttons to the caller.
            if (!bol)
            {
                employeeManage.button_Save.Enabled = bol;
                employeeManage.button_Cancel.Enabled = bol;
                if (employeeManage.panel4.BackColor != SystemColors.Control)
                {
                    employeeManage.panel4.BackColor = SystemColors.Control;
                }
            }
            employeeManage.panel8.Enabled = bol;
            employeeManage.checkBox4.Enabled = bol;
            employeeManage.textBox1.Enabled = bol;
            employeeManage.textBox8.Enabled = bol;
            employeeManage.textBox7.Enabled = bol;
            employeeManage.textBox12.Enabled = bol;
            employeeManage.textBox13.Enabled = bol;
            employeeManage.textBox14.Enabled = bol;
            employeeManage.panel12.Enabled = bol;
            employeeManage.panel14.Enabled = bol;
            employeeManage.panel2.Enabled = bol;
            employeeManage.panel3.Enabled = bol;
            employeeManage.panel15.Enabled = bol;
            employeeManage.panel16.Enabled = bol;
            employeeManage.listView1.Enabled = bol;
            employeeManage.beginDate.Enabled = bol;
            employeeManage.endDate.Enabled = bol;
            employeeManage.button_ShiftChange.Enabled = bol;
            // Set independently of the first flag: Add hides the shift box while unlocked, and
            // Update and the selection handler show it.
            employeeManage.groupBox7.Visible = isVisible_Shift;
        }
        #region 图片操作

        #region 添加图片
        /// <summary>
        /// Repeats the file dialog until the user cancels or picks a file under the size limit.
        /// </summary>
        private void button_Add_Photo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "JPG files(*.jpg)|*.jpg|GIF files(*.gif)|*.gif|PNG files(*.png)|*.png|BMP files(*.bmp)|*.bmp";
                DialogResult dlgResult;
                bool flag = false;
                while (true)
                {
                    dlgResult = dlg.ShowDialog();
                    if (dlgResult != DialogResult.OK)
                    {
                        break;
                    }
                    FileInfo info = new FileInfo(dlg.FileName);
                    // Integer division in kilobytes: 1,049,599 bytes gives 1024 and passes, while
                    // 1,049,600 gives 1025 and shows the oversize message before the dialog
                    // reopens.
                    if ((info.Length / 1024L) <= 1024L)
                    {
                        flag = true;
                        break;
                    }
                    MessageBox.Show(ResPub.EmployeeDao_PicOverSize, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // flag is true only when a file was accepted, so a cancel after a rejected file
                // loads nothing.
                if (dlgResult == DialogResult.OK && flag)
                {
                    employeeManage.pictureBox5.Image = System.Drawing.Image.FromFile(dlg.FileName);
                    // An image wider than 120 or taller than 160 pixels is stretched and sent to
                    // the SelectPhoto dialog; a smaller one is centered as it is.
                    if (employeeManage.pictureBox5.Image.Size.Width > 120 || employeeManage.pictureBox5.Image.Size.Height > 160)
                    {
                        employeeManage.pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
                        using (SelectPhoto selectPhoto = new SelectPhoto(dlg.FileName))
                        {
                            if (selectPhoto.ShowDialog() == DialogResult.Yes)
                            {
                                // On Yes the picture is taken from the clipboard; any other answer
                                // clears the box.
                                employeeManage.pictureBox5.Image = Clipboard.GetImage();
                                // Calls the shared text-changed handler with null arguments, as
                                // the other photo and shift changes do.
                                text_com_Box_TextChanged(null, null);
                            }
                            else
                            {
                                this.Delete_EmployeePhoto_PicBox();
                            }
                        }
                    }
                    else
                    {
                        employeeManage.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
                        text_com_Box_TextChanged(null, null);
                    }
                }
            }
        }
        #endregion

        #region 删除图片
        private void button_Del_Photo_Click(object sender, EventArgs e)
        {
            // Does nothing when the box is already empty.
            if (employeeManage.pictureBox5.Image != null)
            {
                text_com_Box_TextChanged(null, null);
                this.Delete_EmployeePhoto_PicBox();
            }
        }
        /// <summary>
        /// 删除PicBox中的照片
        /// </summary>
        private void Delete_EmployeePhoto_PicBox()
        {
            if (employeeManage.pictureBox5.Image != null)
            {
                // The image is disposed before the reference is dropped; SetPhotoToTabControl and
                // button_Add_Photo_Click rely on this to clear the box.
                employeeManage.pictureBox5.Image.Dispose();
                employeeManage.pictureBox5.Image = null;
            }
        }
        #endregion

        #endregion

        #region 自定义附加项
        /// <summary>
        /// 自定义附加项
        /// </summary>
        private void additionDefButton_Click(object sender, EventArgs e)
        {
            // Works on the record in the first tab's Tag and on every definition held by the
            // server.
            EmployeeInfo employeeInfo = (EmployeeInfo)tabControl.TabPages[0].Tag;
            List<EmployeeAdditionDef> additionDefList;
            
            //获取自定义附加项集
            MCA.Login_Out.Login.remoteServer.Employee_Addition_GetAll(out additionDefList);

            using (EmployeeAddition employeeAddition = new EmployeeAddition(employeeInfo, additionDefList, employeeManage))
            {
                if (employeeAddition.ShowDialog() == DialogResult.Yes)
                {
                    // On Yes the 15 slots are rebuilt for the chosen definitions, in the dialog's
                    // order.
                    isManChangeTextValue = false;
                    //获取选中的自定义附加项
                    List<EmployeeAdditionDef> EmployeeAdditionDefList = employeeAddition.EmployeeAdditionDefList;
                    //默认设置
                    this.NoneAdditionDefSetTabControl();
                    //自定义附加项
                    this.SetAdditionDefToTabControl(EmployeeAdditionDefList);

                    // Drops the record's items whose definition was not chosen and puts the rest
                    // into their mapped text boxes.
                    if (employeeInfo.ListAdditionInfo != null)
                    {
                        for (int i = 0; i < employeeInfo.ListAdditionInfo.Count; i++)
                        {
                            EmployeeAdditionInfo item = employeeInfo.ListAdditionInfo[i];
                            // Looked up by DefID, because the dictionary only maps definitions
                            // just placed by SetAdditionDefToTabControl.
                            EmployeeAdditionDef el = EmployeeAdditionDefList.Find(p => p.DefID == item.Def.DefID);
                            if (el == null)
                            {
                                // Stepping i back after RemoveAt keeps the next item from being
                                // skipped: with items A, B and C and B dropped, C moves to index 1
                                // and is read next.
                                employeeInfo.ListAdditionInfo.RemoveAt(i);
                                i--;
                                continue;
                            }
                            // Safe to index, because a chosen definition was just added to the
                            // dictionary; the Tag keeps the item so a save updates it instead of
                            // creating another.
                            additionDefID_TextBox[item.Def.DefID].Text = item.Details;
                            additionDefID_TextBox[item.Def.DefID].Tag = item;
                        }
                    }
                    isManChangeTextValue = true;
                }
            }
        }

        /// <summary>
        /// 设置员工自定义附加项到员工
        /// </summary>
        private List<EmployeeAdditionInfo> SetAdditionInfoToEmployeeInfo(EmployeeInfo employeeInfo, List<EmployeeAdditionInfo> additionInfoList)
        {
            // The argument is replaced by a fresh list, so items of blank boxes are dropped from
            // the result.
            additionInfoList = new List<EmployeeAdditionInfo>();

            for (int i = 0; i < textBoxArray.Length; i++)
            {
                // Hidden slots were emptied by the layout methods, so only visible boxes with text
                // produce items.
                if (textBoxArray[i].Text.Trim() != "")
                {
                    EmployeeAdditionInfo additionInfo;

                    // A Tag holding an item means the value came from the server or the record;
                    // that object is reused and only its text and definition are updated.
                    if (textBoxArray[i].Tag != null)
                    {
                        additionInfo = (EmployeeAdditionInfo)textBoxArray[i].Tag;
                    }
                    else
                    {
                        additionInfo = new EmployeeAdditionInfo();
                        // New items get the record's current EmployeeID, which for an unsaved
                        // employee is still the new-employee marker.
                        additionInfo.EmployeeID = employeeInfo.EmployeeID;
                    }
                    additionInfo.Details = textBoxArray[i].Text.Trim();
                    // The definition comes from the label in the same slot, which is why the two
                    // arrays must stay paired.
                    additionInfo.Def = (EmployeeAdditionDef)lableArray[i].Tag;
                    additionInfoList.Add(additionInfo);
                }
            }
            return additionInfoList;
        }
        /// <summary>
        /// 自定义附加项信息到tabControl
        /// </summary>
        /// <param name="employeeInfo">员工</param>
        private void SetAdditionInfoToTabControl(ref EmployeeInfo employeeInfo)
        {
            // Loads the stored items and fills slot i with item i, showing each definition's name
            // in the label.
            List<EmployeeAdditionInfo> infoList = MCA.Login_Out.Login.remoteServer.Employee_GetAdditionInfoList(employeeInfo.EmployeeID);

            for (int i = 0; i < infoList.Count; i++)
            {
                lableArray[i].Visible = true;
                textBoxArray[i].Visible = true;
                lableArray[i].Text = infoList[i].Def.DefName;
                lableArray[i].Tag = infoList[i].Def;
                textBoxArray[i].Text = "";
                textBoxArray[i].Tag = null;
                // An empty Details string leaves the box blank with no Tag, so a value typed later
                // is saved as a new item.
                if (infoList[i].Details != "")
                {
                    textBoxArray[i].Text = infoList[i].Details;
                    textBoxArray[i].Tag = infoList[i];
                }
            }

            // With no stored items all 15 slots are hidden; otherwise only the hint label is
            // hidden and unused slots are left unchanged.
            if (infoList.Count == 0)
            {
                NoneAdditionDefSetTabControl();
            }
            else
            {
                employeeManage.additionDefHintLabel.Visible = false;
            }
        }
        /// <summary>
        /// 自定义附加项到tabControl
        /// </summary>
        private void SetAdditionDefToTabControl(List<EmployeeAdditionDef> additionDefList)
        {
            // Lays out slot i for definition i and maps its DefID to that text box; an empty list
            // hides all slots instead.
            if (additionDefList.Count > 0)
            {
                employeeManage.additionDefHintLabel.Visible = false;
                for (int i = 0; i < additionDefList.Count; i++)
                {
                    lableArray[i].Visible = true;
                    textBoxArray[i].Visible = true;
                    lableArray[i].Text = additionDefList[i].DefName;
                    lableArray[i].Tag = additionDefList[i];
                    textBoxArray[i].Text = "";
                    textBoxArray[i].Tag = null;
                    // Dictionary.Add throws on a repeated key, so an old mapping from an earlier
                    // layout is removed before the new one is added.
                    if (additionDefID_TextBox.ContainsKey(additionDefList[i].DefID))
                    {
                        additionDefID_TextBox.Remove(additionDefList[i].DefID);
                    }
                    additionDefID_TextBox.Add(additionDefList[i].DefID, textBoxArray[i]);
                }
            }
            else
            {
                NoneAdditionDefSetTabControl();
            }
        }

        #endregion
        
        #region 员工班次安排
        /// <summary>
        /// 班次安排到tabControl
        /// </summary>
        /// <param name="employeeInfo">员工</param>
        private void SetArrangeShiftToTabControl(EmployeeInfo employeeInfo)
        {
            // A new employee has no stored shifts, so the server is not asked.
            if (employeeInfo.EmployeeID == EmployeeInfo.NEW_Employee_ID)
            {
                return;
            }
            List<Domain.ArrangeShift> arrangeShiftList = new List<Domain.ArrangeShift>();
            List<long> LISTNAME1 = new List<long>();
            LISTNAME1.Add(employeeInfo.EmployeeID);
            // Asks for the employee's arrangements of the current day, from 00:00:00 to 23:59:59,
            // since one day minus one second ends just before the next midnight.
            MCA.Login_Out.Login.remoteServer.Arr_GetByEmpIDlist(LISTNAME1, DateTime.Today, DateTime.Today.AddDays(1d).AddSeconds(-1d), false, out arrangeShiftList);

            SetArrangeShift_ToListView(arrangeShiftList);
        }
        /// <summary>
        /// Accepts either arrangements or plain shift names; the two as casts pick the case, and
        /// any other object leaves the list empty.
        /// </summary>
        private void SetArrangeShift_ToListView(object obj)
        {
            List<ArrangeShift> arrangeShiftList = obj as List<ArrangeShift>;
            List<string> arrangedShiftShortInfoList = obj as List<string>;
            employeeManage.listView1.Items.Clear();
            List<ListViewItem> itemList = new List<ListViewItem>();
            if (arrangeShiftList != null)
            {
                for (int i = 0; i < arrangeShiftList.Count; i++)
                {
                    // Arrangements with no shift attached add no row.
                    if (arrangeShiftList[i].Shift != null)
                    {
                        ListViewItem item = new ListViewItem(arrangeShiftList[i].Shift.ShiftName);
                        itemList.Add(item);
                    }
                }
            }
            else if (arrangedShiftShortInfoList != null)
            {
                for (int i = 0; i < arrangedShiftShortInfoList.Count; i++)
                {
                    ListViewItem item = new ListViewItem(arrangedShiftShortInfoList[i]);
                    itemList.Add(item);
                }
            }

            if (itemList.Count > 0)
            {
                // Copied into an array for a single AddRange call.
                ListViewItem[] arItems = new ListViewItem[itemList.Count];
                for (int i = 0; i < itemList.Count; i++)
                {
                    arItems[i] = itemList[i];
                }
                employeeManage.listView1.Items.AddRange(arItems);
            }
        }
        #endregion

        /// <summary>
        /// Hides and empties all 15 slots and clears their Tags; the DefID dictionary and the hint
        /// label are left as they are.
        /// </summary>
        private void NoneAdditionDefSetTabControl()
        {
            for (int i = 0; i < 15; i++)
            {
                textBoxArray[i].Visible = false;
                textBoxArray[i].Text = "";
                textBoxArray[i].Tag = null;
                lableArray[i].Visible = false;
                lableArray[i].Text = "";
                lableArray[i].Tag = null;
            }
        }

        /// <summary>
        /// 保存员工修改
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // Validation never aborts the save: it shows a message and rewrites the code or name
            // box, and SetEmployeeInfo then reads the corrected values.
            ModifyEmployeeValidating();

            EmployeeInfo employeeInfo = SetEmployeeInfo();

            if (employeeInfo.EmployeeID == EmployeeInfo.NEW_Employee_ID)
            {
                // The ID returned by the server replaces the marker, so later list updates and the
                // log use the real ID.
                employeeInfo.EmployeeID = MCA.Login_Out.Login.remoteServer.Employee_Add(employeeInfo);//添加该人员到员工表
                MCA.Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.F_EMPLOYEE_MANAGEMENT__Add_Employee, string.Format(ResPub.EmployeeDao_Employee_Add_Log, employeeInfo.EmployeeID, employeeInfo.EmployeeName), MainForm.onlineUser.AdminName));//记录日志
                employeeManage.OnBranchEmployeeChanged(new BranchEmployeeChange_EventArgs(Change_TYPE.Add_Employee));
                List<EmployeeInfo> employeeInfoList = new List<EmployeeInfo>();
                employeeInfoList.Add(employeeInfo);
                // A new employee gets the default shifts of its branch once it has an ID.
                ArrNewEmployee.ArrangeDefaultShift4Employee(employeeInfoList, employeeInfo.BrchID);
                listView3_VirtualItemsSelectionRangeChanged(null, null);
                MainForm.Add_Employee_Success();
            }
            else
            {
                MCA.Login_Out.Login.remoteServer.Get_LockStatus();

                // The Tag holds the code as loaded; when the user changed it, the administrator
                // named after the old code is renamed too.
                if (employeeInfo.EmployeeCode != employeeManage.numericUpDown1.Tag.ToString())
                {
                    AdminInfo admin = null;
                    MCA.Login_Out.Login.remoteServer.Admin_GetByAdminName(employeeManage.numericUpDown1.Tag.ToString(), out admin);
                    if (admin != null)
                    {
                        // Only administrators with AdminOwnBranch or AdminChildBranch privilege
                        // are renamed; their password becomes the GetMd5Hash result of the admin
                        // ID followed by the new name.
                        if (admin.Privilege == ADMIN_PRVG.AdminOwnBranch || admin.Privilege == ADMIN_PRVG.AdminChildBranch)//管理员身份
                        {
                            admin.AdminName = employeeInfo.EmployeeCode;
                            admin.Password = DBCommon.GetMd5Hash(admin.AdminID + admin.AdminName);
                            MCA.Login_Out.Login.remoteServer.Admin_Modify(admin);//修改管理员用户名
                        }
                    }
                }
                // Shifts chosen in the shift-change dialog are saved before the employee record
                // itself.
                if (shiftEmployee != null)
                {
                    shiftEmployee.Save2DB();
                }
                MCA.Login_Out.Login.remoteServer.Employee_Modify(employeeInfo);//修改人员表
                MCA.Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.F_EMPLOYEE_MANAGEMENT__Employee_Maintenance_Switch, string.Format(ResPub.EmployeeDao_Employee_Modify_Log, employeeInfo.EmployeeID, employeeInfo.EmployeeName), MainForm.onlineUser.AdminName));//记录日志
                employeeManage.OnBranchEmployeeChanged(new BranchEmployeeChange_EventArgs(Change_TYPE.Modify_Employee));
            }

            // Cleared on both paths so a pending arrangement cannot be saved for the next
            // employee.
            shiftEmployee = null;
            // Updates the row from the saved record, then reloads the detail tabs, which locks the
            // panel again.
            employeeManage.ModifyEmployeeToListView(employeeInfo);
            listView3_VirtualItemsSelectionRangeChanged(null, null);
            this.employeeManage.employeeListView1.Focus();

            //修改按钮状态
            employeeManage.SetOperateEmployee_ButtonEnable_BySelectPosition();
        }
        /// <summary>
        /// 保存员工修改数据验证
        /// </summary>
        private void ModifyEmployeeValidating()
        {
            // Both checks correct the text boxes instead of stopping the save.
            string code = employeeManage.numericUpDown1.Text.Trim();
            if (code == "")
            {
                MessageBox.Show(ResPub.EmployeeDao_SaveEmployee_Hint_EmployCodeNull, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // An empty code is put back to the code stored in the record.
                employeeManage.numericUpDown1.Text = ((EmployeeInfo)tabControl.TabPages[0].Tag).EmployeeCode;
            }
            else
            {
                // The server returns a unique code for this employee ID; a different value means
                // the typed code is taken, and the box gets the returned one.
                MCA.Login_Out.Login.remoteServer.Employee_GetUniqueEmployeeCode(ref code, ((EmployeeInfo)tabControl.TabPages[0].Tag).EmployeeID);
                if (code != employeeManage.numericUpDown1.Text.Trim())
                {
                    MessageBox.Show(ResPub.EmployeeDao_SaveEmployee_Hint_EmployCodeDuplicate, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    employeeManage.numericUpDown1.Text = code;
                }
            }
            // The four characters listed are stripped from the name: "A(B)" becomes "AB".
            if (employeeManage.txtEmployeeName.Text.Contains("(") ||
                employeeManage.txtEmployeeName.Text.Contains(")") ||
                employeeManage.txtEmployeeName.Text.Contains("\"") ||
                employeeManage.txtEmployeeName.Text.Contains("="))
            {
                MessageBox.Show(string.Format("{0}“(”、“)”、“\"”、“=”", ResPub.EmployeeDao_SaveEmployee_Hint_EmployNameCannotContain), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                employeeManage.txtEmployeeName.Text = employeeManage.txtEmployeeName.Text.Replace("(", "");
                employeeManage.txtEmployeeName.Text = employeeManage.txtEmployeeName.Text.Replace(")", "");
                employeeManage.txtEmployeeName.Text = employeeManage.txtEmployeeName.Text.Replace("\"", "");
                employeeManage.txtEmployeeName.Text = employeeManage.txtEmployeeName.Text.Replace("=", "");
            }
        }

        /// <summary>
        /// 放弃增加或修改员工
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Drops any pending shift arrangement.
            shiftEmployee = null;
            EmployeeInfo employeeInfo = (EmployeeInfo)tabControl.TabPages[0].Tag;
            // An unsaved new record, with ID -1 and a selected row, has its row removed from the
            // list; null is passed in place of an employee.
            if (employeeInfo != null && employeeInfo.EmployeeID == -1L && ((ListView)employeeManage.employeeListView1.listView3).SelectedIndices.Count > 0)
            {
                employeeManage.employeeListView1.DeleteEmployeeFromListView(null);
            }

            // Reloads the tabs from the selection and locks the panel, which also disables Save
            // and Cancel.
            listView3_VirtualItemsSelectionRangeChanged(null, null);
            this.employeeManage.employeeListView1.Focus();
            MainForm.Set_Add_Employee_DefaultUI();
        }

        /// <summary>
        /// 员工信息页离开
        /// </summary>
        private void Panel2_Leave(object sender, EventArgs e)
        {
            // Nothing is pending while Save is disabled.
            if (employeeManage.button_Save.Enabled == false)
            {
                return;
            }
            // The user leaves the panel for another control of the window. Under Mono the window coming back
            // from a dialog (the photo's file dialog) raises Leave while none of its controls has the focus.
            if (sender != null && !employeeManage.ParentForm.ContainsFocus)
            {
                return;
            }

            // Always true at this point, since a disabled Save returned above.
            if (employeeManage.button_Save.Enabled)
            {
                // OK saves through the same path as the Save button; Cancel discards the add or
                // edit.
                if (MessageBox.Show(ResPub.EmployeeDao_SaveEmployee_Hint, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    button_Save_Click(null, null);
                }
                else
                {
                    button_Cancel_Click(null, null);
                }
            }
            PublicStaticMethod.DeleteDashedLine();
        }
        private void button_ShiftChange_Click(object sender, EventArgs e)
        {
            // Builds the record from the current fields, writing them into the record in the first
            // tab's Tag, so the dialog sees unsaved edits.
            var empInfo = SetEmployeeInfo();
            // Only a dialog closed with OK replaces the shifts to save; a cancelled one keeps the
            // shifts chosen before.
            ArrangeFromEmployee arrange = new ArrangeFromEmployee(empInfo);
            var result = arrange.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Kept for button_Save_Click, which stores it with Save2DB; the list shows the
                // dialog's shift names until then.
                shiftEmployee = arrange;
                List<string> names = shiftEmployee.ArrangeShiftName;
                text_com_Box_TextChanged(null, null);
                SetArrangeShift_ToListView(names);
            }
        }
        #endregion
        #endregion

        #region 局部调用
        /// <summary>
        /// 将XmlParam参数列表的值添加到comboBox
        /// </summary>
        /// <param name="comboBox">下拉列表框</param>
        /// <param name="xmlParam">XmlParam参数</param>
        private static void GetLocal_Titles_APOSITIONS(ComboBox comboBox, string xmlParam)
        {
            // Reads the values saved under the given key in the user's local settings.
            System.Xml.XmlNodeList userNativeInfoNodeList = MCA.Login_Out.Login.userNativeInfo.GetXmlNodeList(xmlParam);

            foreach (System.Xml.XmlNode userNativeInfoNode in userNativeInfoNodeList)
            {
                // Skips values already in the list, so repeated loads do not add duplicates.
                if (!comboBox.Items.Contains(userNativeInfoNode.InnerText))
                {
                    comboBox.Items.Add(userNativeInfoNode.InnerText);
                }
            }
        }
        /// <summary>
        /// 将CommoBox的值设置到XmlParam参数列表
        /// </summary>
        /// <param name="comboBox">下拉列表框</param>
        /// <param name="xmlParam">XmlParam参数</param>
        /// <param name="xmlValue">XmlParam参数值</param>
        private static void SetLocal_Titles_APOSITIONS(ComboBox comboBox, string xmlParam, string xmlValue)
        {
            // Blank values and values already in the drop-down are not stored.
            if (xmlValue.Trim() == "" || comboBox.Items.Contains(xmlValue.Trim()))
            {
                return;
            }

            // The new value is stored under the key name plus the current item count: with 3
            // titles listed the key is "Titles3".
            MCA.Login_Out.Login.userNativeInfo[xmlParam, xmlParam + comboBox.Items.Count] = xmlValue;
        }
        #endregion

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            // Checked allows 18 characters; unchecked trims longer text to its first 15 and limits
            // input to 15.
            if (employeeManage.checkBox4.Checked)
            {
                employeeManage.textBox1.MaxLength = 18;
            }
            else
            {
                if (employeeManage.textBox1.Text.Length > 15)
                {
                    employeeManage.textBox1.Text = employeeManage.textBox1.Text.Substring(0, 15);
                }
                employeeManage.textBox1.MaxLength = 15;
            }
        }
    }
}

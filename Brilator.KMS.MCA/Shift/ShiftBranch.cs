/*
 * A form that assigns shifts to the branch picked in a tree combo box. Picking a branch loads its
 * arrangement records, the shifts it already has and the set of all shifts, and puts every shift
 * the branch lacks into a second list. The two lists are shown as checkbox panels. Checked items
 * move between the lists as clones. Saving replaces all of the branch's stored records with one
 * record per listed shift, marks the one chosen in the combo box as default, and can arrange that
 * shift for branch employees who have no arrangement.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Brilator.KMS.Utils;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Employee.OperateBranchEmployee;

namespace Brilator.KMS.MCA.Shift
{
    public partial class ShiftBranch : Hangul_Form
    {
        #region variable statement

        /// <summary>
        /// Stored arrangement records of the current branch; their IsDefault flags pick the
        /// preselected combo item, and saving removes every one of them.
        /// </summary>
        private List<ArrangeBrch> arrangeBrches;

        /// <summary>
        /// Shifts assigned to the branch in the editor; the order matches the checkbox names and
        /// the combo box items.
        /// </summary>
        private List<ShiftInfoBase> branchShiftList = new List<ShiftInfoBase>();

        /// <summary>
        /// Shifts not assigned to the branch, filled in tvBranch_AfterSelectedNode as all shifts
        /// minus branchShiftList.
        /// </summary>
        private List<ShiftInfoBase> otherShiftList = new List<ShiftInfoBase>();

        /// <summary>
        /// Holds the same objects that are in branchShiftList, so copyAndRemove can remove them
        /// from that list with List.Remove.
        /// </summary>
        private List<ShiftInfoBase> selectedBranchShift = new List<ShiftInfoBase>();

        private List<ShiftInfoBase> selectedOtherShift = new List<ShiftInfoBase>();

        /// <summary>
        /// long.MinValue means no branch has been chosen; saveArrBrch refuses to save in that case.
        /// </summary>
        private long branchID = long.MinValue;

        #endregion

        #region consturct

        public ShiftBranch()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// base.OnLoad raises Load, which runs ShiftBranch_Load, before the nav item named here is
        /// passed to MainForm.PopUpForm_LinkClicked.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            MainForm.PopUpForm_LinkClicked(new DevExpress.XtraNavBar.NavBarItem("navbaritem_arrange_ShiftBranch"), null);
        }

        #region functions

        private void Init()
        {
            updateView();
        }

        /// <summary>
        /// Rebuilds both panels and the default combo box from the lists, and empties both
        /// selections, because the new checkboxes start unchecked.
        /// </summary>
        private void updateView()
        {
            branchShiftPanel.Controls.Clear();
            for (int index = 0; index < branchShiftList.Count; index++)
            {
                CheckBox check = new CheckBox();
                check.Parent = branchShiftPanel;
                // Rows are 27 pixels apart from y 19, so index 0 sits at 19 and index 2 at 73;
                // Name stores the index that the check handlers read back.
                check.Location = new Point(25, 19 + 27 * index);
                check.AutoSize = true;
                check.Name = index.ToString();
                check.Text = PublicStaticMethod.stringForShort(branchShiftList[index].ShiftName, 10);
                check.Tag = branchShiftList[index];
                check.CheckedChanged += new EventHandler(checkChanged);
                check.MouseHover += new EventHandler(check_MouseHover);
            }

            otherShiftPanel.Controls.Clear();
            for (int index = 0; index < otherShiftList.Count; index++)
            {
                CheckBox check = new CheckBox();
                check.Parent = otherShiftPanel;
                check.Location = new Point(25, 19 + 27 * index);
                check.AutoSize = true;
                check.Name = index.ToString();
                check.Text = PublicStaticMethod.stringForShort(otherShiftList[index].ShiftName, 10);
                check.Tag = otherShiftList[index];
                check.CheckedChanged += new EventHandler(checkChanged1);
                check.MouseHover += new EventHandler(check_MouseHover);
            }

            selectedBranchShift.Clear();
            selectedOtherShift.Clear();
            shiftListComboBox.Items.Clear();
            shiftListComboBox.Text = "";
            // Combo items are added in branchShiftList order, so SelectedIndex equals a list
            // index. At load the list is empty, so arrangeBrches is not read before a branch sets
            // it.
            for (int index = 0; index < branchShiftList.Count; index++)
            {
                shiftListComboBox.Items.Add(branchShiftList[index].ShiftName);
                foreach (ArrangeBrch arrangeBrch in arrangeBrches)
                {
                    if (arrangeBrch.ShiftID == branchShiftList[index].ShiftID && arrangeBrch.ShiftType == branchShiftList[index].ShiftType && arrangeBrch.IsDefault)
                    {
                        shiftListComboBox.SelectedIndex = index;
                        shiftListComboBox.Text = branchShiftList[index].ShiftName;
                    }
                }
            }
        }

        /// <summary>
        /// Drops from selectedBranchShift each shift that still has employees in this branch, and
        /// shows the notice once. Returns false and clears the whole selection on a server error
        /// (-1), which makes removeButton_Click stop.
        /// </summary>
        private bool deleArrEmployee()
        {
            bool hinted = false;
            for (int index = 0; index < selectedBranchShift.Count; index++)
            {
                List<long> employeeIds;
                if (((IShiftDao)Login.remoteServer).Shift_GetEmployeeByBrchAndShift(branchID, selectedBranchShift[index].ShiftID, selectedBranchShift[index].ShiftType, out employeeIds) == -1L)
                {
                    MessageBox.Show(ResPub.Arr_ArrBrch_DB_Error, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    selectedBranchShift.Clear();
                    return false;
                }
                if (employeeIds.Count > 0)
                {
                    if (!hinted)
                    {
                        MessageBox.Show(ResPub.Arr_ArrBrch_DeleArrEmployee, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        hinted = true;
                    }
                    // index-- puts the next item back on the current index. With [A,B], if A has
                    // employees, B moves to index 0 and is checked next.
                    selectedBranchShift.RemoveAt(index);
                    index--;
                }
            }
            return true;
        }

        /// <summary>
        /// Adds a clone of each item from tempShifts to addShifts, removes the original from
        /// removeShifts, and then empties tempShifts, because the rebuilt checkboxes start
        /// unchecked.
        /// </summary>
        private void copyAndRemove(List<ShiftInfoBase> addShifts, List<ShiftInfoBase> tempShifts, List<ShiftInfoBase> removeShifts)
        {
            foreach (ShiftInfoBase shift in tempShifts)
            {
                addShifts.Add((ShiftInfoBase)shift.Clone());
                removeShifts.Remove(shift);
            }
            tempShifts.Clear();
        }

        /// <summary>
        /// Removes every stored record before adding new ones, so shifts moved out of the branch
        /// list are dropped from the server.
        /// </summary>
        private void saveArrBrch()
        {
            ((IversionDao)Login.remoteServer).Get_LockStatus();
            if (branchID == long.MinValue)
            {
                MessageBox.Show(ResPub.Arr_Brch_BrchNull, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            foreach (ArrangeBrch arrangeBrch in arrangeBrches)
            {
                ((IArrangeDao)Login.remoteServer).Arr_Brch_Remove(arrangeBrch);
            }

            // A single instance is refilled with branch, shift and default flag for each shift
            // before each Arr_Brch_Add call.
            ArrangeBrch newArrangeBrch = new ArrangeBrch();
            foreach (ShiftInfoBase shift in branchShiftList)
            {
                newArrangeBrch.BrchID = branchID;
                newArrangeBrch.ShiftID = shift.ShiftID;
                newArrangeBrch.ShiftType = shift.ShiftType;
                // The list position is compared with the combo index. With [A,B,C] and index 1,
                // only B is default and arranged; with index -1 nothing is.
                if (branchShiftList.IndexOf(shift) == shiftListComboBox.SelectedIndex)
                {
                    newArrangeBrch.IsDefault = true;
                    arrEmployee(shift);
                }
                else
                {
                    newArrangeBrch.IsDefault = false;
                }
                ((IArrangeDao)Login.remoteServer).Arr_Brch_Add(newArrangeBrch);
            }
            ((ISysLogDao)Login.remoteServer).Log_Add(new SysLogItem(SysLogType.ArrangeBrch, string.Format(ResPub.Arr_ArrBrchLog, branchID), MainForm.onlineUser.AdminName));
        }

        /// <summary>
        /// Loads the branch's employees and, for each one with no arrangement between MINDAY and
        /// MAXDAY, may add an arrangement of this shift from AttBeginTime to MAXDAY.
        /// </summary>
        private void arrEmployee(ShiftInfoBase shift)
        {
            List<EmployeeInfo> employees;
            ((IEmployeeDao)Login.remoteServer).Employee_GetByBrchID(branchID, false, false, false, out employees, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));

            List<ArrangeInfo> arranges;
            bool asked = false;
            bool needArrange = false;
            ArrangeInfo arrangeInfo;
            foreach (EmployeeInfo employee in employees)
            {
                ((IArrangeDao)Login.remoteServer).Arr_GetByID(employee.EmployeeID, AttRuleInfo.MINDAY, AttRuleInfo.MAXDAY, out arranges);
                if (arranges.Count == 0)
                {
                    // The question is asked only for the first unarranged employee, and the answer
                    // applies to every later one.
                    if (!asked)
                    {
                        if (MessageBox.Show(ResPub.Arr_ArrBrchDefault_ArrEmployee, ResPub.Hint, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            needArrange = true;
                        }
                        else
                        {
                            needArrange = false;
                        }
                        asked = true;
                    }
                    if (needArrange)
                    {
                        arrangeInfo = new ArrangeInfo();
                        arrangeInfo.EmployeeID = employee.EmployeeID;
                        arrangeInfo.ShiftBeginTime = StaticMetods.AttBeginTime;
                        arrangeInfo.ShiftEndTime = AttRuleInfo.MAXDAY;
                        arrangeInfo.ShiftID = shift.ShiftID;
                        arrangeInfo.ShiftType = shift.ShiftType;
                        ((IArrangeDao)Login.remoteServer).Arr_Add(arrangeInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the tree combo with clones of the branch tree for the online user and selects the
        /// first privileged node. If the tree is empty, branchID keeps its value.
        /// </summary>
        private void updateBrach()
        {
            TreeView branchTree = CommonBranchEmployeeOperate.GetBranchTreeViewByOnlineUser(true, false);
            treeViewComboBoxBrch.TvTreeView.Nodes.Clear();
            foreach (TreeNode node in branchTree.Nodes)
            {
                treeViewComboBoxBrch.TvTreeView.Nodes.Add((TreeNode)node.Clone());
            }

            TreeNode firstNode;
            if (0 < treeViewComboBoxBrch.TvTreeView.Nodes.Count)
            {
                firstNode = CommonBranchEmployeeOperate.GetFirst_PrivilegeNode(treeViewComboBoxBrch.TvTreeView);
                treeViewComboBoxBrch.TvTreeView.SelectedNode = firstNode;
                ((Control)treeViewComboBoxBrch).Text = firstNode.Text;
                // Calls the handler directly so that the branch lists load for the node selected
                // in code.
                tvBranch_AfterSelectedNode(firstNode);
            }
            this.Refresh();
            // Owner drawing hands item painting to shiftListComboBox_DrawItem.
            shiftListComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            shiftListComboBox.DrawItem += new DrawItemEventHandler(shiftListComboBox_DrawItem);
        }

        #endregion

        #region events

        /// <summary>
        /// The checkbox text is the name passed through stringForShort with 10, so the tooltip
        /// shows the full ShiftName.
        /// </summary>
        private void check_MouseHover(object sender, EventArgs e)
        {
            toolTipShiftInfo.SetToolTip((Control)sender, ((ShiftInfoBase)((CheckBox)sender).Tag).ShiftName);
        }

        /// <summary>
        /// Finds the shift by the index stored in Name. This holds only while branchShiftList is
        /// unchanged since updateView.
        /// </summary>
        private void checkChanged(object sender, EventArgs e)
        {
            ShiftInfoBase shift = branchShiftList[Convert.ToInt32(((CheckBox)sender).Name)];
            if (((CheckBox)sender).Checked)
            {
                selectedBranchShift.Add(shift);
                return;
            }
            selectedBranchShift.Remove(shift);
        }

        private void checkChanged1(object sender, EventArgs e)
        {
            ShiftInfoBase shift = otherShiftList[Convert.ToInt32(((CheckBox)sender).Name)];
            if (((CheckBox)sender).Checked)
            {
                selectedOtherShift.Add(shift);
                return;
            }
            selectedOtherShift.Remove(shift);
        }

        /// <summary>
        /// Moves the checked unassigned shifts into the branch list.
        /// </summary>
        private void insertButton_Click(object sender, EventArgs e)
        {
            selectedBranchShift.Clear();
            copyAndRemove(branchShiftList, selectedOtherShift, otherShiftList);
            updateView();
            // These run after updateView, so unchecking the select-all boxes only touches the new
            // unchecked boxes and the selections stay empty.
            checkBoxAllNotArrShift.Checked = false;
            checkBoxAllArrShift.Checked = false;
        }

        /// <summary>
        /// Clears the other selection, filters out shifts that still have employees, then moves the
        /// rest out of the branch list.
        /// </summary>
        private void removeButton_Click(object sender, EventArgs e)
        {
            selectedOtherShift.Clear();
            if (!deleArrEmployee())
            {
                return;
            }
            copyAndRemove(otherShiftList, selectedBranchShift, branchShiftList);
            updateView();
            checkBoxAllNotArrShift.Checked = false;
            checkBoxAllArrShift.Checked = false;
        }

        private void btnSaveAndQuit_Click(object sender, EventArgs e)
        {
            saveArrBrch();
            MessageBox.Show(ResPub.ArrBrch_Success, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }

        /// <summary>
        /// Init runs while the lists are empty; updateBrach then selects a branch and fills them.
        /// </summary>
        private void ShiftBranch_Load(object sender, EventArgs e)
        {
            Init();
            updateBrach();
        }

        private void shiftListComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (shiftListComboBox.Items.Count == 0)
            {
                return;
            }
            // A negative index comes with no item to draw, such as an empty edit area, and
            // GetItemText would fail on it.
            if (e.Index < 0)
            {
                return;
            }
            string itemText = shiftListComboBox.GetItemText(shiftListComboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(itemText, e.Font, brush, e.Bounds);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Reads the branch from the tree's SelectedNode, not from n.
        /// </summary>
        private void tvBranch_AfterSelectedNode(TreeNode n)
        {
            branchID = ((BranchInfo)treeViewComboBoxBrch.TvTreeView.SelectedNode.Tag).BrchID;
            ((IArrangeDao)Login.remoteServer).Arr_Brch_GetByID(branchID, out arrangeBrches);

            // The second Arr_Brch_GetByID overload returns the branch's shifts as ListShift, which
            // becomes branchShiftList directly.
            ArrangeBrchShift arrangeBrchShift;
            ((IArrangeDao)Login.remoteServer).Arr_Brch_GetByID(branchID, out arrangeBrchShift);
            branchShiftList = arrangeBrchShift.ListShift;

            List<ShiftInfoBase> allShifts = new List<ShiftInfoBase>();
            ((IShiftDao)Login.remoteServer).Shift_GetAll(out allShifts);
            // Shifts match on both ShiftID and ShiftType. With all shifts [1,2,3] and branch
            // shifts [2], otherShiftList becomes [1,3].
            otherShiftList = new List<ShiftInfoBase>();
            foreach (ShiftInfoBase shift in allShifts)
            {
                otherShiftList.Add(shift);
                foreach (ShiftInfoBase branchShift in branchShiftList)
                {
                    if (shift.ShiftID == branchShift.ShiftID && shift.ShiftType == branchShift.ShiftType)
                    {
                        otherShiftList.Remove(shift);
                        break;
                    }
                }
            }
            updateView();
        }

        private void cancleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Setting each box's Checked raises checkChanged, which adds each shift to
        /// selectedBranchShift or removes it.
        /// </summary>
        private void checkBoxAllArrShift_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control control in branchShiftPanel.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = checkBoxAllArrShift.Checked;
                }
            }
        }

        private void checkBoxAllNotArrShift_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control control in otherShiftPanel.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = checkBoxAllNotArrShift.Checked;
                }
            }
        }

        /// <summary>
        /// Saves, then reloads the first privileged branch and rebuilds the view instead of closing
        /// the form.
        /// </summary>
        private void btnSaveNotQuit_Click(object sender, EventArgs e)
        {
            saveArrBrch();
            MessageBox.Show(ResPub.ArrBrch_Success, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            updateBrach();
            Init();
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Types;
using Brilator.KMS.MCA.Employee.DialogForms;
using Brilator.KMS.MCA.Employee.ExportImport;
using Brilator.KMS.MCA.Employee.OperateBranchEmployee;

namespace Brilator.KMS.MCA.Employee.UserControls
{
    /// <summary>
    /// 员工管理: the branch tree, the employees of the chosen branch and the chosen employee's details;
    /// the ribbon hands each command to OperateBranch, OperateEmployee and the import/export classes
    /// </summary>
    public partial class EmployeeManage : UserControl, ISubForm
    {
        /// <summary>
        /// 部门结构: key the parent's id, value its sub-branches; and each branch by its id
        /// </summary>
        public Dictionary<long, List<BranchInfo>> branchPidDic = new Dictionary<long, List<BranchInfo>>();
        public Dictionary<long, BranchInfo> branchIdDic = new Dictionary<long, BranchInfo>();

        /// <summary>
        /// 部门或员工变更 (the report centre reloads after one)
        /// </summary>
        public event EventHandler<BranchEmployeeChange_EventArgs> BranchEmployeeChanged;

        /// <summary>
        /// 列表所示的部门 (while the tree moves its focus there, the focused node is still the old one)
        /// </summary>
        private TreeListNode listNode;

        private OperateBranch operateBranch;
        private OperateEmployee operateEmployee;

        public EmployeeManage()
        {
            InitializeComponent();
        }

        #region ISubForm
        /// <summary>
        /// 初始化: the operations join the controls, then the tree is loaded
        /// </summary>
        public void Init()
        {
            this.operateBranch = new OperateBranch(this.depatTree1.treeList1, this);
            this.operateEmployee = new OperateEmployee(this);
            // the details show beside the list, so a double click edits them (OperateEmployee) instead
            this.employeeListView1.listView3.DoubleClick -= new EventHandler(EmployeeListView.showDetailHandler);
            this.employeeListView1.Set_Common_ListViewColumns();
            StaticMetods.SetBarEditItem_DefaultValue(this.barEditItem_FindEmployee_text);
            LoadTreeView();
        }

        /// <summary>
        /// 关闭: an employee with unsaved changes keeps the screen
        /// </summary>
        public bool Close()
        {
            return !this.button_Save.Enabled;
        }

        /// <summary>
        /// 刷新数据: branches and employees may have changed elsewhere
        /// </summary>
        public void RefreshData()
        {
            LoadTreeView();
        }
        #endregion

        public void OnBranchEmployeeChanged(BranchEmployeeChange_EventArgs e)
        {
            if (this.BranchEmployeeChanged != null)
            {
                this.BranchEmployeeChanged(this, e);
            }
        }

        #region 部门树和员工列表
        /// <summary>
        /// 加载部门树, focusing the first branch the administrator may manage
        /// </summary>
        public void LoadTreeView()
        {
            OperateBranch.isManSelectNode = false;
            this.depatTree1.LoadTreeView(ref this.branchPidDic, ref this.branchIdDic);
            OperateBranch.isManSelectNode = true;
            TreeListNode node = this.depatTree1.treeList1.FocusedNode;
            if (node == null && this.depatTree1.treeList1.Nodes.Count > 0)
            {
                node = this.depatTree1.treeList1.Nodes[0];
                this.depatTree1.treeList1.SetFocusedNode(node);
            }
            AfterFocusNode_SetListView(node);
        }

        /// <summary>
        /// 部门选中后显示它的员工 (with those of its sub-branches, as far as the administrator may see them)
        /// </summary>
        public void AfterFocusNode_SetListView(TreeListNode node)
        {
            List<EmployeeInfo> list = new List<EmployeeInfo>();
            this.listNode = node;
            if (node != null)
            {
                Login.remoteServer.Employee_GetByBrchID(((BranchInfo)node.Tag).BrchID, true, false, false, out list, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));
            }
            LoadListView(list);
        }

        public void LoadListView(List<EmployeeInfo> list)
        {
            this.employeeListView1.SetListView(list);
            SetOperateEmployee_ButtonEnable_BySelectPosition();
        }

        /// <summary>
        /// 新员工加到列表末尾 (it is saved later)
        /// </summary>
        public void AddEmployeeToListView(EmployeeInfo employeeInfo)
        {
            this.employeeListView1.AddEmployee(employeeInfo);
        }

        /// <summary>
        /// 保存后的员工替换列表中的那一行 (a new one is the row still holding NEW_Employee_ID)
        /// </summary>
        public void ModifyEmployeeToListView(EmployeeInfo employeeInfo)
        {
            this.employeeListView1.ModifyEmployee(employeeInfo);
        }
        #endregion

        #region 按钮可用性
        /// <summary>
        /// 员工按钮: adding needs an ordinary branch, the leavers' branch only re-enrols, the others need a selection
        /// </summary>
        public void SetOperateEmployee_ButtonEnable_BySelectPosition()
        {
            TreeListNode node = this.listNode;
            long brchID = node == null ? BranchInfo.NEW_BRCH_ID : ((BranchInfo)node.Tag).BrchID;
            bool selected = ((ListView)this.employeeListView1.listView3).SelectedIndices.Count > 0;
            bool recycle = brchID == BranchInfo.RECYCLE_ID;

            this.barButtonItem_AddEmployee.Enabled = node != null && !recycle && brchID != BranchInfo.NEW_BRCH_ID;
            this.barButtonItem_ModifyEmployee.Enabled = selected && !recycle;
            this.barButtonItem_DeleteEmployee.Enabled = selected;
            this.barButtonItem_ShiftEmployee.Enabled = selected && !recycle;
            this.barButtonItem_Separation.Enabled = selected && !recycle;
            this.barButtonItem_ReEnroll.Enabled = selected && recycle;
            this.barButtonItem_ImportEmployee.Enabled = node != null && !recycle;
            if (node != null)
            {
                SetAllButtonEnable_ByPrivilege(node);
            }
        }

        /// <summary>
        /// 权限: a branch outside the administrator's branches is only looked at
        /// </summary>
        public void SetAllButtonEnable_ByPrivilege(TreeListNode treeListNode)
        {
            if (DepatTree.privilege_AllSon_TreeListNodeIDs != null &&
                !DepatTree.privilege_AllSon_TreeListNodeIDs.ToString().Contains(string.Format(",{0},", treeListNode.Id)))
            {
                foreach (BarItem item in this.ribbonControl1.Items)
                {
                    if (item != this.barEditItem_FindEmployee_text && item != this.barButtonItem_FindEmployee
                        && item != this.barButtonItem_Clear && item != this.barButtonItem_ExportUserList)
                    {
                        item.Enabled = false;
                    }
                }
            }
        }
        #endregion

        #region 部门
        /// <summary>
        /// 新建部门
        /// </summary>
        public void barButtonItem_AddBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateBranch.Add();
        }

        private void barButtonItem_ModifyBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateBranch.Update();
        }

        private void barButtonItem_DeleteBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateBranch.Delete();
        }

        private void barButtonItem_Upgrade_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateBranch.Upgrade();
        }

        private void barButtonItem_Degrade_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateBranch.Degrade();
        }

        private void barButtonItem_ImportBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            new ImportBranch(this.branchPidDic, this.branchIdDic, this.depatTree1.treeList1, this).Import();
        }

        private void barButtonItem_ExportBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            new ExportBranch(this.branchPidDic, this.branchIdDic).Export();
        }
        #endregion

        #region 员工
        /// <summary>
        /// 新增员工
        /// </summary>
        public void barButtonItem_AddEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateEmployee.Add();
        }

        private void barButtonItem_ModifyEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateEmployee.Update(false);
        }

        private void barButtonItem_DeleteEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateEmployee.Delete();
        }

        private void barButtonItem_ShiftEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateEmployee.ShiftEmployee();
        }

        /// <summary>
        /// 离职 (also started from the navigation bar)
        /// </summary>
        public void barButtonItem_Separation_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateEmployee.Separation();
        }

        private void barButtonItem_ReEnroll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateEmployee.ReEnroll();
        }

        private void barButtonItem_ImportEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            new ImportEmployee(this.branchPidDic, this.branchIdDic, this.depatTree1.treeList1, this).Import();
        }

        private void barButtonItem_ExportUserList_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<EmployeeInfo> selected = new List<EmployeeInfo>();
            foreach (int i in ((ListView)this.employeeListView1.listView3).SelectedIndices)
            {
                selected.Add(this.employeeListView1.employeeList[i]);
            }
            new ExportUserList(selected).Export();
        }

        private void barButtonItem_AttQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (AttQueryFrom attQuery = new AttQueryFrom())
            {
                attQuery.ShowDialog();
            }
        }

        private void barButtonItem_FindEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateEmployee.FindEmployee();
        }

        private void barButtonItem_Clear_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.operateEmployee.Clear_FindEmployee();
        }
        #endregion
    }
}

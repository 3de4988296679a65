/*
 * Edits a department tree shown in a DevExpress TreeList and lets employees be dropped onto
 * departments in a companion tree view. The constructor wires the tree's events to the handlers
 * here, and the toolbar operations (add, rename, delete, promote, demote) run through the same
 * validate-then-persist pattern. Name edits are committed from three paths (cell change, focus
 * change and leaving the tree), and all three go through UpdateTreeList. Sibling order is kept in
 * BrchOrder, and after any move every affected sibling is renumbered and sent to the server one by
 * one. The static isManSelectNode flag is cleared around programmatic focus changes and node
 * removals so that the focus handler does not commit edits or reload the employee list at those
 * times.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using System.Drawing;
using Brilator.KMS.MCA.Employee.DialogForms;
using Brilator.KMS.MCA.Shift.OperationShift;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Shift;

namespace Brilator.KMS.MCA.Employee.OperateBranchEmployee
{
    /// <summary>
    /// Holds the tree it edits and drives both the tree's own events and the toolbar operations;
    /// the employeeManage form passed to the base constructor supplies the list view, the buttons
    /// and the branch dictionaries used throughout.
    /// </summary>
    public class OperateBranch : BaseOperateBranch
    {
        private DevExpress.XtraTreeList.TreeList treeList;

        /// <summary>
        /// Static, so it is shared by every instance; each place that clears it sets it back to
        /// true right after the wrapped call, otherwise user clicks would stop refreshing the
        /// employee list.
        /// </summary>
        public static bool isManSelectNode = true;//判断是treeList不是人为选中变化而触发的操作(如点击添加，产生新部门后，会自动产生光标定位)
        /// <summary>
        /// Recorded only when a drag is allowed, so that AfterDragNode can renumber the old
        /// siblings and fix the parent dictionary once the node has moved.
        /// </summary>
        TreeListNode beforeDragNodeParent;

        public OperateBranch(DevExpress.XtraTreeList.TreeList treeList, EmployeeManage employeeManage)
            : base(employeeManage)
        {
            this.treeList = treeList;

            // BeforeFocusNode receives both the old and the new node, which lets a pending edit on
            // the old node be committed before the new node's employees are shown.
            this.treeList.BeforeFocusNode += new BeforeFocusNodeEventHandler(treeList_BeforeFocusNode);
            //树形节点选择新节点以后，光标定位到新选中节点，切换一系列后续事件。
            this.treeList.Leave += new EventHandler(treeList_Leave);
            this.treeList.BeforeDragNode += new BeforeDragNodeEventHandler(treeList_BeforeDragNode);
            //在向节点拖动时激发此事件。 
            this.treeList.AfterDragNode += new NodeEventHandler(treeList_AfterDragNode);
            //拖动某节点后激发此事件
            treeList.MouseDoubleClick += new MouseEventHandler(treeList_MouseDoubleClick);
            treeList.CellValueChanged += new CellValueChangedEventHandler(treeList_CellValueChanged);

            // Hooks a separate WinForms TreeView rather than this TreeList; employees dragged from
            // the list view land there.
            employeeManage.depatTree1.treeView1.DragDrop += new DragEventHandler(treeView1_DragDrop);// 拖动时，将选中项放到拖动的部门内
        }

        #region 部门树上右击菜单，多记录集记录操作

        /// <summary>
        /// 增加子部门
        /// </summary>
        internal void Add()
        {
            bool isValidate = CheckSelectNodeValidate();

            if (isValidate)
            {
                #region 添加新的部门后，可修改其名称
                // Only one unsaved placeholder is created at a time: if the selected node already
                // carries NEW_BRCH_ID, no node is added and the code goes straight to reopening
                // the editor.
                if (((BranchInfo)treeList.Selection[0].Tag).BrchID != BranchInfo.NEW_BRCH_ID)
                {
                    BranchInfo newBranch = new BranchInfo() { BrchID = BranchInfo.NEW_BRCH_ID };
                    // The starting name is the resource text followed by "[1]"; because it is
                    // passed by ref, the server call can replace it with a name that does not
                    // clash under the selected branch, which becomes the new node's parent.
                    string brchName = string.Format("{0}[1]", ResPub.EmployeeDao_New_BRCH);

                    Login.remoteServer.Brch_GetUniqueBrchName(ref brchName, ((BranchInfo)treeList.Selection[0].Tag).BrchID);
                    newBranch.BrchName = brchName;

                    // The name goes in the first column and newBranch becomes the node's Tag;
                    // nothing is stored on the server yet, because AddBranch does that when the
                    // edit is committed.
                    TreeListNode newNode = treeList.AppendNode(new object[] { newBranch.BrchName }, treeList.Selection[0].Id, newBranch);
                    if (MainForm.onlineUser.Privilege == ADMIN_PRVG.AdminOwnBranch || MainForm.onlineUser.Privilege == ADMIN_PRVG.AdminChildBranch)
                    {
                        // Branch-scoped admins may only act on node IDs listed in this string, so
                        // the new node is added to it; appending "id," only matches the ",id,"
                        // lookup in CheckSelectNodeValidate if the string already ends with a
                        // comma.
                        DepatTree.privilege_AllSon_TreeListNodeIDs.Append(string.Format("{0},", newNode.Id));
                    }
                    // Focus moves with the flag cleared, so BeforeFocusNode neither commits
                    // anything nor loads employees for a branch that does not exist yet. It still
                    // updates the buttons, and for a NEW_BRCH_ID node that leaves them all
                    // disabled.
                    isManSelectNode = false;
                    treeList.SetFocusedNode(newNode);
                    employeeManage.employeeListView1.SetListView(new List<EmployeeInfo>());//清空ListView
                    isManSelectNode = true;
                    employeeManage.employeeListView1.listView3.Items.Clear();//showright

                }
                #endregion

                // Opens the editor on the newly focused placeholder, or on the existing one when
                // none was added.
                Update();
            }
        }

        /// <summary>
        /// 修改部门名称
        /// </summary>
        internal void Update()
        {
            bool isValidate = CheckSelectNodeValidate();
            if (isValidate)
            {
                // The white focused-cell colour marks edit mode; SetTreeList_UnEditable switches
                // it back to grey.
                treeList.OptionsBehavior.Editable = true;
                treeList.Appearance.FocusedCell.BackColor = Color.White;
                // F2 opens the in-place editor on the focused cell; it reaches the tree because
                // CheckSelectNodeValidate has just called treeList.Select().
                SendKeys.Send("{F2}");
            }
        }

        /// <summary>
        /// 删除选定的部门
        /// </summary>
        internal void Delete()
        {
            bool isDeleteEmployee = false;
            // The validator may show a dialog and sets isDeleteEmployee according to the user's
            // choice, which the deletion below then receives.
            bool isValidate = CheckDeleteNodeValidate(ref isDeleteEmployee);
            if (isValidate)
            {
                // Edit mode is ended before deleting, so that the focus change caused by removing
                // the node does not try to commit a name edit.
                SetTreeList_UnEditable();
                isManSelectNode = false;
                Delete(treeList, isDeleteEmployee);
                isManSelectNode = true;

                // Reruns the focus logic with no old node. UpdateTreeList then returns true at
                // once, so the employee list and the buttons follow whatever node is selected
                // after the deletion.
                treeList_BeforeFocusNode(null, new BeforeFocusNodeEventArgs(null, treeList.Selection[0]));
            }

            // After a successful deletion the tree was made read-only above, so this reopens the
            // editor when the deletion was refused in the middle of an edit.
            if (treeList.OptionsBehavior.Editable)
            {
                Update();
            }
        }

        /// <summary>
        /// 部门提升
        /// </summary>
        internal void Upgrade()
        {
            // If the tree had focus, moving focus to the list view fires treeList_Leave, which
            // commits any pending name edit before the promotion is validated.
            employeeManage.employeeListView1.Focus();
            bool isValidate = CheckUpgradeNodeValidate();
            if (isValidate)
            {
                BranchInfo upgradeBranch = (BranchInfo)treeList.Selection[0].Tag;
                TreeListNode formerParentNode = treeList.Selection[0].ParentNode;
                TreeListNode grandFather = treeList.Selection[0].ParentNode.ParentNode;

                isManSelectNode = false;
                // The node is detached before anything is renumbered, so the loop below numbers
                // only the remaining siblings. For example, A0, X1, B2 becomes A0, B1 once X is
                // removed.
                formerParentNode.Nodes.Remove(treeList.Selection[0]); //避免treelist默认激发after_drgdnode事件
                isManSelectNode = true;

                BranchInfo tempBranch;
                for (int i = 0; i < formerParentNode.Nodes.Count; i++)
                {
                    tempBranch = (BranchInfo)formerParentNode.Nodes[i].Tag;
                    tempBranch.BrchOrder = Convert.ToInt16(i);
                    Login.remoteServer.Brch_Modify(tempBranch);
                }

                BranchInfo grandFatherBranch = (BranchInfo)grandFather.Tag;
                // The index is taken after the promoted node was removed from the former parent,
                // which does not change the former parent's own position among the grandparent's
                // children.
                int formerParentIndex = grandFather.Nodes.IndexOf(formerParentNode);

                for (int j = 0; j < grandFather.Nodes.Count; j++)
                {
                    BranchInfo brother = (BranchInfo)grandFather.Nodes[j].Tag;
                    if (j == formerParentIndex)
                    {
                        // The promoted branch is placed directly after its former parent. If the
                        // parent is at position 2, the promoted branch gets 3.
                        upgradeBranch.BrchOrder = Convert.ToInt16(j + 1);
                        upgradeBranch.PID = grandFatherBranch.BrchID;
                        Login.remoteServer.Brch_Modify(upgradeBranch);
                    }
                    else if (j > formerParentIndex)
                    {
                        // Siblings positioned after the former parent are stored
                        // with order j+1, leaving room for the promoted branch.
                        brother.BrchOrder = Convert.ToInt16(j + 1);
                        Login.remoteServer.Brch_Modify(brother);
                    }
                    // A log entry is written for every child of the grandparent, formatted with
                    // that child's ID and name.
                    Login.remoteServer.Log_Add(new SysLogItem(SysLogType.SYSLOG_TYPE_OPERATION, string.Format(ResPub.EmployeeDao_Upgrade_Log,
                        brother.BrchID, brother.BrchName), MainForm.onlineUser.AdminName));//记录日志

                }

                // The tree is rebuilt from scratch, so the old node objects are gone;
                // AddTreeViewDic maps the branch ID to the new node ID in order to refocus the
                // promoted branch.
                employeeManage.LoadTreeView();//重新加载树
                TreeListNode selectedNode = employeeManage.depatTree1.treeList1.FindNodeByID(employeeManage.depatTree1.AddTreeViewDic[upgradeBranch.BrchID]);
                employeeManage.depatTree1.treeList1.SetFocusedNode(selectedNode);//重新定位选中节点
            }
            // Runs whether or not validation passed, so the tree always leaves edit mode.
            SetTreeList_UnEditable();
        }

        /// <summary>
        /// 部门下降
        /// </summary>
        internal void Degrade()
        {
            // Moving focus away first lets treeList_Leave commit a pending edit, just as in
            // Upgrade.
            employeeManage.employeeListView1.Focus();
            bool isValidate = CheckDegradeNodeValidate();
            if (isValidate)
            {
                BranchInfo downBranch = (BranchInfo)treeList.Selection[0].Tag;
                TreeListNode formerParentNode = treeList.Selection[0].ParentNode;
                // The sibling directly above becomes the new parent; CheckDegradeNodeValidate has
                // already refused the operation when there is none.
                TreeListNode formerPrevNode = treeList.Selection[0].PrevNode;

                isManSelectNode = false;//避免treelist默认激发after_drgdnode事件
                formerParentNode.Nodes.Remove(treeList.Selection[0]);
                isManSelectNode = true;

                BranchInfo tempBranch;
                for (int i = 0; i < formerParentNode.Nodes.Count; i++)
                {
                    tempBranch = (BranchInfo)formerParentNode.Nodes[i].Tag;
                    tempBranch.BrchOrder = Convert.ToInt16(i);
                    Login.remoteServer.Brch_Modify(tempBranch);
                }

                // The branch is appended as the last child of its new parent: if the previous
                // sibling already has 3 children, the branch gets order 3. The count is read
                // before anything changes under that sibling.
                downBranch.BrchOrder = Convert.ToInt16(formerPrevNode.Nodes.Count);
                downBranch.PID = ((BranchInfo)formerPrevNode.Tag).BrchID;
                Login.remoteServer.Brch_Modify(downBranch);
                Login.remoteServer.Log_Add(new SysLogItem(SysLogType.SYSLOG_TYPE_OPERATION, string.Format(ResPub.EmployeeDao_Degrade_Log,
                    downBranch.BrchID, downBranch.BrchName), MainForm.onlineUser.AdminName));//记录日志

                employeeManage.LoadTreeView();//重新加载树
                TreeListNode selectedNode = employeeManage.depatTree1.treeList1.FindNodeByID(employeeManage.depatTree1.AddTreeViewDic[downBranch.BrchID]);
                employeeManage.depatTree1.treeList1.SetFocusedNode(selectedNode);//重新定位选中节点
            }
            SetTreeList_UnEditable();
        }
        #endregion

        #region 操作部门树的各种事件

        private bool CheckSelectNodeValidate()  //检验节点可操作性
        {
            // An empty selection is simply invalid; no message is shown.
            if (treeList.Selection.Count == 0)
            {
                return false;
            }

            TreeListNode treeListNode = treeList.Selection[0];
            bool isValidate = true;//验证结果
            // Gives the tree keyboard focus as a side effect, which the F2 sent in Update depends
            // on.
            treeList.Select();

            BranchInfo selectBranch = (BranchInfo)treeListNode.Tag;
            // A null privilege string means no branch restriction. Otherwise the node ID must
            // appear wrapped in commas, e.g. ",12," for node 12, so that ID 2 does not match
            // inside 12.
            if (DepatTree.privilege_AllSon_TreeListNodeIDs != null &&  
                !DepatTree.privilege_AllSon_TreeListNodeIDs.ToString().Contains(string.Format(",{0},", treeListNode.Id)))
            {
                isValidate = false; //无权限
            }
            if (isValidate)
            {
                // The unclassified and recycle bin branches are never editable, whatever the
                // privilege.
                if ((selectBranch.BrchID == BranchInfo.UNCLASSED_ID) ||
                    (selectBranch.BrchID == BranchInfo.RECYCLE_ID))
                {
                    isValidate = false; //无权限
                }
            }
            return isValidate;
        }

        private bool CheckDeleteNodeValidate(ref bool isDeleteEmployee)
        {
            TreeListNode treeListNode = treeList.Selection[0];
            bool isValidate = true;
            treeList.Select();
            
            BranchInfo selectBranch = (BranchInfo)treeListNode.Tag;

            // The top branch and the two special branches can never be deleted.
            if (selectBranch.BrchID == BranchInfo.TOP_BRCH_ID ||
                selectBranch.BrchID == BranchInfo.UNCLASSED_ID ||
                selectBranch.BrchID == BranchInfo.RECYCLE_ID)
            {
                isValidate = false; //无权限
            }
            if (isValidate)//并未在数据库建部门的就不医疗删除
            {
                // A placeholder that was never saved skips the dialog and is removed with
                // isDeleteEmployee left false.
                if (((BranchInfo)treeListNode.Tag).BrchID != BranchInfo.NEW_BRCH_ID)
                {
                    using (DeleteBranch deleteBranch = new DeleteBranch())
                    {
                        deleteBranch.ShowDialog();
                        // Cancel aborts the deletion, Delete sets isDeleteEmployee to true and
                        // deportation sets it to false; any other value keeps isValidate true and
                        // leaves the flag unchanged.
                        switch (deleteBranch.DeleteParameter)
                        {
                            case DeleteBranch.DeleteParameters.Cancel:
                                isValidate = false;
                                break;
                            case DeleteBranch.DeleteParameters.Delete:
                                isDeleteEmployee = true;
                                break;
                            case DeleteBranch.DeleteParameters.deportation:
                                isDeleteEmployee = false;
                                break;
                        }
                    }
                }
            }
            return isValidate;
        }

        private bool CheckUpgradeNodeValidate()
        {
            bool isValidate = true;
            TreeListNode upNode = treeList.Selection[0];
            BranchInfo upgradeBranch = (BranchInfo)upNode.Tag;
            // A direct child of the top branch has no grandparent below the root to move into, and
            // Special_PID children are excluded as well.
            if (upgradeBranch.PID == BranchInfo.TOP_BRCH_ID || upgradeBranch.PID == BranchInfo.Special_PID)
            {
                isValidate = false;
            }
            if (isValidate)
            {
                // The name is compared with every child of the grandparent, including the former
                // parent, after trimming and lower-casing; the message is shown once for each
                // match.
                TreeListNode grandFather = upNode.ParentNode.ParentNode;
                for (int i = 0; i < grandFather.Nodes.Count; i++)
                {
                    if (upNode.GetValue("branch").ToString().ToLower().Trim() == grandFather.Nodes[i].GetValue("branch").ToString().ToLower().Trim())
                    {
                        MessageBox.Show(ResPub.EmployeeDao_Brch_Name_Duplicate, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        isValidate = false;
                    }
                }
            }
            return isValidate;
        }

        private bool CheckDegradeNodeValidate()
        {
            bool isValidate = true;
            TreeListNode downNode = treeList.Selection[0];
            BranchInfo downgradeBranch = (BranchInfo)downNode.Tag;
            TreeListNode prevNode = downNode.PrevNode;
            // A first child has no previous sibling to move under; this check also keeps the loop
            // below from reading a null prevNode.
            if (downgradeBranch.PID == BranchInfo.Special_PID || prevNode == null)
            {
                isValidate = false;
            }
            if (isValidate)
            {
                for (int i = 0; i < prevNode.Nodes.Count; i++)
                {
                    // Unlike the promotion check, the names here are lower-cased but not trimmed.
                    if (downNode.GetValue("branch").ToString().ToLower() == prevNode.Nodes[i].GetValue("branch").ToString().ToLower())
                    {
                        MessageBox.Show(ResPub.EmployeeDao_Brch_Name_Duplicate, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        isValidate = false;
                    }
                }
            }
            return isValidate;
        }

        /// <summary>
        /// 右键菜单改变查看节点根据isManSelectNode判断是否人为点击treeList1
        /// 或者在其他事件中触发该事件统一处理逻辑，简化代码
        /// </summary>
        private void treeList_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // Only user-driven focus changes commit the old node's edit and reload the list, and
            // the reload is skipped when that commit fails validation.
            if (isManSelectNode)
            {
                bool isUpdate = UpdateTreeList(e.OldNode, e);
                
                if (isUpdate)//oldNode不为null且修改没有问题 
                {
                    employeeManage.Cursor = Cursors.WaitCursor;
                    employeeManage.AfterFocusNode_SetListView(e.Node);
                    employeeManage.Cursor = Cursors.Default;
                }
            }
            // Runs even for programmatic focus changes, so the toolbar always matches the node
            // that is gaining focus.
            SetOperateBranch_ButtonEnable_BySelectPosition(e.Node);
        }

        /// <summary>
        /// 双击节点，编辑该节点
        /// </summary>
        private void treeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Update();
        }

        /// <summary>
        /// 用户编辑部门树上面的文本时发生
        /// </summary>
        private void treeList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // While the commit runs, the flag stops treeList_Leave from committing the same edit a
            // second time if a message box or dialog takes focus from the tree.
            isCellValueChanged = true;
            UpdateTreeList(treeList.Selection[0], e);
            isCellValueChanged = false;
        }

        /// <summary>
        /// 树形节点选择新节点以后，光标定位到新选中节点，应该切换一系列后续事件
        /// 若人为点击，则是treelist_BeforeFocusNode中的tag
        /// 若为treelist自身引发的CellValueChanged所引起的选定点变化，则only is cellValueChanged会因为treeList cellValueChanged激发该事件
        /// </summary>
        bool isCellValueChanged = false;
        private void treeList_Leave(object sender, EventArgs e)
        {
            if (!isCellValueChanged)
            {
                //leave会在tab到输入框或treelist中产生
                UpdateTreeList(treeList.Selection[0], e);
            }
        }

        private bool UpdateTreeList(TreeListNode selectNode,object cellValueChangedEventArgs)
        {
            bool isUpdate = true;

            // With no previous node, such as the first focus or a manual call passing null, there
            // is nothing to commit and the result counts as success.
            if (selectNode == null)
            {
                return isUpdate;
            }

            // Outside edit mode nothing can have been typed, so nothing is persisted.
            if (treeList.OptionsBehavior.Editable)
            {
                // A placeholder is created on the server, whereas an existing branch is saved only
                // when the cell text differs from its stored BrchName; an unchanged name leaves
                // isUpdate true.
                if (((BranchInfo)selectNode.Tag).BrchID == BranchInfo.NEW_BRCH_ID)
                {
                    isUpdate = AddBranch(selectNode); 
                    if (isUpdate)
                    {
                        MainForm.Add_Branch_Success();
                    }
                }
                else if (selectNode.GetValue("branch").ToString() != ((BranchInfo)selectNode.Tag).BrchName)
                {
                    isUpdate = ModifyBranch(selectNode);
                    if (cellValueChangedEventArgs is CellValueChangedEventArgs)
                    {
                       employeeManage.AfterFocusNode_SetListView(selectNode);
                    }
                }
            }

            // On failure the tree stays editable, because ModifyBranchValidating has already
            // restored the old name and reopened the editor.
            if (isUpdate && treeList.OptionsBehavior.Editable)
            {
                SetTreeList_UnEditable();
            }
            return isUpdate;
        }

        /// <summary>
        /// 设置treeList不可编辑
        /// </summary>
        private void SetTreeList_UnEditable()
        {
            treeList.OptionsBehavior.Editable = false;
            // Grey marks read-only mode, the counterpart of the white set in Update.
            treeList.Appearance.FocusedCell.BackColor = Color.FromArgb(224, 224, 224);//224不可编辑灰色
        }


        /// <summary>
        /// 新增部门
        /// </summary>
        private bool AddBranch(TreeListNode selectNode)
        {
            // All spaces and tabs are removed, not just the outer ones; for example "Sales Team"
            // is saved as "SalesTeam".
            string branchName = selectNode.GetValue("branch").ToString().Replace(" ","").Replace("\t","");//部门名称不能包含任何空格
            bool isAddBranchValidating = ModifyBranchValidating(selectNode, ref branchName);

            if (isAddBranchValidating)
            {
                // The real branch is created under the placeholder's parent, and the placeholder
                // is then deleted with the flag cleared, so the focus change this causes does not
                // trigger a commit or list reload.
                Add(selectNode.ParentNode, branchName, treeList);

                isManSelectNode = false;
                treeList.DeleteNode(selectNode);
                isManSelectNode = true;

                // Called once the set of nodes has changed, because lookups such as the one in
                // Upgrade resolve branch IDs to node IDs through AddTreeViewDic.
                employeeManage.depatTree1.ReSetAddTreeViewDic();
            }

            return isAddBranchValidating;
        }

        /// <summary>
        /// 修改部门名称
        /// </summary>
        private bool ModifyBranch(TreeListNode modifyNode)
        {
            // Strips whitespace in the same way as AddBranch, so renames and new branches follow
            // the same naming rule.
            string branchName = modifyNode.GetValue("branch").ToString().Replace(" ", "").Replace("\t", "");//部门名称不能包含任何空格
            bool isModifyBranchValidating = ModifyBranchValidating(modifyNode, ref branchName);

            if (isModifyBranchValidating)
            {
                Update(modifyNode, branchName, treeList);
            }

            return isModifyBranchValidating;
        }

        /// <summary>
        /// 判断修改是否通过验证
        /// </summary>
        /// <param name="modifyNode"></param>
        /// <param name="modifyBranchName"></param>
        /// <returns></returns>
        private bool ModifyBranchValidating(TreeListNode modifyNode, ref string modifyBranchName)
        {
            bool isModifyBranchValidating = true;

            //判断是否为空值
            if (modifyBranchName.Trim() == "")
            {
                MessageBox.Show(ResPub.EmployeeDao_BranchName_NotAllowNull, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                isModifyBranchValidating = false;
            }

            //判断当前节点下兄弟部门是否存在重复名称
            if (isModifyBranchValidating &&modifyNode.ParentNode != null)
            {
                bool isIncludeSameBranch = false;
                foreach (TreeListNode slibNode in modifyNode.ParentNode.Nodes)
                {
                    if (slibNode.Id != modifyNode.Id && slibNode.GetValue("branch").ToString().ToUpper() == modifyBranchName.ToUpper())
                    {
                        isIncludeSameBranch = true;
                        break;
                    }
                }
                if (isIncludeSameBranch)
                {
                    MessageBox.Show(ResPub.EmployeeDao_Brch_Name_Duplicate, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    isModifyBranchValidating = false;
                }
            }

            // An overly long name is not rejected: it is cut to 200 characters and still saved.
            // The message appears only when no other check has already failed.
            if (modifyBranchName.Trim().Length > 200)
            {
                if (isModifyBranchValidating)
                {
                    MessageBox.Show(ResPub.EmployeeDao_BranchName_MaxLengthIs200, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    modifyBranchName = modifyBranchName.Substring(0, 200);
                }
            }

            // On any failure the cell is reset to the stored name (for a placeholder, the
            // generated name), the node is refocused without running the focus handler, and the
            // editor is reopened so the user can retry.
            if (!isModifyBranchValidating)
            {
                string oldBranchName = ((BranchInfo)modifyNode.Tag).BrchName;
                modifyNode.SetValue("branch", oldBranchName);

                isManSelectNode = false;
                treeList.SetFocusedNode(modifyNode);
                isManSelectNode = true;

                Update();
            }
            return isModifyBranchValidating;
        }

        /// <summary>
        /// 部门重拖，树形节点拖动以后，默认将拖动的节点插入到目标节点下方
        /// </summary>
        private void treeList_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            BranchInfo dragBranch = (BranchInfo)e.Node.Tag;
            // The fixed branches cannot be dragged, and branch-scoped admins cannot drag any
            // branch at all.
            if (dragBranch.BrchID == BranchInfo.UNCLASSED_ID || dragBranch.BrchID == BranchInfo.RECYCLE_ID || dragBranch.BrchID == BranchInfo.TOP_BRCH_ID ||
                MainForm.onlineUser.Privilege == ADMIN_PRVG.AdminOwnBranch || MainForm.onlineUser.Privilege == ADMIN_PRVG.AdminChildBranch)
            {
                e.CanDrag = false;
                return;
            }
            beforeDragNodeParent = e.Node.ParentNode;
        }
    
        private void treeList_AfterDragNode(object sender, NodeEventArgs e)
        {
            // Read after the drop, so this is the node's new parent.
            TreeListNode afterDragNodeFormerParent = e.Node.ParentNode;

            BranchInfo afterDragNodeFormerParentNodeBranch = null;
            if (afterDragNodeFormerParent != null)
            {
                afterDragNodeFormerParentNodeBranch = (BranchInfo)afterDragNodeFormerParent.Tag;
            }
            // Dropping at the root level or into the unclassified or recycle bin branch is
            // refused; nothing has been sent to the server yet, and the tree is reloaded before
            // the handler returns.
            if (afterDragNodeFormerParent == null || afterDragNodeFormerParentNodeBranch.BrchID == BranchInfo.UNCLASSED_ID || afterDragNodeFormerParentNodeBranch.BrchID == BranchInfo.RECYCLE_ID)
            {
                MessageBox.Show(ResPub.EmployeeDao_DropBranch_NotAllow, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                employeeManage.LoadTreeView();
                return;
            }

            if (afterDragNodeFormerParent != null) //判断被拖动部门的目标区域是否含有重名部门（此时的重名是指和拖动生成节点的父节点的子节点）
            {
                // The count includes the dragged node itself, so a second match means a sibling
                // already has the same name; for example, with "hr", "Sales" and the dragged "HR",
                // the count reaches 2 at the third child.
                int index = 0;
                for (int i = 0; i < afterDragNodeFormerParent.Nodes.Count; i++)
                {
                    if (e.Node.GetValue("branch").ToString().ToLower() == afterDragNodeFormerParent.Nodes[i].GetValue("branch").ToString().ToLower())
                    {
                        index++;
                    }
                    if (index == 2)
                    {
                        MessageBox.Show(ResPub.EmployeeDao_Brch_Name_Duplicate, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        employeeManage.LoadTreeView();
                        return;
                    }
                }
            }
            //以下为修改employeeManage中的部门字典
            BranchInfo branchNodeInfo = (BranchInfo)e.Node.Tag;
            BranchInfo formerParentNodeInfo = (BranchInfo)beforeDragNodeParent.Tag;
            // The parent dictionary holds each parent's children; once the old parent has no
            // children left its key is removed, and the ID entry is removed so that the Add below
            // does not hit a duplicate key.
            employeeManage.branchPidDic[formerParentNodeInfo.BrchID].Remove(branchNodeInfo);
            if (employeeManage.branchPidDic[formerParentNodeInfo.BrchID].Count == 0)
            {
                employeeManage.branchPidDic.Remove(formerParentNodeInfo.BrchID);
            }
            employeeManage.branchIdDic.Remove(branchNodeInfo.BrchID);
            // Renumbers the old parent's children. If the drop stayed under the same parent, this
            // loop alone stores the new order, because the block below is skipped.
            for (int i = 0; i < beforeDragNodeParent.Nodes.Count; i++)//遍历拖动前父节点的子节点
            {
                BranchInfo tempBranch = (BranchInfo)beforeDragNodeParent.Nodes[i].Tag;
                tempBranch.BrchOrder = Convert.ToInt16(i);
                beforeDragNodeParent.Nodes[i].Tag = tempBranch;
                Login.remoteServer.Brch_Modify(tempBranch);
            }
            // Only a move to a different parent needs the new parent's children renumbered and
            // re-parented; each one is saved and logged.
            if (beforeDragNodeParent.Id != afterDragNodeFormerParent.Id)
            {
                for (int i = 0; i < afterDragNodeFormerParent.Nodes.Count; i++)//遍历拖动节点后的父节点的子节点
                {
                    BranchInfo tempBranch = (BranchInfo)afterDragNodeFormerParent.Nodes[i].Tag;
                    tempBranch.BrchOrder = Convert.ToInt16(i);
                    tempBranch.PID = ((BranchInfo)afterDragNodeFormerParent.Tag).BrchID;
                    afterDragNodeFormerParent.Nodes[i].Tag = tempBranch;
                    Login.remoteServer.Brch_Modify(tempBranch);
                    Login.remoteServer.Log_Add(new SysLogItem(SysLogType.SYSLOG_TYPE_OPERATION, string.Format(ResPub.EmployeeDao_AfterDragNode_Log,
                        tempBranch.BrchID, tempBranch.BrchName), MainForm.onlineUser.AdminName));//记录日志
                }
                branchNodeInfo.PID = afterDragNodeFormerParentNodeBranch.BrchID;
            }
            // The new parent may have had no children before, so its list is created on first use.
            if (!employeeManage.branchPidDic.ContainsKey(afterDragNodeFormerParentNodeBranch.BrchID))
            {
                employeeManage.branchPidDic.Add(afterDragNodeFormerParentNodeBranch.BrchID, new List<BranchInfo>());
            }
            employeeManage.branchPidDic[afterDragNodeFormerParentNodeBranch.BrchID].Add(branchNodeInfo);
            employeeManage.branchIdDic.Add(branchNodeInfo.BrchID, branchNodeInfo);

            // Notifies the listeners of employeeManage that the branch structure changed, once the
            // dictionaries are consistent again.
            employeeManage.OnBranchEmployeeChanged(new BranchEmployeeChange_EventArgs(Change_TYPE.Modify_Branch));
        }
       //设置员工部门 选中节点下的节点序列中所有employeeid的员工的所在部门。
        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            // Only an employee list payload is applied; any other data skips straight to the
            // refresh steps at the end.
            if (e.Data.GetDataPresent(typeof(List<EmployeeInfo>)))
            {
                List<EmployeeInfo> selectedNodes = (List<EmployeeInfo>)e.Data.GetData(typeof(List<EmployeeInfo>));
                // The drop position arrives in screen coordinates and has to be converted to the
                // tree view's client coordinates before hit-testing.
                Point p = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                TreeNode targetNode = employeeManage.depatTree1.treeView1.GetNodeAt(p);
                if (targetNode != null)
                {
                    BranchInfo targetBrch = (BranchInfo)targetNode.Tag;
                    // Dropping on the recycle bin first switches the main form to the separation
                    // page and asks for confirmation; Cancel redraws the tree and returns without
                    // changing any employee.
                    if (targetBrch.BrchID == BranchInfo.RECYCLE_ID)
                    {
                        //将员工放到回收站，切换到离职挂起
                        MainForm.PopUpForm_LinkClicked(new NavBarItem("navbaritem_employee_Separation"), null);

                        if (MessageBox.Show(ResPub.EmployeeDao_IsSure_SeparateEmployee, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        {
                            employeeManage.depatTree1.ReDisplayTreeList();
                            return;
                        }
                    }

                    //修改Modify_Brch_Employee
                    OperateArrange oa = new OperateArrange();
                    // Passed by ref, so the list used below is whatever ChangeBrch leaves in it.
                    oa.ChangeBrch(ref selectedNodes, targetBrch.BrchID);
                    // Builds ",5,9" for employees 5 and 9, and Substring(1) removes the leading
                    // comma to give "5,9"; this requires at least one employee to remain in the
                    // list.
                    StringBuilder employeeIDs = new StringBuilder();
                    foreach (EmployeeInfo employee in selectedNodes)
                    {
                        employeeIDs.Append(string.Format(",{0}", employee.EmployeeID));
                    }
                    //批量修改员工的所在部门
                    Login.remoteServer.Employee_modify_brch_by_employeeIDs(targetBrch.BrchID, employeeIDs.ToString().Substring(1));

                    //为新进员工安排排班
                    ArrNewEmployee.ArrangeDefaultShift4Employee(selectedNodes, targetBrch.BrchID);
                }
            }
            // Reruns the focus logic for the current selection with no old node, so the employee
            // list reloads to reflect the moved employees.
            treeList_BeforeFocusNode(null, new BeforeFocusNodeEventArgs(null, treeList.Selection[0]));
            employeeManage.depatTree1.ReDisplayTreeList();
            employeeManage.OnBranchEmployeeChanged(new BranchEmployeeChange_EventArgs(Change_TYPE.Modify_Employee));
        }
        #endregion

        /// <summary>
        /// Enables the toolbar buttons that make sense for where the node sits, using the same
        /// rules the Check*Validate methods enforce.
        /// </summary>
        private void SetOperateBranch_ButtonEnable_BySelectPosition(TreeListNode treeListNode)
        {
            if (treeListNode == null)
            {
                return;
            }

            // Every button starts disabled, so each branch of the logic below only needs to switch
            // buttons on.
            employeeManage.barButtonItem_AddBranch.Enabled = false;
            employeeManage.barButtonItem_ModifyBranch.Enabled = false;
            employeeManage.barButtonItem_DeleteBranch.Enabled = false;
            employeeManage.barButtonItem_Upgrade.Enabled = false;
            employeeManage.barButtonItem_Degrade.Enabled = false;
            
            BranchInfo selectBranch = (BranchInfo)treeListNode.Tag;
            TreeListNode prevNode = treeListNode.PrevNode;
            //若部门是未分配员工或回收站，则增加，修改，删除，升级，降级无操作
            if ((selectBranch.BrchID != BranchInfo.UNCLASSED_ID && selectBranch.BrchID != BranchInfo.RECYCLE_ID))
            {
                //若部门为顶级部门，则增加，修改可操作
                if (selectBranch.BrchID == BranchInfo.TOP_BRCH_ID)
                {
                    employeeManage.barButtonItem_AddBranch.Enabled = true;
                    employeeManage.barButtonItem_ModifyBranch.Enabled = true;
                }
                else if (selectBranch.BrchID == BranchInfo.NEW_BRCH_ID)//如果是添加未完成的部门 ，没有任何操作
                {
                    // An unsaved placeholder has no employees to show, so its list is cleared and
                    // every button stays disabled.
                    employeeManage.employeeListView1.listView3.Items.Clear();//showright
                }
                else
                {
                    //若部门为二级以下部门，则增加，修改，删除，升级 下降 可操作
                    employeeManage.barButtonItem_AddBranch.Enabled = true;
                    employeeManage.barButtonItem_ModifyBranch.Enabled = true;
                    employeeManage.barButtonItem_DeleteBranch.Enabled = true;
                    // Mirrors CheckUpgradeNodeValidate, since a child of the top branch cannot be
                    // promoted.
                    if (selectBranch.PID != BranchInfo.TOP_BRCH_ID)
                    {
                        employeeManage.barButtonItem_Upgrade.Enabled = true;
                    }
                    // Mirrors CheckDegradeNodeValidate, since a first child has no sibling above
                    // it to move under.
                    if (prevNode != null)
                    {
                        employeeManage.barButtonItem_Degrade.Enabled = true;
                    }
                }
            }

            // Privilege handling runs after the position rules and receives the same node.
            employeeManage.SetAllButtonEnable_ByPrivilege(treeListNode);
        }
    }
}

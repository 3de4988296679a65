/*
 * Adds, renames and deletes branches in the DevExpress branch tree and saves each change through
 * Login.remoteServer. Each saved change also adds a system log entry and keeps employeeManage's
 * two lookups current: branchPidDic (child lists keyed by parent ID) and branchIdDic (branches
 * keyed by their own ID). Then it raises OnBranchEmployeeChanged with the matching Change_TYPE.
 * The server call comes first, so the local lookups hold the ID the server returns.
 */
namespace Brilator.KMS.MCA.Employee.OperateBranchEmployee
{
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using Brilator.KMS.Domain;
    using Brilator.KMS.MCA.Employee.UserControls;
    using Brilator.KMS.MCA.Login_Out;
    using System;
    using System.Collections.Generic;

    public class BaseOperateBranch : BaseClass
    {
        public BaseOperateBranch(EmployeeManage employeeManage) : base(employeeManage)
        {
        }

        /// <summary>
        /// The parent node's Tag must be a BranchInfo; its BrchID becomes the new branch's PID.
        /// Returns the appended tree node, whose Tag is the saved branch.
        /// </summary>
        internal TreeListNode Add(TreeListNode parentNode, string branchName, DevExpress.XtraTreeList.TreeList treeList)
        {
            BranchInfo tag = (BranchInfo) parentNode.Tag;
            BranchInfo branchInfo = new BranchInfo();
            branchInfo.BrchID = BranchInfo.NEW_BRCH_ID;
            branchInfo.PID = tag.BrchID;
            branchInfo.BrchName = branchName;
            short num = 0;
            // With no child the order stays 0. Otherwise it is one past the order of the last
            // child, e.g. order 4 there gives 5. A last child still holding NEW_BRCH_ID is the
            // placeholder of the branch being named, and the child before it counts.
            int last = parentNode.Nodes.Count - 1;
            if (last >= 0 && ((BranchInfo) parentNode.Nodes[last].Tag).BrchID == BranchInfo.NEW_BRCH_ID)
            {
                last--;
            }
            if (last >= 0)
            {
                num = Convert.ToInt16(((BranchInfo) parentNode.Nodes[last].Tag).BrchOrder + 1);
            }
            branchInfo.BrchOrder = num;
            // Brch_Add returns the real ID, which replaces NEW_BRCH_ID. This must happen before
            // AddedBranchModifyCollection, because branchIdDic is keyed by that ID and
            // Dictionary.Add throws on a duplicate key.
            branchInfo.BrchID = MCA.Login_Out.Login.remoteServer.Brch_Add(branchInfo);
            MCA.Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.ADD_BRANCH, string.Format(ResPub.EmployeeDao_Brch_Add_Log, branchInfo.BrchID, branchInfo.BrchName), MainForm.onlineUser.AdminName));
            TreeListNode childNode = treeList.AppendNode(new object[] { branchInfo.BrchName }, parentNode.Id, branchInfo);
            this.AddedBranchModifyCollection(branchInfo);
            this.employeeManage.OnBranchEmployeeChanged(new BranchEmployeeChange_EventArgs(Change_TYPE.Add_Branch));
            return childNode;
        }

        /// <summary>
        /// Creates the parent's child list the first time that parent gets a child, then records
        /// the branch in both lookups.
        /// </summary>
        private void AddedBranchModifyCollection(BranchInfo branchInfo)
        {
            if (!this.employeeManage.branchPidDic.ContainsKey(branchInfo.PID))
            {
                this.employeeManage.branchPidDic.Add(branchInfo.PID, new List<BranchInfo>());
            }
            this.employeeManage.branchPidDic[branchInfo.PID].Add(branchInfo);
            this.employeeManage.branchIdDic.Add(branchInfo.BrchID, branchInfo);
        }

        internal void Delete(DevExpress.XtraTreeList.TreeList treeList, bool isDeleteEmployee)
        {
            // Needs at least one selected node, and acts only on the first one.
            TreeListNode selection = treeList.Selection[0];
            BranchInfo tag = (BranchInfo) selection.Tag;
            treeList.DeleteNode(selection);
            // A node still holding NEW_BRCH_ID was never saved, so it is only removed from the
            // tree, with no server call, log entry, lookup change or event.
            if (((BranchInfo) selection.Tag).BrchID != BranchInfo.NEW_BRCH_ID)
            {
                MCA.Login_Out.Login.remoteServer.Brch_RemoveByID(tag.BrchID, isDeleteEmployee);
                MCA.Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.REMOVE_BRANCH, string.Format(ResPub.EmployeeDao_DeleteBrch_Log, tag.BrchID, tag.BrchName, isDeleteEmployee.ToString()), MainForm.onlineUser.AdminName));
                this.DeletedBranchModifyCollection(tag);
                this.employeeManage.OnBranchEmployeeChanged(new BranchEmployeeChange_EventArgs(Change_TYPE.Delete_Branch));
            }
        }

        /// <summary>
        /// Recursively takes the branch out of its parent's list, dropping the list once it is
        /// empty. It then removes the branch from branchIdDic and walks the children listed under
        /// its own ID.
        /// </summary>
        private void DeletedBranchModifyCollection(BranchInfo branchInfo)
        {
            this.employeeManage.depatTree1.ReSetAddTreeViewDic();
            this.employeeManage.branchPidDic[branchInfo.PID].Remove(branchInfo);
            if (this.employeeManage.branchPidDic[branchInfo.PID].Count == 0)
            {
                this.employeeManage.branchPidDic.Remove(branchInfo.PID);
            }
            this.employeeManage.branchIdDic.Remove(branchInfo.BrchID);
            if (this.employeeManage.branchPidDic.ContainsKey(branchInfo.BrchID))
            {
                int count = this.employeeManage.branchPidDic[branchInfo.BrchID].Count;
                int index = 0;
                // Each recursive call removes the child from this list, so index stays 0 and the
                // first remaining child is always taken. For example, with children A and B,
                // removing A leaves count 1 and B is next. Removing B empties the list and removes
                // its key, so count becomes 0 and the loop ends.
                while (index < count)
                {
                    this.DeletedBranchModifyCollection(this.employeeManage.branchPidDic[branchInfo.BrchID][index]);
                    if (this.employeeManage.branchPidDic.ContainsKey(branchInfo.BrchID))
                    {
                        count = this.employeeManage.branchPidDic[branchInfo.BrchID].Count;
                    }
                    else
                    {
                        count = 0;
                    }
                    index--;
                    index++;
                }
            }
        }

        /// <summary>
        /// Removes the branch from both lookups and adds it back under the same PID and BrchID, so
        /// it ends up last in its parent's list. The PID key must already exist in branchPidDic.
        /// </summary>
        private void ModifiedBranchModifyCollection(BranchInfo branchInfo)
        {
            this.employeeManage.branchPidDic[branchInfo.PID].Remove(branchInfo);
            this.employeeManage.branchIdDic.Remove(branchInfo.BrchID);
            this.employeeManage.branchPidDic[branchInfo.PID].Add(branchInfo);
            this.employeeManage.branchIdDic.Add(branchInfo.BrchID, branchInfo);
        }

        internal void Update(TreeListNode modifyNode, string modifyBranchName, DevExpress.XtraTreeList.TreeList treeList)
        {
            BranchInfo tag = (BranchInfo) modifyNode.Tag;
            tag.BrchName = modifyBranchName;
            MCA.Login_Out.Login.remoteServer.Brch_Modify(tag);
            MCA.Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.EDIT_BRANCH, string.Format(ResPub.EmployeeDao_ModifyBrch_Log, tag.BrchID, tag.BrchName), MainForm.onlineUser.AdminName));
            modifyNode.Tag = tag;
            // Writes the new name into the tree's "branch" column, because the node's display
            // value is separate from its Tag.
            modifyNode.SetValue("branch", modifyBranchName);
            this.ModifiedBranchModifyCollection(tag);
            this.employeeManage.OnBranchEmployeeChanged(new BranchEmployeeChange_EventArgs(Change_TYPE.Modify_Branch));
        }
    }
}

/*
 * Shows the branch hierarchy in the DevExpress treeList1 and swaps in the plain treeView1 while a
 * List<EmployeeInfo> is dragged over it. LoadTreeView fetches the branches and hands them to
 * SetTreeView. SetTreeView rebuilds the caller's lookup dictionaries and the nodes, then calls
 * ReSetAddTreeViewDic. ReSetAddTreeViewDic rebuilds the BrchID-to-node-ID map and the static
 * privilege node list that GetFirst_PrivilegeNode reads. For an administrator limited to some
 * branches, only the granted branches, their descendants and their ancestors are shown, and the
 * ancestors are greyed. A drag copies the nodes into treeView1, allows a Move only onto saved,
 * non-grey branches, and restores treeList1 on drop or leave.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;

namespace Brilator.KMS.MCA.Employee.UserControls
{
    /// <summary>
    /// 部门树 (the branch tree: treeList1 shows the branches, each node tagged with its BranchInfo; while employees
    /// are dragged onto it, treeView1 shows the same branches (Tag = BranchInfo) and takes the drop)
    /// </summary>
    public class DepatTree : UserControl
    {
        /// <summary>
        /// 当前管理员权限范围内的全部节点ID (",id,id,...,"; null: no restriction)
        /// </summary>
        public static StringBuilder privilege_AllSon_TreeListNodeIDs;

        public TreeList treeList1;
        public TreeView treeView1;
        private TreeListColumn treeListColumn1;

        /// <summary>
        /// Node IDs change whenever the tree is rebuilt, so this map holds only after
        /// ReSetAddTreeViewDic has run on the current nodes.
        /// </summary>
        private Dictionary<long, int> addTreeViewDic = new Dictionary<long, int>();

        public DepatTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both trees fill the control. treeView1 starts hidden and is the only one with AllowDrop
        /// set here, so drops land on it after treeList1_DragEnter has swapped it in.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeList1 = new TreeList();
            this.treeView1 = new TreeView();
            this.treeListColumn1 = new TreeListColumn();
            this.SuspendLayout();
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.FieldName = "branch";
            this.treeListColumn1.Name = "branch";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeList1
            // 
            this.treeList1.Columns.Add(this.treeListColumn1);
            this.treeList1.Dock = DockStyle.Fill;
            this.treeList1.Name = "treeList1";
            this.treeList1.TabIndex = 0;
            this.treeList1.AfterFocusNode += new NodeEventHandler(this.treeList1_AfterFocusNode);
            this.treeList1.DragEnter += new DragEventHandler(this.treeList1_DragEnter);
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            this.treeView1.TabIndex = 1;
            this.treeView1.Visible = false;
            this.treeView1.DragOver += new DragEventHandler(this.treeView1_DragOver);
            this.treeView1.DragDrop += new DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragLeave += new EventHandler(this.treeView1_DragLeave);
            // 
            // DepatTree
            // 
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.treeView1);
            this.Name = "DepatTree";
            this.Size = new Size(154, 411);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 部门ID与树节点ID的对照 (key: BrchID; value: the treeList1 node id)
        /// </summary>
        public Dictionary<long, int> AddTreeViewDic
        {
            // Returns the field itself, so callers see it change each time ReSetAddTreeViewDic
            // runs.
            get { return addTreeViewDic; }
        }

        /// <summary>
        /// 从服务器加载部门树 (Brch_GetAll, then SetTreeView)
        /// </summary>
        public void LoadTreeView(ref Dictionary<long, List<BranchInfo>> branchPidDic, ref Dictionary<long, BranchInfo> branchIdDic)
        {
            List<BranchInfo> branchList = null;
            // Without a server connection branchList stays null, and SetTreeView then empties the
            // dictionaries and the tree.
            if (Login.remoteServer != null)
            {
                Login.remoteServer.Brch_GetAll(out branchList);
            }
            SetTreeView(branchList, ref branchPidDic, ref branchIdDic);
        }

        /// <summary>
        /// 显示部门树: fills branchPidDic (key: PID; value: its children) and branchIdDic (key: BrchID) with every
        /// branch, and the tree with the branches the administrator may see: the unclassed branch first, then the
        /// company, the leavers' branch last; children in BrchOrder. The branch focused before stays focused.
        /// </summary>
        public void SetTreeView(List<BranchInfo> branchList, ref Dictionary<long, List<BranchInfo>> branchPidDic, ref Dictionary<long, BranchInfo> branchIdDic)
        {
            // The focused branch is read before the nodes are cleared so that the same branch can
            // be refocused afterwards. NEW_BRCH_ID stands for "nothing focused". Every node's Tag
            // is assumed to be a BranchInfo.
            long focusedBrchID = treeList1.FocusedNode != null ? ((BranchInfo)treeList1.FocusedNode.Tag).BrchID : BranchInfo.NEW_BRCH_ID;
            // The dictionaries are passed by ref so that a null one can be created here and handed
            // back to the caller.
            if (branchPidDic == null)
            {
                branchPidDic = new Dictionary<long, List<BranchInfo>>();
            }
            if (branchIdDic == null)
            {
                branchIdDic = new Dictionary<long, BranchInfo>();
            }
            // Both dictionaries are emptied and refilled from the list, so entries for branches
            // that no longer exist do not survive.
            branchPidDic.Clear();
            branchIdDic.Clear();
            if (branchList == null)
            {
                branchList = new List<BranchInfo>();
            }

            // The sort works on a copy, so the caller's list keeps its order. BrchID breaks ties:
            // (order 2, id 5), (order 1, id 9), (order 1, id 3) sorts to ids 3, 9, 5.
            List<BranchInfo> sorted = new List<BranchInfo>(branchList);
            sorted.Sort(delegate(BranchInfo a, BranchInfo b)
            {
                int order = a.BrchOrder.CompareTo(b.BrchOrder);
                return order != 0 ? order : a.BrchID.CompareTo(b.BrchID);
            });
            foreach (BranchInfo branch in sorted)
            {
                // On a duplicate BrchID the later branch wins here, but both entries are added to
                // their parent's child list.
                branchIdDic[branch.BrchID] = branch;
                if (!branchPidDic.ContainsKey(branch.PID))
                {
                    branchPidDic.Add(branch.PID, new List<BranchInfo>());
                }
                // Child lists are filled in sorted order, so AppendBranch adds siblings in
                // BrchOrder.
                branchPidDic[branch.PID].Add(branch);
            }

            // 顶层: branches whose parent is not there
            List<BranchInfo> roots = new List<BranchInfo>();
            foreach (BranchInfo branch in sorted)
            {
                // A branch is a root if it is its own parent or if its PID matches no loaded
                // branch.
                if (branch.BrchID == branch.PID || !branchIdDic.ContainsKey(branch.PID))
                {
                    roots.Add(branch);
                }
            }
            // Only RootRank is compared, so the unclassed branch comes first, the recycle branch
            // last, and every other root in between.
            roots.Sort(delegate(BranchInfo a, BranchInfo b)
            {
                return RootRank(a).CompareTo(RootRank(b));
            });

            // 权限: the granted branches with their sub-branches, and the branches above them (shown grey)
            HashSet<long> allSon = null;
            HashSet<long> shown = null;
            // allSon collects the granted branches plus all their descendants. shown also collects
            // their ancestors. Both stay null for unrestricted users, which means show everything
            // and grey nothing.
            if (IsRestrictedAdmin())
            {
                allSon = new HashSet<long>();
                shown = new HashSet<long>();
                foreach (long brchID in GrantedBranchIDs())
                {
                    // A granted ID that matches no loaded branch is ignored.
                    if (!branchIdDic.ContainsKey(brchID))
                    {
                        continue;
                    }
                    AddSons(brchID, branchPidDic, allSon);
                    BranchInfo up = branchIdDic[brchID];
                    // Walks up from the grant. It stops when the parent is missing (TryGetValue
                    // sets up to null), when the branch was already added (shared ancestors are
                    // walked once), or at a self-parented root. For example, grant 7 under 4 under
                    // root 1 adds 7, 4 and 1.
                    while (up != null && shown.Add(up.BrchID) && up.PID != up.BrchID)
                    {
                        branchIdDic.TryGetValue(up.PID, out up);
                    }
                }
                // Ancestors alone would hide the granted subtrees, so the grants and their
                // descendants are added to shown as well.
                shown.UnionWith(allSon);
            }

            treeList1.BeginUpdate();
            // Focus is cleared before the nodes go away. It is set again at the end once the new
            // nodes exist.
            treeList1.SetFocusedNode(null);
            treeList1.Nodes.Clear();
            foreach (BranchInfo root in roots)
            {
                // A parent node ID of -1 appends each root at the top level.
                AppendBranch(root, -1, branchPidDic, shown);
            }
            treeList1.ExpandAll();
            treeList1.EndUpdate();

            // Must follow the rebuild, because the map and the privilege list hold node IDs that
            // were just reassigned. The focusing below depends on both.
            ReSetAddTreeViewDic();
            SetNodeGray(((TreeView)treeList1).Nodes, allSon);

            TreeListNode focusNode = null;
            if (addTreeViewDic.ContainsKey(focusedBrchID))
            {
                focusNode = treeList1.FindNodeByID(addTreeViewDic[focusedBrchID]);
            }
            if (focusNode == null)
            {
                // Used when the previous branch no longer exists, is now hidden, or nothing was
                // focused.
                focusNode = GetFirst_PrivilegeNode();
            }
            if (focusNode != null)
            {
                treeList1.SetFocusedNode(focusNode);
            }
        }

        /// <summary>
        /// 重建部门ID与节点ID的对照 (after nodes were added or removed), and the administrator's node ID list
        /// </summary>
        public void ReSetAddTreeViewDic()
        {
            // A restricted administrator always gets a list starting with ",". Each granted node
            // then appends "id,", giving for example ",3,4,7,". Null means no restriction.
            addTreeViewDic.Clear();
            if (IsRestrictedAdmin())
            {
                privilege_AllSon_TreeListNodeIDs = new StringBuilder(",");
            }
            else
            {
                privilege_AllSon_TreeListNodeIDs = null;
            }
            // The set is empty for unrestricted users, because GrantedBranchIDs returns nothing
            // for them.
            HashSet<long> granted = new HashSet<long>(GrantedBranchIDs());
            foreach (TreeListNode node in treeList1.Nodes)
            {
                // Top-level nodes start as not granted. Grant status then passes down from a
                // granted branch to every node beneath it.
                AddNodeIDs(node, granted, false);
            }
        }

        /// <summary>
        /// 重新显示部门树 (after employees were dropped on treeView1, or the drag left it)
        /// </summary>
        public void ReDisplayTreeList()
        {
            treeList1.Visible = true;
            treeView1.Visible = false;
            treeView1.Nodes.Clear();
        }

        /// <summary>
        /// 部门树中选择节点事件: the focused branch is unfolded, so that sub-branches added under it show
        /// (sender and e may be null: the focused node is taken)
        /// </summary>
        public void treeList1_AfterFocusNode(object sender, NodeEventArgs e)
        {
            // Callers may pass null for e, in which case the currently focused node is expanded.
            TreeListNode node = e != null && e.Node != null ? e.Node : treeList1.FocusedNode;
            if (node != null)
            {
                node.Expanded = true;
            }
        }

        /// <summary>
        /// 权限内的第一个节点 (the first granted branch, or the company)
        /// </summary>
        public TreeListNode GetFirst_PrivilegeNode()
        {
            // The first ID in the list is the first granted node in depth-first order. For ",3,4,"
            // this is node 3. An empty list returns null even if the tree has nodes.
            if (privilege_AllSon_TreeListNodeIDs != null)
            {
                string[] ids = privilege_AllSon_TreeListNodeIDs.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                return ids.Length > 0 ? treeList1.FindNodeByID(Convert.ToInt32(ids[0])) : null;
            }
            // With no restriction, the company branch is preferred, then the first top-level node.
            if (addTreeViewDic.ContainsKey(BranchInfo.TOP_BRCH_ID))
            {
                return treeList1.FindNodeByID(addTreeViewDic[BranchInfo.TOP_BRCH_ID]);
            }
            return treeList1.Nodes.Count > 0 ? treeList1.Nodes[0] : null;
        }

        /// <summary>
        /// Sort key for roots: 0 for the unclassed branch, 2 for the recycle branch, 1 for all
        /// others.
        /// </summary>
        private static int RootRank(BranchInfo branch)
        {
            if (branch.BrchID == BranchInfo.UNCLASSED_ID)
            {
                return 0;
            }
            if (branch.BrchID == BranchInfo.RECYCLE_ID)
            {
                return 2;
            }
            return 1;
        }

        /// <summary>
        /// Only the AdminOwnBranch and AdminChildBranch privileges limit the tree. With no online
        /// user the tree is unrestricted.
        /// </summary>
        private static bool IsRestrictedAdmin()
        {
            return MainForm.onlineUser != null &&
                (MainForm.onlineUser.Privilege == ADMIN_PRVG.AdminOwnBranch || MainForm.onlineUser.Privilege == ADMIN_PRVG.AdminChildBranch);
        }

        /// <summary>
        /// 管理员的部门 (AdminInfo.Branches: ids, comma separated)
        /// </summary>
        private static List<long> GrantedBranchIDs()
        {
            List<long> ids = new List<long>();
            // Entries are trimmed and those that do not parse are dropped, so "3, 7,x" yields 3
            // and 7.
            if (!IsRestrictedAdmin() || MainForm.onlineUser.Branches == null)
            {
                return ids;
            }
            foreach (string code in MainForm.onlineUser.Branches.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long id;
                if (long.TryParse(code.Trim(), out id))
                {
                    ids.Add(id);
                }
            }
            return ids;
        }

        /// <summary>
        /// Adds brchID and, recursively, all its descendants. An ID already in the set ends that
        /// path, so shared subtrees are visited once. Self-parented children are skipped.
        /// </summary>
        private static void AddSons(long brchID, Dictionary<long, List<BranchInfo>> branchPidDic, HashSet<long> sons)
        {
            if (!sons.Add(brchID) || !branchPidDic.ContainsKey(brchID))
            {
                return;
            }
            foreach (BranchInfo son in branchPidDic[brchID])
            {
                if (son.BrchID != brchID)
                {
                    AddSons(son.BrchID, branchPidDic, sons);
                }
            }
        }

        /// <summary>
        /// A branch outside shown is skipped along with its whole subtree. This is why shown must
        /// also contain the ancestors of each grant.
        /// </summary>
        private void AppendBranch(BranchInfo branch, int parentNodeID, Dictionary<long, List<BranchInfo>> branchPidDic, HashSet<long> shown)
        {
            if (shown != null && !shown.Contains(branch.BrchID))
            {
                return;
            }
            // The node shows BrchName and keeps the BranchInfo as its Tag, which the rest of the
            // control reads back.
            TreeListNode node = treeList1.AppendNode(new object[] { branch.BrchName }, parentNodeID, branch);
            if (branchPidDic.ContainsKey(branch.BrchID))
            {
                foreach (BranchInfo son in branchPidDic[branch.BrchID])
                {
                    // A self-parented branch lists itself among its own children. Skipping it
                    // prevents endless recursion at roots.
                    if (son.BrchID != branch.BrchID)
                    {
                        AppendBranch(son, node.Id, branchPidDic, shown);
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first pre-order walk that records every node's ID in addTreeViewDic. Once a
        /// granted branch is reached, it appends that node and all nodes below it to the privilege
        /// list.
        /// </summary>
        private void AddNodeIDs(TreeListNode node, HashSet<long> granted, bool isGranted)
        {
            BranchInfo branch = (BranchInfo)node.Tag;
            addTreeViewDic[branch.BrchID] = node.Id;
            isGranted = isGranted || granted.Contains(branch.BrchID);
            if (isGranted && privilege_AllSon_TreeListNodeIDs != null)
            {
                privilege_AllSon_TreeListNodeIDs.Append(string.Format("{0},", node.Id));
            }
            foreach (TreeListNode son in node.Nodes)
            {
                AddNodeIDs(son, granted, isGranted);
            }
        }

        /// <summary>
        /// 权限外的上级部门显示为灰色
        /// </summary>
        private static void SetNodeGray(TreeNodeCollection treeNodes, HashSet<long> allSon)
        {
            // When allSon is null (unrestricted user), no node is greyed.
            foreach (TreeNode treeNode in treeNodes)
            {
                TreeListNode node = treeNode.Tag as TreeListNode;
                if (allSon != null && node != null && !allSon.Contains(((BranchInfo)node.Tag).BrchID))
                {
                    treeNode.ForeColor = Color.Gray;
                }
                SetNodeGray(treeNode.Nodes, allSon);
            }
        }

        #region 拖放员工到部门

        /// <summary>
        /// 员工拖到部门树上时，显示treeView1接收
        /// </summary>
        private void treeList1_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags carrying a List<EmployeeInfo> are taken, which is what EmployeeListView's
            // ItemDrag sends.
            if (!e.Data.GetDataPresent(typeof(List<EmployeeInfo>)))
            {
                return;
            }
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            // The copy is rebuilt on every drag, so it matches the tree as it is now, including
            // the grey colouring.
            CopyNodes(((TreeView)treeList1).Nodes, treeView1.Nodes);
            treeView1.ExpandAll();
            treeView1.EndUpdate();
            treeView1.Visible = true;
            // Both trees dock Fill, so treeView1 must be brought to the front as well as made
            // visible.
            treeView1.BringToFront();
            treeList1.Visible = false;
        }

        /// <summary>
        /// Each copy carries the text, the branch's BrchID as its Name, the BranchInfo as its Tag,
        /// and the fore colour, which DragOver uses to refuse greyed branches.
        /// </summary>
        private static void CopyNodes(TreeNodeCollection from, TreeNodeCollection to)
        {
            foreach (TreeNode treeNode in from)
            {
                TreeListNode node = (TreeListNode)treeNode.Tag;
                TreeNode copy = new TreeNode(treeNode.Text);
                copy.Name = ((BranchInfo)node.Tag).BrchID.ToString();
                copy.Tag = node.Tag;
                copy.ForeColor = treeNode.ForeColor;
                to.Add(copy);
                CopyNodes(treeNode.Nodes, copy.Nodes);
            }
        }

        /// <summary>
        /// 只能放到权限内的部门 (not onto a grey branch or an unsaved one)
        /// </summary>
        private void treeView1_DragOver(object sender, DragEventArgs e)
        {
            // The effect starts as None, so every early return refuses the drop.
            e.Effect = DragDropEffects.None;
            if (!e.Data.GetDataPresent(typeof(List<EmployeeInfo>)))
            {
                return;
            }
            TreeNode targetNode = treeView1.GetNodeAt(treeView1.PointToClient(new Point(e.X, e.Y)));
            if (targetNode == null)
            {
                return;
            }
            // The node under the cursor is selected while hovering; with HideSelection off, this
            // shows where the employees will go.
            treeView1.SelectedNode = targetNode;
            BranchInfo targetBrch = (BranchInfo)targetNode.Tag;
            // A branch with NEW_BRCH_ID has not been saved, and a grey branch lies outside the
            // grant, so neither accepts a drop.
            if (targetBrch.BrchID != BranchInfo.NEW_BRCH_ID && targetNode.ForeColor != Color.Gray)
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// ReDisplayTreeList clears treeView1.Nodes, so it is posted to run after the current drop
        /// event has finished.
        /// </summary>
        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            // The screen's own drop handler runs after this one and reads treeView1 first.
            BeginInvoke(new MethodInvoker(ReDisplayTreeList));
        }

        private void treeView1_DragLeave(object sender, EventArgs e)
        {
            // Leaving restores the tree at once, because no drop will read treeView1.
            ReDisplayTreeList();
        }

        #endregion
    }
}

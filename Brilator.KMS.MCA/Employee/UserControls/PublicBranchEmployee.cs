/*
 * Pairs a department tree on the left with an employee list on the right. On load it hooks the
 * tree's drag and focus events, fetches all branches from the remote server, builds the tree, and
 * hides the unclassed or recycle node when the matching property is false. Focusing a node fetches
 * that branch's employees into the shared employeeList field and shows them. FindEmployee reuses
 * the same field for each comma-separated search term and shows the merged result. ReloadIfChanged
 * rebuilds the tree once each time TreeChanged has been set.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Utils;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Remoting;
using DevExpress.XtraTreeList.Nodes;

#endregion

namespace Brilator.KMS.MCA.Employee.UserControls
{
    public partial class PublicBranchEmployee : UserControl
    {
        /// <summary>
        /// Holds the latest server result; node focus and FindEmployee both replace it, clearing
        /// the old list first.
        /// </summary>
        protected List<EmployeeInfo> employeeList = null;
        /// <summary>
        /// Refilled by ref from depatTree1.SetTreeView on every LoadTreeView, keyed by branch id.
        /// </summary>
        public Dictionary<long, BranchInfo> branchIdDic = new Dictionary<long, BranchInfo>();
        /// <summary>
        /// Both flags default to true, so the special nodes stay visible unless a flag is turned
        /// off.
        /// </summary>
        private bool isContainUnclassed_Branch = true;
        private bool isContainRecycle_Branch = true;

        public PublicBranchEmployee()
        {
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// Read only while the tree is built, so a change after load shows only after LoadTreeView
        /// runs again.
        /// </summary>
        [Browsable(true),Category("包含部门"),Description("是否包含未分配部门")]
        public bool IsContainUnclassed_Branch
        {
            get { return isContainUnclassed_Branch; }
            set { isContainUnclassed_Branch = value; }
        }

        [Browsable(true), Category("包含部门"), Description("是否包含离职部门")]
        public bool IsContainRecycle_Branch
        {
            get { return isContainRecycle_Branch; }
            set { isContainRecycle_Branch = value; }
        }
        #endregion

        private void treeList1_BeforeDragNode(object sender, DevExpress.XtraTreeList.BeforeDragNodeEventArgs e)
        {
            // Every node drag is refused here.
            e.CanDrag = false;
        }

        /// <summary>
        /// 部门树中选择节点事件
        /// </summary>
        public void treeList1_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // A null node returns without touching the cursor or the list.
            if (e.Node == null)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            this.Base_Employee_GetByBrchID(e);
            this.employeeListView1.SetListView(employeeList);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Assumes the node's Tag is a BranchInfo; the admin type comes from the online user.
        /// </summary>
        protected virtual void Base_Employee_GetByBrchID(DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (employeeList != null)
            {
                employeeList.Clear();
                employeeList = null;
                GC.Collect();
            }
            // The out parameter replaces employeeList with the server's result.
            Login.remoteServer.Employee_GetByBrchID(((BranchInfo)e.Node.Tag).BrchID, true, true, true, out employeeList, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));
        }

        /// <summary>
        /// 根据条件获取职员
        /// </summary>
        /// <param name="condition">条件</param>
        /// <param name="brchID">部门id</param>
        /// <param name="employeeList">职员列表</param>
        public virtual void GetEmployeeByStr(string condition, long brchID, out List<EmployeeInfo> employeeList)
        {
            Login.remoteServer.Employee_GetByStr(condition, true, true, out employeeList, brchID, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The handlers are attached after base.OnLoad and before LoadTreeView, so focus
            // changes made while the tree is built already reach treeList1_AfterFocusNode.
            this.depatTree1.treeList1.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeList1_BeforeDragNode);
            this.depatTree1.treeList1.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterFocusNode);
            LoadTreeView();
            this.employeeListView1.Set_Common_ListViewColumns();
            this.employeeListView1.label37.Image = null;
        }

        #region 部门树
        /// <summary>
        /// 显示树
        /// </summary>
        private void LoadTreeView()
        {
            List<BranchInfo> branchList = null;
            Dictionary<long, List<BranchInfo>> branchPrantIdDic = new Dictionary<long, List<BranchInfo>>();
            // With no remote server, branchList stays null and is still passed to SetTreeView.
            if (Login.remoteServer != null)
            {
                Login.remoteServer.Brch_GetAll(out branchList);
            }
            // branchPrantIdDic is local and dropped after this call; only branchIdDic is kept.
            depatTree1.SetTreeView(branchList, ref branchPrantIdDic, ref branchIdDic);
            // Runs after SetTreeView so its node lookups see the tree just built.
            IsContainUnclassed_Recycle_Branch();
        }

        /// <summary>
        /// 部门或员工变更 reported by the branch screen: the tree reloads when its screen is next shown (ReloadIfChanged)
        /// </summary>
        internal bool TreeChanged;

        internal void ReloadIfChanged()
        {
            if (TreeChanged)
            {
                LoadTreeView();
                // Clearing the flag means repeated calls rebuild only once per change.
                TreeChanged = false;
            }
        }

        private void IsContainUnclassed_Recycle_Branch()
        {
            // AddTreeViewDic maps a branch id to a tree node id; a missing entry leaves the node
            // null and nothing is hidden.
            TreeListNode unclassedNode;
            if (depatTree1.AddTreeViewDic.ContainsKey((long)BranchInfo.UNCLASSED_ID))
            {
                unclassedNode = depatTree1.treeList1.FindNodeByID(depatTree1.AddTreeViewDic[(long)BranchInfo.UNCLASSED_ID]);
            }
            else
            {
                unclassedNode = null;
            }
            TreeListNode recycleNode;
            if (depatTree1.AddTreeViewDic.ContainsKey((long)BranchInfo.RECYCLE_ID))
            {
                recycleNode = depatTree1.treeList1.FindNodeByID(depatTree1.AddTreeViewDic[(long)BranchInfo.RECYCLE_ID]);
            }
            else
            {
                recycleNode = null;
            }
            // Nodes are only hidden here, never made visible again.
            if (!IsContainUnclassed_Branch && unclassedNode != null)
            {
                unclassedNode.Visible = false;
            }
            if (!IsContainRecycle_Branch && recycleNode != null)
            {
                recycleNode.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// 按照条件查找
        /// </summary>
        public void FindEmployee(TextBox textBox)
        {
            long brchID;
            List<EmployeeInfo> employeeList1 = new List<EmployeeInfo>();
            // Without a selected node, the search covers TOP_BRCH_ID.
            if (depatTree1.treeList1.Selection.Count > 0)
            {
                brchID = ((BranchInfo)depatTree1.treeList1.Selection[0].Tag).BrchID;
            }
            else
            {
                brchID = BranchInfo.TOP_BRCH_ID;
            }
            // LightGray text is treated as placeholder text, so the search then uses an empty
            // condition.
            if (textBox.ForeColor != Color.LightGray)
            {
                // Example: "Li, Wang" searches "Li" and then "Wang" and appends both results; an
                // employee matching both terms is listed twice.
                foreach (string str in textBox.Text.Split(','))
                {
                    // Spaces are removed, so " Wang" becomes "Wang".
                    string condition = str.Replace(" ", "").Replace("    ", "");
                    if (employeeList != null)
                    {
                        employeeList.Clear();
                        employeeList = null;
                        GC.Collect();
                    }
                    GetEmployeeByStr(condition, brchID, out employeeList);
                    for (int i = 0; i < employeeList.Count; i++)
                    {
                        employeeList1.Add(employeeList[i]);
                    }
                }
            }
            else
            {
                string str = "";
                if (employeeList != null)
                {
                    employeeList.Clear();
                    employeeList = null;
                    GC.Collect();
                }
                GetEmployeeByStr(str, brchID, out employeeList);
                for (int i = 0; i < employeeList.Count; i++)
                {
                    employeeList1.Add(employeeList[i]);
                }
            }
            // Shows the merged list; employeeList holds only the last term's result.
            this.employeeListView1.SetListView(employeeList1);
            if (employeeListView1.listView3.Items.Count > 0)
            {
                employeeListView1.listView3.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// 设置节点焦点及选中状态
        /// </summary>
        internal void SetFocusNode_SelectNode()
        {
            // Needs at least one selected node; sender is passed as null.
            treeList1_AfterFocusNode(null, new DevExpress.XtraTreeList.NodeEventArgs(depatTree1.treeList1.Selection[0]));
        }

        protected override void Dispose(bool disposing)
        {
            // The cached list is released before the designer components are disposed.
            if (employeeList != null)
            {
                employeeList.Clear();
                employeeList = null;
                GC.Collect();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

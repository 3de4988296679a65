/*
 * Builds a branch TreeView from the remote server's branch list and, for users with the
 * AdminOwnBranch or AdminChildBranch privilege, trims it to the branches they may manage. Each
 * branch code in the user's comma-separated Branches string is looked up in the tree. The node's
 * subtree and its ancestors go into one comma-delimited name list, and the subtree alone goes into
 * the static privilege_AllSon_TreeNodeNames. Nodes missing from the first list are removed, and
 * nodes outside the second are drawn gray, so ancestors stay visible only as gray context.
 * GetFirst_PrivilegeNode later reads the static list, so its answer depends on the last trimming
 * run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Remoting;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Employee.OperateBranchEmployee
{
    public class CommonBranchEmployeeOperate
    {
        /// <summary>
        /// 存放当前treeList所在鼠标位置和权限范围内的全部节点
        /// </summary>
        public static StringBuilder privilege_AllSon_TreeNodeNames;

        /// <summary>
        /// When Login.remoteServer is null or returns no list, an empty TreeView is returned rather
        /// than null.
        /// </summary>
        private static TreeView GetBranchTreeView(bool isContain_UNCLASSED,bool isContain_RECYCLE)
        {
            List<BranchInfo> branchInfoList = null;
            if( Login.remoteServer !=null )
            {
                Login.remoteServer.Brch_GetAll( out branchInfoList );
            }

            TreeView treeView = new TreeView();
            if( branchInfoList != null )
            {
                PublicStaticMethod.SetBranchTreeView( isContain_UNCLASSED, isContain_RECYCLE, branchInfoList, treeView );
            }

            return treeView;
        }

        public static TreeView GetBranchTreeViewByOnlineUser(bool isContain_UNCLASSED,bool isContain_RECYCLE)
        {
            TreeView treeView = GetBranchTreeView( isContain_UNCLASSED, isContain_RECYCLE );
            Initialize_TreeList_ByOnlineUser( treeView );

            return treeView;
        }

        private static void Initialize_TreeList_ByOnlineUser(TreeView treeView)
        {
            if (MainForm.onlineUser.Privilege == ADMIN_PRVG.AdminOwnBranch ||
                MainForm.onlineUser.Privilege == ADMIN_PRVG.AdminChildBranch)
            {
                StringBuilder privilege_CurrentTreeNodeNames = AllPrivilege_CombineOnePath(treeView);

                List<string> deleteTreeNodeNames = new List<string>();
                GetRemoveNode_SetNodeGray(treeView.Nodes, privilege_CurrentTreeNodeNames, ref deleteTreeNodeNames);

                RemoveTreeNode(deleteTreeNodeNames, treeView);
            }
        }

        /// <summary>
        /// 当管理员level比较高、权限管辖范围比较小时，存在一定的繁琐性
        /// 所以，合并为一条路径
        /// </summary>
        /// <returns>返回treeView当前鼠标位置在哪些范围内</returns>
        private static StringBuilder AllPrivilege_CombineOnePath(TreeView treeView)
        {
            StringBuilder privilege_CurrentTreeNodeNames = new StringBuilder();
            // Reset on every trimming run so names from an earlier tree are not carried over.
            privilege_AllSon_TreeNodeNames = new StringBuilder();

            string[] privilege_BranchCodes_Array = MainForm.onlineUser.Branches.Split( new string[] { "," }, StringSplitOptions.RemoveEmptyEntries );
            foreach (string privilege_BranchCode in privilege_BranchCodes_Array)
            {
                // Find with searchAllChildren set matches node Name at any depth; only the first
                // match is used, and codes with no node are skipped.
                TreeNode[] treeNodes = treeView.Nodes.Find(privilege_BranchCode, true);
                if( treeNodes.Length > 0 )
                {
                    GetSonNodes( treeNodes[0], ref privilege_CurrentTreeNodeNames, ref privilege_AllSon_TreeNodeNames );
                    GetParentNodes( treeNodes[0], ref privilege_CurrentTreeNodeNames );
                }
            }
            // The closing comma lets every entry, including the last, match the ",name," pattern
            // used later: ",1,3,7" becomes ",1,3,7,", so ",7," is found.
            privilege_CurrentTreeNodeNames.Append(",");
            privilege_AllSon_TreeNodeNames.Append(",");

            return privilege_CurrentTreeNodeNames;
        }

        private static void GetSonNodes(TreeNode treeListNode,
            ref StringBuilder treeNodeNames, ref StringBuilder privilege_AllSon_TreeListNodeIDs)
        {
            // Names are wrapped in commas so ",1," never matches inside ",11,". The last appended
            // name has no trailing comma yet, so it can be appended twice; later code only tests
            // membership, so repeats change nothing.
            if ( !treeNodeNames.ToString().Contains( string.Format( ",{0},", treeListNode.Name ) ) )
            {
                treeNodeNames.Append( string.Format( ",{0}", treeListNode.Name ) );
            }

            if ( !privilege_AllSon_TreeListNodeIDs.ToString().Contains( string.Format( ",{0},", treeListNode.Name ) ) )
            {
                privilege_AllSon_TreeListNodeIDs.Append(string.Format(",{0}", treeListNode.Name));
            }

            foreach (TreeNode treeListNode_Son in treeListNode.Nodes)
            {
                GetSonNodes( treeListNode_Son, ref treeNodeNames, ref privilege_AllSon_TreeListNodeIDs );
            }
        }

        /// <summary>
        /// Walks up to the root so the path to an allowed branch survives removal; ancestors are
        /// not added to the subtree list, which is why they end up gray.
        /// </summary>
        private static void GetParentNodes(TreeNode treeListNode, ref StringBuilder privilege_treeNodeNames)
        {
            if (treeListNode.Parent != null)
            {
                if ( !privilege_treeNodeNames.ToString().Contains( string.Format( ",{0},", treeListNode.Parent.Name ) ) )
                {
                    privilege_treeNodeNames.Append( string.Format( ",{0}", treeListNode.Parent.Name ) );
                }

                GetParentNodes( treeListNode.Parent, ref privilege_treeNodeNames );
            }
        }

        /// <summary>
        /// 根据管理员权限 remove 对应节点
        /// </summary>
        private static void GetRemoveNode_SetNodeGray(TreeNodeCollection treeNodeCollection, StringBuilder privilege_TreeNodeNames, ref List<string> deleteTreeNodeNames)
        {
            foreach (TreeNode treeNode in treeNodeCollection)
            {
                // Every listed name has its ancestors listed too, so the descendants of an
                // excluded node are also excluded and queued.
                if (!privilege_TreeNodeNames.ToString().Contains("," + treeNode.Name + ","))
                {
                    deleteTreeNodeNames.Add(treeNode.Name);
                }

                if (!privilege_AllSon_TreeNodeNames.ToString().Contains("," + treeNode.Name + ","))
                {
                    treeNode.ForeColor = Color.Gray;
                }

                GetRemoveNode_SetNodeGray( treeNode.Nodes, privilege_TreeNodeNames, ref deleteTreeNodeNames );
            }
        }

        /// <summary>
        /// Removal runs after the traversal, not inside it, so no collection is changed while it is
        /// being enumerated. A queued child of an already removed node is no longer found, and the
        /// length check skips it.
        /// </summary>
        private static void RemoveTreeNode(List<string> deleteTreeNodeNames,TreeView treeView)
        {
            foreach (string treeNodeName in deleteTreeNodeNames)
            {
                TreeNode[] treeNodes = treeView.Nodes.Find(treeNodeName, true);
                if (treeNodes.Length > 0)
                {
                    treeNodes[0].Remove();
                }
            }
        }

        /// <summary>
        /// Returns the first node named in the subtree list, which is the first allowed branch
        /// found. If no trimming run has set the list, it falls back to the top branch. It returns
        /// null when the list holds no names or the node is not in this tree.
        /// </summary>
        public static TreeNode GetFirst_PrivilegeNode(TreeView treeView)
        {
            TreeNode treeNode = null;
            TreeNode[] treeNodeArray = null;

            if (privilege_AllSon_TreeNodeNames != null)
            {
                string[] nodeNames = privilege_AllSon_TreeNodeNames.ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (nodeNames.Length > 0)
                {
                    treeNodeArray = treeView.Nodes.Find( nodeNames[0], true );
                }
            }
            else
            {
                treeNodeArray = treeView.Nodes.Find( BranchInfo.TOP_BRCH_ID.ToString(), true );
            }

            if (treeNodeArray != null && treeNodeArray.Length > 0)
            {
                treeNode = treeNodeArray[0];
            }

            return treeNode;
        }
    }
}

/*
 * Merges a branch hierarchy read from a file into an existing DevExpress tree list. Import lets
 * the user pick a file and sends XML files to ImportXml and every other file to ImportExcel, which
 * does nothing here and is left for subclasses to fill in. The file data is first turned into a
 * WinForms TreeView. ModifyRootNode_AddSubNode then walks that TreeView against the tree list: it
 * renames the root if needed, descends into branches matched by name, and adds unmatched branches
 * with their whole subtree through baseOperateBranch. The two node lists record the outcome of the
 * latest merge.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;
using Brilator.KMS.MCA.Login_Out;

namespace Brilator.KMS.MCA.Employee.ExportImport
{
    public class BaseImport : BaseClass
    {
        /// <summary>
        /// Carries out the add and rename operations on tree list nodes; it is built from the
        /// employee manager in the four-argument constructor, and the parameterless constructor
        /// leaves it null.
        /// </summary>
        protected OperateBranchEmployee.BaseOperateBranch baseOperateBranch;
        /// <summary>
        /// Tree list nodes created by the latest merge, one per added branch, including every
        /// descendant of an unmatched branch.
        /// </summary>
        protected List<TreeListNode> emportBranch = new List<TreeListNode>();
        /// <summary>
        /// Existing tree list nodes that matched a file branch by name in the latest merge,
        /// starting with the root; null until the first merge runs.
        /// </summary>
        protected List<TreeListNode> emportSameBranch; 
        protected UserControls.EmployeeManage employeeManage;

        public BaseImport() : base() { }

        public BaseImport(Dictionary<long, List<BranchInfo>> branchPidDic, Dictionary<long, BranchInfo> branchIdDic, TreeList treeList, UserControls.EmployeeManage employeeManage)
            : base(branchPidDic, branchIdDic)
        {
            this.treeList = treeList;
            this.employeeManage = employeeManage;
            this.baseOperateBranch = new OperateBranchEmployee.BaseOperateBranch(employeeManage);
        }

        public virtual void Import()
        {
            OpenFileDialog openFileDialog = InitializeOpenFileDialog(ResPub.EmployeeDao_Import_SelectFile, "");
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string file = openFileDialog.FileName;
                FileInfo fileExtension = new FileInfo(file);
                // The comparison ignores case, so .XML also takes the XML path; any other
                // extension, or none, is treated as a spreadsheet.
                if (fileExtension.Extension.ToLower() == ".xml")
                {
                    ImportXml(file);
                }
                else
                {
                    ImportExcel(file);
                }
            }
        }

        protected virtual void ImportXml(string file)
        {
            TreeView xmlTreeView = BuildTreeViewDependXML(file);
            ModifyRootNode_AddSubNode(xmlTreeView);
        }

        public virtual void ImportExcel(string file)
        {
        }

        protected virtual OpenFileDialog InitializeOpenFileDialog(string title, string containTxtFilter)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = initialDirectory;
            // containTxtFilter is appended directly to the base filter, so an empty string leaves
            // the base filter unchanged.
            openFileDialog.Filter = this.fileDialogFilter + containTxtFilter;
            openFileDialog.Title = title;

            return openFileDialog;
        }

        private TreeView BuildTreeViewDependXML(string localFilePath)
        {
            using (DataSet localDS = new DataSet())
            {
                localDS.ReadXml(localFilePath);

                // Only the table named branchInfo is used; if the file has none, the lookup yields
                // null and DataSetTreeView throws.
                DataTable branchTable = localDS.Tables["branchInfo"];
                TreeView localTreeView = DataSetTreeView(branchTable);

                return localTreeView;
            }
        }

        protected static TreeView DataSetTreeView(DataTable dataTableBranch)
        {
            TreeView tv = new TreeView();
            if (dataTableBranch != null)
            {
                List<BranchInfo> bi = new List<BranchInfo>();

                BranchInfo b;
                foreach (DataRow dr in dataTableBranch.Rows)
                {
                    b = new BranchInfo();
                    // Each row must carry BrchID, BrchName and PID; the IDs are converted to long,
                    // so a non-numeric value throws.
                    b.BrchID = Convert.ToInt64(dr["BrchID"]);
                    b.BrchName = dr["BrchName"].ToString();
                    b.PID = Convert.ToInt64(dr["PID"]);
                    bi.Add(b);
                }

                PublicStaticMethod.SetBranchTreeView(false, false, bi, tv);
            }
            else
            {
                throw new Exception(ResPub.Import_Fail);
            }

            return tv;
        }

        //修改根节点；循环添加子节点
        protected virtual void ModifyRootNode_AddSubNode(TreeView xmlTreeView)
        {
            if (xmlTreeView.Nodes.Count == 0)
                return;

            emportBranch = new List<TreeListNode>();
            emportSameBranch = new List<TreeListNode>();

            // The merge target is the tree list's second top-level node, while the file hierarchy
            // is taken from the first root of the built TreeView.
            TreeListNode treeListRootNode = treeList.Nodes[1];
            TreeNode xmlRootNode = xmlTreeView.Nodes[0];

            // Roots are compared by the text of the branch column; on a mismatch the existing root
            // is renamed rather than a second root being added.
            if (xmlRootNode.Text != treeListRootNode.GetValue("branch").ToString())
            {
                baseOperateBranch.Update(treeListRootNode, xmlRootNode.Text, treeList);
            }
            emportSameBranch.Add(treeListRootNode);

            DifferentXmlAddToTreeList(treeListRootNode, xmlRootNode);
        }

        // xml文件与树列表中不同的路径添加到树列表中
        private void DifferentXmlAddToTreeList(TreeListNode treeListRootNode, TreeNode xmlRootNode)
        {
            TreeNode xmlNode;
            TreeListNode SameTreeListNode;
            bool isExit;
            foreach (TreeNode childXmlNode in xmlRootNode.Nodes)
            {
                xmlNode = childXmlNode;
                SameTreeListNode = null;
                isExit = false;
                // Only the first child with the same text counts as a match; later siblings with
                // that name are never visited.
                foreach (TreeListNode ChildTreeListRootNode in treeListRootNode.Nodes)
                {
                    if (xmlNode.Text == ChildTreeListRootNode.GetValue("branch").ToString())
                    {
                        isExit = true;
                        SameTreeListNode = ChildTreeListRootNode;
                        break;
                    }
                }

                if (!isExit)
                {
                    // No counterpart exists, so the file node and all of its descendants are
                    // created under the current tree list node.
                    AddOnePathXmlNode(treeListRootNode, xmlNode);
                }
                else
                {
                    emportSameBranch.Add(SameTreeListNode);
                    // A matched branch is merged recursively, so a file path A/B/C where A and B
                    // already exist adds only C.
                    DifferentXmlAddToTreeList(SameTreeListNode, xmlNode);
                }

            }
        }

        // 增加一个路径的TreeList节点
        private void AddOnePathXmlNode(TreeListNode treeListRootNode, TreeNode xmlNode)
        {
            // The new node is created before its children so they can be added beneath it, giving
            // a depth-first build.
            TreeListNode newTreeListNode = baseOperateBranch.Add(treeListRootNode, xmlNode.Text, treeList);
            emportBranch.Add(newTreeListNode);
            foreach (TreeNode childNode in xmlNode.Nodes)
            {
                AddOnePathXmlNode(newTreeListNode, childNode);

            }
        }
    }
}

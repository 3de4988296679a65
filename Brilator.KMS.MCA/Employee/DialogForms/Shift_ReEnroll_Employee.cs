/*
 * Shows the employees chosen for a transfer or re-enrolment and lets the user pick the target
 * branch from a tree. The constructor lists each employee's code and name from the items' Tags. It
 * then moves the branch nodes built by CommonBranchEmployeeOperate into this form's tree. OK is
 * enabled only on a node not drawn grey, and clicking it stores that node in SelectTreeListNode,
 * which the caller reads after the dialog answers OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Employee.OperateBranchEmployee;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Employee.DialogForms
{
    /// <summary>
    /// 员工调动/重调 (pick the branch the selected employees go to; OK when one is chosen)
    /// </summary>
    public class Shift_ReEnroll_Employee : Hangul_Form
    {
        /// <summary>
        /// 员工管理界面
        /// </summary>
        private EmployeeManage employeeManage;

        private TreeNode selectTreeListNode;
        /// <summary>
        /// 选中的目标部门节点 (its Tag is the BranchInfo)
        /// </summary>
        public TreeNode SelectTreeListNode
        {
            get
            {
                return selectTreeListNode;
            }
        }

        private Label label_Hint;
        private ListBox listBox_Employee;
        private TreeView treeView_Branch;
        private Button button_OK;
        private Button button_Cancel;

        /// <param name="operateItem">要调动的员工 (their Tag is the EmployeeInfo)</param>
        /// <param name="title">窗口标题: transfer or re-enrol</param>
        public Shift_ReEnroll_Employee(List<ListViewItem> operateItem, string title, EmployeeManage employeeManage)
        {
            InitializeComponent();

            this.employeeManage = employeeManage;
            this.Text = title;
            foreach (ListViewItem item in operateItem)
            {
                EmployeeInfo employeeInfo = (EmployeeInfo)item.Tag;
                // The list is display-only; its SelectionMode.None prevents any item from being
                // selected.
                this.listBox_Employee.Items.Add(employeeInfo.EmployeeCode + " " + employeeInfo.EmployeeName);
            }

            // 调动可到离职人员, 重调只到在职部门
            TreeView treeView = CommonBranchEmployeeOperate.GetBranchTreeViewByOnlineUser(true, title != ResPub.EmployeeDao_ReEnroll);
            // A TreeNode can belong to only one tree, so the nodes are copied out and cleared from
            // the source tree before being added here. Adding them while still attached would
            // throw.
            TreeNode[] nodes = new TreeNode[treeView.Nodes.Count];
            treeView.Nodes.CopyTo(nodes, 0);
            treeView.Nodes.Clear();
            this.treeView_Branch.Nodes.AddRange(nodes);
            this.treeView_Branch.ExpandAll();
        }

        /// <summary>
        /// 只有管辖范围内的部门可选 (nodes greyed as outside the administrator's scope are not)
        /// </summary>
        private void treeView_Branch_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A grey fore colour is the only test. With no node selected, OK stays disabled, as
            // set in InitializeComponent.
            this.button_OK.Enabled = e.Node != null && e.Node.ForeColor != Color.Gray;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // The node is read at click time, just before the OK DialogResult closes the form;
            // after Cancel the property stays null.
            this.selectTreeListNode = this.treeView_Branch.SelectedNode;
        }

        private void InitializeComponent()
        {
            this.label_Hint = new Label();
            this.listBox_Employee = new ListBox();
            this.treeView_Branch = new TreeView();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // listBox_Employee
            // 
            this.listBox_Employee.Location = new Point(12, 12);
            this.listBox_Employee.Name = "listBox_Employee";
            this.listBox_Employee.SelectionMode = SelectionMode.None;
            this.listBox_Employee.Size = new Size(160, 290);
            // 
            // label_Hint
            // 
            this.label_Hint.Location = new Point(180, 12);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(240, 20);
            this.label_Hint.Text = ResPub.ShiftReEnroll_SelectBranch;
            // 
            // treeView_Branch
            // 
            this.treeView_Branch.HideSelection = false;
            this.treeView_Branch.Location = new Point(180, 34);
            this.treeView_Branch.Name = "treeView_Branch";
            this.treeView_Branch.Size = new Size(240, 268);
            this.treeView_Branch.AfterSelect += new TreeViewEventHandler(this.treeView_Branch_AfterSelect);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Enabled = false;
            this.button_OK.Location = new Point(258, 312);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(78, 25);
            this.button_OK.Text = ResPub.OK;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(342, 312);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(78, 25);
            this.button_Cancel.Text = ResPub.Cancel;
            // 
            // Shift_ReEnroll_Employee
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(432, 349);
            this.Controls.Add(this.listBox_Employee);
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.treeView_Branch);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Shift_ReEnroll_Employee";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}

namespace Brilator.KMS.MCA.Employee.UserControls
{
    partial class PublicBranchEmployee
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public EmployeeListView employeeListView1;

        #region 设计器

        public DepatTree depatTree1;
        private System.Windows.Forms.SplitContainer splitContainer1;

        /// <summary> 
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PublicBranchEmployee));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.depatTree1 = new Brilator.KMS.MCA.Employee.UserControls.DepatTree();
            this.employeeListView1 = new Brilator.KMS.MCA.Employee.UserControls.EmployeeListView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.depatTree1);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.employeeListView1);
            // 
            // depatTree1
            // 
            resources.ApplyResources(this.depatTree1, "depatTree1");
            this.depatTree1.AllowDrop = true;
            this.depatTree1.Name = "depatTree1";
            // 
            // employeeListView1
            // 
            resources.ApplyResources(this.employeeListView1, "employeeListView1");
            this.employeeListView1.Name = "employeeListView1";
            // 
            // PublicBranchEmployee
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "PublicBranchEmployee";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

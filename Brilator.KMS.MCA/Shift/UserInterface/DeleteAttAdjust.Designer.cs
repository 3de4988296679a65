namespace Brilator.KMS.MCA.Shift.UserInterface
{
    partial class DeleteAttAdjust
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteAttAdjust));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listViewAdjust = new Brilator.KMS.Controls.Controls.ListViewWithColumnArrowSort(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.employeecode = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.col_starttime = new System.Windows.Forms.ColumnHeader();
            this.col_endtime = new System.Windows.Forms.ColumnHeader();
            this.labelAdjustNumber = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnDelete);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listViewAdjust);
            this.panel3.Controls.Add(this.labelAdjustNumber);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // listViewAdjust
            // 
            this.listViewAdjust.AutoWithPint = true;
            this.listViewAdjust.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.employeecode,
            this.columnHeader3,
            this.columnHeader6,
            this.col_starttime,
            this.col_endtime});
            resources.ApplyResources(this.listViewAdjust, "listViewAdjust");
            this.listViewAdjust.FullRowSelect = true;
            this.listViewAdjust.GridLines = true;
            this.listViewAdjust.HideSelection = false;
            this.listViewAdjust.Name = "listViewAdjust";
            this.listViewAdjust.Order = System.Windows.Forms.SortOrder.None;
            this.listViewAdjust.UseCompatibleStateImageBehavior = false;
            this.listViewAdjust.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // employeecode
            // 
            this.employeecode.Name = "employeecode";
            resources.ApplyResources(this.employeecode, "employeecode");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader6
            // 
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // col_starttime
            // 
            resources.ApplyResources(this.col_starttime, "col_starttime");
            // 
            // col_endtime
            // 
            resources.ApplyResources(this.col_endtime, "col_endtime");
            // 
            // labelAdjustNumber
            // 
            this.labelAdjustNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelAdjustNumber, "labelAdjustNumber");
            this.labelAdjustNumber.Name = "labelAdjustNumber";
            // 
            // DeleteAttAdjust
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteAttAdjust";
            this.Load += new System.EventHandler(this.DeleteAttAdjust_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelAdjustNumber;
        private System.Windows.Forms.Button btnDelete;
        private Brilator.KMS.Controls.Controls.ListViewWithColumnArrowSort listViewAdjust;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader employeecode;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader col_starttime;
        private System.Windows.Forms.ColumnHeader col_endtime;
        private System.Windows.Forms.Button btnCancel;
    }
}

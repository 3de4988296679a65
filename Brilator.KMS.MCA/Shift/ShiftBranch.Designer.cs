namespace Brilator.KMS.MCA.Shift
{
    partial class ShiftBranch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShiftBranch));
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxAllNotArrShift = new System.Windows.Forms.CheckBox();
            this.checkBoxAllArrShift = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.removeButton = new System.Windows.Forms.Button();
            this.insertButton = new System.Windows.Forms.Button();
            this.otherShiftPanel = new System.Windows.Forms.Panel();
            this.branchShiftPanel = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.shiftListComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSaveAndQuit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.treeViewComboBoxBrch = new TreeViewComboBox();
            this.toolTipShiftInfo = new System.Windows.Forms.ToolTip(this.components);
            this.btnSaveNotQuit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";

            this.groupBox1.Controls.Add(this.checkBoxAllNotArrShift);
            this.groupBox1.Controls.Add(this.checkBoxAllArrShift);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.removeButton);
            this.groupBox1.Controls.Add(this.insertButton);
            this.groupBox1.Controls.Add(this.otherShiftPanel);
            this.groupBox1.Controls.Add(this.branchShiftPanel);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;

            resources.ApplyResources(this.checkBoxAllNotArrShift, "checkBoxAllNotArrShift");
            this.checkBoxAllNotArrShift.Name = "checkBoxAllNotArrShift";
            this.checkBoxAllNotArrShift.UseVisualStyleBackColor = true;
            this.checkBoxAllNotArrShift.CheckedChanged += new System.EventHandler(this.checkBoxAllNotArrShift_CheckedChanged);

            resources.ApplyResources(this.checkBoxAllArrShift, "checkBoxAllArrShift");
            this.checkBoxAllArrShift.Name = "checkBoxAllArrShift";
            this.checkBoxAllArrShift.UseVisualStyleBackColor = true;
            this.checkBoxAllArrShift.CheckedChanged += new System.EventHandler(this.checkBoxAllArrShift_CheckedChanged);

            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";

            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";

            resources.ApplyResources(this.removeButton, "removeButton");
            this.removeButton.Name = "removeButton";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);

            resources.ApplyResources(this.insertButton, "insertButton");
            this.insertButton.Name = "insertButton";
            this.insertButton.UseVisualStyleBackColor = true;
            this.insertButton.Click += new System.EventHandler(this.insertButton_Click);

            resources.ApplyResources(this.otherShiftPanel, "otherShiftPanel");
            this.otherShiftPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.otherShiftPanel.Name = "otherShiftPanel";

            resources.ApplyResources(this.branchShiftPanel, "branchShiftPanel");
            this.branchShiftPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.branchShiftPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.branchShiftPanel.Name = "branchShiftPanel";

            this.groupBox2.Controls.Add(this.shiftListComboBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;

            this.shiftListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shiftListComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.shiftListComboBox, "shiftListComboBox");
            this.shiftListComboBox.Name = "shiftListComboBox";

            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";

            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";

            resources.ApplyResources(this.btnSaveAndQuit, "btnSaveAndQuit");
            this.btnSaveAndQuit.Name = "btnSaveAndQuit";
            this.btnSaveAndQuit.UseVisualStyleBackColor = true;
            this.btnSaveAndQuit.Click += new System.EventHandler(this.btnSaveAndQuit_Click);

            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.cancleButton_Click);

            this.treeViewComboBoxBrch.AllowSelectParentNode = true;
            this.treeViewComboBoxBrch.Imagelist = null;
            resources.ApplyResources(this.treeViewComboBoxBrch, "treeViewComboBoxBrch");
            ((System.Windows.Forms.Control)this.treeViewComboBoxBrch).Name = "treeViewComboBoxBrch";
            this.treeViewComboBoxBrch.SelectedNode = null;
            this.treeViewComboBoxBrch.AfterSelectedNode += new TreeViewComboBox.EventHandle(this.tvBranch_AfterSelectedNode);

            this.toolTipShiftInfo.AutoPopDelay = 5000;
            this.toolTipShiftInfo.InitialDelay = 100;
            this.toolTipShiftInfo.ReshowDelay = 100;

            resources.ApplyResources(this.btnSaveNotQuit, "btnSaveNotQuit");
            this.btnSaveNotQuit.Name = "btnSaveNotQuit";
            this.btnSaveNotQuit.UseVisualStyleBackColor = true;
            this.btnSaveNotQuit.Click += new System.EventHandler(this.btnSaveNotQuit_Click);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnSaveNotQuit);
            this.Controls.Add(this.treeViewComboBoxBrch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSaveAndQuit);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShiftBranch";
            this.Load += new System.EventHandler(this.ShiftBranch_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel branchShiftPanel;
        private System.Windows.Forms.Panel otherShiftPanel;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button insertButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox shiftListComboBox;
        private System.Windows.Forms.Button btnSaveAndQuit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private TreeViewComboBox treeViewComboBoxBrch;
        private System.Windows.Forms.ToolTip toolTipShiftInfo;
        private System.Windows.Forms.CheckBox checkBoxAllNotArrShift;
        private System.Windows.Forms.CheckBox checkBoxAllArrShift;
        private System.Windows.Forms.Button btnSaveNotQuit;
    }
}

using Brilator.KMS.Domain;

namespace Brilator.KMS.MCA.Shift.UserInterface
{
    partial class AddPeriodToShiftNormal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddPeriodToShiftNormal));
            this.panel1 = new System.Windows.Forms.Panel();
            this.shiftNormalDetail = new ShiftNormalDetail();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnNewShift = new System.Windows.Forms.Button();
            this.comboBoxShiftName = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CheckBoxGongxiu = new System.Windows.Forms.CheckBox();
            this.CheckBoxJiejia = new System.Windows.Forms.CheckBox();
            this.shiftTypeComboBox = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.shiftNormalDetail);
            this.panel1.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // shiftNormalDetail
            // 
            resources.ApplyResources(this.shiftNormalDetail, "shiftNormalDetail");
            this.shiftNormalDetail.Name = "shiftNormalDetail";
            this.shiftNormalDetail.Periods = null;
            this.shiftNormalDetail.Shift = ((ShiftInfo)(resources.GetObject("shiftNormalDetail.Shift")));
            this.shiftNormalDetail.ShiftNormalDirty = false;
            this.shiftNormalDetail.ShiftNormalEnable = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnNewShift);
            this.panel2.Controls.Add(this.comboBoxShiftName);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.CheckBoxGongxiu);
            this.panel2.Controls.Add(this.CheckBoxJiejia);
            this.panel2.Controls.Add(this.shiftTypeComboBox);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // btnNewShift
            // 
            resources.ApplyResources(this.btnNewShift, "btnNewShift");
            this.btnNewShift.Name = "btnNewShift";
            this.btnNewShift.UseVisualStyleBackColor = true;
            this.btnNewShift.Click += new System.EventHandler(this.btnNewShift_Click);
            // 
            // comboBoxShiftName
            // 
            this.comboBoxShiftName.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxShiftName, "comboBoxShiftName");
            this.comboBoxShiftName.Name = "comboBoxShiftName";
            this.comboBoxShiftName.SelectedIndexChanged += new System.EventHandler(this.comboBoxShiftName_SelectedIndexChanged);
            this.comboBoxShiftName.TextChanged += new System.EventHandler(this.comboBoxShiftName_TextChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // CheckBoxGongxiu
            // 
            resources.ApplyResources(this.CheckBoxGongxiu, "CheckBoxGongxiu");
            this.CheckBoxGongxiu.Checked = true;
            this.CheckBoxGongxiu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxGongxiu.Name = "CheckBoxGongxiu";
            this.CheckBoxGongxiu.UseVisualStyleBackColor = true;
            this.CheckBoxGongxiu.CheckedChanged += new System.EventHandler(this.CheckBoxJiejia_CheckedChanged);
            // 
            // CheckBoxJiejia
            // 
            resources.ApplyResources(this.CheckBoxJiejia, "CheckBoxJiejia");
            this.CheckBoxJiejia.Checked = true;
            this.CheckBoxJiejia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxJiejia.Name = "CheckBoxJiejia";
            this.CheckBoxJiejia.UseVisualStyleBackColor = true;
            this.CheckBoxJiejia.CheckedChanged += new System.EventHandler(this.CheckBoxJiejia_CheckedChanged);
            // 
            // shiftTypeComboBox
            // 
            this.shiftTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.shiftTypeComboBox, "shiftTypeComboBox");
            this.shiftTypeComboBox.FormattingEnabled = true;
            this.shiftTypeComboBox.Items.AddRange(new object[] {
            resources.GetString("shiftTypeComboBox.Items"),
            resources.GetString("shiftTypeComboBox.Items1"),
            resources.GetString("shiftTypeComboBox.Items2")});
            this.shiftTypeComboBox.Name = "shiftTypeComboBox";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddPeriodToShiftNormal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPeriodToShiftNormal";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox comboBoxShiftName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox CheckBoxGongxiu;
        private System.Windows.Forms.CheckBox CheckBoxJiejia;
        private System.Windows.Forms.ComboBox shiftTypeComboBox;
        private ShiftNormalDetail shiftNormalDetail;
        private System.Windows.Forms.Button btnNewShift;
    }
}

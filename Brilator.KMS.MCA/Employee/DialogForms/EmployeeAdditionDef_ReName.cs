/*
 * Shows a small modal that edits the name of an EmployeeAdditionDef in place. The OK handler trims
 * the text, asks the owning EmployeeAddition whether the name is valid for a modify operation,
 * writes it into the given object and closes with Yes, while Cancel closes with No.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Employee.DialogForms
{
    /// <summary>
    /// 重命名员工附加属性 (rename a custom field; Yes when renamed)
    /// </summary>
    public class EmployeeAdditionDef_ReName : Hangul_Form
    {
        private EmployeeAdditionDef employeeAdditionDef;
        /// <summary>
        /// 重命名的附加属性: the same object the dialog was given, renamed on OK
        /// </summary>
        public EmployeeAdditionDef EmployeeAdditionDef
        {
            get
            {
                return employeeAdditionDef;
            }
        }

        /// <summary>
        /// 附加属性窗口 (checks the new name against the other fields)
        /// </summary>
        private EmployeeAddition employeeAddition;

        private Label label_Name;
        private TextBox textBox_Name;
        private Button button_OK;
        private Button button_Cancel;

        public EmployeeAdditionDef_ReName(EmployeeAdditionDef employeeAdditionDef, EmployeeAddition employeeAddition)
        {
            InitializeComponent();

            this.employeeAdditionDef = employeeAdditionDef;
            this.employeeAddition = employeeAddition;
            // The box starts with the current name, so pressing OK without editing sends that name
            // back to IsValidateName.
            this.textBox_Name.Text = employeeAdditionDef.DefName;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            string name = this.textBox_Name.Text.Trim();
            // An empty or rejected name keeps the dialog open with focus back in the box. The OK
            // button has no DialogResult of its own, so only the Yes set below can close the
            // dialog from here.
            if (name == "" || !this.employeeAddition.IsValidateName(name, OperateParameter.MODIFY))
            {
                this.textBox_Name.Focus();
                return;
            }
            // The caller's object is changed directly, so it is already renamed by the time the
            // caller reads the dialog result.
            this.employeeAdditionDef.DefName = name;
            this.DialogResult = DialogResult.Yes;
        }

        private void InitializeComponent()
        {
            this.label_Name = new Label();
            this.textBox_Name = new TextBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new Point(12, 15);
            this.label_Name.Name = "label_Name";
            this.label_Name.Text = ResPub.EmployeeAdditionDef_ReName_NewName;
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new Point(90, 12);
            this.textBox_Name.MaxLength = 50;
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new Size(200, 21);
            // 
            // button_OK
            // 
            this.button_OK.Location = new Point(128, 44);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(78, 25);
            this.button_OK.Text = ResPub.OK;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.No;
            this.button_Cancel.Location = new Point(212, 44);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(78, 25);
            this.button_Cancel.Text = ResPub.Cancel;
            // 
            // EmployeeAdditionDef_ReName
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(302, 81);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmployeeAdditionDef_ReName";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.EmployeeAdditionDef_ReName_Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

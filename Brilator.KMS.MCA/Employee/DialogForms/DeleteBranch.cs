/*
 * Shows a fixed-size modal asking how to delete a branch. The choice is reported through
 * DeleteParameter, so callers read that property rather than relying on DialogResult alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Employee.DialogForms
{
    /// <summary>
    /// 删除部门 (delete a branch with its employees, or move them out)
    /// </summary>
    public class DeleteBranch : Hangul_Form
    {
        /// <summary>
        /// 删除方式 (what the user chose)
        /// </summary>
        public enum DeleteParameters
        {
            Cancel,
            Delete,
            deportation
        }

        /// <summary>
        /// The value starts as Cancel and only the OK handler changes it, so Escape, the Cancel
        /// button or closing the window all leave Cancel.
        /// </summary>
        private DeleteParameters deleteParameter = DeleteParameters.Cancel;
        /// <summary>
        /// 选择的删除方式; Cancel when the dialog was closed without OK
        /// </summary>
        public DeleteParameters DeleteParameter
        {
            get
            {
                return deleteParameter;
            }
        }

        private Label label_Hint;
        private RadioButton radioButton_Delete;
        private RadioButton radioButton_Deportation;
        private Button button_OK;
        private Button button_Cancel;

        public DeleteBranch()
        {
            InitializeComponent();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Any state other than Delete checked maps to deportation, which is also the radio
            // button checked by default.
            this.deleteParameter = this.radioButton_Delete.Checked ? DeleteParameters.Delete : DeleteParameters.deportation;
        }

        private void InitializeComponent()
        {
            this.label_Hint = new Label();
            this.radioButton_Delete = new RadioButton();
            this.radioButton_Deportation = new RadioButton();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_Hint
            // 
            this.label_Hint.Location = new Point(12, 12);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(340, 34);
            this.label_Hint.Text = ResPub.DeleteBranch_Hint;
            // 
            // radioButton_Deportation
            // 
            this.radioButton_Deportation.AutoSize = true;
            this.radioButton_Deportation.Checked = true;
            this.radioButton_Deportation.Location = new Point(24, 52);
            this.radioButton_Deportation.Name = "radioButton_Deportation";
            this.radioButton_Deportation.Text = ResPub.DeleteBranch_Deportation;
            // 
            // radioButton_Delete
            // 
            this.radioButton_Delete.AutoSize = true;
            this.radioButton_Delete.Location = new Point(24, 78);
            this.radioButton_Delete.Name = "radioButton_Delete";
            this.radioButton_Delete.Text = ResPub.DeleteBranch_Delete;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(190, 110);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(78, 25);
            this.button_OK.Text = ResPub.OK;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(274, 110);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(78, 25);
            this.button_Cancel.Text = ResPub.Cancel;
            // 
            // DeleteBranch
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(364, 147);
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.radioButton_Deportation);
            this.Controls.Add(this.radioButton_Delete);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteBranch";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.DeleteBranch_Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

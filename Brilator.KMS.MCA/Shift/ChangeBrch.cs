/*
 * Builds a fixed-size modal dialog with a hint label and Yes, No and Cancel buttons, each setting
 * its own DialogResult as the form's result; Enter picks Yes and Escape picks Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 调动部门时新部门缺少的班次 (Yes: add the shifts to the new branch; No: remove those arrangements; Cancel: do not move)
    /// </summary>
    public class ChangeBrch : Hangul_Form
    {
        private Label label_Hint;
        private Button button_Yes;
        private Button button_No;
        private Button button_Cancel;

        public ChangeBrch()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_Hint = new Label();
            this.button_Yes = new Button();
            this.button_No = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_Hint
            // 
            this.label_Hint.Location = new Point(12, 12);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(360, 76);
            this.label_Hint.Text = ResPub.ChangeBrch_Hint;
            // 
            // button_Yes
            // 
            this.button_Yes.DialogResult = DialogResult.Yes;
            this.button_Yes.Location = new Point(126, 96);
            this.button_Yes.Name = "button_Yes";
            this.button_Yes.Size = new Size(78, 25);
            this.button_Yes.Text = ResPub.EmployeeDao_Hint_Yes;
            // 
            // button_No
            // 
            this.button_No.DialogResult = DialogResult.No;
            this.button_No.Location = new Point(210, 96);
            this.button_No.Name = "button_No";
            this.button_No.Size = new Size(78, 25);
            this.button_No.Text = ResPub.EmployeeDao_Hint_No;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(294, 96);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(78, 25);
            this.button_Cancel.Text = ResPub.Cancel;
            // 
            // ChangeBrch
            // 
            this.AcceptButton = this.button_Yes;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(384, 133);
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.button_Yes);
            this.Controls.Add(this.button_No);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeBrch";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.Hint;
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows a hint before branches are imported, with a box to stop showing it. Only OK with the box
 * checked writes anything: it stores the text "False" in Login.userNativeInfo under "AdminID" plus
 * the online administrator's ID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Employee.DialogForms
{
    /// <summary>
    /// 导入部门提示 (hint before importing branches; "don't show again" is kept per administrator)
    /// </summary>
    public class IsHintImportBranch : Hangul_Form
    {
        private Label label_Hint;
        private CheckBox checkBox_NotShow;
        private Button button_OK;
        private Button button_Cancel;

        public IsHintImportBranch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 确定: with the box checked the hint is not shown to this administrator again
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Cancel, or OK with the box unchecked, leaves the stored setting as it was.
            if (this.checkBox_NotShow.Checked)
            {
                Login.userNativeInfo["AdminID" + MainForm.onlineUser.AdminID, "IsHintImportBranch"] = false.ToString();
            }
        }

        private void InitializeComponent()
        {
            this.label_Hint = new Label();
            this.checkBox_NotShow = new CheckBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_Hint
            // 
            this.label_Hint.Location = new Point(12, 12);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(360, 60);
            this.label_Hint.Text = ResPub.IsHintImportBranch_Hint;
            // 
            // checkBox_NotShow
            // 
            this.checkBox_NotShow.AutoSize = true;
            this.checkBox_NotShow.Location = new Point(12, 80);
            this.checkBox_NotShow.Name = "checkBox_NotShow";
            this.checkBox_NotShow.Text = ResPub.IsHintImportBranch_NotShowAgain;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(210, 108);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(78, 25);
            this.button_OK.Text = ResPub.OK;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(294, 108);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(78, 25);
            this.button_Cancel.Text = ResPub.Cancel;
            // 
            // IsHintImportBranch
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(384, 145);
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.checkBox_NotShow);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IsHintImportBranch";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.Hint;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

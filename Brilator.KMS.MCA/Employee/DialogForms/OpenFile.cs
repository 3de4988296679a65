/*
 * After an export, asks whether to open the exported file. Yes hands the path to the shell to
 * open, and No just closes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Employee.DialogForms
{
    /// <summary>
    /// 打开文件 (asks whether to open the file just exported)
    /// </summary>
    public class OpenFile : Hangul_Form
    {
        /// <summary>
        /// 导出的文件
        /// </summary>
        private string fileName;

        private Label label_Hint;
        private Button button_Yes;
        private Button button_No;

        public OpenFile(string fileName)
        {
            InitializeComponent();

            this.fileName = fileName;
            this.label_Hint.Text = ResPub.OpenFile_Ask + Environment.NewLine + fileName;
        }

        private void button_Yes_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start opens the path through its file association. Any failure, such as
                // a missing file or no program for the file type, is shown as a message instead of
                // leaving the handler.
                Process.Start(this.fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Close runs whether or not opening worked, so the dialog answers Yes either way, from
            // the button's DialogResult.
            this.Close();
        }

        private void button_No_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label_Hint = new Label();
            this.button_Yes = new Button();
            this.button_No = new Button();
            this.SuspendLayout();
            // 
            // label_Hint
            // 
            this.label_Hint.Location = new Point(12, 12);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(336, 56);
            // 
            // button_Yes
            // 
            this.button_Yes.DialogResult = DialogResult.Yes;
            this.button_Yes.Location = new Point(186, 76);
            this.button_Yes.Name = "button_Yes";
            this.button_Yes.Size = new Size(78, 25);
            this.button_Yes.Text = ResPub.EmployeeDao_Hint_Yes;
            this.button_Yes.Click += new EventHandler(this.button_Yes_Click);
            // 
            // button_No
            // 
            this.button_No.DialogResult = DialogResult.No;
            this.button_No.Location = new Point(270, 76);
            this.button_No.Name = "button_No";
            this.button_No.Size = new Size(78, 25);
            this.button_No.Text = ResPub.EmployeeDao_Hint_No;
            this.button_No.Click += new EventHandler(this.button_No_Click);
            // 
            // OpenFile
            // 
            this.AcceptButton = this.button_Yes;
            this.CancelButton = this.button_No;
            this.ClientSize = new Size(360, 113);
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.button_Yes);
            this.Controls.Add(this.button_No);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenFile";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.Hint;
            this.ResumeLayout(false);
        }
    }
}

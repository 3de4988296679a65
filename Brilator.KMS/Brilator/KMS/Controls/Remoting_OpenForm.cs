using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brilator.KMS.Controls
{
    /// <summary>
    /// 服务器端打开文件: the name of a file on the server to read from (the server lists no files,
    /// so the name is typed)
    /// </summary>
    public class Remoting_OpenForm : Form
    {
        private Label labelFileName;
        private TextBox textFileName;
        private Button buttonOK;
        private Button buttonCancel;

        public Remoting_OpenForm()
        {
            labelFileName = new Label();
            textFileName = new TextBox();
            buttonOK = new Button();
            buttonCancel = new Button();
            SuspendLayout();
            labelFileName.SetBounds(12, 14, 376, 20);
            labelFileName.Text = ResPub.RemotingFile_FileName;
            textFileName.SetBounds(12, 38, 376, 22);
            buttonOK.SetBounds(222, 72, 80, 26);
            buttonOK.Text = ResPub.OK;
            buttonOK.DialogResult = DialogResult.OK;
            buttonCancel.SetBounds(308, 72, 80, 26);
            buttonCancel.Text = ResPub.Cancel;
            buttonCancel.DialogResult = DialogResult.Cancel;
            ClientSize = new Size(400, 110);
            Controls.AddRange(new Control[] { labelFileName, textFileName, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = ResPub.RemotingFile_OpenTitle;
            ResumeLayout(false);
        }

        /// <summary>
        /// 文件名 on the server; null when cancelled
        /// </summary>
        public string FileName
        {
            get { return DialogResult == DialogResult.OK ? textFileName.Text : null; }
        }
    }
}

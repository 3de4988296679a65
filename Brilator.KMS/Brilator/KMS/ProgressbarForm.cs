using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brilator.KMS
{
    /// <summary>
    /// 进度窗体: a bar, a count text and a line of detail, with a cancel button. FuncProgress may
    /// be called from a worker thread; the work asks Cancel to know when to stop.
    /// </summary>
    public class ProgressbarForm : Form
    {
        private ProgressBar progressBar;
        private Label labelCount;
        private Label labelInfo;
        private Button buttonCancel;
        private volatile bool cancel;

        public ProgressbarForm()
        {
            progressBar = new ProgressBar();
            labelCount = new Label();
            labelInfo = new Label();
            buttonCancel = new Button();
            SuspendLayout();
            labelInfo.AutoEllipsis = true;
            labelInfo.SetBounds(12, 12, 376, 20);
            progressBar.SetBounds(12, 38, 376, 22);
            labelCount.SetBounds(12, 68, 200, 20);
            buttonCancel.SetBounds(308, 66, 80, 26);
            buttonCancel.Text = ResPub.Cancel;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            ClientSize = new Size(400, 102);
            Controls.AddRange(new Control[] { labelInfo, progressBar, labelCount, buttonCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = ResPub.Progress;
            ResumeLayout(false);
            // The handle is made at once, so that a worker started before ShowDialog can already
            // marshal its calls to this form's thread.
            CreateHandle();
        }

        /// <summary>
        /// 新的进度窗体 (one a task; the task disposes it)
        /// </summary>
        public static ProgressbarForm _ProgressbarForm
        {
            get { return new ProgressbarForm(); }
        }

        /// <summary>
        /// 显示进度窗体: shown over the owner, which is disabled until Dispose_ProgressbarForm
        /// </summary>
        public static ProgressbarForm GetProgressbarForm(Form owner, string title)
        {
            ProgressbarForm form = new ProgressbarForm();
            if (!string.IsNullOrEmpty(title))
            {
                form.Text = title;
            }
            if (owner != null)
            {
                owner.Enabled = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Show(owner);
            }
            else
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Show();
            }
            Application.DoEvents();
            return form;
        }

        public static void Dispose_ProgressbarForm(Form owner, ProgressbarForm form)
        {
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
            if (owner != null)
            {
                owner.Enabled = true;
                owner.Activate();
            }
        }

        /// <summary>
        /// 用户已取消
        /// </summary>
        public bool Cancel
        {
            get { return cancel; }
        }

        /// <summary>
        /// 更新进度: value of max done, the count text and the detail line
        /// </summary>
        public void FuncProgress(uint max, uint value, string countText, string infoText)
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                try
                {
                    Invoke(new MethodInvoker(delegate { FuncProgress(max, value, countText, infoText); }));
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
                return;
            }
            progressBar.Maximum = (int)Math.Min(max, int.MaxValue);
            progressBar.Value = (int)Math.Min(value, (uint)progressBar.Maximum);
            labelCount.Text = countText;
            labelInfo.Text = infoText;
            // A task that runs on this thread keeps the form painted and the cancel button live.
            if (Visible && !Modal)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// A task disposes the form it shows with ShowDialog; under Mono only a closed dialog enables
        /// again the windows its modal loop disabled, so it is closed first.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal)
            {
                DialogResult = DialogResult.Cancel;
            }
            base.Dispose(disposing);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            cancel = true;
            buttonCancel.Enabled = false;
        }
    }
}

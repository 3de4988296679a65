using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brilator.KMS.Controls
{
    /// <summary>
    /// 动画等待窗体: shows an (animated) picture while a long task runs; the task closes it
    /// </summary>
    public class AnimationPlayForm : Form
    {
        private PictureBox pictureBox;

        public AnimationPlayForm(Image animation)
        {
            pictureBox = new PictureBox();
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox.Image = animation;
            Controls.Add(pictureBox);
            ClientSize = animation == null ? new Size(240, 80) : new Size(Math.Max(animation.Width, 120), Math.Max(animation.Height, 40));
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = ResPub.Progress;
        }

        /// <summary>
        /// The task disposes the form to end its ShowDialog. While the form is still shown modally it
        /// only ends the dialog here: under Mono a form disposed inside its own modal loop leaves that
        /// loop running, and the message box the task shows next closes at once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            base.Dispose(disposing);
        }
    }
}

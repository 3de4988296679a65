// Stand-in for DevExpress.Utils.WaitDialogForm (v9.3 API as the client calls it): a small "please wait" window.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class WaitDialogForm : Form
    {
        private readonly Label label = new Label();

        /// <summary>
        /// Unlike DevExpress, whose constructor shows the dialog at once, this stub never calls
        /// Show.
        /// </summary>
        public WaitDialogForm(string caption, string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 60);
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(label);
            Caption = caption;
        }

        public string Caption
        {
            get { return label.Text; }
            set
            {
                label.Text = value;
                label.Refresh();
            }
        }
    }
}

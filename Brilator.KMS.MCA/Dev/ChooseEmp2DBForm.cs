/*
 * Dialog that hosts a ChooseEmp2DB control above an OK button, which closes the dialog with
 * DialogResult.OK.
 */
using System.Windows.Forms;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Dev
{
    public partial class ChooseEmp2DBForm : Hangul_Form
    {
        public ChooseEmp2DBForm()
        {
            InitializeComponent();
            // The control is created here rather than in InitializeComponent and placed in the
            // layout's first cell, filling it.
            this.chooseEmp2DB1 = new ChooseEmp2DB();
            this.tableLayoutPanel1.Controls.Add(this.chooseEmp2DB1, 0, 0);
            this.chooseEmp2DB1.Dock = DockStyle.Fill;
        }
    }
}

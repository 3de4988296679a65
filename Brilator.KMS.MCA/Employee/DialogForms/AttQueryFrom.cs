/*
 * Dialog that wraps an RcdQuery control, switching on its IsRecycle_Branch setting after
 * InitializeComponent builds the control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.MCA.Employee.DialogForms
{
    public partial class AttQueryFrom :Hangul_Form
    {
        public AttQueryFrom()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because rcdQuery1 is created there.
            this.rcdQuery1.IsRecycle_Branch = true;
        }

        IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

using System;
using System.Windows.Forms;

namespace Brilator.KMS.MCA.Dev
{
    /// <summary>
    /// IP地址输入框 (a text box for a dotted address such as a subnet mask or a gateway)
    /// </summary>
    public class IPTextBox : TextBox
    {
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText = "";

        /// <summary>
        /// 提示文字 shown when the mouse rests on the box
        /// </summary>
        public string ToolTipText
        {
            get { return this.toolTipText; }
            set
            {
                this.toolTipText = value ?? "";
                this.toolTip.SetToolTip(this, this.toolTipText);
            }
        }

        /// <summary>
        /// 是否有效: four numbers from 0 to 255 separated by dots
        /// </summary>
        public bool IsValid()
        {
            string[] parts = this.Text.Trim().Split('.');
            if (parts.Length != 4)
            {
                return false;
            }
            foreach (string part in parts)
            {
                int value;
                if (part.Length == 0 || part.Length > 3 || !int.TryParse(part, out value) || value < 0 || value > 255)
                {
                    return false;
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

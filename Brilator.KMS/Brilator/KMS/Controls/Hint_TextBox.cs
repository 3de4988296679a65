using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brilator.KMS.Controls
{
    /// <summary>
    /// 提示文本框: while it shows its hint (the designer's text, in the gray the designer sets) the
    /// text is cleared on entering; left empty, the hint comes back.
    /// </summary>
    public class Hint_TextBox : TextBox
    {
        private string hint;
        private Color hintColor = Color.LightGray;
        private Color textColor = SystemColors.WindowText;

        public Hint_TextBox()
        {
        }

        public Hint_TextBox(IContainer container)
        {
            container.Add(this);
        }

        protected override void OnEnter(EventArgs e)
        {
            if (ForeColor == hintColor)
            {
                if (hint == null)
                {
                    hint = Text;
                }
                Text = "";
                ForeColor = textColor;
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (Text.Length == 0 && hint != null)
            {
                ForeColor = hintColor;
                Text = hint;
            }
            base.OnLeave(e);
        }
    }
}

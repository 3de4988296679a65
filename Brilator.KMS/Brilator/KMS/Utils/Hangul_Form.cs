using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Brilator.KMS.Utils
{
    /// <summary>
    /// 客户端窗体基类: with a Korean user interface the form and its controls take a font that
    /// holds Hangul; other languages keep the designer's font.
    /// </summary>
    public class Hangul_Form : Form
    {
        /// <summary>
        /// 韩文字体
        /// </summary>
        private const string HangulFontName = "Gulim";

        protected override void OnLoad(EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "ko")
            {
                Font = new Font(HangulFontName, Font.Size, Font.Style);
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// 提示成功 (with no text of its own, the plain "saved" message)
        /// </summary>
        protected void ShowSuccess(string message)
        {
            MessageBox.Show(this, string.IsNullOrEmpty(message) ? ResPub.SaveSuccess : message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

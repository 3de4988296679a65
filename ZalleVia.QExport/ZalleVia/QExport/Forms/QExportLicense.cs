/*
 * Shows a form with a read-only, scrolling text box that holds License.txt from the assembly's
 * directory, and an OK button that closes the form with DialogResult.OK.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZalleVia.QExport.Forms
{
	/// <summary>
	/// Shows the licence agreement, read from License.txt beside the library.
	/// </summary>
	internal class QExportLicense : Form
	{
		private TextBox tbLicense = new TextBox();
		private Button btnOK = new Button();

		public QExportLicense()
		{
			Text = "License Agreement";
			ClientSize = new Size(480, 360);
			StartPosition = FormStartPosition.CenterParent;
			tbLicense.Multiline = true;
			tbLicense.ReadOnly = true;
			tbLicense.ScrollBars = ScrollBars.Vertical;
			tbLicense.SetBounds(8, 8, 464, 306);
			btnOK.Text = "OK";
			btnOK.DialogResult = DialogResult.OK;
			// A client width of 480, less the 8-pixel margin and the 75-pixel button, gives x =
			// 397, which lines the button up with the text box's right edge at 8 + 464.
			btnOK.SetBounds(397, 324, 75, 25);
			AcceptButton = btnOK;
			Controls.Add(tbLicense);
			Controls.Add(btnOK);
			string FileName = Path.Combine(Path.GetDirectoryName(typeof(QExportLicense).Assembly.Location), "License.txt");
			// A missing file shows a notice instead of throwing.
			tbLicense.Text = File.Exists(FileName) ? File.ReadAllText(FileName) : "License.txt is not installed.";
		}
	}
}

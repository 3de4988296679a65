/*
 * File-name picker for HTML output that filters to .html and .htm and adds the html extension when
 * none is typed.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace ZalleVia.QExport.PropEditors
{
	internal class HtmlFileNameEditor : FileNameEditor
	{
		#region Protected methods
		protected override void InitializeDialog(OpenFileDialog openFileDialog)
		{
			base.InitializeDialog (openFileDialog);
			// With this off, the user can name a file that does not exist yet.
			openFileDialog.CheckFileExists = false;
			openFileDialog.DefaultExt = "html";
			openFileDialog.Filter = "HTML files (*.html; *.htm)|*.html;*.htm";
		}

		#endregion
	}
}

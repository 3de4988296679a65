/*
 * Property-grid file-name editor restricted to .xls files; CheckFileExists is off so a name for a
 * new output file can be entered.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZalleVia.QExport.PropEditors
{
	internal class XlsFileNameEditor : FileNameEditor
	{
		protected override void InitializeDialog(System.Windows.Forms.OpenFileDialog openFileDialog)
		{
			base.InitializeDialog(openFileDialog);
			openFileDialog.CheckFileExists = false;
			openFileDialog.DefaultExt = "xls";
			openFileDialog.Filter = "MS Excel files (*.xls)|*.xls";
		}
	}
}

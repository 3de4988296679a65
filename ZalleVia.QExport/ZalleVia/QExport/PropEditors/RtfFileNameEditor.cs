using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZalleVia.QExport.PropEditors
{
	/// <summary>
	/// CheckFileExists is off so the dialog can name a file that export will create.
	/// </summary>
	internal class RtfFileNameEditor : FileNameEditor
	{
		protected override void InitializeDialog(OpenFileDialog openFileDialog)
		{
			base.InitializeDialog(openFileDialog);
			openFileDialog.CheckFileExists = false;
			openFileDialog.DefaultExt = "rtf";
			openFileDialog.Filter = "RTF files (*.rtf)|*.rtf";
		}
	}
}

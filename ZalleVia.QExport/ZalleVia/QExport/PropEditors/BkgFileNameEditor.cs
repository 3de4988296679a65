using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZalleVia.QExport.PropEditors
{
	/// <summary>
	/// Picks the picture file of an HTML page or table background.
	/// </summary>
	internal class BkgFileNameEditor : FileNameEditor
	{
		protected override void InitializeDialog(OpenFileDialog openFileDialog)
		{
			base.InitializeDialog(openFileDialog);
			openFileDialog.Filter = "Pictures (*.gif; *.jpg; *.jpeg; *.png; *.bmp)|*.gif;*.jpg;*.jpeg;*.png;*.bmp|All files (*.*)|*.*";
		}
	}
}

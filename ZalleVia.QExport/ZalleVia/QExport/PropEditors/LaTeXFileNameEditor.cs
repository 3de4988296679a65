/*
 * Sets up the property grid's file-name dialog for picking a LaTeX output file, which need not
 * exist yet.
 */
namespace ZalleVia.QExport.PropEditors
{
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	
	/// <summary>
	/// Editor of the file name for LaTeX
	/// </summary>
	internal class LaTeXFileNameEditor : FileNameEditor
	{
    protected override void InitializeDialog(OpenFileDialog openFileDialog)
    {
      base.InitializeDialog(openFileDialog);
	    // Lets the user type the name of a new file.
	    openFileDialog.CheckFileExists = false;
      openFileDialog.DefaultExt = "tex";
      openFileDialog.Filter = "LaTeX files (*.tex)|*.tex";
    }
	}
}

/*
 * Property editor whose file dialog selects an executable, accepting paths that do not exist yet,
 * with "exe" as the default extension.
 */
namespace ZalleVia.QExport.PropEditors
{
 using ZalleVia.QExport.Localization;
 using System.Windows.Forms;
 using System.Windows.Forms.Design;
 using System.Drawing.Design;

 internal class ClipbrdViewerEditor : FileNameEditor
 {
  protected override void InitializeDialog(System.Windows.Forms.OpenFileDialog openFileDialog)
  {
   // Base setup runs first so these settings replace its defaults.
   base.InitializeDialog (openFileDialog);

   openFileDialog.CheckFileExists = false;
   openFileDialog.DefaultExt = "exe";
   openFileDialog.Filter = "Executable files (*.exe)|*.exe|All files (*.*)|*.*";
  }
 }
}

/*
 * Sets up the designer's file picker for a PDF output path: it accepts names of files that don't
 * exist yet and shows and appends the .pdf extension.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace ZalleVia.QExport.PropEditors
{
    internal class PdfFileNameEditor : FileNameEditor
    {
        protected override void InitializeDialog(OpenFileDialog openFileDialog)
        {
            base.InitializeDialog(openFileDialog);

            // Turned off so the user can type the name of a new file to be created.
            openFileDialog.CheckFileExists = false;
            openFileDialog.DefaultExt = "pdf";
            openFileDialog.Filter = "PDF Document files (*.pdf)|*.pdf";
        }
    }
}

/*
 * Configures the designer's file-name picker for properties that name a .dbf file, so the dialog
 * offers only that file type.
 */
namespace ZalleVia.QExport.PropEditors {
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;

	//*******************************************************
	/// <summary>
	/// Dbf file name property editor
	/// </summary>
	//*******************************************************
	internal class DbfFileNameEditor : FileNameEditor {				

		#region Methods
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Sets the options to open a .dbf file in Open dialog
		/// </summary>
		/// <param name="openFileDialog">
		///	Open dialog pointer
		/// </param>
		protected override void InitializeDialog(OpenFileDialog openFileDialog) {
			// The base setup runs first, so the settings below override whatever it configured.
			base.InitializeDialog(openFileDialog);

			// Turning off the existence check lets the user type the name of a file that does not
			// exist yet.
			openFileDialog.CheckFileExists = false;
			openFileDialog.DefaultExt = "dbf";
			openFileDialog.Filter = "DBF files (*.dbf)|*.dbf";
		}
		#endregion Methods

	} // DbfFileNameEditor

} // ZalleVia.QExport.PropEditors

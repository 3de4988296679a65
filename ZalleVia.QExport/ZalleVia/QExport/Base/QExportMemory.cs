/*
 * Exports the data as text into a memory buffer and puts it on the Windows clipboard, then lets a
 * derived class report the outcome. Execute runs the base preparation and has ExportToStream write
 * through a writer over a fresh MemoryStream. It then reads the whole buffer back, decodes it with
 * CurrEncoding, places the string on the clipboard, and only after that calls ShowResult.
 */
namespace ZalleVia.QExport.Base {
	using System;
	using System.Data;
	using System.IO;
	using System.ComponentModel;
	using System.Windows.Forms;
    using ZalleVia.QExport.Localization;

	//**************************************************************
	/// <summary>
	///	Abstract class(non visual) that provides the capability for export data to memory
	/// in both text and binary mode.
	/// </summary>
	//**************************************************************
	public abstract class QExportMemory : QExportBase {
		#region Methods

		// Class must realize this method for implementing export result
		protected abstract void ShowResult();
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Performs the main assignment of the class. Write the exporting
		///	data to the selected stream.
		/// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
		public override void Execute() {
			// Call ancestor method
			base.Execute();

			// The stream and writer are both disposed before ShowResult runs, so the result hook
			// sees only the clipboard copy.
			using(MemoryStream Stream = new MemoryStream()) {
				using(StreamWriter W = new StreamWriter(Stream, CurrEncoding)) {
					// Call export procedure
					ExportToStream(Stream, W);

					// MoveTo start position
					Stream.Position = 0;

					// The whole buffer is read in one call from position 0; Convert.ToInt32 throws
					// if the length exceeds Int32.MaxValue.
					byte[] Bytes = new byte[ Convert.ToInt32( Stream.Length )];
					Stream.Read(Bytes, 0, Bytes.Length);
					// The writer starts the stream with the byte order mark, which is no text.
					string Data = CurrEncoding.GetString(Bytes).TrimStart((char)0xFEFF);
					// Add data to clipboard
					Clipboard.SetDataObject(Data, true);

				} // using
			} // using

			// Call virtual show result method
			ShowResult();

		} // Execute
		//////////////////////////////////////////////////////////////
		#endregion Methods

		#region Create / Destroy
		#endregion Create / Destroy

	} // QExportMemory

} // ZalleVia.QExport.Base

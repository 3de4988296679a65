namespace ZalleVia.QExport.Clipboard {
	using System;
	using System.Drawing;
	using System.Text;
	using System.ComponentModel;
	using System.Diagnostics;
	using ZalleVia.QExport.Collections;
	using ZalleVia.QExport.Delegates;
	using ZalleVia.QExport.Localization;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Common;
	using ZalleVia.QExport.PropEditors;

	/// <summary>
	/// Allows to export data to a clipboard buffer.
	/// </summary>
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(QExportClipboard), "QExportClipboard.bmp")]
	public class QExportClipboard : QExportMemory {

		#region Fields

		private QClipboardExportType _exportType;
		private string _separator = QExportConsts.DefaultListSeparator;
		private int _spacing = 2;
		private string _clipboardViewer = "Clipbrd.exe";
		private bool _showContent;

		#endregion Fields

		#region Methods

		[EditorBrowsable(EditorBrowsableState.Always)]
		public override void Execute() {
			base.Execute();
		}

		/// <summary>
		/// Begins the export process.
		/// </summary>
		protected override void BeginExportMethod() {
			base.BeginExportMethod();
			// Column widths are calculated only for fixed layout. In separated mode the text is
			// not padded.
			this.AutoCalcColWidth = (_exportType == QClipboardExportType.etFixed);
			// The title block is a title line, an 80-character dash rule and a blank line, written
			// before the header lines.
			if(this.Title.Length > 0) {
				(GetWriter() as QExportTxtWriter).WriteLn(Title);
				(GetWriter() as QExportTxtWriter).CharLine('-', 80);
				(GetWriter() as QExportTxtWriter).EmptyLine();
			}
			for(int i = 0; i < Header.Count; i++) {
				(GetWriter() as QExportTxtWriter).WriteLn(Header[i]);
			}
		}

		/// <summary>
		/// Ends the export process.
		/// </summary>
		protected override void EndExportMethod() {
			foreach(string s in Footer) {
				(GetWriter() as QExportTxtWriter).WriteLn(s);
			}
			// Footer lines are written before the base finishes the export, so they end up inside
			// the exported buffer.
			base.EndExportMethod();
		}

		/// <summary>
		/// Creates column captions.
		/// </summary>
		protected override string GetColCaption(int Index) {
			string tempStr = base.GetColCaption(Index);
			// Each cell gets the separator appended after it, including the last cell.
			// GetCaptionRow and GetDataRow remove one trailing character.
			if(_exportType == QClipboardExportType.etSeparated) {
				tempStr += this._separator;
			}
			else {
				// Alignments other than these three leave the text unpadded, but spacing is still
				// added.
				switch(Columns[Index].ColAlign) {
					case QExportColAlign.ecaLeft: {
						tempStr = (GetWriter() as QExportTxtWriter).PadR(tempStr, ' ', Columns[Index].Width);
						break;
					}
					case QExportColAlign.ecaRight: {
						tempStr = (GetWriter() as QExportTxtWriter).PadL(tempStr, ' ', Columns[Index].Width);
						break;
					}
					case QExportColAlign.ecaCenter: {
						tempStr = (GetWriter() as QExportTxtWriter).PadC(tempStr, ' ', Columns[Index].Width);
						break;
					}
				}
				// Spacing is added after padding. For example, width 10 with spacing 2 gives a
				// cell 12 characters wide.
				if(_spacing > 0) {
					tempStr = (GetWriter() as QExportTxtWriter).PadR(tempStr, ' ', tempStr.Length + _spacing);
				}
			}
			return tempStr;
		}

		protected override string GetColData(QExportCol ExportCol) {
			string tempStr = base.GetColData(ExportCol);
			if(_exportType == QClipboardExportType.etSeparated) {
				tempStr += this._separator;
			}
			else {
				switch(this.Columns[ExportCol.ColumnIndex].ColAlign) {
					case QExportColAlign.ecaLeft: {
						tempStr = (GetWriter() as QExportTxtWriter).PadR(tempStr, ' ', this.Columns[ExportCol.ColumnIndex].Width);
						break;
					}
					case QExportColAlign.ecaRight: {
						tempStr = (GetWriter() as QExportTxtWriter).PadL(tempStr, ' ', this.Columns[ExportCol.ColumnIndex].Width);
						break;
					}
					case QExportColAlign.ecaCenter: {
						tempStr = (GetWriter() as QExportTxtWriter).PadC(tempStr, ' ', this.Columns[ExportCol.ColumnIndex].Width);
						break;
					}
				}
				if(this._spacing > 0) {
					tempStr = (GetWriter() as QExportTxtWriter).PadR(tempStr, ' ', tempStr.Length + this._spacing);
				}
			}
			return tempStr;
		}

		/// <summary>
		/// Get data row as a string or stream.
		/// </summary>
		protected override string GetDataRow(bool NeedFormat) {
			// Removes exactly one trailing character. This matches the separator only when the
			// separator is one character long; with a longer separator part of it stays, and in
			// fixed mode one trailing space is removed when Spacing is above zero.
			StringBuilder s = new StringBuilder(base.GetDataRow(NeedFormat));
			if(s.Length > 0 && (_exportType == QClipboardExportType.etSeparated || _spacing > 0)) {
				s.Remove(s.Length - 1, 1);
			}
			return s.ToString();
		}
		
		/// <summary>
		/// Writes the row data to the buffer.
		/// </summary>
		protected override void WriteDataRow() {
			(GetWriter() as QExportTxtWriter).WriteLn(GetDataRow(true));
		}

		/// <summary>
		/// Get caption row as a string or stream.
		/// </summary>
		protected override string GetCaptionRow() {
			StringBuilder s = new StringBuilder(base.GetCaptionRow());
			if(s.Length > 0 && (_exportType == QClipboardExportType.etSeparated || _spacing > 0)) {
				s.Remove(s.Length - 1, 1);
			}
			return s.ToString();
		}

		/// <summary>
		/// Writes column captions to the buffer.
		/// </summary>
		protected override void WriteCaptionRow() {
			(GetWriter() as QExportTxtWriter).WriteLn(GetCaptionRow());
		}			

		/// <summary>
		/// Show an assigned clipboard viewer to display result.
		/// </summary>
		protected override void ShowResult() {
			// The viewer is not started after an aborted export or when ShowContent is off. An
			// empty viewer name is an error only once both checks pass.
			if(this.Aborted) {
				return;
			}
			if(!_showContent) {
				return;
			}
			if(_clipboardViewer.Length == 0) {
				throw new Exception(LngRes.GetResourceManager().GetString("sClipboardViewerNotAssigned"));
			}
			try {
				ProcessStartInfo pStartInfo = new ProcessStartInfo(_clipboardViewer);
				// Shell execute lets a bare name such as Clipbrd.exe be found through the system
				// path and file associations.
				pStartInfo.UseShellExecute = true;
				pStartInfo.WindowStyle = ProcessWindowStyle.Normal;
				Process.Start(pStartInfo);
			}
			catch(Exception E) {
				// The original exception type and stack are lost; only its message is kept, with
				// the method and class appended.
				throw new Exception(E.Message + "\r\nmtd:ShowResult, cls:QExportClipboard");
			}
		}		
		
		#endregion Methods

		#region Properties

		/// <summary>
		/// Determines how the exported table columns should be separated.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If ExportType = etSeparated, the character given by the Separator property is appended after each column.
		/// If ExportType = etFixed, the columns are aligned to their widths and the interval between
		/// two neighbour columns is given by the Spacing property.
		/// </para>
		/// </remarks>
		[DefaultValue(QClipboardExportType.etSeparated)]
		[Description("Use this property to select the way of separating columns in the exported table.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public QClipboardExportType ExportType {
			get {
				return _exportType;
			}
			set {
				if(value != _exportType) {
					_exportType = value;
				}
				// Runs even when the value is unchanged, so AutoCalcColWidth is always brought
				// back in line with the export type.
				this.AutoCalcColWidth = (_exportType == QClipboardExportType.etFixed);
			}
		}

		/// <summary>
		/// Determines a character to separate table cells.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This property determines a character used for separating the exported table columns if property ExportType Is
		/// etSeparated.
		/// </para>
		/// </remarks>
		[DefaultValue(",")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Determines the character used for separating the exported table columns if property ExportType = etSeparated.")]
		public string Separator {
			get {
				return _separator;
			}
			set {
				if(value != _separator) {
					_separator = value;
				}
			}
		}

		/// <summary>
		/// Determines the spacing between table cells.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This property Is designed to specify the interval between the exported table columns, if property ExportType
		/// Is etFixed.
		/// </para>
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Determines the interval between the exported table columns, if property ExportType = etFixed.")]
		[DefaultValue(2)]
		public int Spacing {
			get {
				return _spacing;
			}
			set {
				if(value != _spacing) {
					_spacing = value;
				}
			}
		}

		/// <summary>
		/// Use this property to determine the clipboard viewer application to display your data.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This string property determines the clipboard-viewer application that should be started to display your data
		/// after export. You may assign the full path to the viewer as a property value. The default value for the property is 'Clipbrd.exe'.
		/// </para>
		/// </remarks>
		[Description("Determines the clipboard-viewer application to display your data after export.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(ClipbrdViewerEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("Clipbrd.exe")]
		public string ClipboardViewer {
			get {
				return _clipboardViewer;
			}
			set {
				if(value != _clipboardViewer) {
					_clipboardViewer = value;
				}
			}
		}

		/// <summary>
		/// Determines the align of the exported text in data columns.
		/// </summary>
		/// <remarks>
		/// To make this property work, set ExportType property to etFixed.
		/// </remarks>
		/// <seealso cref="ZalleVia.QExport.Common.QExportConsts"/>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection ColumnsAlign {
			get {
				return base.ColumnsAlign;
			}
			set {
				base.ColumnsAlign = value;
			}
		}

		/// <summary>
		/// Determines names of fields that should not be truncated when exported.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public new StringListCollection NotTruncatableFields {
			get {
				return base.NotTruncatableFields;
			}
			set {
				base.NotTruncatableFields = value;
			}
		}

		/// <summary>
		/// Determines the table header.
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		public new StringListCollection Header {
			get {
				return base.Header;
			}
			set {
				base.Header = value;
			}
		}

		/// <summary>
		/// Determines the strings which can be exported after the exported table.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public new StringListCollection Footer {
			get {
				return base.Footer;
			}
			set {
				base.Footer = value;
			}
		}

		/// <summary>
		/// Enables or disables exporting column captions.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Enables or disables exporting column captions with table data.
		/// </para>
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(true)]
		public new bool AllowCaptions {
			get {
				return base.AllowCaptions;
			}
			set {
				base.AllowCaptions = value;
			}
		}

		/// <summary>
		/// Determines column captions.
		/// </summary>
		/// <remarks>
		/// Determines column captions to be exported with the table data. To make this
		/// property work, you should assign True value to the AllowCaptions property.
		/// </remarks>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public new StringListCollection Captions {
			get {
				return base.Captions;
			}
			set {
				base.Captions = value;
			}
		}

		/// <summary>
		/// Determines the settings for exporting columns of the specified type.
		/// </summary>
		/// <seealso cref="ZalleVia.QExport.Base.QExportFormats">QExportFormats</seealso>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public new QExportFormats Formats {
			get {
				return base.Formats;
			}
			set {
				base.Formats = value;
			}
		}

		/// <summary>
		/// Lets you specify your own formatting string for the exported text.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Every list line corresponds to the respective column of the output table.
		/// </para>
		///</remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public new StringListCollection UserFormats {
			get {
				return base.UserFormats;
			}
			set {
				base.UserFormats = value;
			}
		}

		/// <summary>
		/// To specify the desired encoding for the exported text, use the EncodingType property.
		/// </summary>
		/// <remarks>
		/// <para>
		/// etASCII and etOEM use the ANSI and OEM code pages of the current culture; etUTF16 uses Unicode;
		/// any other value uses UTF-8.
		/// </para>
		///</remarks>
		[DefaultValue(EncodingType.etUTF8)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public new EncodingType EncodingType {
			get {
				return base.EncodingType;
			}
			set {
				// Writes the base field directly; the getter reads it back through
				// base.EncodingType.
				_encodingType = value;
				switch(value) {
					case EncodingType.etASCII: {
						// Depends on Culture being set. The code page comes from that culture, so
						// changing Culture later does not update the encoding already chosen here.
						this._currEncoding = Encoding.GetEncoding(Culture.TextInfo.ANSICodePage);
						break;
					}
					case EncodingType.etOEM: {
						this._currEncoding = Encoding.GetEncoding(Culture.TextInfo.OEMCodePage);
						break;
					}
					case EncodingType.etUTF8: {
						this._currEncoding = Encoding.UTF8;
						break;
					}
					case EncodingType.etUTF16: {
						this._currEncoding = Encoding.Unicode;
						break;
					}
					default: {
						this._currEncoding = Encoding.UTF8;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Allows to show content of the clipboard buffer with help of an assigned clipboard viewer
		/// after the export process finished.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If you would like to make QExportClipboard display results after the export process is over, assign a valid clipboard viewer full name to the ClipboardViewer property and set this property value
		/// to true. Upon the export process is finished, the clipboard-viewer application will be started automatically with help of the Process component of the .Net Framework.
		/// </para>
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Allows to show content of the clipboard buffer with help of an assigned clipboard viewer after the export process finished.")]
		[DefaultValue(false)]
		public bool ShowContent {
			get {
				return _showContent;
			}
			set {
				if(value != _showContent) {
					_showContent = value;
				}
			}
		}	

		#endregion Properties

		#region Events

		/// <summary>
		/// Informs the user when a new row was fetched from the data source.
		/// </summary>
		new public event ExportedRecordEvent FetchedRecord {
			// Forwards to the base event, so handlers attached through this class and through the
			// base are the same handlers.
			add {
				base.FetchedRecord += value;
			}
			remove {
				base.FetchedRecord -= value;
			}
		}

		#endregion Events
	}
}

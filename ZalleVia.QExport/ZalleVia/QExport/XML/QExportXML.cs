using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.PropEditors;

namespace ZalleVia.QExport.XML {
	/// <summary>
	/// This class allows to export the data to a file with .xml extension.
	/// </summary>
	[ToolboxBitmap(typeof(QExportXML),"QExportXML.bmp"), ToolboxItem(true)]
	public class QExportXML : QExportText {
		private XmlOptions _options = new XmlOptions();

		#region Utils
		/// <summary>
		/// Escapes a column name for XML: the space, ASCII punctuation and DEL become _xHHHH_ in
		/// four upper-case hex digits, so "Unit Price" becomes "Unit_x0020_Price". Letters, digits,
		/// '-', '.', ':', '_' and characters above 127 pass through unchanged.
		/// </summary>
		private string PrepareElement(string Element) {
			StringBuilder xRet = new StringBuilder(Element);
			// The inserted text holds only '_', 'x', digits and 'A' to 'F'. None of these lie in
			// an escaped range, so a later pass never re-escapes earlier output.
			for (char i=' '; i<=',';i++) {
				xRet.Replace(i.ToString(), "_x" + string.Format("{0:X4}",(ushort)i) + "_");
			}
			xRet.Replace("/", "_x" + string.Format("{0:X4}", (ushort)'/') + "_");
			for (char i=';'; i<='@';i++) {
				xRet.Replace(i.ToString(), "_x" + string.Format("{0:X4}",(ushort)i) + "_");
			}
			for (char i='['; i<='^';i++) {
				xRet.Replace(i.ToString(), "_x" + string.Format("{0:X4}",(ushort)i) + "_");
			}
			xRet.Replace("`", "_x" + string.Format("{0:X4}", (ushort)'`') + "_");
			for (char i='{'; i<=(char)127;i++) {
				xRet.Replace(i.ToString(), "_x" + string.Format("{0:X4}",(ushort)i) + "_");
			}
			return xRet.ToString();
		}
		#endregion

		#region Publick method
		/// <summary>
		/// This method starts an export of data.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Always)]
		public override void Execute() {
			// Overridden only to carry the EditorBrowsable attribute; the export itself runs in
			// the base class.
			base.Execute();
		}
		#endregion

		#region Overridable methods
		#region Abstract
		/// <summary>
		/// The method is used for the initial settings.
		/// </summary>
		protected override  void BeginExportMethod() {
			base.BeginExportMethod();
			string xS = string.Empty;
			if (_options.StandAlone) {
				xS = "yes";
			}
			else {
				xS = "no";
			}
			//
			string xE = string.Empty;
			// An empty Encoding drops the attribute. The trailing space in xE keeps standalone
			// separated when the attribute is present.
			if (_options.Encoding.Length > 0) {
				xE = string.Format("encoding=\"{0}\" ", _options.Encoding);
			}
			else {
				xE = string.Empty;
			}
			// With Version "1.0", Encoding "UTF-8" and StandAlone set, this writes <?xml
			// version="1.0" encoding="UTF-8" standalone="yes"?>.
			GetWriter().WriteLn(string.Format("<?xml version=\"{0}\" {1}standalone=\"{2}\"?>",
				_options.Version, xE, xS));
			// This root is closed in AfterExport.
			GetWriter().WriteLn("<DATAPACKET Version=\"2.0\">");
		}
		/// <summary>
		/// The method executes before export begins.
		/// </summary>
		protected override void BeforeExport() {
			GetWriter().StartTagLn("ROWDATA", string.Empty);
		}
		/// <summary>
		/// The method gets an caption for a column.
		/// </summary>
		/// <param name="Index"> An index of a column in the collection. </param>
		/// <returns> Returns an caption for a column. </returns>
		protected override string GetColCaption(int Index) {
			// Returns the attribute list of a FIELD element, not display text. FieldName and
			// DisplayLabel both take the escaped column name, and Captions play no part here.
			string xE = PrepareElement(Columns[Index].Name);
			StringBuilder xColInfo = new StringBuilder();
			xColInfo.Append(string.Format("FieldName=\"{0}\"", xE) + ' ');
			xColInfo.Append(string.Format("DisplayLabel=\"{0}\"", xE) + ' ');
			xColInfo.Append(string.Format("FieldType=\"{0}\"",
				QExportCommon.QExportColTypeAsString(Columns[Index].ColType)) + ' ');
			xColInfo.AppendFormat("FieldClass=\"{0}\"", "DataColumn");
			//
			return xColInfo.ToString();
		}
		/// <summary>
		/// The method writes a row with caption of the selected data.
		/// </summary>
		protected override void WriteCaptionRow() {
			GetWriter().StartTagLn("METADATA", string.Empty);
			GetWriter().StartTagLn("FIELDS", string.Empty);
			for (int i=0; i<Columns.Count; i++) {
				GetWriter().StartEndTagLn("FIELD", GetColCaption(i));
			}
			GetWriter().EndTagLn("FIELDS");
			GetWriter().EndTagLn("METADATA");
		}
		/// <summary>
		/// The method gets a row with the selected data.
		/// </summary>
		/// <param name="NeedFormat"> true, if the value of the cell is need a formatting. </param>
		/// <returns> Returns a string with text of a export row with the selected data . </returns>
		protected override string GetDataRow(bool NeedFormat) {
			// Each pair gets a trailing space, and the last one is removed afterwards. This needs
			// at least one column in ExportRow: on an empty builder, Remove(-1, 1) throws
			// ArgumentOutOfRangeException.
			StringBuilder xRow = new StringBuilder(ExportRow.Count);
			foreach (QExportCol xCol in ExportRow) {
				// The name is escaped as in GetColCaption, so ROW attribute names match the
				// FieldName values.
				string xS = string.Format("{0}=\"{1}\"", PrepareElement(xCol.Name), 
					xCol.GetExportedValue(NeedFormat)) + ' ';
				xRow.Append(xS);
			}
			//
			xRow.Remove(xRow.Length - 1, 1);
			//
			return xRow.ToString();
		}
		/// <summary>
		/// The method writes a row with the selected data.
		/// </summary>
		protected override void WriteDataRow() {
			GetWriter().StartEndTagLn("ROW", GetDataRow(true));
		}
		/// <summary>
		/// The method executes after export completes.
		/// </summary>
		protected override void AfterExport() {
			// Tags close in reverse of opening: ROWDATA first, then the DATAPACKET root from
			// BeginExportMethod.
			GetWriter().EndTagLn("ROWDATA");
			GetWriter().WriteLn("</DATAPACKET>");
			//
			base.AfterExport();
		}
		#endregion
		#region Virtual or overridden
		/// <summary>
		/// The method gets a reference to the typed (QExportXmlWriter) type of the writer.
		/// </summary>
		/// <returns> Returns a reference to the typed (QExportXmlWriter) type of the writer. </returns>
		internal new QExportXmlWriter GetWriter() {
			// The as cast yields null if the base writer is of another type, so this must stay in
			// step with GetWriterClassType.
			return base.GetWriter() as QExportXmlWriter;
		}
		/// <summary>
		/// The method returns the type of a writing object.
		/// </summary>
		/// <returns> Returns the type of a writing object. </returns>
		protected override Type GetWriterClassType() {
			return typeof(QExportXmlWriter);
		}
		/// <summary>
		/// Returns a string where the specific characters are replaced.
		/// </summary>
		internal override string NormalString(string S) {
			// Each special character becomes its entity and every other character is copied, so
			// 'a<b & "c"' becomes 'a&lt;b &amp; &quot;c&quot;'.
			StringBuilder xRet = new StringBuilder(S.Length);
			foreach(char xChar in S) {
				if (CharInSpecialCharacters(xChar)) {
					switch(xChar) {
						case '=' : continue;
						case '<' : xRet.Append("&lt;");
							continue;
						case '>' : xRet.Append("&gt;");
							continue;
						case '"' : xRet.Append("&quot;");
							continue;
						case '&' : xRet.Append("&amp;");
							continue;
						default  : continue;
					}
				}
				else {
					xRet.Append(xChar);
				}
			}
			//
			return xRet.ToString();
		}
		/// <summary>
		/// Indicates whether a specified character occurs within the SpecialCharacters array.
		/// </summary>
		/// <param name="Char"> The character to seek . </param>
		/// <returns> true, if the Char contains in the array. </returns>
		protected override bool CharInSpecialCharacters(char Char) {
			// The double quote is included because row values are written inside double-quoted
			// attributes. Keep this list in step with the switch in NormalString.
			char[] xSpecialChars = new char[] {'<', '>', '&', '"'};
			//
			foreach(char xChar in xSpecialChars) {
				if (Char == xChar) {
					return true; 
				}
			}
			//
			return false;
		}
		#endregion 
		#endregion

		#region Public properties
		/// <summary>
		/// Gets or sets a list of caption for the columns in query (Strings).
		/// </summary>
		[Browsable(true)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",
			 typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringListCollection Captions {
			get {
				return base.Captions;
			}
			set {
				base.Captions = value;
			}
		}
		/// <summary>
		/// Gets or sets a list of a pre-defined formats.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public QExportFormats Formats {
			get {
				return base.Formats;
			}
			set {
				base.Formats = value;
			}
		}
		/// <summary>
		/// Gets or sets a list of a user formats.
		/// </summary>
		[Browsable(true)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",
			 typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringListCollection UserFormats {
			get {
				return base.UserFormats;
			}
			set {
				base.UserFormats = value;
			}
		}
		/// <summary>
		/// Gets or sets a list of not truncatable fields.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",
			 typeof(System.Drawing.Design.UITypeEditor))]
		public StringListCollection NotTruncatableFields {
			get {
				return base.NotTruncatableFields;
			}
			set {
				base.NotTruncatableFields = value;
			}
		}
		/// <summary>
		/// This property can be used to specify a name of the file where will be store the received result.
		/// </summary>
		[Browsable(true)]
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(XmlFileNameEditor),
			 typeof(System.Drawing.Design.UITypeEditor))]
		public string FileName {
			get {
				return base.FileName;
			}
			set {
				base.FileName = value;
			}
		}
		/// <summary>
		/// This property can be used to specify encoding for saving text file.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(EncodingType.etUTF8)]
		public new EncodingType EncodingType {
			// DefaultValue lets the designer skip serializing this property while it holds etUTF8.
			get {
				return base.EncodingType;
			}
			set {
				base.EncodingType = value;
			}
		}
		/// <summary>
		/// Gets a class of parameters of the XML document.
		/// </summary>
		[Description("This property is \"complex\" and contains some subproperties - properties of the XmlOptions class.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XmlOptions Options {
			get {
				return _options;
			}
			set {
				// A null or identical assignment is ignored, so Options never returns null.
				if ((value != null) && (value != _options)) {
					this._options = value;
				}
			}
		}
		#endregion
	}
}

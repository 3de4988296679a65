/*
 * Supplies the text pieces for writing an XML data packet: the declaration, the DATAPACKET
 * wrapper, element names, and attribute templates filled with String.Format. The class is abstract
 * and holds only constants, so it is used without instances.
 */
namespace ZalleVia.QExport.XML
{
	using System;
	using System.ComponentModel.Design;
	using System.Windows.Forms;

	internal abstract class QExportXmlConsts
	{
		public const string SYes="yes";
		public const string SNo="no";
		public const string SEncoding="encoding=\"{0}\" ";
		/// <summary>
		/// {0} is the XML version, {1} is the filled SEncoding text or an empty string, and {2} is
		/// SYes or SNo; SEncoding's trailing space separates it from standalone.
		/// </summary>
		public const string SStartXML="<?xml version=\"{0}\" {1}standalone=\"{2}\"?>";
		public const string SStartData="<DATAPACKET Version=\"2.0\">";
		public const string SEndData="</DATAPACKET>";
		public const string SMetaData="METADATA";
		public const string SFields="FIELDS";
		public const string SRowData="ROWDATA";
		public const string SRow="ROW";
		/// <summary>
		/// For example, String.Format with "Qty" and "5" gives Qty="5".
		/// </summary>
		public const string SRowField="{0}=\"{1}\"";
		public const string SField="FIELD";
		public const string SFieldName="FieldName=\"{0}\"";
		public const string SDisplayLabel="DisplayLabel=\"{0}\"";
		public const string SFieldType="FieldType=\"{0}\"";
		public const string SFieldClass="FieldClass=\"{0}\"";
		
		public const char STagB='<';
		public const char STagE='>';
		public const char STagC='/';
		public const char SEqual='=';
		public const char SBlank=' ';
		
	}
}

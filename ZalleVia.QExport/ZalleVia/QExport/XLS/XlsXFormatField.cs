/*
 * Plain holder that pairs a sheet index and a field name with an XlsXFormat. Its properties store
 * and return values without any checks, starting at 0, an empty string and null.
 */
using System.Windows.Forms;

namespace ZalleVia.QExport.XLS
{
	internal class XlsXFormatField
	{
		private int _sheetIndex;
		private string _fieldName = string.Empty;
		private XlsXFormat _xFormat;
		
		public XlsXFormatField()
		{

		}

		#region Properties
		public int SheetIndex
		{
			get
			{
				return _sheetIndex;
			}
			set
			{
				_sheetIndex = value;
			}
		}

		public string FieldName
		{
			get
			{
				return _fieldName;
			}
			set
			{
				_fieldName = value;
			}
		}

		internal XlsXFormat XFormat
		{
			get
			{
				return _xFormat;
			}
			set
			{
				_xFormat = value;
			}
		}
		#endregion
    }
}

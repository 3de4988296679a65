/*
 * Event data carrying a sheet number, a column number, an XLS format and a caption string. Sheet,
 * Col and Format are fixed at construction, but Caption has a setter, so a handler can replace the
 * caption it was given and the raiser can read the new value back.
 */
using System;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.EventArgs
{
	public class GetCaptionParamsEventArgs : System.EventArgs
	{
		private int _sheet;
		private int _col;
		private ZalleVia.QExport.XLS.XlsFormat _format;
		private string _caption = string.Empty;

		public GetCaptionParamsEventArgs(int Sheet, int Col, XlsFormat Format, 
			string Caption)
			: base()
		{
			_sheet = Sheet;
			_col = Col;
			_format = Format;
			_caption = Caption;
		}

		public int Sheet
		{
			get
			{
				return _sheet;
			}
		}

		public int Col
		{
			get
			{
				return _col;
			}
		}

		public XlsFormat Format
		{
			get
			{
				return _format;
				
			}
		}

		public string Caption
		{
			get
			{
				return _caption;
			}
			set
			{
				_caption = value;
			}
		}

	}
}

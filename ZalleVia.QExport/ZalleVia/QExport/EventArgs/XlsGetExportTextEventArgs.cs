/*
 * Event data carrying the text of one column on one sheet; Text is settable, so a handler can
 * change what gets written.
 */
using System;

namespace ZalleVia.QExport.EventArgs
{
	public class XlsGetExportTextEventArgs : System.EventArgs
	{
		private int _sheet;
		private int _colNo;
		private string _text = string.Empty;
		public XlsGetExportTextEventArgs(int Sheet, int ColNo, string Text)
		{
			_sheet = Sheet;
			_colNo = ColNo;
			_text = Text;
		}

		public int Sheet {get {return _sheet;}}
		public int ColNo {get {return _colNo;}}
		public string Text 
		{
			get 
			{
				return _text;
			}
			set 
			{
				_text = value;
			}
		}
	}
}

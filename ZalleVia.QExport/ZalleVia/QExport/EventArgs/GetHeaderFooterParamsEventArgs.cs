/*
 * Event data for a header or footer cell, giving sheet, column, row and format as read-only
 * values. Str is settable, so a handler can supply or replace the cell's text.
 */
using System;

namespace ZalleVia.QExport.EventArgs
{
	public class GetHeaderFooterParamsEventArgs : System.EventArgs
	{
		private int _sheet;
		private int _col;
		private int _row;
		private ZalleVia.QExport.XLS.XlsFormat _format;
		private string _str = string.Empty;
		public GetHeaderFooterParamsEventArgs(int Sheet, int Col, int Row, ZalleVia.QExport.XLS.XlsFormat Format, string Str)
		{
			_sheet = Sheet;
			_col = Col;
			_row = Row;
			_format = Format;
			_str = Str;
		}

		public int Sheet {get {return _sheet;}}
		public int Col {get {return _col;}}
		public int Row {get {return _row;}}
		public ZalleVia.QExport.XLS.XlsFormat Format {get {return _format;}}
		public string Str 
		{
			get 
			{
				return _str;
			}
			set 
			{
				_str = value;
			}
		}
	}
}

/*
 * Event data raised before a row is exported to a sheet. Accept starts with the constructor's
 * value, and a handler can change it to decide whether the row is taken.
 */
using System;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.EventArgs
{
	public class XlsBeforeExportRowEventArgs : System.EventArgs
	{
		private int _sheet;
		private QExportRow _row;
		private bool _accept;
		public XlsBeforeExportRowEventArgs(int Sheet, QExportRow Row, bool Accept)
		{
			_sheet = Sheet;
			_row = Row;
			_accept = Accept;
		}

		public int Sheet {get {return _sheet;}}
		public QExportRow Row {get {return _row;}}
		public bool Accept 
		{
			get 
			{
				return _accept;
			}
			set 
			{
				_accept = value;
			}
		}
	}
}

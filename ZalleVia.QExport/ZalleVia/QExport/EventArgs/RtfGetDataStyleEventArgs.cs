/*
 * Event data asking for the style of an RTF data cell at a given row and column. It exposes the
 * RtfStyle reference it was constructed with.
 */
using System;

namespace ZalleVia.QExport.EventArgs
{
	public class RtfGetDataStyleEventArgs : System.EventArgs
	{
		private int _row;
		private int _col;
		private ZalleVia.QExport.RTF.RtfStyle _style;
		public RtfGetDataStyleEventArgs(int Row, int Col, ZalleVia.QExport.RTF.RtfStyle Style)
		{
			_row = Row;
			_col = Col;
			_style = Style;
		}

		public int Row {get {return _row;}}
		public int Col {get {return _col;}}
		public ZalleVia.QExport.RTF.RtfStyle Style {get {return _style;}}
	}
}

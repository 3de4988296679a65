/*
 * Event data holding a column number and the RtfStyle for that column's caption. Both values are
 * set only by the constructor and exposed through getters without setters, so a handler cannot
 * replace the column number or the style reference.
 */
using System;
using System.Windows.Forms;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.RTF;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport {
	namespace EventArgs {
		#region RtfGetCaptionStyleEventArgs class

		public class RtfGetCaptionStyleEventArgs : System.EventArgs {
			private int        _colNo;
			private RtfStyle   _style;

			//===============================================================================
			public RtfGetCaptionStyleEventArgs(int ColNo, RtfStyle Style) : base() {
				_colNo = ColNo;
				_style = Style;
			}
			
			#region Published Properties
			//===============================================================================
			public int ColNo {
				get {return _colNo;}
			}
			
			//===============================================================================
			public RtfStyle Style {
				get {return _style;}
			}
			#endregion	
		}

		#endregion
	}
}

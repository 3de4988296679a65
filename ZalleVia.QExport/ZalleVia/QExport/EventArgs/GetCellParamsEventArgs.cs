/*
 * Carries one cell's record and column numbers, text, alignment, font and background to event
 * handlers. After construction, handlers can change only Align and Background, while RecNo, ColNo,
 * Value and Font stay read-only.
 */
namespace ZalleVia.QExport.EventArgs
{
	using System;
	using System.Drawing;
	using ZalleVia.QExport.Base;

	public class GetCellParamsEventArgs:System.EventArgs
	{
		private int _recNo;
		private int _colNo;
		private QExportColAlign _align;
		private Font _font;
		/// <summary>
		/// The constructor always overwrites these initial values, so a null Value passed in stays
		/// null.
		/// </summary>
		private string _value = string.Empty;
		private Color _background = Color.Empty;

		public GetCellParamsEventArgs(int RecNo, int ColNo, string Value, QExportColAlign Align, Font Font, Color Background)
		{
			this._recNo = RecNo;
			this._colNo = ColNo;
			this._value = Value;
			this._align = Align;
			this._font = Font;
			this._background = Background;
		}

		#region properties
		public int RecNo
		{
			get { return _recNo; }
		}

		public int ColNo
		{
			get { return _colNo; }
		}

		public string Value
		{
			get { return _value; }
		}

		public QExportColAlign Align
		{
			get { return _align; }
			set { _align = value; }
		}

		public Font Font
		{
			get { return _font; }
		}

		public Color Background
		{
			get { return _background; }
			set { _background = value; }
		}
		#endregion
	}
}

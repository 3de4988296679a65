/*
 * Describes one value placed at a fixed column and row of an XLS sheet, with its declared cell
 * type, a cell format and format and culture strings. IsCorrect decides whether the cell can be
 * written: its position must lie within the sheet limits it checks, and its value must match
 * CellType. A new cell starts at column 0 and row 0, so it fails IsCorrect until Col and Row are
 * set.
 */
namespace ZalleVia.QExport.XLS
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using ZalleVia.QExport.TypeConverters;

	/// <summary>
	/// A value put at a fixed place of the sheet (Col and Row count from 1).
	/// </summary>
	[TypeConverter(typeof(CollectionTypeConverter))]
	public class XlsCell : XlsCustomItem
	{
		/// <summary>
		/// ctString is the one cell type that accepts a value of any type, which matches the
		/// empty-string value set below.
		/// </summary>
		private XlsCellType _cellType = XlsCellType.ctString;
		private int _col;
		private int _row;
		/// <summary>
		/// Starts as an empty string, so a new cell with its column and row set passes IsCorrect
		/// under the default ctString.
		/// </summary>
		private object _value = string.Empty;
		private XlsFormat _format = new XlsFormat();
		private string _dateTimeFormat = "General";
		private string _numericFormat = "General";
		/// <summary>
		/// Taken from the culture current when the cell is created, not when it is written.
		/// </summary>
		private string _cultureName = CultureInfo.CurrentCulture.Name;

		internal override void InitCollectionItem()
		{
		}

		/// <summary>
		/// A cell is written when it lies on the sheet and its value has the type CellType asks.
		/// </summary>
		public bool IsCorrect()
		{
			// Columns run from 1 to 256 and rows from 1 to 65536. Example: Col 257 or Row 0
			// returns false before the value is checked.
			if (_col < 1 || _col > 256 || _row < 1 || _row > 65536 || _value == null)
				return false;
			switch (_cellType)
			{
				case XlsCellType.ctBoolean:
					return _value is bool;
				case XlsCellType.ctDateTime:
					return _value is DateTime;
				case XlsCellType.ctNumeric:
					// The value must be a boxed double; a boxed int 5 fails even though it is
					// numeric.
					return _value is double;
			}
			// ctString and any other type not listed above accept any non-null value.
			return true;
		}

		public override XlsItemType ItemType
		{
			get { return XlsItemType.itCell; }
		}

		[Browsable(false)]
		public string DisplayName
		{
			// Column comes first: Col 3, Row 7 shows as "Cell (3, 7)".
			get { return String.Format("Cell ({0}, {1})", _col, _row); }
		}

		[DefaultValue(XlsCellType.ctString)]
		public XlsCellType CellType
		{
			get { return _cellType; }
			set { _cellType = value; }
		}

		[DefaultValue(0)]
		public int Col
		{
			get { return _col; }
			set { _col = value; }
		}

		[DefaultValue(0)]
		public int Row
		{
			get { return _row; }
			set { _row = value; }
		}

		[TypeConverter(typeof(XlsCellValueTypeConverter))]
		public object Value
		{
			get { return _value; }
			set { _value = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsFormat Format
		{
			get { return _format; }
			// A null assignment is ignored, so Format is never null.
			set
			{
				if (value != null)
					_format = value;
			}
		}

		[DefaultValue("General")]
		public string DateTimeFormat
		{
			get { return _dateTimeFormat; }
			set { _dateTimeFormat = value; }
		}

		[DefaultValue("General")]
		public string NumericFormat
		{
			get { return _numericFormat; }
			set { _numericFormat = value; }
		}

		public string CultureName
		{
			get { return _cultureName; }
			set { _cultureName = value; }
		}
	}
}

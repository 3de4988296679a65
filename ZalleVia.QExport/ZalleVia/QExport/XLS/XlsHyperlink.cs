namespace ZalleVia.QExport.XLS
{
	using System.ComponentModel;
	using ZalleVia.QExport.TypeConverters;
	using ZalleVia.Xls.Common;

	/// <summary>
	/// A link put in a cell (Col and Row count from 1): its text (Title), what it opens (Target, a
	/// URL or a file) and the tip shown over it.
	/// </summary>
	[TypeConverter(typeof(CollectionTypeConverter))]
	public class XlsHyperlink : XlsCustomItem
	{
		private int _col;
		private int _row;
		private string _title = string.Empty;
		private string _target = string.Empty;
		private string _screenTip = string.Empty;
		private XlsHyperlinkStyle _style = XlsHyperlinkStyle.hlsURL;
		private XlsFormat _format = new XlsFormat();

		public XlsHyperlink()
		{
			// Links are shown as blue underlined text until the format says otherwise.
			_format.Font.Color = XlsColor.FC_BLUE;
			_format.Font.Underline = XlsFontUnderline.fulSingle;
		}

		internal override void InitCollectionItem()
		{
		}

		/// <summary>
		/// A link is written when it lies on the sheet and has a text and a target.
		/// </summary>
		public bool IsValid()
		{
			return _col > 0 && _col <= 256 && _row > 0 && _row <= 65536 && _title.Length > 0 && _target.Length > 0;
		}

		public override XlsItemType ItemType
		{
			get { return XlsItemType.itHyperlink; }
		}

		/// <summary>
		/// The length of the link's record as QExportXLS.WriteHyperlink lays it out.
		/// </summary>
		[Browsable(false)]
		public int Size
		{
			get
			{
				int size = 8 + 16 + 4 + 4 + 4 + (_title.Length + 1) * 2;
				if (_style == XlsHyperlinkStyle.hlsURL)
					size += 16 + 4 + (_target.Length + 1) * 2;
				else
					size += 16 + 2 + 4 + ShortTarget.Length + 1 + XlsCommon.UNKNOWN_SEQUENCE1.Length + 4 + 4 + 2 + _target.Length * 2;
				return size;
			}
		}

		/// <summary>
		/// The target's file name as an 8-bit string.
		/// </summary>
		[Browsable(false)]
		public string ShortTarget
		{
			get { return System.IO.Path.GetFileName(_target); }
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

		[DefaultValue("")]
		public string Title
		{
			get { return _title; }
			set { _title = (value == null) ? string.Empty : value; }
		}

		[DefaultValue("")]
		public string Target
		{
			get { return _target; }
			set { _target = (value == null) ? string.Empty : value; }
		}

		[DefaultValue("")]
		public string ScreenTip
		{
			get { return _screenTip; }
			set { _screenTip = (value == null) ? string.Empty : value; }
		}

		[DefaultValue(XlsHyperlinkStyle.hlsURL)]
		public XlsHyperlinkStyle Style
		{
			get { return _style; }
			set { _style = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsFormat Format
		{
			get { return _format; }
			set
			{
				if (value != null)
					_format = value;
			}
		}
	}
}

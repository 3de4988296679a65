namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The width of a column (in 1/256 of the width of a "0"), its cell format and options.
	/// </summary>
	internal class XlsColInfo
	{
		private ushort _col;
		private ushort _width;
		private ushort _xf;
		private ushort _options;

		public XlsColInfo(ushort Col, ushort Width, ushort XF, ushort Options)
		{
			_col = Col;
			_width = Width;
			_xf = XF;
			_options = Options;
		}

		public ushort Col
		{
			get { return _col; }
		}

		public ushort Width
		{
			get { return _width; }
		}

		public ushort XF
		{
			get { return _xf; }
		}

		public ushort Options
		{
			get { return _options; }
		}
	}
}

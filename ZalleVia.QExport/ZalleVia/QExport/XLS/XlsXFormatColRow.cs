namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The cell format of a strip: for column strips Number is the column, for row strips it is
	/// the strip style index * 1000 + the column.
	/// </summary>
	internal class XlsXFormatColRow
	{
		private int _sheetIndex;
		private int _number;
		private XlsXFormat _xFormat;

		public int SheetIndex
		{
			get { return _sheetIndex; }
			set { _sheetIndex = value; }
		}

		public int Number
		{
			get { return _number; }
			set { _number = value; }
		}

		internal XlsXFormat XFormat
		{
			get { return _xFormat; }
			set { _xFormat = value; }
		}
	}
}

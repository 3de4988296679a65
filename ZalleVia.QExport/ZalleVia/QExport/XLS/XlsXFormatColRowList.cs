namespace ZalleVia.QExport.XLS
{
	using System.Collections;

	/// <summary>
	/// The strip formats of each sheet.
	/// </summary>
	internal class XlsXFormatColRowList : IEnumerable
	{
		private ArrayList _list = new ArrayList();

		public IEnumerator GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		public int Add(XlsXFormatColRow Item)
		{
			return _list.Add(Item);
		}

		/// <summary>
		/// The format index of strip Number of the sheet, or 15 (the default cell format).
		/// </summary>
		public int XFIndexByNumber(int SheetIndex, int Number)
		{
			foreach (XlsXFormatColRow item in _list)
				if (item.SheetIndex == SheetIndex && item.Number == Number && item.XFormat != null)
					return item.XFormat.FormatIndex;
			return 15;
		}

		public int Count
		{
			get { return _list.Count; }
		}
	}
}

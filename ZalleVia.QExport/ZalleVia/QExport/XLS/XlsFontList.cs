namespace ZalleVia.QExport.XLS
{
	using System.Collections;

	/// <summary>
	/// The distinct fonts of an export.
	/// </summary>
	internal class XlsFontList : IEnumerable
	{
		private ArrayList _fontList = new ArrayList();

		public IEnumerator GetEnumerator()
		{
			return _fontList.GetEnumerator();
		}

		public int Add(XlsFont Item)
		{
			return _fontList.Add(Item);
		}

		/// <summary>
		/// The list index of a font equal to Font, or -1.
		/// </summary>
		public int ListIndexByFont(XlsFont Font)
		{
			for (int i = 0; i < Count; i++)
				if (this[i].IsEqual(Font))
					return i;
			return -1;
		}

		public XlsFont this[int Index]
		{
			get { return _fontList[Index] as XlsFont; }
		}

		public int Count
		{
			get { return _fontList.Count; }
		}
	}
}

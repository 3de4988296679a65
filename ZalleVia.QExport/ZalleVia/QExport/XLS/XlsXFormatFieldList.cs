namespace ZalleVia.QExport.XLS
{
	using System;
	using System.Collections;

	/// <summary>
	/// The cell format of each source field of each sheet.
	/// </summary>
	internal class XlsXFormatFieldList : IEnumerable
	{
		private ArrayList _list = new ArrayList();

		public IEnumerator GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		public int Add(XlsXFormatField Item)
		{
			return _list.Add(Item);
		}

		public int ListIndexByFieldName(int SheetIndex, string FieldName)
		{
			for (int i = 0; i < _list.Count; i++)
			{
				XlsXFormatField field = (XlsXFormatField)_list[i];
				if (field.SheetIndex == SheetIndex && String.Compare(field.FieldName, FieldName) == 0)
					return i;
			}
			return -1;
		}

		/// <summary>
		/// The format index of the field's format, or 15 (the default cell format).
		/// </summary>
		public int FormatIndexByFieldName(int SheetIndex, string FieldName)
		{
			int i = ListIndexByFieldName(SheetIndex, FieldName);
			if (i == -1 || ((XlsXFormatField)_list[i]).XFormat == null)
				return 15;
			return ((XlsXFormatField)_list[i]).XFormat.FormatIndex;
		}

		public int Count
		{
			get { return _list.Count; }
		}
	}
}

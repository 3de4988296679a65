namespace ZalleVia.QExport.XLS
{
	using System;
	using ZalleVia.QExport.Collections;

	/// <summary>
	/// The field formats of an exporter or sheet.
	/// </summary>
	public class XlsFieldFormats : Collection
	{
		public XlsFieldFormats(object Holder)
		{
			_holder = Holder;
		}

		public XlsFieldFormat Add(XlsFieldFormat Item)
		{
			base.Add(Item);
			return Item;
		}

		/// <summary>
		/// The index of the format of field Name (case-insensitive), or -1.
		/// </summary>
		public int IndexByName(string Name)
		{
			for (int i = 0; i < Count; i++)
				if (String.Compare(this[i].FieldName, Name, true) == 0)
					return i;
			return -1;
		}

		public new XlsFieldFormat this[int Index]
		{
			get { return base[Index] as XlsFieldFormat; }
			set { base[Index] = value; }
		}
	}
}

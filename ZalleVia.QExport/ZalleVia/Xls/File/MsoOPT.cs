namespace ZalleVia.Xls.File
{
	using System.Collections;

	/// <summary>
	/// The property table of a drawing object.
	/// </summary>
	public class MsoOPT
	{
		private ArrayList _values = new ArrayList();

		public ArrayList Values
		{
			get { return _values; }
		}

		/// <summary>
		/// The value of property ID, or Default when the table does not hold it.
		/// </summary>
		public uint ValueOf(ushort ID, uint Default)
		{
			foreach (MsoOPTData data in _values)
				if (data.ID == ID)
					return data.Value;
			return Default;
		}
	}
}

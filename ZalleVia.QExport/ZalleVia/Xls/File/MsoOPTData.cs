namespace ZalleVia.Xls.File
{
	/// <summary>
	/// One property of a drawing object: its id and value.
	/// </summary>
	public class MsoOPTData
	{
		private ushort _id;
		private uint _value;

		public MsoOPTData(ushort ID, uint Value)
		{
			_id = ID;
			_value = Value;
		}

		public ushort ID
		{
			get { return _id; }
		}

		public uint Value
		{
			get { return _value; }
		}
	}
}

namespace ZalleVia.Xls.File
{
	using System;

	/// <summary>
	/// The 20 bytes of a cell format record, with named views of its fields: font, number
	/// format, type, alignment (Data2), used attributes (Data3), border styles (Data4), border
	/// colours (Data5, Data6) and fill colours (Data7).
	/// </summary>
	public class BiffXF
	{
		private byte[] _data = new byte[20];

		public byte[] Data
		{
			get { return _data; }
		}

		public ushort FontIndex
		{
			get { return GetWord(0); }
			set { SetWord(0, value); }
		}

		public ushort FormatIndex
		{
			get { return GetWord(2); }
			set { SetWord(2, value); }
		}

		public ushort Data1
		{
			get { return GetWord(4); }
			set { SetWord(4, value); }
		}

		public ushort Data2
		{
			get { return GetWord(6); }
			set { SetWord(6, value); }
		}

		public ushort Data3
		{
			get { return GetWord(8); }
			set { SetWord(8, value); }
		}

		public ushort Data4
		{
			get { return GetWord(10); }
			set { SetWord(10, value); }
		}

		public ushort Data5
		{
			get { return GetWord(12); }
			set { SetWord(12, value); }
		}

		public int Data6
		{
			get { return BitConverter.ToInt32(_data, 14); }
			set { BitConverter.GetBytes(value).CopyTo(_data, 14); }
		}

		public ushort Data7
		{
			get { return GetWord(18); }
			set { SetWord(18, value); }
		}

		public void Clear()
		{
			Array.Clear(_data, 0, _data.Length);
		}

		public byte[] GetBytes()
		{
			return (byte[])_data.Clone();
		}

		private ushort GetWord(int Pos)
		{
			return BitConverter.ToUInt16(_data, Pos);
		}

		private void SetWord(int Pos, ushort Value)
		{
			BitConverter.GetBytes(Value).CopyTo(_data, Pos);
		}
	}
}

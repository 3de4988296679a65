namespace ZalleVia.Xls.Common
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The head of a record: its id and the length of its body.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct BIFF_HEADER
	{
		public ushort ID;
		public ushort Length;

		public static byte[] GetBytes(BIFF_HEADER Header)
		{
			byte[] result = new byte[4];
			BitConverter.GetBytes(Header.ID).CopyTo(result, 0);
			BitConverter.GetBytes(Header.Length).CopyTo(result, 2);
			return result;
		}
	}
}

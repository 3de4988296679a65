namespace ZalleVia.Xls.Common
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Where a drawing object sits: its top-left and bottom-right cells (0-based), with offsets
	/// inside them (1/1024 of a column width, 1/256 of a row height).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MSO_ANCHOR
	{
		public ushort Options;
		public ushort Col1;
		public ushort Col1Offset;
		public ushort Row1;
		public ushort Row1Offset;
		public ushort Col2;
		public ushort Col2Offset;
		public ushort Row2;
		public ushort Row2Offset;
	}
}

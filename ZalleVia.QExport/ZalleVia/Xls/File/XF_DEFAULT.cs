namespace ZalleVia.Xls.File
{
	/// <summary>
	/// The 16 formats every workbook starts with: 15 style formats and, at index 15, the default
	/// cell format (locked, bottom aligned, automatic colours).
	/// </summary>
	public abstract class XF_DEFAULT
	{
		public static readonly BiffXF[] BiffXFArray = Build();

		private static BiffXF[] Build()
		{
			BiffXF[] result = new BiffXF[16];
			for (int i = 0; i < 16; i++)
			{
				BiffXF xf = new BiffXF();
				xf.Data1 = (ushort)(i < 15 ? 0xFFF5 : 0x0001);
				xf.Data2 = 0x0020;
				xf.Data3 = (ushort)(i > 0 && i < 15 ? 0xF400 : 0x0000);
				xf.Data7 = 0x20C0;
				result[i] = xf;
			}
			return result;
		}
	}
}

namespace ZalleVia.Xls.Utils
{
	using System;
	using ZalleVia.Xls.Common;

	/// <summary>
	/// Small helpers of the file format.
	/// </summary>
	public abstract class XlsUtils
	{
		/// <summary>
		/// Writes Value into Buffer at Pos, low byte first.
		/// </summary>
		public static void SetUInt16(byte[] Buffer, int Pos, ushort Value)
		{
			Buffer[Pos] = (byte)(Value & 0xFF);
			Buffer[Pos + 1] = (byte)(Value >> 8);
		}

		/// <summary>
		/// The text an ini file keeps for a colour: its name.
		/// </summary>
		public static string XlsClr2Str(XlsColor Color)
		{
			return Color.ToString();
		}

		/// <summary>
		/// Reads a colour back from its name or number; anything else gives the automatic font
		/// colour.
		/// </summary>
		public static XlsColor Str2XlsClr(string Str)
		{
			try
			{
				return (XlsColor)Enum.Parse(typeof(XlsColor), Str, true);
			}
			catch (ArgumentException)
			{
				return XlsColor.FC_AUTO;
			}
		}
	}
}

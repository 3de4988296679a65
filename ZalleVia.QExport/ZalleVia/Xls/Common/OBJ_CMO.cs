/*
 * Holds the fixed fields of a drawing object's common part and packs them into bytes for writing.
 */
namespace ZalleVia.Xls.Common
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The common part of a drawing object record: kind, id, options and 12 reserved bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct OBJ_CMO
	{
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct RESERVED
		{
			public long Long1;
			public int Int1;
		}

		public ushort ObjectType;
		public ushort ObjectID;
		public ushort OptionFlags;
		public RESERVED Reserved;

		public static byte[] GetBytes(OBJ_CMO Cmo)
		{
			// The 18 bytes are 2+2+2+8+4: ObjectType at 0, ObjectID at 2, OptionFlags at 4, Long1
			// at 6 to 13 and Int1 at 14 to 17. BitConverter writes in the machine's byte order.
			byte[] result = new byte[18];
			BitConverter.GetBytes(Cmo.ObjectType).CopyTo(result, 0);
			BitConverter.GetBytes(Cmo.ObjectID).CopyTo(result, 2);
			BitConverter.GetBytes(Cmo.OptionFlags).CopyTo(result, 4);
			BitConverter.GetBytes(Cmo.Reserved.Long1).CopyTo(result, 6);
			BitConverter.GetBytes(Cmo.Reserved.Int1).CopyTo(result, 14);
			return result;
		}
	}
}

/*
 * Holds the fixed leading part of a dBase table header and serializes it as a 32-byte block. It
 * carries the type byte, the date bytes, the record count, the header and record sizes, flags and
 * reserved bytes. GetBytes writes the fields in declaration order, and multi-byte values go out
 * little-endian. Clear zeroes all fields so the instance can be refilled.
 */
using System;
using System.IO;

namespace ZalleVia.QExport.DBF
{
	internal class DbfHeader
	{
        public byte DBType = 0x00;
        public byte Year = 0x00;
        public byte Month = 0x00;
        public byte Day = 0x00;
        public int  RecCount = 0x00;
        public ushort  HeaderSize = 0x00;
        public int  RecordSize = 0x00;
        public byte FDelayTrans = 0x00;
        public byte[] Reserve2 = new byte[13];
        public byte FlagMDX = 0x00;
        public byte[] Reserve3 = new byte[3];

        public DbfHeader()
        {
        }

        /// <summary>
        /// 1+1+1+1+4+2+4+1+13+1+3 gives 32; every write in GetBytes must add up to this, since the
        /// stream capacity comes from it.
        /// </summary>
        public int Size {get {return 1 + 1 + 1 + 1 + 4 + 2 + 4 + 1 + Reserve2.Length + 1 + Reserve3.Length;}}

        public byte [] GetBytes()
        {
            using (MemoryStream ms = new MemoryStream(this.Size))
            {
                using (BinaryWriter writer = new BinaryWriter (ms))
                {
                    // The order of these writes is the byte order of the block, so reordering them
                    // shifts every later field.
                    writer.Write (DBType);
                    writer.Write (Year);
                    writer.Write (Month);
                    writer.Write (Day);
                    writer.Write (RecCount);
                    writer.Write (HeaderSize);
                    writer.Write (RecordSize);
                    writer.Write (FDelayTrans);
                    writer.Write (Reserve2);
                    writer.Write (FlagMDX);
                    writer.Write (Reserve3);
                }
                return ms.GetBuffer(); 
            }
        }

        /// <summary>
        /// The reserved arrays are cleared in place rather than replaced, so their lengths and the
        /// Size stay fixed.
        /// </summary>
        public void Clear()
        {
            DBType      = 0x00;
            Year        = 0x00;
            Month       = 0x00;
            Day         = 0x00;
            RecCount    = 0x00;
            HeaderSize  = 0x00;
            RecordSize  = 0x00;
            FDelayTrans = 0x00;
            Array.Clear(Reserve2, 0, Reserve2.Length);
            FlagMDX     = 0x00;
            Array.Clear(Reserve3, 0, Reserve3.Length);
        }
	}
}

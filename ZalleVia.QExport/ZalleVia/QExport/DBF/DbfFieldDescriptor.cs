/*
 * Holds one field descriptor of a dBase table header and serializes it as a fixed 32-byte block in
 * declaration order. BinaryWriter writes the int little-endian. Clear zeroes every field so one
 * instance can be refilled and reused.
 */
using System;
using System.IO;

namespace ZalleVia.QExport.DBF
{
	internal class DbfFieldDescriptor
	{
        public byte[]  FieldName = new byte[10];
        public byte    FieldEnd = 0x00;
        public byte    FieldType = 0x00;
        public int     FieldDisp = 0x00;
        public byte    FieldLen = 0x00;
        public byte    FieldDec = 0x00;
        public byte[]  A1 = new byte[13];
        public byte    FlagTagMDX = 0x00;

        public DbfFieldDescriptor()
        {
        }

        /// <summary>
        /// 10+1+1+4+1+1+13+1 gives 32; this must match the writes in GetBytes, because the stream's
        /// capacity is taken from it.
        /// </summary>
        public int Size {get {return FieldName.Length + 1 + 1 + 4 + 1 + 1 + A1.Length + 1;}}

        public byte [] GetBytes()
        {
            using (MemoryStream ms = new MemoryStream(this.Size))
            {
                using (BinaryWriter writer = new BinaryWriter (ms))
                {
                    writer.Write (FieldName);
                    writer.Write (FieldEnd);
                    writer.Write (FieldType);
                    writer.Write (FieldDisp);
                    writer.Write (FieldLen);
                    writer.Write (FieldDec);
                    writer.Write (A1);
                    writer.Write (FlagTagMDX);
                }
                // GetBuffer hands back the stream's internal array; exactly Size bytes were
                // written into a stream created with that capacity, so its length is the 32
                // written bytes.
                return ms.GetBuffer(); 
            }
        }

        public void Clear()
        {
            Array.Clear(FieldName, 0, FieldName.Length);
            FieldEnd = 0x00;
            FieldType = 0x00;
            FieldDisp = 0x00;
            FieldLen = 0x00;
            FieldDec = 0x00;
            Array.Clear(A1, 0, A1.Length);
            FlagTagMDX = 0x00;
        }
	}
}

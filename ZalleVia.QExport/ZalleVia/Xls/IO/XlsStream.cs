namespace ZalleVia.Xls.IO
{
	using System;
	using System.Collections;
	using System.IO;

	/// <summary>
	/// The record stream the exporter writes: each record is a 2-byte id, a 2-byte length and its
	/// body. The records are kept in memory, where the exporter can seek back to patch them and
	/// read them again.
	/// </summary>
	public class XlsStream
	{
		private MemoryStream _records = new MemoryStream();

		public long Position
		{
			get { return _records.Position; }
		}

		public long Seek(long Offset, SeekOrigin Origin)
		{
			return _records.Seek(Offset, Origin);
		}

		/// <summary>
		/// Writes the first Count bytes of Buffer and returns how many were written.
		/// </summary>
		public int Write(byte[] Buffer, int Count)
		{
			_records.Write(Buffer, 0, Count);
			return Count;
		}

		/// <summary>
		/// The records from From to the end of the stream, each as a DictionaryEntry of its id
		/// (ushort) and its body (byte[]).
		/// </summary>
		public ArrayList ReadRecords(long From)
		{
			ArrayList result = new ArrayList();
			byte[] data = _records.GetBuffer();
			long end = _records.Length;
			long pos = From;
			while (pos + 4 <= end)
			{
				ushort id = BitConverter.ToUInt16(data, (int)pos);
				ushort length = BitConverter.ToUInt16(data, (int)pos + 2);
				if (pos + 4 + length > end)
					break;
				byte[] body = new byte[length];
				Array.Copy(data, pos + 4, body, 0, length);
				result.Add(new DictionaryEntry(id, body));
				pos += 4 + length;
			}
			return result;
		}

		public virtual void Close()
		{
			_records.Dispose();
		}
	}
}

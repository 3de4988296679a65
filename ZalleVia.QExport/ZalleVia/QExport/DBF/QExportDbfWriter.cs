/*
 * Writes a dBASE table and, when needed, a separate memo file. Callers register each field with
 * AddFieldDef, call CreateDBF once to write the header and descriptors, then call WriteData for
 * every field of each row, always starting at index 0. WriteMemo appends a column's text to the
 * memo file and returns the block number to store in the memo field. DestroyDBF finishes the memo
 * file with its next free block number. The record count is kept in the header itself, so the
 * output stream must be seekable and readable.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Data;

using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.DBF
{
	internal class QExportDbfWriter : QExportTxtWriter
	{
		#region Const(s)
		/// <summary>
		/// Space byte used to pad every field buffer, so unused bytes of a field come out blank.
		/// </summary>
		private const byte _newRecordMarker = 0x20;
		private const string _strTrue = "TRUE";
		private const string _strFalse = "FALSE";
		#endregion

		#region Char(s)
		private const char _charDbfTrue = 'T';
		private const char _charDbfFalse = 'F';
		#endregion

		#region Var(s)
		private bool _disposed;
		private DbfHeader _dbfHeader = new DbfHeader();
		/// <summary>
		/// Field descriptors in column order; the Num passed to WriteData indexes this list.
		/// </summary>
		private ArrayList _dlist = new ArrayList();
		private FileStream _memoStream;
		/// <summary>
		/// Reusable 512-byte block buffer; it stays null when no memo file was created, and
		/// WriteMemo rejects that case.
		/// </summary>
		private byte[] _memoRecord;
		/// <summary>
		/// Next free memo block number; it starts at 1 because block 0 is the memo file header.
		/// </summary>
		private int _nextMemoRecord;
		#endregion

		#region Constructor(s)
		public QExportDbfWriter(QExportBase Owner, Stream Stream, TextWriter Writer) : base(Owner, Stream, Writer)
		{

		}
		#endregion

		#region Destructor(s)
		protected override void Dispose(bool Disposing)
		{
			// The flag makes repeated calls harmless, and base.Dispose sits in finally so the base
			// still releases its resources if clearing throws.
			if (!_disposed)
			{
				try
				{
					if (Disposing)
					{
						_dlist.Clear();
					};
					_disposed = true;
				}
				finally
				{
					base.Dispose(Disposing);
				};
			};
		}
		#endregion

		#region Method(s)
		/// <summary>
		/// Writes raw bytes straight to Stream, unlike the text path used for character fields.
		/// </summary>
		private void WriteASCII(byte[] Data)
		{
			Stream.Write(Data, 0, Data.Length);
		}
		public void AddFieldDef(DbfFieldDescriptor Descriptor)
		{
			_dlist.Add(Descriptor);
		}
		public void CreateDBF()
		{
			this._dbfHeader.Clear();
			DateTime dt = DateTime.Today;
			// A memo file is created only when the owner is a QExportDBF, the output is a
			// FileStream and some column is BLOB or memo; in every other case the type is 3, a
			// table without memo.
			if ((this.Owner is QExportDBF) && (this.Stream is FileStream))
			{
				if (((this.Owner as QExportDBF).Columns.ContainsBLOB()) ||
					((this.Owner as QExportDBF).Columns.ContainsMemo()))
				{
					this._dbfHeader.DBType = 0x83;
					// The first 512-byte block is zero-filled as a header placeholder; DestroyDBF
					// overwrites its start later.
					this._memoStream = new FileStream((this.Owner as QExportDBF).MemoFileName, FileMode.Create);
					_memoRecord = new byte[512];
					Array.Clear(_memoRecord, 0, _memoRecord.Length);
					_memoStream.Write(_memoRecord, 0, _memoRecord.Length);
					_nextMemoRecord = 1; 
				}
				else
				{
					this._dbfHeader.DBType = 3;
				}
			}
			else
			{
				this._dbfHeader.DBType = 3;
			};
			// Keeps only the year's digits after the first two, so a four-digit year gives its
			// last two.
			this._dbfHeader.Year = Convert.ToByte(dt.Year.ToString().Substring(2));   
			this._dbfHeader.Month = (byte)dt.Month;
			this._dbfHeader.Day = (byte)dt.Day;    
			// 32 bytes of header, 32 bytes per field descriptor and one 0x0D terminator byte, e.g.
			// 3 fields give 4*32+1 = 129.
			this._dbfHeader.HeaderSize = (ushort)((this._dlist.Count + 1) * 32 + 1);   
			// One leading byte for the record flag plus each field's length, e.g. fields of 10 and
			// 8 give 19.
			this._dbfHeader.RecordSize = 1; 
			foreach (DbfFieldDescriptor d in this._dlist)
			{
				this._dbfHeader.RecordSize += (ushort)d.FieldLen;  
			};
			byte[] data = this._dbfHeader.GetBytes();
			Stream.Write(data, 0, data.Length);
			foreach (DbfFieldDescriptor d in this._dlist)
			{
				data = d.GetBytes();
				Stream.Write(data,0,data.Length);
			};
			Stream.Write(new byte[] { 0x0D }, 0, 1);
		}
		public void DestroyDBF()
		{
			if (_memoStream != null)
			{
				_memoStream.Seek(0, SeekOrigin.Begin);
				// Stores the next free block number as a 4-byte integer at the start of the memo
				// file.
				byte[] buff = BitConverter.GetBytes(_nextMemoRecord);
				_memoStream.Write(buff, 0, buff.Length);
				_memoStream.Close();
			};
		}
		private byte[] AllocateDataBuffer(int BuffLen)
		{
			byte[] db = new byte[BuffLen];
			for (int i = 0 ; i < db.Length ; i++)
			{
				db[i] = _newRecordMarker;
			}
			return db;
		}
		public void WriteData(int Num, string Data)
		{
			if ((Num < 0) || (Num >= _dlist.Count))
				throw new ArgumentOutOfRangeException(String.Format(LngRes.GetResourceManager().GetString("sIndexOutOfBounds"), Num));
			if (_dlist[Num] == null)
				throw new ArgumentNullException("\r\nvar:Num, mtd:WriteData, cls:QExportDbfWriter");
			byte[] data = null;
			ASCIIEncoding ascii = new ASCIIEncoding();
			byte[] buff = AllocateDataBuffer((_dlist[Num] as DbfFieldDescriptor).FieldLen);
			// With empty Data the field stays as FieldLen spaces, and the type switch is skipped.
			if (Data.Length > 0)
			{
				switch ((_dlist[Num] as DbfFieldDescriptor).FieldType)
				{
					case (byte)0x4D:
						// The memo's first block number, right-aligned like a number.
						data = ascii.GetBytes(Data);
						// The block number is right-aligned in the space-filled field.
						Array.Copy(data, 0, buff, buff.Length - data.Length, data.Length);
						break;
					case (byte)0x43:
						data = (this.Owner as QExportText).CurrEncoding.GetBytes(Data);
						// Encoded character data is cut to the field's length (at most 254 bytes).
						Array.Copy(data, buff, Math.Min(data.Length, buff.Length));
						break;
					// Numeric text is right-aligned, e.g. "12.5" in an 8-byte field gives four
					// spaces then "12.5"; text longer than the field throws.
					case (byte)0x4E:
						data = ascii.GetBytes(Data);
						if (data.Length > buff.Length)
							throw new Exception(string.Format(LngRes.GetResourceManager().GetString("sWrongDecimalSize"), data.Length));
						Array.Copy(data, 0, buff, buff.Length - data.Length, data.Length);
						break;
					case (byte)0x44:
						try
						{
							// The buffer is replaced with 8 bytes whatever FieldLen is; if parsing
							// fails, 8 spaces are written instead.
							DateTime dt = DateTime.Parse(Data);
							Data = dt.ToString("yyyyMMdd");
							buff = ascii.GetBytes(Data);
						}
						catch 
						{
							buff = new byte[8];
							for (int i = 0 ; i < buff.Length ; i++)
							{
								buff[i] = 0x20;
							}
						}
						break;
					case (byte)0x4c:
						// The match is a case-insensitive substring test and "TRUE" is checked
						// first, so text containing both words gives 'T'; text with neither gives
						// a space.
						if (Data.ToUpper().IndexOf(QExportDbfWriter._strTrue.ToUpper()) > -1)
						{
							buff[0] = (byte)QExportDbfWriter._charDbfTrue;
						}
						else
						{
							if (Data.ToUpper().IndexOf(QExportDbfWriter._strFalse.ToUpper()) > -1)
							{
								buff[0] = (byte)QExportDbfWriter._charDbfFalse;
							}
							else
							{
								buff[0] = 0x20;
							}
						};
						break;
					// Any other field type is written as spaces.
					default:
						break;
				}
			};

			// Before the first field of a row, this writes the record's leading space byte, then
			// reads the 32-bit record count at offset 4, adds one and returns to the end of the
			// data.
			if (Num == 0)
			{
				data = BitConverter.GetBytes((short)0x20);
				Stream.Write(data, 0, 1);
				int fp = (int)Stream.Position;
				Stream.Position = 4;
				data = new byte[4];
				Stream.Read(data, 0, 4);
				int tnr = BitConverter.ToInt32(data, 0);
				tnr++;
				Stream.Position = 4;
				data = BitConverter.GetBytes(tnr);
				Stream.Write(data, 0, data.Length);
				Stream.Position = fp; 
			};
			string result = string.Empty;
			// Character fields are decoded back to a string and go through the text writer; all
			// other types are written as raw bytes.
			if ((_dlist[Num] as DbfFieldDescriptor).FieldType == (char)0x43)
			{
				result = (this.Owner as QExportText).CurrEncoding.GetString(buff);
				Write(result);
			}
			else
			{
				this.WriteASCII(buff);	
			}
		}

		/// <summary>
		/// Index is a column index in DbfExport.Columns. The method returns the first block used,
		/// or -1 when the owner is not a QExportDBF, the source type is not handled, or the encoded
		/// value is empty or larger than 65536 bytes.
		/// </summary>
		public int WriteMemo(int Index)
		{
			if ((Index < 0) || (Index >= this.DbfExport.Columns.Count))
				throw new ArgumentOutOfRangeException(String.Format(LngRes.GetResourceManager().GetString("sIndexOutOfBounds"), Index));
			if (_memoRecord == null)
				throw new NullReferenceException("\r\nvar:_memoRecord, mtd:WriteMemo, cls:QExportDbfWriter");
			int res = -1;
			if (!(Owner is QExportDBF)) return res;

			QExportSource source = (this.Owner as QExportDBF).ExportSource;
			switch (source)
			{
				case QExportSource.esCommand:
					if (QExportCommon.DataReader == null)
						throw new NullReferenceException("\r\nvar:QExportCommon.DataReader, mtd:WriteMemo, cls:QExportDbfWriter");
					if (QExportCommon.DataReader.IsClosed)
						throw new ArgumentException("QExportCommon.DataReader is closed\r\nvar:QExportCommon.DataReader, mtd:WriteMemo, cls:QExportDbfWriter");
					break;
				case QExportSource.esDataTable:
					if (QExportCommon.CurrentRow == null)
						throw new NullReferenceException("\r\nvar:QExportCommon.CurrentRow, mtd:WriteMemo, cls:QExportDbfWriter");
					break;
				default:
					return res;
			};
			QExportColumn column = this.DbfExport.Columns[Index];
			long len = 0;
			string data = string.Empty;

			switch ((this.Owner as QExportDBF).ExportSource)
			{
				case QExportSource.esCommand:
					data = QExportCommon.DataReader.GetValue(column.Number).ToString();
					break;
				case QExportSource.esDataTable:
					data = QExportCommon.CurrentRow[column.Number].ToString();
					break;
			}
			len = (this.Owner as QExportDBF).CurrEncoding.GetByteCount(data);
			if ((len <= 0) || (len > 65536))
				return res;
			byte[] buff = (this.Owner as QExportDBF).CurrEncoding.GetBytes(data);
			MemoryStream ms = new MemoryStream();
			try
			{
				ms.Write(buff, 0, buff.Length);
				// A single 0x1A byte is written twice to end the memo text.
				byte bit = 0x1A;
				buff = BitConverter.GetBytes((short)bit);
				ms.Write(buff, 0, 1);
				ms.Write(buff, 0, 1);
				ms.Position = 0;
				res = _nextMemoRecord;
				// Full 512-byte blocks are written while more than 512 bytes remain; the rest is
				// zero-padded to one last block. For example, 1000 bytes of text plus the 2
				// terminators make 1002 bytes, written as 2 blocks.
				while (ms.Length - ms.Position > 512)
				{
					Array.Clear(_memoRecord, 0, _memoRecord.Length);
					ms.Read(_memoRecord, 0, _memoRecord.Length);
					_memoStream.Write(_memoRecord, 0, _memoRecord.Length);
					_nextMemoRecord++;
				};
				len = ms.Length;
				long curpos = ms.Position;

				if (len - curpos > 0)
				{ 
					
					Array.Clear(_memoRecord, 0, _memoRecord.Length);
					ms.Read(_memoRecord, 0, ((int)(len - curpos)));
					_memoStream.Write(_memoRecord, 0, _memoRecord.Length);
					_nextMemoRecord++;
				}
			}
			finally
			{
				ms.Close();
			}
			return res;
		}

		#endregion 

		#region Properties(s)
		/// <summary>
		/// This is null when Owner is not a QExportDBF.
		/// </summary>
		protected QExportDBF DbfExport
		{
			get { return (Owner as QExportDBF); }
		}
		#endregion 
	}
}

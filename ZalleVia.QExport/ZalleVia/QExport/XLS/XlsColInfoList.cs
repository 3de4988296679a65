namespace ZalleVia.QExport.XLS
{
	using System;
	using System.Collections;
	using ZalleVia.Xls.File;
	using ZalleVia.Xls.IO;

	/// <summary>
	/// The column widths of a sheet, saved as one COLINFO record (id 0x007D) a column: the
	/// 4-byte record head, first and last column, width, format, options and one reserved byte.
	/// QExportXLS.CorrectColInfo patches the widths in place with that layout.
	/// </summary>
	internal class XlsColInfoList
	{
		internal const ushort ColInfoID = 0x007D;
		private ArrayList _list = new ArrayList();

		public XlsColInfoList(XlsWorkbook Workbook)
		{
		}

		public int Add(XlsColInfo Item)
		{
			return _list.Add(Item);
		}

		public void Save(XlsStream Stream)
		{
			foreach (XlsColInfo info in _list)
			{
				byte[] record = new byte[15];
				BitConverter.GetBytes(ColInfoID).CopyTo(record, 0);
				BitConverter.GetBytes((ushort)11).CopyTo(record, 2);
				BitConverter.GetBytes(info.Col).CopyTo(record, 4);
				BitConverter.GetBytes(info.Col).CopyTo(record, 6);
				BitConverter.GetBytes(info.Width).CopyTo(record, 8);
				BitConverter.GetBytes(info.XF).CopyTo(record, 10);
				BitConverter.GetBytes(info.Options).CopyTo(record, 12);
				Stream.Write(record, record.Length);
			}
		}
	}
}

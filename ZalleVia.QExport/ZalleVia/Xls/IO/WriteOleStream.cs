namespace ZalleVia.Xls.IO
{
	using System.IO;
	using NPOI.HSSF.UserModel;

	/// <summary>
	/// The output .xls file. The exporter fills Workbook (NPOI), which writes the workbook into
	/// its compound file when the stream is closed.
	/// </summary>
	public class WriteOleStream : XlsStream
	{
		private FileStream _file;
		private HSSFWorkbook _workbook = new HSSFWorkbook();

		public WriteOleStream(string FileName)
		{
			_file = new FileStream(FileName, FileMode.Create, FileAccess.Write);
		}

		public HSSFWorkbook Workbook
		{
			get { return _workbook; }
		}

		public override void Close()
		{
			if (_file != null)
			{
				try
				{
					_workbook.Write(_file);
				}
				finally
				{
					_file.Dispose();
					_file = null;
					_workbook.Close();
				}
			}
			base.Close();
		}
	}
}

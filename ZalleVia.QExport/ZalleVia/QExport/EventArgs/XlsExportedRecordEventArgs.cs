namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Data of the AdvancedExportedRecord event: the sheet and the number of its records read.
	/// </summary>
	public class XlsExportedRecordEventArgs : System.EventArgs
	{
		private int _sheet;
		private int _recNo;

		public XlsExportedRecordEventArgs(int Sheet, int RecNo)
		{
			_sheet = Sheet;
			_recNo = RecNo;
		}

		public int Sheet
		{
			get { return _sheet; }
		}

		public int RecNo
		{
			get { return _recNo; }
		}
	}
}

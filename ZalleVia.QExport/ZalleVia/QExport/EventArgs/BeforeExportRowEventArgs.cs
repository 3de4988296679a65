using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// The BeforeExportRowEventArgs class is an argument of the BeforeExportRow event. A handler
	/// sets Accept to false to leave the row out.
	/// </summary>
	public class BeforeExportRowEventArgs : System.EventArgs
	{
		private QExportRow _row;
		private bool _accept;

		public BeforeExportRowEventArgs(QExportRow Row, bool Accept)
		{
			_row = Row;
			_accept = Accept;
		}

		public QExportRow Row
		{
			get { return _row; }
		}

		public bool Accept
		{
			get { return _accept; }
			set { _accept = value; }
		}
	}
}

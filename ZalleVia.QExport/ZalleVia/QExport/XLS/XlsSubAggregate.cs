/*
 * Pairs two row numbers, StartRow and PosRow, stored as ushort so each lies between 0 and 65535.
 */
namespace ZalleVia.QExport.XLS
{
	public class XlsSubAggregate
	{
		#region private variables
		
		private ushort _startRow;
		private ushort _posRow;
		
		#endregion

		public XlsSubAggregate(ushort StartRow, ushort PosRow)
		{
			_startRow = StartRow;
			_posRow = PosRow;
		}
		#region properties
		public ushort StartRow
		{
			get { return _startRow; }
			set { _startRow = value; }
		}

		public ushort PosRow
		{
			get { return _posRow; }
			set { _posRow = value; }
		}
		
		#endregion
	}
}

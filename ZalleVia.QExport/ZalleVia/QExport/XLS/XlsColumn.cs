/*
 * Holds a column name and a range given by two corners, (Col1, Row1) and (Col2, Row2).
 */
namespace ZalleVia.QExport.XLS
{
	internal class XlsColumn
	{
		private string	_name=string.Empty;
		/// <summary>
		/// All four coordinates start at -1, so an unset corner can be told apart from row or
		/// column 0.
		/// </summary>
		private int	_col1=-1;
		private int	_row1=-1;
		private int	_col2=-1;
		private int	_row2=-1;

		public XlsColumn(string Name)
		{
			_name = Name;
		}

		#region properties

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		public int Col1
		{
			get { return _col1; }
			set { _col1 = value; }
		}
		public int Row1
		{
			get { return _row1; }
			set { _row1 = value; }
		}
		public int Col2
		{
			get { return _col2; }
			set { _col2 = value; }
		}
		public int Row2
		{
			get { return _row2; }
			set { _row2 = value; }
		}
		#endregion
	}
}

/*
 * Holds the ordered cells (QExportCol) of one export row, together with the column, format and
 * culture settings and an optional text callback that they share. Add creates each cell bound to
 * this row. SetValue finds cells through the Index hashtable, which this class never fills, so
 * callers must map names to positions themselves. RaiseQExportGetColData lets a cell ask the
 * callback for its text.
 */
namespace ZalleVia.QExport.Base {
	using System;
	using System.Globalization;
	using System.Collections;
	using System.Windows.Forms;
	using ZalleVia.QExport.Common;
	using ZalleVia.QExport.Delegates;
	using ZalleVia.QExport.SQL;

	public class QExportRow : IEnumerable {

		private QExportColumns _columns;
		private QExportFormats _formats;
		private CultureInfo _culture;
		private QExportGetColData _getColData;
		private ArrayList _rowList = new ArrayList();
		/// <summary>
		/// Maps a name key to an int position in _rowList. Insert, Delete and Remove do not update
		/// it, so stored positions shift after those calls.
		/// </summary>
		private Hashtable _index = new Hashtable();

		#region Properties
		public Hashtable Index {
			get {
				return _index;
			}
		}

		public QExportColumns Columns {
			get {
				return _columns;
			}
		}

		public QExportFormats Formats {
			get {
				return _formats;
			}
		}

		public CultureInfo Culture {
			set {
				// Null is ignored here, but the constructor can still store a null culture.
				if (value != null && value != _culture) {
					_culture = value;
				}
			}
			get {
				return _culture;
			}
		}

		public QExportCol this[int Index] {
			set {
				_rowList[Index] = value;
			}
			get {
				return _rowList[Index] as QExportCol;
			}
		}

		public int Count {
			get {
				return _rowList.Count;
			}
		}

		public QExportGetColData GetColData {
			get {
				return _getColData;
			}
			set {
				_getColData = value;
			}
		}
		#endregion Properties

		#region Methods
		public QExportRow(QExportColumns Columns, QExportFormats Formats, CultureInfo Culture, QExportGetColData GetColData) {
			this._columns = Columns;
			this._formats = Formats;
			this._culture = Culture;
			this._getColData = GetColData;
		}

		/// <summary>
		/// IEnumerable function.
		/// </summary>
		public IEnumerator GetEnumerator() {
			return _rowList.GetEnumerator();
		}

		/// <summary>
		/// Trims the name, so a null name throws. The new cell is not entered into Index, so
		/// SetValue cannot reach it until a caller maps it.
		/// </summary>
		public QExportCol Add(string Name, int ColumnIndex) {
			QExportCol r = new QExportCol(this);
			r.Name = Name.Trim();
			r.ColumnIndex = ColumnIndex;
			_rowList.Add(r);
			return r;
		}

		public void Clear() {
			_rowList.Clear();
		}

		public void Delete(int Index) {
			_rowList.RemoveAt(Index);
		}

		/// <summary>
		/// On an empty row this throws ArgumentOutOfRangeException, and so does Last, because Count
		/// - 1 is -1.
		/// </summary>
		public QExportCol First() {
			return this[0];
		}

		public void Insert(int Index, QExportCol Item) {
			_rowList.Insert(Index, Item);
		}

		/// <summary>
		/// The key lookup is exact and case-sensitive, unlike ColByName. An unknown name is
		/// silently ignored, and a null Value throws on Trim.
		/// </summary>
		public void SetValue(string Name, string Value) {
			int i = 0;
			if(_index.ContainsKey(Name)) {
				i = (int)_index[Name];
				this[i].Value = Value.Trim();
			}
		}

		public void ClearValues() {
			foreach(QExportCol c in this) {
				c.Value = String.Empty;
			}
		}

		public QExportCol Last() {
			return this[_rowList.Count - 1];
		}

		public int IndexOf(QExportCol Item) {
			return _rowList.IndexOf(Item);
		}

		/// <summary>
		/// Removes the provided item from the list of columns.
		/// </summary>
		public int Remove(QExportCol Item) {
			// The position is taken before removal, so the result is -1 when Item is absent, and
			// the removal does nothing in that case.
			int Result = IndexOf(Item);
			_rowList.Remove(Item);
			return Result;
		}

		/// <summary>
		/// A linear, case-insensitive scan against the trimmed name. With duplicate names the first
		/// cell wins, and null means no match.
		/// </summary>
		public QExportCol ColByName(string Name) {
			foreach(QExportCol c in this) {
				if(String.Compare(c.Name, Name.Trim(), true) == 0) {
					return c;
				}
			}
			return null;
		}

		internal string RaiseQExportGetColData(QExportCol QExportCol) {
			// With no callback assigned, every cell's text is empty.
			if(_getColData != null)
				return _getColData(QExportCol);
			else
				return String.Empty;
		}
		#endregion Methods

	}

}

/*
 * Tracks named columns and the bounding cell range each one covers as cells are written, keyed by
 * name without regard to case. CheckCell is called per cell and widens that column's
 * Row1/Row2/Col1/Col2 box, creating the column on first sight. AssignColumnToDataRange later
 * copies a column's box into an XlsDataRange, shifting the values up by one. A column therefore
 * has to receive at least one CheckCell before its range can be assigned.
 */
using System;
using System.Collections;

namespace ZalleVia.QExport.XLS
{
    internal class XlsColumnList : IEnumerable
    {
        private ArrayList _xlsColumnList = new ArrayList();

        public XlsColumnList() { }
        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return this._xlsColumnList.GetEnumerator();
        }
        #endregion

        public int Add(XlsColumn Item)
        {
            return this._xlsColumnList.Add(Item);
        }

        public void Delete(int Index)
        {
            this._xlsColumnList.RemoveAt(Index);
        }

        public void Clear()
        {
            this._xlsColumnList.Clear();
        }

        /// <summary>
        /// Add returns the new index, so a first-seen column is created and widened in one pass. A
        /// bound equal to -1 counts as unset and is replaced. Example: cells (row 5, col 2) then
        /// (row 3, col 4) give rows 3 to 5 and columns 2 to 4.
        /// </summary>
        public void CheckCell(string ColName, int Row, int Col)
        {
            int index = this.IndexOf(ColName);
            if (index == -1)
            {
                index = this.Add(new XlsColumn(ColName));
            }
            if (Row < this[index].Row1 || this[index].Row1 == -1)
            {
                this[index].Row1 = Row;
            }
            if (Row > this[index].Row2 || this[index].Row2 == -1)
            {
                this[index].Row2 = Row;
            }
            if (Col < this[index].Col1 || this[index].Col1 == -1)
            {
                this[index].Col1 = Col;
            }
            if (Col > this[index].Col2 || this[index].Col2 == -1)
            {
                this[index].Col2 = Col;
            }
        }

        /// <summary>
        /// Linear, case-insensitive search that returns the first matching index, or -1.
        /// </summary>
        public int IndexOf(string ColName)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (String.Compare(this[i].Name, ColName, true) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// A null range or an unknown name leaves everything unchanged.
        /// </summary>
        public void AssignColumnToDataRange(string ColName, XlsDataRange DataRange)
        {
            if (DataRange == null)
            {
                return;
            }
            int index = this.IndexOf(ColName);
            if (index == -1)
            {
                return;
            }
            // The column byte casts fit 0-based values up to 254.
            DataRange.Col1 = (byte)(this[index].Col1 + 1);
            // The stored values are 0-based, and the range gets them plus one, e.g. row 0 becomes
            // 1 and column 2 becomes 3.
            DataRange.Row1 = this[index].Row1 + 1;
            DataRange.Col2 = (byte)(this[index].Col2 + 1);
            DataRange.Row2 = this[index].Row2 + 1;
        }

        public XlsColumn this[int Index]
        {
            get
            {
                return this._xlsColumnList[Index] as XlsColumn;
            }
            set
            {
                this._xlsColumnList[Index] = value;
            }
        }

        public int Count
        {
            get
            {
                return this._xlsColumnList.Count;
            }
        }
    }
}

// Stand-in for SourceGrid (as the client calls it): the grid that holds one cell object per position.
using System;
using System.Collections.Generic;
using SourceGrid.Cells;

namespace SourceGrid
{
    public class Grid : GridVirtual
    {
        private readonly List<ICell[]> cells = new List<ICell[]>();
        private readonly RowInfoCollection rows;
        private readonly ColumnInfoCollection columns;

        public Grid()
        {
            rows = new RowInfoCollection(this);
            columns = new ColumnInfoCollection(this);
        }

        public RowInfoCollection Rows
        {
            get { return rows; }
        }

        public ColumnInfoCollection Columns
        {
            get { return columns; }
        }

        public int RowsCount
        {
            get { return rows.Count; }
            set { Redim(value, ColumnsCount); }
        }

        public int ColumnsCount
        {
            get { return columns.Count; }
            set { Redim(RowsCount, value); }
        }

        public ICell this[int row, int column]
        {
            get { return cells[row][column]; }
            set
            {
                cells[row][column] = value;
                Cell cell = value as Cell;
                if (cell != null)
                {
                    cell.Bind(this, columns[column]);
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Sets the number of rows and columns; cells inside both keep their place, new positions are empty.
        /// </summary>
        public void Redim(int rowsCount, int columnsCount)
        {
            rows.Resize(rowsCount);
            columns.Resize(columnsCount);
            if (cells.Count > rowsCount)
            {
                cells.RemoveRange(rowsCount, cells.Count - rowsCount);
            }
            for (int i = 0; i < cells.Count; i++)
            {
                ICell[] row = cells[i];
                Array.Resize(ref row, columnsCount);
                cells[i] = row;
            }
            while (cells.Count < rowsCount)
            {
                cells.Add(new ICell[columnsCount]);
            }
            LayoutGrid();
        }

        internal void InsertCellRow(int index)
        {
            cells.Insert(index, new ICell[ColumnsCount]);
            LayoutGrid();
        }

        public override ICellVirtual GetCell(Position position)
        {
            if (position.Row < 0 || position.Row >= RowsCount || position.Column < 0 || position.Column >= ColumnsCount)
            {
                return null;
            }
            return cells[position.Row][position.Column];
        }

        internal override int RowCount
        {
            get { return rows.Count; }
        }

        internal override int ColumnCount
        {
            get { return columns.Count; }
        }

        internal override int RowHeight(int row)
        {
            return rows[row].Height;
        }

        internal override int ColumnWidth(int column)
        {
            return columns[column].Width;
        }
    }
}

// Stand-in for SourceGrid (as the client calls it): a grid's rows; inserting one inserts an empty row of cells.
using System.Collections.Generic;

namespace SourceGrid
{
    public class RowInfoCollection
    {
        private readonly Grid grid;
        private readonly List<RowInfo> rows = new List<RowInfo>();

        internal RowInfoCollection(Grid grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return rows.Count; }
        }

        public RowInfo this[int index]
        {
            get { return rows[index]; }
        }

        public void Insert(int index)
        {
            rows.Insert(index, new RowInfo(grid));
            grid.InsertCellRow(index);
        }

        internal void Resize(int count)
        {
            while (rows.Count > count)
            {
                rows.RemoveAt(rows.Count - 1);
            }
            while (rows.Count < count)
            {
                rows.Add(new RowInfo(grid));
            }
        }
    }
}

// Stand-in for SourceGrid (as the client calls it): a grid's columns.
using System.Collections.Generic;

namespace SourceGrid
{
    public class ColumnInfoCollection
    {
        private readonly Grid grid;
        private readonly List<ColumnInfo> columns = new List<ColumnInfo>();

        internal ColumnInfoCollection(Grid grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public ColumnInfo this[int index]
        {
            get { return columns[index]; }
        }

        internal void Resize(int count)
        {
            while (columns.Count > count)
            {
                columns.RemoveAt(columns.Count - 1);
            }
            while (columns.Count < count)
            {
                columns.Add(new ColumnInfo(grid));
            }
        }
    }
}

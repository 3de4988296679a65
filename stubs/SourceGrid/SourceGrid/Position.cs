// Stand-in for SourceGrid (as the client calls it): a cell's row and column; -1, -1 is no cell.
namespace SourceGrid
{
    public struct Position
    {
        private readonly int row;
        private readonly int column;

        public Position(int row, int column)
        {
            this.row = row;
            this.column = column;
        }

        public int Row
        {
            get { return row; }
        }

        public int Column
        {
            get { return column; }
        }
    }
}

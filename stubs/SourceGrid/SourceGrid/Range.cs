// Stand-in for SourceGrid (as the client calls it): a rectangle of cells, Start top-left and End bottom-right.
using System;

namespace SourceGrid
{
    public struct Range
    {
        private readonly Position start;
        private readonly Position end;

        public Range(int startRow, int startCol, int endRow, int endCol)
        {
            start = new Position(Math.Min(startRow, endRow), Math.Min(startCol, endCol));
            end = new Position(Math.Max(startRow, endRow), Math.Max(startCol, endCol));
        }

        public Position Start
        {
            get { return start; }
        }

        public Position End
        {
            get { return end; }
        }

        internal bool Contains(int row, int column)
        {
            return row >= start.Row && row <= end.Row && column >= start.Column && column <= end.Column;
        }
    }
}

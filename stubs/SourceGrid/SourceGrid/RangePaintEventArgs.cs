// Stand-in for SourceGrid (as the client calls it): what a RangePaint handler gets, the grid and its drawing surface.
using System;
using DevAge.Drawing;

namespace SourceGrid
{
    public class RangePaintEventArgs : EventArgs
    {
        internal RangePaintEventArgs(GridVirtual grid, GraphicsCache graphicsCache)
        {
            Grid = grid;
            GraphicsCache = graphicsCache;
        }

        public GridVirtual Grid { get; private set; }

        public GraphicsCache GraphicsCache { get; private set; }
    }
}

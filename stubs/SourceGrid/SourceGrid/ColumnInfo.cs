// Stand-in for SourceGrid (as the client calls it): one column of a grid, with its width in pixels.
namespace SourceGrid
{
    public class ColumnInfo
    {
        private readonly GridVirtual grid;
        private int width = 50;

        internal ColumnInfo(GridVirtual grid)
        {
            this.grid = grid;
        }

        public int Width
        {
            get { return width; }
            set
            {
                if (width == value)
                {
                    return;
                }
                width = value;
                grid.LayoutGrid();
            }
        }
    }
}

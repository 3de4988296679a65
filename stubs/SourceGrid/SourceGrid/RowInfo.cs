// Stand-in for SourceGrid (as the client calls it): one row of a grid, with its height in pixels.
namespace SourceGrid
{
    public class RowInfo
    {
        private readonly GridVirtual grid;
        private int height = 20;

        internal RowInfo(GridVirtual grid)
        {
            this.grid = grid;
        }

        public int Height
        {
            get { return height; }
            set
            {
                if (height == value)
                {
                    return;
                }
                height = value;
                grid.LayoutGrid();
            }
        }
    }
}

// Stand-in for SourceGrid (as the client calls it): a column caption cell; pressing it selects nothing.
namespace SourceGrid.Cells
{
    public class ColumnHeader : Cell
    {
        public ColumnHeader()
        {
            View = Views.Cell.Header;
        }

        internal override bool Selectable
        {
            get { return false; }
        }
    }
}

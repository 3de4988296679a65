// Stand-in for SourceGrid (as the client calls it): raised after the grid has painted its cells.
namespace SourceGrid
{
    public delegate void RangePaintEventHandler(GridVirtual sender, RangePaintEventArgs e);
}

// Stand-in for SourceGrid (as the client calls it): the selection unit; cells are the only one the client uses.
namespace SourceGrid
{
    public enum GridSelectionMode
    {
        Cell
    }
}

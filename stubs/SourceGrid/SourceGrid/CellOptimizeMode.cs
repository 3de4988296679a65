// Stand-in for SourceGrid (as the client calls it): the optimisation hint the designer sets; it changes nothing.
namespace SourceGrid
{
    public enum CellOptimizeMode
    {
        ForRows
    }
}

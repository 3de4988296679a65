// Stand-in for SourceGrid (as the client calls it): what GridVirtual.GetCell returns.
namespace SourceGrid.Cells
{
    public interface ICellVirtual
    {
    }
}

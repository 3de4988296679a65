// Stand-in for SourceGrid (as the client calls it): the look of a cell, shared between cells.
namespace SourceGrid.Cells.Views
{
    public interface IView
    {
    }
}

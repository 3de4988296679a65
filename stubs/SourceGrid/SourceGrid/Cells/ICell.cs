// Stand-in for SourceGrid (as the client calls it): a cell placed in a Grid.
namespace SourceGrid.Cells
{
    public interface ICell : ICellVirtual
    {
        Views.IView View { get; set; }

        object Value { get; set; }

        object Tag { get; set; }

        string ToolTipText { get; set; }

        ColumnInfo Column { get; }
    }
}

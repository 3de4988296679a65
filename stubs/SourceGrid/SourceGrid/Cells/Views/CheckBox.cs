// Stand-in for SourceGrid (as the client calls it): the look of check-box cells; ForeColor colours the caption.
namespace SourceGrid.Cells.Views
{
    public class CheckBox : Cell
    {
        internal static readonly new CheckBox Default = new CheckBox();
    }
}

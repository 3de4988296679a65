/*
 * Recolours the check-box cells of a SourceGrid to show whether it can be edited: black when it
 * can, gray when it cannot.
 */
namespace Brilator.KMS.MCA.Shift.OperationShift
{
    using SourceGrid.Cells;
    using SourceGrid.Cells.Views;
    using System.Drawing;

    internal class OperateGrid
    {
        /// <summary>
        /// One view is shared by every grid passed in, so the latest call sets the colour for all
        /// of them.
        /// </summary>
        private static SourceGrid.Cells.Views.CheckBox checkView = new SourceGrid.Cells.Views.CheckBox();

        public static void SetGridModifyState(SourceGrid.Grid grid, bool modifyState)
        {
            if (modifyState)
            {
                checkView.ForeColor = Color.Black;
            }
            else
            {
                checkView.ForeColor = Color.Gray;
            }
            for (int i = 0; i < grid.RowsCount; i++)
            {
                for (int j = 0; j < grid.ColumnsCount; j++)
                {
                    if (grid[i, j] is SourceGrid.Cells.CheckBox)
                    {
                        grid[i, j].View = checkView;
                    }
                }
            }
        }
    }
}

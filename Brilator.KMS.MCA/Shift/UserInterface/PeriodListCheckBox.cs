/*
 * Lists selectable periods as check boxes, two per row, and converts between checked boxes and
 * lists of period objects. Assigning ListPeriod rebuilds the grid and stores each period in its
 * cell's Tag. Reading SelectedPeriod builds a fresh list from the checked boxes. Assigning it
 * clears all checks first, then ticks each cell whose period has a matching PeriodID. A mouse-move
 * handler copies the hovered cell's tooltip to the grid so each period shows its own details.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SourceGrid;
using SourceGrid.Cells;
using Brilator.KMS.Utils;
using CheckBox = SourceGrid.Cells.CheckBox;


namespace Brilator.KMS.MCA.Shift.UserInterface
{
    /// <summary>
    /// 选择时段控件（以CheckBox展示可选时段）
    /// </summary>
    public partial class PeriodListCheckBox : UserControl
    {
        /// <summary>
        /// Replaced by a new list on every read of SelectedPeriod and on each reset, so a list
        /// returned earlier is not updated by later clicks.
        /// </summary>
        private List<Brilator.KMS.Domain.PeriodNormal> selectedPeriod = new List<Domain.PeriodNormal>();
        List<Domain.PeriodNormal> listPeriod = null;//可选时段集合
        public List<Domain.PeriodNormal> ListPeriod
        {
            set
            {
                listPeriod = value;
                updateGridPeriod();
            }
        }
        /// <summary>
        /// The returned list is in row-major order, which matches the order of ListPeriod because
        /// period i sits at row i / 2, column i % 2.
        /// </summary>
        public List<Domain.PeriodNormal> SelectedPeriod
        {
            get
            {
                getSelectedPeriods();
                return selectedPeriod;
            }
            set 
            {
                // Clearing first makes the assignment replace the previous choice instead of
                // adding to it.
                ResetSelectedPeriods();
                selectedPeriod = value;
                setSelectedPeriods();
            }
        }
        public Grid GridPeriod
        {
            get
            {
                return gridPeriod;
            }
        }
        SourceGrid.Cells.ICellVirtual mouseCell = null;
        /// <summary>
        /// 选择时段控件（以CheckBox展示可选时段）
        /// </summary>
        public PeriodListCheckBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 更新gridPeriod
        /// </summary>
        private void updateGridPeriod()
        {
            // A null or empty list leaves the grid as it was.
            if (listPeriod == null || listPeriod.Count == 0)
                return;
            // Rounds up: 5 periods give 5 / 2 + 1 = 3 rows. Periods 0, 2 and 4 go in column 0,
            // periods 1 and 3 in column 1, and cell (2, 1) stays empty.
            int rows = listPeriod.Count / 2 + (listPeriod.Count % 2);//每行两个时段
            int columns = 2;

            int columnsNum = 0;//根据数组I取出列号
            // Shrinking to zero first drops every cell from a previous list before the new size is
            // set.
            gridPeriod.Redim(0, 0);
            gridPeriod.Selection.EnableMultiSelection = false;//禁止片区选择
            gridPeriod.Redim(rows, columns);//定义表格的行列数
            gridPeriod.MouseMove += new MouseEventHandler(gridPeriod_MouseMove);
            gridPeriod.Columns[0].Width = 240;
            gridPeriod.Columns[1].Width = 240;
            string periodTemp;
            for (int i = 0; i < listPeriod.Count; i++)
            {
                if (i % 2 == 0)
                    columnsNum = 0;
                else
                    columnsNum = 1;

                // The label is the name shortened to 9, then the start time and "--". For 22:00 to
                // 06:00 on the next day, the text becomes name(22:00--, then the NextDay resource
                // text, then 06:00).
                periodTemp = PublicStaticMethod.stringForShort(listPeriod[i].PeriodName, 9) + "(" + listPeriod[i].PeriodBegin.ToString("HH:mm") + "--";

                DateTime dtPeriod = listPeriod[i].PeriodEnd;
                // Compares dates only, so the next-day text appears only when the end falls on a
                // later calendar day than the start.
                if (dtPeriod.Date > listPeriod[i].PeriodBegin.Date)
                    periodTemp += ResPub.NextDay;
                periodTemp += listPeriod[i].PeriodEnd.ToString("HH:mm") + ")";
                gridPeriod[i / 2, columnsNum] = new CheckBox(periodTemp, false);
                // The Tag is how reading and setting the selection get back to the period object
                // behind each box.
                gridPeriod[i / 2, columnsNum].Tag = listPeriod[i];
                gridPeriod[i / 2, columnsNum].ToolTipText = OperationShift.OperateString.GetPrdInfo(listPeriod[i]);
            }

            gridPeriod.Refresh();

        }

        private void gridPeriod_MouseMove(object sender, MouseEventArgs e)
        {
            SourceGrid.Position move = gridPeriod.PositionAtPoint(new Point(e.X, e.Y));
            // Updates the tooltip only when the pointer moves onto a different cell. Every cell is
            // either a CheckBox or null; null, outside the cells or on the empty last cell, clears
            // the tooltip.
            if (mouseCell != gridPeriod.GetCell(move))
            {
                mouseCell = gridPeriod.GetCell(move);
                if (mouseCell == null)
                {
                    gridPeriod.ToolTipText = "";
                    return;
                }
                gridPeriod.ToolTipText = (mouseCell as CheckBox).ToolTipText;
            }
        }
        private void getSelectedPeriods()
        {
            selectedPeriod = new List<Domain.PeriodNormal>();
            for (int i = 0; i < gridPeriod.RowsCount; i++)
            {
                for (int j = 0; j < gridPeriod.ColumnsCount; j++)
                {
                    if (gridPeriod[i, j] is CheckBox)
                    {
                        if ((gridPeriod[i, j] as CheckBox).Checked.Value)
                        {
                            selectedPeriod.Add(gridPeriod[i, j].Tag as Brilator.KMS.Domain.PeriodNormal);
                        }
                    }
                }
            }
        }
        private void setSelectedPeriods()
        {

            for (int i = 0; i < gridPeriod.RowsCount; i++)
            {
                for (int j = 0; j < gridPeriod.ColumnsCount; j++)
                {
                    if (gridPeriod[i, j] is CheckBox)
                    {
                        // Matches by PeriodID rather than by reference, so period objects loaded
                        // separately from the ones in the grid still tick the right boxes.
                        if (selectedPeriod.FindIndex(p => p.PeriodID == (gridPeriod[i, j].Tag as Brilator.KMS.Domain.PeriodNormal).PeriodID) != -1)
                        {
                            (gridPeriod[i, j] as CheckBox).Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Public so callers can clear every check without assigning a new selection; it also
        /// clears the grid's cell highlight.
        /// </summary>
        public void ResetSelectedPeriods()
        {
            gridPeriod.Selection.ResetSelection(false);
            selectedPeriod = new List<Domain.PeriodNormal>();
            for (int i = 0; i < gridPeriod.RowsCount; i++)
            {
                for (int j = 0; j < gridPeriod.ColumnsCount; j++)
                {
                    if (gridPeriod[i, j] is CheckBox)
                    {
                        (gridPeriod[i, j] as CheckBox).Checked = false;
                    }
                }
            }
        }
    }
}

/*
 * Extends ListView so that clicking a header sorts the rows by that column and marks the header
 * with an arrow. The click handler keeps the sorted column in sortColumn and the direction in
 * Order, and rewrites the header texts. It then installs a fresh ItemComparer, which compares cell
 * texts as numbers when both parse and as text otherwise.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brilator.KMS.Controls.Controls
{
    /// <summary>
    /// 点击列头排序的列表: a click on a column sorts by it, a second click reverses the order;
    /// the column header shows the direction. Numbers compare as numbers.
    /// </summary>
    public class ListViewWithColumnArrowSort : ListView
    {
        private const string ArrowUp = " ▲";
        private const string ArrowDown = " ▼";
        /// <summary>
        /// Stays -1 until the first click, meaning that no header carries an arrow yet.
        /// </summary>
        private int sortColumn = -1;

        public ListViewWithColumnArrowSort()
        {
        }

        public ListViewWithColumnArrowSort(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// 自动列宽: on resizing, the columns are fitted to their headers and contents
        /// </summary>
        public bool AutoWithPint { get; set; }

        /// <summary>
        /// 当前排序方向
        /// </summary>
        public SortOrder Order { get; set; }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            // Only a second click on a column already sorted ascending turns it descending; any
            // other click, including the first, sorts ascending. Example: clicking column 2 three
            // times gives ascending, descending, ascending.
            Order = (e.Column == sortColumn && Order == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
            // Checked because columns may have been removed since the last sort. The old header
            // loses its arrow before the new one gets it.
            if (sortColumn >= 0 && sortColumn < Columns.Count)
            {
                Columns[sortColumn].Text = StripArrow(Columns[sortColumn].Text);
            }
            sortColumn = e.Column;
            Columns[sortColumn].Text = StripArrow(Columns[sortColumn].Text) + (Order == SortOrder.Ascending ? ArrowUp : ArrowDown);
            ListViewItemSorter = new ItemComparer(sortColumn, Order);
            Sort();
            base.OnColumnClick(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (AutoWithPint && Columns.Count > 0 && View == View.Details)
            {
                AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }

        private static string StripArrow(string text)
        {
            if (text.EndsWith(ArrowUp) || text.EndsWith(ArrowDown))
            {
                // Both arrows are two characters long, so ArrowUp.Length removes either one.
                return text.Substring(0, text.Length - ArrowUp.Length);
            }
            return text;
        }

        private class ItemComparer : IComparer
        {
            private readonly int column;
            private readonly SortOrder order;

            public ItemComparer(int column, SortOrder order)
            {
                this.column = column;
                this.order = order;
            }

            public int Compare(object x, object y)
            {
                string a = Cell((ListViewItem)x);
                string b = Cell((ListViewItem)y);
                double na;
                double nb;
                // Uses numeric order only when both cells parse as double under the current
                // culture. Example: "9" sorts before "10", while "9" against "n/a" falls back to
                // culture text order.
                int result = (double.TryParse(a, out na) && double.TryParse(b, out nb)) ? na.CompareTo(nb) : string.Compare(a, b, StringComparison.CurrentCulture);
                return order == SortOrder.Descending ? -result : result;
            }

            private string Cell(ListViewItem item)
            {
                // A row with fewer subitems than the column index sorts as an empty string.
                return column < item.SubItems.Count ? item.SubItems[column].Text : "";
            }
        }
    }
}

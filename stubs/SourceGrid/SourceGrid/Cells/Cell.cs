// Stand-in for SourceGrid (as the client calls it): a cell that shows its value as text, in its view's colours.
using System.Drawing;

namespace SourceGrid.Cells
{
    public class Cell : ICell
    {
        private Grid grid;
        private ColumnInfo column;
        private Views.IView view = Views.Cell.Default;
        private object value;

        public Views.IView View
        {
            get { return view; }
            set
            {
                view = value;
                Invalidate();
            }
        }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        public object Tag { get; set; }

        public string ToolTipText { get; set; }

        /// <summary>
        /// The column of the grid position the cell was last placed at.
        /// </summary>
        public ColumnInfo Column
        {
            get { return column; }
        }

        internal virtual bool Selectable
        {
            get { return true; }
        }

        internal void Bind(Grid grid, ColumnInfo column)
        {
            this.grid = grid;
            this.column = column;
        }

        private void Invalidate()
        {
            if (grid != null)
            {
                grid.Invalidate();
            }
        }

        internal void Paint(Graphics g, Rectangle rc, Color selectionTint, Font font)
        {
            Views.Cell look = view as Views.Cell ?? Views.Cell.Default;
            if (look.BackColor.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(look.BackColor))
                {
                    g.FillRectangle(brush, rc);
                }
            }
            if (selectionTint.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(selectionTint))
                {
                    g.FillRectangle(brush, rc);
                }
            }
            PaintContent(g, rc, look, font);
        }

        internal virtual void PaintContent(Graphics g, Rectangle rc, Views.Cell look, Font font)
        {
            if (value != null)
            {
                DrawText(g, value.ToString(), rc, look, font);
            }
        }

        internal static void DrawText(Graphics g, string text, Rectangle rc, Views.Cell look, Font font)
        {
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            using (SolidBrush brush = new SolidBrush(look.ForeColor))
            {
                format.LineAlignment = StringAlignment.Center;
                format.Alignment = look.TextAlignment == DevAge.Drawing.ContentAlignment.MiddleCenter ? StringAlignment.Center : StringAlignment.Near;
                format.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, font, brush, Rectangle.FromLTRB(rc.Left + 2, rc.Top, rc.Right - 2, rc.Bottom), format);
            }
        }
    }
}

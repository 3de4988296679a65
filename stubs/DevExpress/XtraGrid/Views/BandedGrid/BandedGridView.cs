// Stand-in for DevExpress.XtraGrid.Views.BandedGrid (v9.3 API as the client calls it): banded views whose columns
// are shown band by band, with each band's caption painted above its columns' headers; a hidden band hides its
// columns.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
    }

    public class BandedGridColumnCollection : CollectionBase
    {
        private readonly GridBand band;

        internal BandedGridColumnCollection(GridBand band)
        {
            this.band = band;
        }

        public BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }

        public BandedGridColumn Add(BandedGridColumn column)
        {
            List.Add(column);
            return column;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridColumn)value).OwnerBand = band;
            band.Changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).OwnerBand = null;
            band.Changed();
        }
    }

    public class GridBand : Component
    {
        private readonly AppearanceObject appearanceHeader = new AppearanceObject();
        private readonly BandedGridColumnCollection columns;
        private bool visible = true;

        public GridBand()
        {
            columns = new BandedGridColumnCollection(this);
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
        public BandedGridColumnCollection Columns { get { return columns; } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                foreach (GridColumn column in columns)
                {
                    if (column.GridViewColumn != null)
                        column.GridViewColumn.Visible = column.Shown;
                }
            }
        }

        internal BandedGridView View { get; set; }

        internal void Changed()
        {
            if (View != null)
                View.ColumnsChangedInternal();
        }
    }

    public class GridBandCollection : List<GridBand>
    {
        private readonly BandedGridView view;

        internal GridBandCollection(BandedGridView view)
        {
            this.view = view;
        }

        public new void Add(GridBand band)
        {
            base.Add(band);
            band.View = view;
            view.ColumnsChangedInternal();
        }

        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand band in bands)
            {
                base.Add(band);
                band.View = view;
            }
            view.ColumnsChangedInternal();
        }
    }

    public class BandedGridView : GridView
    {
        private const int BandHeight = 22;
        private readonly GridBandCollection bands;

        public BandedGridView()
        {
            bands = new GridBandCollection(this);
        }

        public GridBandCollection Bands { get { return bands; } }

        internal void ColumnsChangedInternal()
        {
            ColumnsChanged();
        }

        internal override bool HasBands { get { return OptionsView.ShowBands && bands.Count > 0; } }

        // Band by band, then the columns in no band.
        internal override IList<GridColumn> OrderedColumns()
        {
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridBand band in bands)
            {
                foreach (GridColumn column in band.Columns)
                {
                    if (Columns.Contains(column))
                        list.Add(column);
                }
            }
            foreach (GridColumn column in Columns)
            {
                if (!list.Contains(column))
                    list.Add(column);
            }
            return list;
        }

        // Paints a column header in the lower part and its band's caption across the band's columns above it.
        internal override void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || !HasBands)
                return;
            DataGridView grid = GridControl;
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            Graphics g = e.Graphics;
            Rectangle cell = e.CellBounds;
            Rectangle bandRect = new Rectangle(cell.X, cell.Y, cell.Width, BandHeight);
            Rectangle headRect = new Rectangle(cell.X, cell.Y + BandHeight, cell.Width, cell.Height - BandHeight);
            using (Brush back = new SolidBrush(e.CellStyle.BackColor))
                g.FillRectangle(back, cell);
            GridBand band = column == null ? null : column.OwnerBand;
            if (band != null)
            {
                Rectangle span = bandRect;
                foreach (GridColumn member in band.Columns)
                {
                    if (member.GridViewColumn == null || !member.GridViewColumn.Visible || member.GridViewColumn.DataGridView != grid)
                        continue;
                    Rectangle r = grid.GetColumnDisplayRectangle(member.GridViewColumn.Index, false);
                    if (!r.IsEmpty)
                        span = Rectangle.Union(span, new Rectangle(r.X, bandRect.Y, r.Width, BandHeight));
                }
                Region clip = g.Clip;
                g.SetClip(bandRect);
                TextRenderer.DrawText(g, band.Caption ?? band.Name, e.CellStyle.Font, span, e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                g.Clip = clip;
                if (span.Right == bandRect.Right)
                    g.DrawLine(SystemPens.ControlDark, bandRect.Right - 1, bandRect.Top, bandRect.Right - 1, bandRect.Bottom);
            }
            g.DrawLine(SystemPens.ControlDark, cell.Left, headRect.Top, cell.Right, headRect.Top);
            g.DrawLine(SystemPens.ControlDark, cell.Right - 1, headRect.Top, cell.Right - 1, cell.Bottom);
            g.DrawLine(SystemPens.ControlDark, cell.Left, cell.Bottom - 1, cell.Right, cell.Bottom - 1);
            TextRenderer.DrawText(g, column == null ? string.Empty : column.Caption, e.CellStyle.Font, headRect, e.CellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            e.Handled = true;
        }
    }

    public class AdvBandedGridView : BandedGridView
    {
    }
}

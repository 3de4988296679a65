// Stand-in for DevExpress.XtraReports.UI.XtraReport (v9.3 API as the client calls it): a report built in code from
// bands. Its pages repeat the page header on each page, the detail band once per data row (bindings filled from
// that row) and end with the report footer; they are shown in a preview window and printed through
// System.Drawing.Printing. Sizes are in hundredths of an inch, as in the client's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component, ISupportInitialize
    {
        private readonly BandCollection bands = new BandCollection();

        public XtraReport()
        {
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.A4;
            PageWidth = 827;
            PageHeight = 1169;
            Font = new Font("Tahoma", 9.75f);
        }

        public BandCollection Bands { get { return bands; } }
        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public object DataSource { get; set; }
        public Font Font { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public string Version { get; set; }

        // Shows the report's pages in a preview window.
        public void ShowPreview()
        {
            new ReportPreviewForm(this, new ReportRenderer(this).Paginate()).Show();
        }

        public void ShowPreviewDialog()
        {
            using (ReportPreviewForm form = new ReportPreviewForm(this, new ReportRenderer(this).Paginate()))
                form.ShowDialog();
        }

        // Prints the report on the default printer.
        public void Print()
        {
            using (PrintDocument document = CreatePrintDocument())
                document.Print();
        }

        internal PrintDocument CreatePrintDocument()
        {
            ReportRenderer renderer = new ReportRenderer(this);
            List<List<ReportRenderer.Item>> pages = renderer.Paginate();
            PrintDocument document = new PrintDocument();
            document.DefaultPageSettings.Landscape = Landscape;
            document.DefaultPageSettings.Margins = Margins;
            int next = 0;
            document.BeginPrint += delegate { next = 0; };
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                renderer.DrawPage(e.Graphics, pages[next++]);
                e.HasMorePages = next < pages.Count;
            };
            return document;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // Lays a report's bands out on pages and draws them.
    internal class ReportRenderer
    {
        internal class Item
        {
            public Band Band;
            public DataRowView Row;
            public float Top;
        }

        private readonly XtraReport report;

        internal ReportRenderer(XtraReport report)
        {
            this.report = report;
        }

        internal SizeF PageSize
        {
            get { return report.Landscape ? new SizeF(report.PageHeight, report.PageWidth) : new SizeF(report.PageWidth, report.PageHeight); }
        }

        private T Find<T>() where T : Band
        {
            foreach (Band band in report.Bands)
            {
                if (band is T)
                    return (T)band;
            }
            return null;
        }

        private IList Rows()
        {
            // Rows come only from a DataTable, through its DefaultView, or from a DataView; any
            // other DataSource, such as a list, makes the detail band print once without data,
            // whereas DevExpress also binds to lists.
            DataTable table = report.DataSource as DataTable;
            DataView view = table != null ? table.DefaultView : report.DataSource as DataView;
            List<DataRowView> rows = new List<DataRowView>();
            if (view != null)
            {
                foreach (DataRowView row in view)
                    rows.Add(row);
            }
            else
            {
                rows.Add(null);
            }
            return rows;
        }

        internal List<List<Item>> Paginate()
        {
            List<List<Item>> pages = new List<List<Item>>();
            float top = report.Margins.Top, bottom = PageSize.Height - report.Margins.Bottom;
            // Only the first page header, detail and report footer bands are laid out, so
            // TopMarginBand and BottomMarginBand content is never drawn, whereas DevExpress prints
            // those bands in each page's top and bottom margins.
            PageHeaderBand header = Find<PageHeaderBand>();
            DetailBand detail = Find<DetailBand>();
            ReportFooterBand footer = Find<ReportFooterBand>();
            List<Item> page = null;
            float y = 0;
            Action newPage = delegate
            {
                page = new List<Item>();
                pages.Add(page);
                y = top;
                if (header != null)
                {
                    page.Add(new Item { Band = header, Top = y });
                    y += Height(header);
                }
            };
            Action<Band, DataRowView> place = delegate(Band band, DataRowView row)
            {
                float h = Height(band);
                if (y + h > bottom && page.Count > (header != null ? 1 : 0))
                    newPage();
                page.Add(new Item { Band = band, Row = row, Top = y });
                y += h;
            };
            newPage();
            if (detail != null)
            {
                foreach (DataRowView row in Rows())
                    place(detail, row);
            }
            if (footer != null)
                place(footer, null);
            return pages;
        }

        // A control's height: its own, or that of the rows or children it stacks, whichever is more.
        private static float Height(XRControl control)
        {
            float children = 0;
            foreach (XRControl child in control.Controls)
                children += control is XRTableRow ? 0 : Height(child);
            return Math.Max(control.HeightF, children);
        }

        internal void DrawPage(Graphics g, List<Item> page)
        {
            float left = report.Margins.Left;
            float width = PageSize.Width - report.Margins.Left - report.Margins.Right;
            foreach (Item item in page)
                DrawChildren(g, item.Band, new RectangleF(left, item.Top, width, Height(item.Band)), item.Row);
        }

        private void DrawChildren(Graphics g, XRControl parent, RectangleF area, DataRowView row)
        {
            float y = area.Y;
            foreach (XRControl child in parent.Controls)
            {
                float w = child.WidthF > 0 ? child.WidthF : area.Width;
                float h = Height(child);
                Draw(g, child, new RectangleF(area.X, y, w, h), row);
                y += h;
            }
        }

        private void Draw(Graphics g, XRControl control, RectangleF rect, DataRowView row)
        {
            if (!control.BackColor.IsEmpty && control.BackColor.A > 0)
            {
                using (Brush back = new SolidBrush(control.BackColor))
                    g.FillRectangle(back, rect);
            }
            if (control is XRTableRow)
            {
                float total = 0;
                foreach (XRControl cell in control.Controls)
                    total += cell.WidthF;
                float scale = total > rect.Width ? rect.Width / total : 1;
                float x = rect.X;
                foreach (XRControl cell in control.Controls)
                {
                    float w = total > 0 ? cell.WidthF * scale : rect.Width / control.Controls.Count;
                    Draw(g, cell, new RectangleF(x, rect.Y, w, rect.Height), row);
                    x += w;
                }
            }
            else if (control.Controls.Count > 0 && !(control is XRTable))
            {
                foreach (XRControl child in control.Controls)
                    Draw(g, child, rect, row);
            }
            else if (control is XRTable)
            {
                DrawChildren(g, control, rect, row);
            }
            else
            {
                DrawText(g, control, rect, TextOf(control, row));
            }
            DrawBorders(g, control.Borders, rect);
        }

        private static string TextOf(XRControl control, DataRowView row)
        {
            foreach (XRBinding binding in control.DataBindings)
            {
                // Only bindings of Text are applied here; DevExpress also fills other bindable
                // properties of a control from its data bindings.
                if (binding.PropertyName != "Text" || row == null || binding.DataMember == null)
                    continue;
                string member = binding.DataMember;
                DataColumnCollection columns = row.Row.Table.Columns;
                if (!columns.Contains(member) && member.Contains("."))
                    member = member.Substring(member.LastIndexOf('.') + 1);
                if (columns.Contains(member))
                    return Convert.ToString(row[member]);
            }
            return control.Text;
        }

        private void DrawText(Graphics g, XRControl control, RectangleF rect, string text)
        {
            if (string.IsNullOrEmpty(text))
                return;
            using (StringFormat format = new StringFormat())
            using (Brush brush = new SolidBrush(control.ForeColor))
            {
                string name = control.TextAlignment.ToString();
                format.Alignment = name.EndsWith("Center") ? StringAlignment.Center : name.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
                format.LineAlignment = name.StartsWith("Middle") ? StringAlignment.Center : name.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near;
                XRLabel label = control as XRLabel;
                if (label == null || !label.Multiline)
                    format.FormatFlags |= StringFormatFlags.NoWrap;
                format.Trimming = StringTrimming.EllipsisCharacter;
                // Text is inset by a fixed 2 by 1 units and the control's Padding is not used,
                // unlike DevExpress, which indents text by Padding.
                RectangleF inner = RectangleF.Inflate(rect, -2, -1);
                // Every control is drawn in the report's Font, since these controls have no Font
                // of their own as they do in DevExpress.
                g.DrawString(text, report.Font, brush, inner, format);
            }
        }

        private static void DrawBorders(Graphics g, DevExpress.XtraPrinting.BorderSide sides, RectangleF r)
        {
            if ((sides & DevExpress.XtraPrinting.BorderSide.Left) != 0)
                g.DrawLine(Pens.Black, r.Left, r.Top, r.Left, r.Bottom);
            if ((sides & DevExpress.XtraPrinting.BorderSide.Top) != 0)
                g.DrawLine(Pens.Black, r.Left, r.Top, r.Right, r.Top);
            if ((sides & DevExpress.XtraPrinting.BorderSide.Right) != 0)
                g.DrawLine(Pens.Black, r.Right, r.Top, r.Right, r.Bottom);
            if ((sides & DevExpress.XtraPrinting.BorderSide.Bottom) != 0)
                g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
        }
    }
}

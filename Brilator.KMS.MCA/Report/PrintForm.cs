/*
 * Shows a report grid as print pages and prints it. Preview takes the grid and options, then
 * either lets the PrintPreviewControl render the PrintDocument on the printer's matching paper or,
 * with no valid printer, draws the pages itself into bitmaps stacked in a scrolling panel. Both
 * paths and the Print button draw through document_PrintPage, which draws as many rows as fit and
 * keeps its place in nextRow between calls. nextRow must be reset to zero before each full pass:
 * BeginPrint does this for the document, and ShowPages does it for its own loop.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 打印预览 (a report's title, range, shown columns and rows and tips, page by page; Print prints them)
    /// </summary>
    public class PrintForm : Hangul_Form
    {
        private PrintPreviewControl previewControl;
        private ToolStrip toolStrip;
        private PrintDocument document;
        private DataGridView grid;
        /// <summary>
        /// Index of the first grid row not yet drawn, carried across pages within one pass; zero
        /// also marks the first page, where the title and range are drawn.
        /// </summary>
        private int nextRow;

        public PrintForm()
        {
            this.previewControl = new PrintPreviewControl();
            this.toolStrip = new ToolStrip();
            this.document = new PrintDocument();
            this.previewControl.Dock = DockStyle.Fill;
            this.previewControl.Document = this.document;
            this.toolStrip.Items.Add(ResPub.Btn_Print, null, new EventHandler(this.btnPrint_Click));
            this.document.BeginPrint += new PrintEventHandler(this.document_BeginPrint);
            this.document.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
            this.Controls.Add(this.previewControl);
            this.Controls.Add(this.toolStrip);
            this.Size = new Size(900, 700);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 打印选项
        /// </summary>
        public ReportOptions ReportOptions { get; set; }

        /// <summary>
        /// 预览一个报表表格
        /// </summary>
        public void Preview(DevExpress.XtraGrid.GridControl printControl)
        {
            this.grid = printControl;
            this.Text = this.ReportOptions.Header;
            // without a printer neither the page settings nor the preview control's pages can be had: the pages are drawn here
            if (!this.document.PrinterSettings.IsValid)
            {
                this.ShowPages();
            }
            else
            {
                // Every paper size whose Kind matches is assigned in turn, so the last match wins;
                // with no match the printer's default paper stays.
                this.document.DefaultPageSettings.Landscape = this.ReportOptions.Landscape;
                foreach (PaperSize size in this.document.PrinterSettings.PaperSizes)
                {
                    if (size.Kind == this.ReportOptions.PaperKind)
                    {
                        this.document.DefaultPageSettings.PaperSize = size;
                    }
                }
            }
            this.previewControl.InvalidatePreview();
        }

        /// <summary>
        /// 预览页 (A4 pages at 1/100 inch, drawn by the document's page handler)
        /// </summary>
        private void ShowPages()
        {
            FlowLayoutPanel pages = new FlowLayoutPanel();
            pages.Dock = DockStyle.Fill;
            pages.AutoScroll = true;
            pages.FlowDirection = FlowDirection.TopDown;
            pages.WrapContents = false;
            pages.BackColor = SystemColors.AppWorkspace;
            // Sizes are in hundredths of an inch: 827 by 1169 is A4, swapped for landscape. The
            // margins keep one inch on each side, so a landscape page draws into 969 by 627.
            Rectangle bounds = this.ReportOptions.Landscape ? new Rectangle(0, 0, 1169, 827) : new Rectangle(0, 0, 827, 1169);
            Rectangle margins = new Rectangle(100, 100, bounds.Width - 200, bounds.Height - 200);
            // The loop below calls the page handler directly, so BeginPrint never fires and the
            // row index has to be reset here.
            this.nextRow = 0;
            PrintPageEventArgs args;
            do
            {
                Bitmap page = new Bitmap(bounds.Width, bounds.Height);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // Page settings are passed as null; the handler reads only Graphics and
                    // MarginBounds and sets HasMorePages.
                    args = new PrintPageEventArgs(g, margins, bounds, null);
                    this.document_PrintPage(this.document, args);
                }
                PictureBox box = new PictureBox();
                box.Image = page;
                box.SizeMode = PictureBoxSizeMode.AutoSize;
                pages.Controls.Add(box);
            }
            while (args.HasMorePages);
            this.Controls.Remove(this.previewControl);
            this.Controls.Add(pages);
            pages.BringToFront();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = this.document;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Print raises BeginPrint, which resets nextRow, so printing starts again from
                    // the first row even after a preview pass has used up all rows.
                    this.document.Print();
                }
            }
        }

        private void document_BeginPrint(object sender, PrintEventArgs e)
        {
            this.nextRow = 0;
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            float y = area.Top;
            using (Font title = new Font(this.Font.FontFamily, 14, FontStyle.Bold))
            {
                // The title and date range appear only on the page that starts at row zero, which
                // is the first page.
                if (this.nextRow == 0)
                {
                    g.DrawString(this.ReportOptions.Header ?? "", title, Brushes.Black, area.Left, y);
                    y += title.GetHeight(g) + 4;
                    g.DrawString(this.ReportOptions.BeginDate.ToShortDateString() + " - " + this.ReportOptions.EndDate.ToShortDateString(), this.Font, Brushes.Black, area.Left, y);
                    y += this.Font.GetHeight(g) + 8;
                }
            }
            // With no grid or no visible columns the handler returns with HasMorePages left false,
            // so the output is one page holding at most the title.
            if (this.grid == null)
            {
                return;
            }
            int shown = 0;
            foreach (DataGridViewColumn column in this.grid.Columns)
            {
                if (column.Visible)
                {
                    shown++;
                }
            }
            if (shown == 0)
            {
                return;
            }
            // Visible columns share the width equally: 969 wide with 19 visible columns gives each
            // about 51. Row height is the font height plus 4 for cell padding.
            float width = (float)area.Width / shown;
            float height = this.Font.GetHeight(g) + 4;
            float x = area.Left;
            foreach (DataGridViewColumn column in this.grid.Columns)
            {
                if (column.Visible)
                {
                    g.DrawRectangle(Pens.Black, x, y, width, height);
                    g.DrawString(column.HeaderText, this.Font, Brushes.Black, new RectangleF(x + 2, y + 2, width - 4, height - 2));
                    x += width;
                }
            }
            y += height;
            // Rows are drawn only while a whole row still fits above the bottom margin, and the
            // header row is repeated at the top of each page.
            while (this.nextRow < this.grid.Rows.Count && y + height <= area.Bottom)
            {
                x = area.Left;
                foreach (DataGridViewColumn column in this.grid.Columns)
                {
                    if (column.Visible)
                    {
                        // FormattedValue is printed, so cells appear as the grid formats them.
                        object value = this.grid.Rows[this.nextRow].Cells[column.Index].FormattedValue;
                        g.DrawRectangle(Pens.Black, x, y, width, height);
                        g.DrawString(Convert.ToString(value), this.Font, Brushes.Black, new RectangleF(x + 2, y + 2, width - 4, height - 2));
                        x += width;
                    }
                }
                y += height;
                this.nextRow++;
            }
            // More pages follow while undrawn rows remain. The tips go only on the last page, into
            // the space left below the last row, and may be clipped when that space is small.
            e.HasMorePages = this.nextRow < this.grid.Rows.Count;
            if (!e.HasMorePages && !string.IsNullOrEmpty(this.ReportOptions.Tips))
            {
                g.DrawString(this.ReportOptions.Tips, this.Font, Brushes.Black, new RectangleF(area.Left, y + 4, area.Width, area.Bottom - y));
            }
        }
    }
}

// Stand-in for the DevExpress report preview window: shows a report's pages one at a time, with paging and a
// print button; its texts come from the active PreviewLocalizer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Localization;

namespace DevExpress.XtraReports.UI
{
    internal class ReportPreviewForm : Form
    {
        private readonly ReportRenderer renderer;
        private readonly List<List<ReportRenderer.Item>> pages;
        private readonly PictureBox picture = new PictureBox();
        private readonly ToolStripLabel status = new ToolStripLabel();
        private int current;

        internal ReportPreviewForm(XtraReport report, List<List<ReportRenderer.Item>> pages)
        {
            this.pages = pages;
            renderer = new ReportRenderer(report);
            Text = report.GetType().Name;
            Size = new Size(900, 700);
            ToolStrip strip = new ToolStrip();
            strip.Items.Add("Print", null, delegate { report.Print(); });
            strip.Items.Add("<", null, delegate { ShowPage(current - 1); });
            strip.Items.Add(">", null, delegate { ShowPage(current + 1); });
            strip.Items.Add(status);
            Panel scroller = new Panel();
            scroller.Dock = DockStyle.Fill;
            scroller.AutoScroll = true;
            scroller.BackColor = SystemColors.AppWorkspace;
            picture.SizeMode = PictureBoxSizeMode.AutoSize;
            scroller.Controls.Add(picture);
            Controls.Add(scroller);
            Controls.Add(strip);
            ShowPage(0);
        }

        private void ShowPage(int index)
        {
            if (index < 0 || index >= pages.Count)
                return;
            current = index;
            SizeF size = renderer.PageSize;
            Bitmap page = new Bitmap((int)size.Width, (int)size.Height);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                renderer.DrawPage(g, pages[index]);
            }
            if (picture.Image != null)
                picture.Image.Dispose();
            picture.Image = page;
            // Only this status text comes from the localizer; the toolbar captions stay fixed in
            // English, while the DevExpress preview takes its button texts from PreviewLocalizer
            // as well.
            status.Text = string.Format(PreviewLocalizer.Active.GetLocalizedString(PreviewStringId.SB_PageOfPages), index + 1, pages.Count);
        }
    }
}

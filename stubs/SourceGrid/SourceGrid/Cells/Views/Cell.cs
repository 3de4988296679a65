// Stand-in for SourceGrid (as the client calls it): a cell look of colours and text alignment.
using System.Drawing;
using ContentAlignment = DevAge.Drawing.ContentAlignment;

namespace SourceGrid.Cells.Views
{
    public class Cell : IView
    {
        internal static readonly Cell Default = new Cell();
        internal static readonly Cell Header = new Cell { BackColor = SystemColors.Control };

        public Cell()
        {
            BackColor = SystemColors.Window;
            ForeColor = SystemColors.WindowText;
            TextAlignment = ContentAlignment.MiddleLeft;
        }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public ContentAlignment TextAlignment { get; set; }
    }
}

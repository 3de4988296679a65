// Stand-in for DevAge.Drawing: the selection's default border, a highlight-coloured frame.
using System.Drawing;

namespace DevAge.Drawing
{
    internal class RectangleBorder : IBorder
    {
        public void Draw(GraphicsCache graphics, Rectangle area)
        {
            using (Pen pen = new Pen(SystemColors.Highlight, 2))
            {
                graphics.Graphics.DrawRectangle(pen, area.X + 1, area.Y + 1, area.Width - 2, area.Height - 2);
            }
        }
    }
}

// Stand-in for DevAge.Drawing (as the client calls it): the drawing surface handed to RangePaint handlers.
using System.Drawing;

namespace DevAge.Drawing
{
    public class GraphicsCache
    {
        internal GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        internal Graphics Graphics { get; private set; }
    }
}

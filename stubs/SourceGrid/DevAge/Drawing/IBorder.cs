// Stand-in for DevAge.Drawing (as the client calls it): a border that draws itself around an area.
using System.Drawing;

namespace DevAge.Drawing
{
    public interface IBorder
    {
        void Draw(GraphicsCache graphics, Rectangle area);
    }
}

// Stand-in for DevAge.Drawing (as the client calls it): where a cell view places its text.
namespace DevAge.Drawing
{
    public enum ContentAlignment
    {
        MiddleLeft,
        MiddleCenter
    }
}

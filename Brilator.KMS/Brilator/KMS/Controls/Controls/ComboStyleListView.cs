using System;
using System.Windows.Forms;

namespace Brilator.KMS.Controls.Controls
{
    /// <summary>
    /// 组合框式列表: a sortable list whose cells the form edits with a combo box laid over them.
    /// Scrolling or resizing a column moves the cells, so the list takes the focus back and the
    /// form's editor (which closes on Leave) goes away instead of staying over the wrong cell.
    /// </summary>
    public class ComboStyleListView : ListViewWithColumnArrowSort
    {
        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;
        private const int WM_MOUSEWHEEL = 0x020A;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL || m.Msg == WM_MOUSEWHEEL)
            {
                Focus();
            }
            base.WndProc(ref m);
        }

        protected override void OnColumnWidthChanging(ColumnWidthChangingEventArgs e)
        {
            Focus();
            base.OnColumnWidthChanging(e);
        }
    }
}

// Stand-in for SourceGrid (as the client calls it): a check box with a caption; its Value is the checked state.
using System.Drawing;
using System.Windows.Forms;

namespace SourceGrid.Cells
{
    public class CheckBox : Cell
    {
        private readonly string caption;

        public CheckBox(string caption, bool checkedValue)
        {
            this.caption = caption;
            Value = checkedValue;
            View = Views.CheckBox.Default;
        }

        public bool? Checked
        {
            get { return Value as bool?; }
            set { Value = value; }
        }

        internal override void PaintContent(Graphics g, Rectangle rc, Views.Cell look, Font font)
        {
            Rectangle box = new Rectangle(rc.Left + 3, rc.Top + (rc.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(g, box, (Checked == true ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
            if (caption != null)
            {
                DrawText(g, caption, Rectangle.FromLTRB(box.Right + 2, rc.Top, rc.Right, rc.Bottom), look, font);
            }
        }
    }
}

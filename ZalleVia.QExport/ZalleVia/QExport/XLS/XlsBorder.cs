/*
 * Describes one cell border for the XLS export as a line style plus a color. New and reset borders
 * have style bstNone and the default color. Clone copies both values, and IsEqual compares them
 * with a border that isn't null.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using ZalleVia.Xls.Common;
using ZalleVia.QExport.PropEditors;

namespace ZalleVia.QExport.XLS
{
    public class XlsBorder : ICloneable
    {
        #region Fields

        private XlsBorderStyle _style;
        private XlsColor _color;

        #endregion

        #region Constructors

        public XlsBorder()
        {
            // Starts every new border from the same reset state that SetDefault produces.
            SetDefault();
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // The new border is already reset by its constructor and is then overwritten with this
            // border's style and color.
            XlsBorder r = new XlsBorder();
            r.Style = this.Style;
            r.Color = this.Color;

            return r;
        }

        #endregion

        #region Methods

        public bool IsEqual(XlsBorder Border)
        {
            // A null argument counts as different rather than raising an error.
            if (Border == null) { return false; }

            // Equal only when both the style and the color match under their == operators.
            return _style == Border.Style &&
                    _color == Border.Color;
        }

        public void SetDefault()
        {
            _style = XlsBorderStyle.bstNone;
            _color = default(XlsColor);
        }

        #endregion

        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(XlsBorderStyle.bstNone)]
        public XlsBorderStyle Style
        {
            get { return _style; }
            set
            {
                // The setter only stores the value and has no other effect.
                if (value != _style)
                {
                    _style = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(default(XlsColor))]
        [Editor(typeof(XlsColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public XlsColor Color
        {
            get { return _color; }
            set
            {
                if (value != _color)
                {
                    _color = value;
                }
            }
        }


        #endregion
    }
}

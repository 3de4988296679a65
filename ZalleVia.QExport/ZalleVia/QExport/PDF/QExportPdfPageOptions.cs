/*
 * Holds the page setup for PDF export: the page size and four margins, kept internally as integer
 * dot counts. Public Width, Height and margin properties convert between those dots and the unit
 * chosen in _Units through QExportPdfCommon. Choosing a Format other than pfUser loads a stock
 * page size, and any Width or Height change that alters the dot value switches Format to pfUser.
 * Orientation swaps width and height and rotates the margins. MediaBox and TrimBox turn the stored
 * dots into the page and inner boxes used internally.
 */
using System;
using System.ComponentModel;
using ZalleVia.QExport.Base;
using System.Drawing;

namespace ZalleVia.QExport.PDF
{
    public class QExportPdfPageOptions : ICloneable
    {
        #region Private Declarations

        /// <summary>
        /// Only read during conversions, so changing it re-expresses the same stored dots in a new
        /// unit rather than resizing anything.
        /// </summary>
        private QExportUnits _units;
        private QExportPageOrientation _orientation;
        private int _width;
        private int _height;
        private int _marginLeft;
        private int _marginTop;
        private int _marginRight;
        private int _marginBottom;
        private QExportPageFormat _format;
        /// <summary>
        /// A single instance is reused and refilled on every get of MediaBox, so callers share and
        /// see each refresh.
        /// </summary>
        private PdfBox _mediaBox = new PdfBox();
        private PdfBox _trimBox = new PdfBox();

        #endregion

        #region Constructors

        public QExportPdfPageOptions()
        {
            // Margins are converted with whatever _units holds at construction time.
            MarginLeft = 1.18;
            MarginBottom = 0.79;
            MarginRight = 0.59;
            MarginTop = 0.79;
            // The page size is filled in only if pfA4 differs from the current format, because the
            // Format setter does nothing for an equal value.
            Format = QExportPageFormat.pfA4;
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            QExportPdfPageOptions r = new QExportPdfPageOptions();
            // Units go first so every later property is converted with the source's unit. Width
            // and Height come after Format and Orientation and overwrite the size those setters
            // produce; if the converted dots differ, the Width or Height setter turns Format into
            // pfUser. The margins are written last, replacing any rotation done by Orientation.
            r._Units = _Units;
            r.Format = Format;
            r.Orientation = Orientation;
            r.Width = Width;
            r.Height = Height;

            r.MarginLeft = MarginLeft;
            r.MarginRight = MarginRight;
            r.MarginTop = MarginTop;
            r.MarginBottom = MarginBottom;

            return r;
        }

        #endregion

        #region Properties Internal

        internal PdfBox MediaBox
        {
            get
            {
                _mediaBox.Left = 0;
                _mediaBox.Bottom = 0;
                // Coordinates run from 0 to size minus one; a width of 600 dots gives Right 599.
                _mediaBox.Right = _width - 1;
                _mediaBox.Top = _height - 1;
                return _mediaBox;
            }
        }

        internal PdfBox TrimBox
        {
            get
            {
                _trimBox.Left = _marginLeft;
                _trimBox.Bottom = _marginBottom;
                // Insets the page by the margins: width 600, left margin 10 and right margin 20
                // give Left 10 and Right 579.
                _trimBox.Right = _width - _marginRight - 1;
                _trimBox.Top = _height - _marginTop - 1;
                return _trimBox;
            }
        }

        #endregion

        #region Properties Public

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(QExportUnits.unInch)]
        [RefreshProperties(RefreshProperties.All)]
        public QExportUnits _Units
        {
            get { return _units; }
            set
            {
                if (value != _units) { _units = value; }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        public double Width
        {
            get { return QExportPdfCommon.Dot2Units(_units, _width); }
            set
            {
                int oldValue = _width;
                _width = QExportPdfCommon.Units2Dot(_units, value);
                // Assigning a value that converts to the same dot count keeps the current format.
                if (oldValue != _width) { _format = QExportPageFormat.pfUser; }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        public double Height
        {
            get { return QExportPdfCommon.Dot2Units(_units, _height); }
            set
            {
                int oldValue = _height;
                _height = QExportPdfCommon.Units2Dot(_units, value);
                if (oldValue != _height) { _format = QExportPageFormat.pfUser; }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(QExportPageFormat.pfA4)]
        public QExportPageFormat Format
        {
            get { return _format; }
            set
            {
                if (_format != value)
                {
                    _format = value;
                    // pfUser keeps the current dots; any other format loads its size in inches and
                    // converts it to dots, without applying the current Orientation.
                    if (_format != QExportPageFormat.pfUser)
                    {
                        _width = QExportPdfCommon.InchToDot(QExportPdfCommon.GetPageFormatInchWidth(_format));
                        _height = QExportPdfCommon.InchToDot(QExportPdfCommon.GetPageFormatInchHeight(_format));
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(QExportPageOrientation.poPortrait)]
        public QExportPageOrientation Orientation
        {
            get { return _orientation; }
            set
            {
                if (_orientation != value)
                {
                    _orientation = value;
                    Size s = new Size(_width, _height);
                    _width = s.Height;
                    _height = s.Width;
                    
                    // The Rectangle only carries the four margins: Right comes back as left plus
                    // width and Bottom as top plus height, so m.Right equals the right margin and
                    // m.Bottom the bottom margin.
                    Rectangle m = new Rectangle(_marginLeft, _marginTop, _marginRight - _marginLeft, _marginBottom - _marginTop);
                    if (_orientation == QExportPageOrientation.poLandscape)
                    {
                        // Rotates the margins one way: left 1, top 2, right 3, bottom 4 become
                        // left 4, top 1, right 2, bottom 3.
                        _marginLeft = m.Bottom;
                        _marginTop = m.Left;
                        _marginRight = m.Top;
                        _marginBottom = m.Right;
                    }
                    else
                    {
                        // Rotates back the other way, so switching to landscape and then to
                        // portrait restores the original margins.
                        _marginLeft = m.Top;
                        _marginTop = m.Right;
                        _marginRight = m.Bottom;
                        _marginBottom = m.Left;
                    }

                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double MarginLeft
        {
            get { return QExportPdfCommon.Dot2Units(_units, _marginLeft); }
            // Setting a margin never changes Format or the page size.
            set { _marginLeft = QExportPdfCommon.Units2Dot(_units, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double MarginTop
        {
            get { return QExportPdfCommon.Dot2Units(_units, _marginTop); }
            set { _marginTop = QExportPdfCommon.Units2Dot(_units, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double MarginRight
        {
            get { return QExportPdfCommon.Dot2Units(_units, _marginRight); }
            set { _marginRight = QExportPdfCommon.Units2Dot(_units, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double MarginBottom
        {
            get { return QExportPdfCommon.Dot2Units(_units, _marginBottom); }
            set { _marginBottom = QExportPdfCommon.Units2Dot(_units, value); }
        }

        #endregion
    }
}

/*
 * Holds one RTF text style: font, font color, background and highlight colors with their enable
 * flags, and alignment. The style owns its Font and disposes the old one whenever it is replaced,
 * so a font is never shared between styles. SetDefault resets every field. Clone copies through
 * the property setters, so the copy gets its own Font. SaveToIniFile and LoadFromIniFile
 * round-trip the style through one INI section: colors as hex ARGB, style flags as booleans and
 * alignment as an integer. RtfStripStyle has the same settings under its own type converter.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Utils;
using ZalleVia.QExport.TypeConverters;


namespace ZalleVia.QExport.RTF
{
    /// <summary>
    /// Defines a style for the RTF format.
    /// </summary>
    public class RtfStyle : ICloneable
    {
        /// <summary>
        /// Owned by this instance. It is disposed in SetDefault, LoadFromIniFile and the Font
        /// setter before being replaced.
        /// </summary>
        private Font _font;
        private Color _fontColor = Color.Black;
        private Color _backgroundColor = Color.White;
        private Color _highlightColor = Color.White;
        private bool _allowHighlight = false;
        private bool _allowBackground = true;
        private RtfTextAlignment _alignment;


        /// <summary>
        /// SetDefault must run here so that _font is never null; the Font setter disposes _font
        /// without a null check.
        /// </summary>
        public RtfStyle()
        {
            SetDefault();
        }

        public object Clone()
        {
            // The new instance already has a default font. The Font setter below disposes that
            // font and stores a clone of this style's font.
            RtfStyle cloneOfMe = new RtfStyle();

            cloneOfMe.Font = Font;
            cloneOfMe.FontColor = FontColor;
            cloneOfMe.BackgroundColor = BackgroundColor;
            cloneOfMe.HighlightColor = HighlightColor;
            cloneOfMe.AllowHighlight = AllowHighlight;
            cloneOfMe.AllowBackground = AllowBackground;
            cloneOfMe.Alignment = Alignment;

            return cloneOfMe;
        }

        public void SetDefault()
        {
            // On the first call, from the constructor, there is no font yet to dispose.
            if (_font != null)
                _font.Dispose();
            
            _font = QExportCommon.CreateDefaultFont();
            _fontColor = Color.Black;
            _backgroundColor = Color.White;
            _highlightColor = Color.White;
            _allowHighlight = false;
            _allowBackground = true;
            _alignment = RtfTextAlignment.talLeft;
        }


///<summary>
///Сохранение настроек в файл (INI-TYPE)
///</summary>
public void SaveToIniFile(CIniFile IniFile, string Section)
{
    IniFile.WriteValue(Section, "FontName", _font.Name);
	// The size is written with the current culture's number format, and LoadFromIniFile parses it
	// the same way.
	IniFile.WriteValue(Section, "FontSize", _font.Size.ToString());
	// Colors are stored as hex ARGB. For example, Color.Black gives 0xFF000000, which is written
	// as "FF000000".
	IniFile.WriteValue(Section, "FontColor", _fontColor.ToArgb().ToString("X"));
	IniFile.WriteValue(Section, "FontBold", ((_font.Style & FontStyle.Bold) == FontStyle.Bold).ToString());
	IniFile.WriteValue(Section, "FontItalic", ((_font.Style & FontStyle.Italic) == FontStyle.Italic).ToString());
	IniFile.WriteValue(Section, "FontUnderline", ((_font.Style & FontStyle.Underline) == FontStyle.Underline).ToString());
	IniFile.WriteValue(Section, "FontStrikeOut", ((_font.Style & FontStyle.Strikeout) == FontStyle.Strikeout).ToString());
	IniFile.WriteValue(Section, "BackgroundColor", _backgroundColor.ToArgb().ToString("X"));
	IniFile.WriteValue(Section, "HighlightColor", _highlightColor.ToArgb().ToString("X"));
    IniFile.WriteValue(Section, "AllowHighlight", _allowHighlight.ToString());
	IniFile.WriteValue(Section, "AllowBackground", _allowBackground.ToString());
    // The alignment is stored as the enum's integer value.
    IniFile.WriteValue(Section, "Alignment", ((int)_alignment).ToString());
}

///<summary>
///Загрузка настроек из файла (INI-TYPE)
///</summary>
public void LoadFromIniFile(CIniFile IniFile, string Section)
{
	// After the reset, each fallback passed to ReadValue is the default style's value, so any key
	// that is absent loads as the default.
	SetDefault();

	string fontName = IniFile.ReadValue(Section, "FontName", _font.Name);
	float fontSize = Convert.ToSingle( IniFile.ReadValue(Section, "FontSize", _font.Size.ToString()));
	// Parsing in base 16 gives back the signed ARGB value. For example, "FF000000" becomes
	// -16777216, which FromArgb turns back into opaque black.
	_fontColor = Color.FromArgb(Convert.ToInt32(IniFile.ReadValue(Section, "FontColor",
		_fontColor.ToArgb().ToString("X")),16));
	// The style is built up from Regular one flag at a time. Each key's fallback is whether the
	// default font has that flag.
	FontStyle fontStyle = FontStyle.Regular;
	
    if(Convert.ToBoolean(IniFile.ReadValue(Section, "FontBold", ((_font.Style & FontStyle.Bold) == FontStyle.Bold).ToString())))
		fontStyle |= FontStyle.Bold;
	else if((_font.Style & FontStyle.Bold) == FontStyle.Bold)
		fontStyle ^= FontStyle.Bold;

	if(Convert.ToBoolean(IniFile.ReadValue(Section, "FontItalic", ((_font.Style & FontStyle.Italic) == FontStyle.Italic).ToString())))
		fontStyle |= FontStyle.Italic;
	else if((_font.Style & FontStyle.Italic) == FontStyle.Italic)
		fontStyle ^= FontStyle.Italic;

	if(Convert.ToBoolean(IniFile.ReadValue(Section, "FontUnderline", ((_font.Style & FontStyle.Underline) == FontStyle.Underline).ToString())))
		fontStyle |= FontStyle.Underline;
	else if((_font.Style & FontStyle.Underline) == FontStyle.Underline)
		fontStyle ^= FontStyle.Underline;

	if(Convert.ToBoolean(IniFile.ReadValue(Section, "FontStrikeOut", ((_font.Style & FontStyle.Strikeout) == FontStyle.Strikeout).ToString())))
		fontStyle |= FontStyle.Strikeout;
	else if((_font.Style & FontStyle.Strikeout) == FontStyle.Strikeout)
		fontStyle ^= FontStyle.Strikeout;

    // This disposes the default font that SetDefault created, before it is replaced by the loaded
    // one.
    if (_font != null)
        _font.Dispose();

    // The loaded font is built from the name, size and combined style that were read above.
    _font = new Font(fontName, fontSize, fontStyle);

	_backgroundColor = Color.FromArgb(Convert.ToInt32(IniFile.ReadValue(Section, "BackgroundColor",
		_backgroundColor.ToArgb().ToString("X")),16));
	_highlightColor = Color.FromArgb(Convert.ToInt32(IniFile.ReadValue(Section, "HighlightColor",
		_highlightColor.ToArgb().ToString("X")),16));
	_allowHighlight = Convert.ToBoolean(IniFile.ReadValue(Section, "AllowHighlight", _allowHighlight.ToString()));
	_allowBackground = Convert.ToBoolean(IniFile.ReadValue(Section, "AllowBackground", _allowBackground.ToString()));
	_alignment = (RtfTextAlignment)Convert.ToInt32(IniFile.ReadValue(Section, "Alignment",((int)_alignment).ToString()));
}

#region //properties//
        /// <summary>
        /// Defines text font parameters for the current style.
        /// </summary>
        [Description("Defines text font parameters for the current style.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Font Font
        {
            get { return _font; }
            set
            {
                // Null is ignored, which keeps _font non-null. Passing the font already held is
                // also ignored; otherwise it would be disposed and then cloned.
                if (value != null && ((object)value != (object)_font))
                {
                    _font.Dispose();
                    // The style keeps a clone, so the caller's font stays the caller's to dispose,
                    // and this style disposes only its own copy.
                    _font = value.Clone() as Font;
                }
            }
        }

        /// <summary>
        /// Defines font color for the current style.
        /// </summary>
        [Description("Defines font color for the current style.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(Color), "Black")]
        public Color FontColor
        {
            get { return _fontColor; }
            set
            {
                if (value != _fontColor)
                    _fontColor = value;
            }
        }

        /// <summary>
        /// Defines the background color in the current style.
        /// </summary>
        [Description("Defines the background color in the current style.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(Color), "White")]
        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set
            {
                if (value != _backgroundColor)
                    _backgroundColor = value;
            }
        }

        /// <summary>
        /// Defines the color of the text highlighting in the current style.
        /// </summary>
        [Description("Defines the color of the text highlighting in the current style.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(Color), "White")]
        public Color HighlightColor
        {
            get { return _highlightColor; }
            set
            {
                if (value != _highlightColor)
                    _highlightColor = value;
            }
        }

        /// <summary>
        /// Enables highlighting text in the current style.
        /// </summary>
        [Description("Enables highlighting text in the current style.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public bool AllowHighlight
        {
            get { return _allowHighlight; }
            set
            {
                if (value != _allowHighlight)
                    _allowHighlight = value;
            }
        }

        /// <summary>
        /// Enables using the background color in the current style.
        /// </summary>
        [Description("Enables using the background color in the current style.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public bool AllowBackground
        {
            get { return _allowBackground; }
            set
            {
                if (value != _allowBackground)
                    _allowBackground = value;
            }
        }

        /// <summary>
        /// Defines the text alignment for the current style.
        /// </summary>
        [Description("Defines the text alignment for the current style.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(RtfTextAlignment.talLeft)]
        public RtfTextAlignment Alignment
        {
            get { return _alignment; }
            set
            {
                if (value != _alignment)
                    _alignment = value;
            }
        }
        #endregion //properties//
    }

    /// <summary>
    /// The attribute assigns CollectionTypeConverter to this type. The subclass adds no members,
    /// and its constructor reaches the base constructor, which applies the defaults.
    /// </summary>
    [TypeConverter(typeof(CollectionTypeConverter))]
    public class RtfStripStyle : RtfStyle
    {
        public RtfStripStyle()
            : base()
        {

        }
    }
}

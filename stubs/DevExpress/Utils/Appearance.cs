// Stand-in for DevExpress.Utils (v9.3 API as the client calls it): appearance and format settings, kept as plain
// properties that the stand-in controls read where they paint (colours, font, alignment, number/date formats).
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        // Formats a value as FormatString asks ("{0:...}" or a bare format such as "yyyy-MM-dd").
        public string Format(object value)
        {
            if (value == null || value == System.DBNull.Value)
                return string.Empty;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString))
                return value.ToString();
            if (FormatString.Contains("{0"))
                return string.Format(FormatString, value);
            System.IFormattable f = value as System.IFormattable;
            return f != null ? f.ToString(FormatString, null) : value.ToString();
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(System.Windows.Forms.Keys key)
        {
            Key = key;
        }

        public System.Windows.Forms.Keys Key { get; private set; }
    }
}

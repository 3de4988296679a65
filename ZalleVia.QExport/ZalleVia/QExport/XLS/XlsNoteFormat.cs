/*
 * Holds the look of a note box and moves it to and from a section of an INI file. The constructor
 * calls SetDefault to give every field its starting value; the font and alignment objects come
 * from field initializers, which run before the constructor body, so SetDefault can reset them in
 * place. Clone builds a fresh default instance and copies each setting over it. SaveToIniFile and
 * LoadFromIniFile use the same seven keys and number formats, so a section written by one reads
 * back through the other.
 */
namespace ZalleVia.QExport.XLS
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using ZalleVia.QExport.Utils;

	/// <summary>
	/// How a note box looks: its text font and alignment, its fill (a colour or a gradient of two)
	/// and how transparent it is (0 to 100 %).
	/// </summary>
	public class XlsNoteFormat : XlsCustomItem, ICloneable
	{
		private XlsFont _font = new XlsFont();
		private XlsAlignment _alignment = new XlsAlignment();
		private Color _backgroundColor;
		private Color _foregroundColor;
		private XlsNoteFillType _fillType;
		private XlsNoteGradient _gradient;
		private byte _transparency;

		public XlsNoteFormat()
		{
			SetDefault();
		}

		internal override void InitCollectionItem()
		{
		}

		public override XlsItemType ItemType
		{
			get { return XlsItemType.itNoteFormat; }
		}

		public object Clone()
		{
			// The new instance has already run SetDefault, and every assignment below overwrites
			// that default; Alignment gets its own copy through its Clone.
			XlsNoteFormat result = new XlsNoteFormat();
			result.Font = this.Font;
			result.Alignment = this.Alignment.Clone() as XlsAlignment;
			result.BackgroundColor = this.BackgroundColor;
			result.ForegroundColor = this.ForegroundColor;
			result.FillType = this.FillType;
			result.Gradient = this.Gradient;
			result.Transparency = this.Transparency;
			return result;
		}

		/// <summary>
		/// A note starts as Tahoma 8 on the pale yellow of a spreadsheet comment, opaque.
		/// </summary>
		public void SetDefault()
		{
			_font.SetDefault();
			_font.Name = "Tahoma";
			_font.Size = 8;
			_alignment.SetDefault();
			_alignment.Vertical = XlsVerticalAlignment.valTop;
			// FromArgb with three arguments sets alpha to 255, so this colour's ToArgb is
			// 0xFFFFFFE1, which SaveToIniFile writes as -31; Color.White is written as -1.
			_backgroundColor = Color.FromArgb(0xFF, 0xFF, 0xE1);
			_foregroundColor = Color.White;
			_fillType = XlsNoteFillType.nftSolid;
			_gradient = XlsNoteGradient.ngrHorizontal;
			_transparency = 0;
		}

		public void SaveToIniFile(CIniFile IniFile, string Section)
		{
			IniFile.WriteValue(Section, "NoteFontName", _font.Name);
			// The size goes through the invariant culture, so 8.5 is written as "8.5" even where
			// the decimal separator is a comma, and LoadFromIniFile parses it the same way.
			// Colours are written as signed ARGB integers and the two enums as their integer
			// values.
			IniFile.WriteValue(Section, "NoteFontSize", _font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture));
			IniFile.WriteValue(Section, "NoteBackgroundColor", _backgroundColor.ToArgb().ToString());
			IniFile.WriteValue(Section, "NoteForegroundColor", _foregroundColor.ToArgb().ToString());
			IniFile.WriteValue(Section, "NoteFillType", ((int)_fillType).ToString());
			IniFile.WriteValue(Section, "NoteGradient", ((int)_gradient).ToString());
			IniFile.WriteValue(Section, "NoteTransparency", _transparency.ToString());
		}

		public void LoadFromIniFile(CIniFile IniFile, string Section)
		{
			// Each read passes the field's current value, in the form SaveToIniFile writes, as the
			// fallback argument. The fields are assigned one by one, so if a conversion throws
			// (Convert.ToByte throws OverflowException above 255, and any Convert call throws
			// FormatException on non-numeric text), the fields read before it already hold their
			// new values.
			_font.Name = IniFile.ReadValue(Section, "NoteFontName", _font.Name);
			_font.Size = Convert.ToSingle(IniFile.ReadValue(Section, "NoteFontSize", _font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture)), System.Globalization.CultureInfo.InvariantCulture);
			_backgroundColor = Color.FromArgb(Convert.ToInt32(IniFile.ReadValue(Section, "NoteBackgroundColor", _backgroundColor.ToArgb().ToString())));
			_foregroundColor = Color.FromArgb(Convert.ToInt32(IniFile.ReadValue(Section, "NoteForegroundColor", _foregroundColor.ToArgb().ToString())));
			_fillType = (XlsNoteFillType)Convert.ToInt32(IniFile.ReadValue(Section, "NoteFillType", ((int)_fillType).ToString()));
			_gradient = (XlsNoteGradient)Convert.ToInt32(IniFile.ReadValue(Section, "NoteGradient", ((int)_gradient).ToString()));
			_transparency = Convert.ToByte(IniFile.ReadValue(Section, "NoteTransparency", _transparency.ToString()));
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsFont Font
		{
			get { return _font; }
			set
			{
				if (value != null)
					_font = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsAlignment Alignment
		{
			get { return _alignment; }
			set
			{
				if (value != null)
					_alignment = value;
			}
		}

		public Color BackgroundColor
		{
			get { return _backgroundColor; }
			set { _backgroundColor = value; }
		}

		public Color ForegroundColor
		{
			get { return _foregroundColor; }
			set { _foregroundColor = value; }
		}

		[DefaultValue(XlsNoteFillType.nftSolid)]
		public XlsNoteFillType FillType
		{
			get { return _fillType; }
			set { _fillType = value; }
		}

		[DefaultValue(XlsNoteGradient.ngrHorizontal)]
		public XlsNoteGradient Gradient
		{
			get { return _gradient; }
			set { _gradient = value; }
		}

		[DefaultValue((byte)0)]
		[Description("Transparency of the note box, 0 to 100 %.")]
		public byte Transparency
		{
			get { return _transparency; }
			set { _transparency = value; }
		}
	}
}

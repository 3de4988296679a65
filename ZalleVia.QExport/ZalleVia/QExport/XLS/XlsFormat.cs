/*
 * Cell format made of a font, borders, fill, alignment, wrap flag and rotation, plus a field name
 * that also serves as the item's name. The font object is created once, and assigning Font copies
 * into it through Assign. The Borders, Fill and Alignment setters keep the object they are given,
 * so Clone and LoadFromXlsXFormat clone those parts first. A format can be compared, reset, tested
 * against the default look, filled from an XlsXFormat, and written to or read from an INI section
 * with the same key names.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using ZalleVia.Xls.Common;
using ZalleVia.Xls.Utils;
using ZalleVia.QExport.PropEditors;
using ZalleVia.QExport.Utils;
using ZalleVia.QExport.TypeConverters;

namespace ZalleVia.QExport.XLS
{
	public class XlsFormat : XlsCustomItem, ICloneable
	{
		#region Private fields
		/// <summary>
		/// Every part starts with its own new object, so a fresh format never shares one with
		/// another format.
		/// </summary>
		private string          _fieldName = string.Empty;
		private XlsFont       _font = new XlsFont();
		private XlsBorders    _borders = new XlsBorders();
		private XlsFill        _fill = new XlsFill();
		private XlsAlignment _alignment = new XlsAlignment();
		private bool               _wrap = false;
		private byte          _rotation;
		#endregion

		#region Constructor...
		public XlsFormat()
		{

		}
		#endregion

		#region Public methods
		/// <summary>
		/// Font is copied into the new font object through Assign, and Borders, Fill and Alignment
		/// are cloned, so the clone shares no object with this format.
		/// </summary>
		public object Clone()
		{
			// FieldName is not copied, so the clone has an empty field name and an empty Name.
			XlsFormat result   = new XlsFormat();
			result.Alignment   = this.Alignment.Clone() as XlsAlignment;
			result.Borders     = this.Borders.Clone() as XlsBorders; 
			result.Fill        = this.Fill.Clone() as XlsFill;   
			result.Font        = this.Font;     
			result.Wrap        =	this.Wrap;     
			result.Rotation    =	this.Rotation;
			return result;
		}

		/// <summary>
		/// Font, borders and fill are copied, so a change to this format leaves the XFormat as it
		/// is. Alignment is not taken from the XFormat, so it keeps its current value.
		/// </summary>
		internal void LoadFromXlsXFormat(XlsXFormat XFormat)
		{
			this.Font      = XFormat.Font;
			this._borders  = XFormat.Borders.Clone() as XlsBorders; 
			this._fill     = XFormat.Fill.Clone() as XlsFill;  
			this._wrap     =	XFormat.Wrap; 
			this._rotation =	XFormat.Rotation;
		}

		public bool IsDefault()
		{
			// The default look is Arial 10, black, charset 1, with no script, underline, bold,
			// italic or strikeout, no borders, window-background fill with no pattern,
			// general/bottom alignment and no wrap. Rotation and border colours are not tested, so
			// a format that differs only in those still counts as default.
			return (
				         (this._font.Size == 10.0f)
				     &&  (this._font.Bold ==  false)
				     &&  (this._font.Italic == false)
				     &&  (this._font.Strikeout == false)
				     &&  (this._font.Color == XlsColor.FONT_COLORINDEX_BLACK)
				     &&  (this._font.Script ==  XlsFontScript.fscNone)
				     &&  (this._font.Underline == XlsFontUnderline.fulNone)
				     &&  (this._font.Charset == 1)
				     &&  (string.Compare(this._font.Name, "Arial", true) == 0)
				     &&  (this._borders.Left.Style ==  XlsBorderStyle.bstNone)
				     &&  (this._borders.Right.Style ==  XlsBorderStyle.bstNone)
				     &&  (this._borders.Top.Style ==  XlsBorderStyle.bstNone)
				     &&  (this._borders.Bottom.Style ==  XlsBorderStyle.bstNone)
				     &&  (this._borders.DiagDown.Style ==  XlsBorderStyle.bstNone)
				     &&  (this._borders.DiagUp.Style ==  XlsBorderStyle.bstNone)
				     &&  (this._fill.Background == XlsColor.PALETTE_COLORINDEX_WINDOW_BACKGROUND)
				     &&  (this._fill.Pattern ==  XlsPattern.ptNone)
				     &&  (this._fill.Foreground == XlsColor.FILL_COLORINDEX_NONE)
				     &&  (this._alignment.Horizontal == XlsHorizontalAlignment.halGeneral)
				     &&  (this._alignment.Vertical == XlsVerticalAlignment.valBottom)
				     &&  (this._wrap == false)
				);
		}

		internal override void InitCollectionItem()
		{

		}

		public bool IsEqual(XlsFormat Format)
		{
			// A null argument gives false rather than an exception.
			if(Format == null)
			{
				return false;
			}

			// Each part is compared through its own IsEqual, and FieldName is ignored. Two formats
			// bound to different fields can therefore be equal.
			return (
				         (this._font.IsEqual(Format.Font))
				     &&  (this._borders.IsEqual(Format.Borders))
				     &&  (this._fill.IsEqual(Format.Fill))
				     &&  (this._alignment.IsEqual(Format.Alignment))
				     &&  (this._wrap == Format.Wrap)
				     &&  (this._rotation == Format.Rotation)
				);
		}

		/// <summary>
		/// Rotation and FieldName are left as they are; only the four parts and the wrap flag are
		/// reset.
		/// </summary>
		public virtual void SetDefault()
		{
			this._font.SetDefault();
			this._borders.SetDefault();
			this._fill.SetDefault();
			this._alignment.SetDefault();

			this._wrap = false;
		}

		/// <summary>
		/// Writes the four side borders but not the diagonals, and does not write wrap, rotation,
		/// charset or script. Those values are therefore not restored by LoadFromIniFile, which
		/// reads back exactly these keys.
		/// </summary>
		public void SaveToIniFile(CIniFile IniFile, string Section)
		{
			IniFile.WriteValue(Section, "FontName",      this.Font.Name);
			// Size is written with the current culture's number format, which is the same format
			// Convert.ToSingle uses when the value is loaded.
			IniFile.WriteValue(Section, "FontSize",      this.Font.Size.ToString());
			IniFile.WriteValue(Section, "FontColor",     XlsUtils.XlsClr2Str(this.Font.Color));
			IniFile.WriteValue(Section, "FontBold",      this.Font.Bold.ToString());
			IniFile.WriteValue(Section, "FontItalic",    this.Font.Italic.ToString());
			IniFile.WriteValue(Section, "FontStrikeOut", this.Font.Strikeout.ToString());
			// Enums are stored as their integer values, so the file depends on the numbering of
			// these enums staying the same.
			IniFile.WriteValue(Section, "FontUnderline",((int)this.Font.Underline).ToString());


			IniFile.WriteValue(Section, "HorAlignment", ((int)this.Alignment.Horizontal).ToString());
			IniFile.WriteValue(Section, "VertAlignment", ((int)this.Alignment.Vertical).ToString());

			IniFile.WriteValue(Section, "BorderTop", ((int)this.Borders.Top.Style).ToString());
			IniFile.WriteValue(Section, "BorderLeft", ((int)this.Borders.Left.Style).ToString());
			IniFile.WriteValue(Section, "BorderRight", ((int)this.Borders.Right.Style).ToString());
			IniFile.WriteValue(Section, "BorderBottom", ((int)this.Borders.Bottom.Style).ToString());

			IniFile.WriteValue(Section, "FillPattern", ((int)this.Fill.Pattern).ToString());

			IniFile.WriteValue(Section, "BorderTopColor", XlsUtils.XlsClr2Str(this.Borders.Top.Color));
			IniFile.WriteValue(Section, "BorderLeftColor", XlsUtils.XlsClr2Str(this.Borders.Left.Color));
			IniFile.WriteValue(Section, "BorderRightColor", XlsUtils.XlsClr2Str(this.Borders.Right.Color));
			IniFile.WriteValue(Section, "BorderBottomColor", XlsUtils.XlsClr2Str(this.Borders.Bottom.Color));

			IniFile.WriteValue(Section, "FillBackground", XlsUtils.XlsClr2Str(this.Fill.Background));
			IniFile.WriteValue(Section, "FillForeground", XlsUtils.XlsClr2Str(this.Fill.Foreground));

		}

		public void LoadFromIniFile(CIniFile IniFile, string Section)
		{
			// Each read supplies the value that IsDefault expects, so a missing key yields the
			// default. An empty section loads Arial 10 in black with no borders or fill.
			this._font.Name = IniFile.ReadValue(Section, "FontName", "Arial");
			this._font.Size = System.Convert.ToSingle(IniFile.ReadValue(Section, "FontSize", ((int)10).ToString()));
			this._font.Color = XlsUtils.Str2XlsClr(IniFile.ReadValue(Section, "FontColor", XlsUtils.XlsClr2Str(XlsColor.FONT_COLORINDEX_BLACK)));
			// Convert.ToBoolean accepts the True/False text that bool.ToString writes; any other
			// text throws FormatException. The if/else is equivalent to assigning the result
			// directly.
			if (System.Convert.ToBoolean(IniFile.ReadValue(Section, "FontBold", false.ToString())))
			{
				this._font.Bold = true;
			}
			else
			{
				this._font.Bold = false;
			}
			if (System.Convert.ToBoolean(IniFile.ReadValue(Section, "FontItalic", false.ToString())))
			{
				this._font.Italic = true;
			}
			else
			{
				this._font.Italic = false;
			}
			if (System.Convert.ToBoolean(IniFile.ReadValue(Section, "FontStrikeOut", false.ToString())))
			{
				this._font.Strikeout = true;
			}
			else
			{
				this._font.Strikeout = false;
			}
			// The cast does not check the integer, so a number outside the enum is stored as it
			// is. Non-numeric text makes Convert.ToInt32 throw FormatException.
			this._font.Underline = (XlsFontUnderline)System.Convert.ToInt32(IniFile.ReadValue(Section, "FontUnderline", ((int)XlsFontUnderline.fulNone).ToString()));


			this._alignment.Horizontal = (XlsHorizontalAlignment)System.Convert.ToInt32(IniFile.ReadValue(Section, "HorAlignment", ((int)XlsHorizontalAlignment.halGeneral).ToString()));
			this._alignment.Vertical = (XlsVerticalAlignment)System.Convert.ToInt32(IniFile.ReadValue(Section, "VertAlignment", ((int)XlsVerticalAlignment.valBottom).ToString()));

			this._borders.Top.Style = (XlsBorderStyle)System.Convert.ToInt32(IniFile.ReadValue(Section, "BorderTop", ((int)XlsBorderStyle.bstNone).ToString()));
			this._borders.Left.Style = (XlsBorderStyle)System.Convert.ToInt32(IniFile.ReadValue(Section, "BorderLeft", ((int)XlsBorderStyle.bstNone).ToString()));
			this._borders.Right.Style = (XlsBorderStyle)System.Convert.ToInt32(IniFile.ReadValue(Section, "BorderRight", ((int)XlsBorderStyle.bstNone).ToString()));
			this._borders.Bottom.Style = (XlsBorderStyle)System.Convert.ToInt32(IniFile.ReadValue(Section, "BorderBottom", ((int)XlsBorderStyle.bstNone).ToString()));

			this._fill.Pattern = (XlsPattern)System.Convert.ToInt32(IniFile.ReadValue(Section, "FillPattern", ((int)XlsPattern.ptNone).ToString()));


			// A missing border colour falls back to the font black index, not to a border-specific
			// value.
			this._borders.Top.Color = XlsUtils.Str2XlsClr(IniFile.ReadValue(Section, "BorderTopColor", XlsUtils.XlsClr2Str(XlsColor.FONT_COLORINDEX_BLACK)));
			this._borders.Left.Color = XlsUtils.Str2XlsClr(IniFile.ReadValue(Section, "BorderLeftColor", XlsUtils.XlsClr2Str(XlsColor.FONT_COLORINDEX_BLACK)));
			this._borders.Right.Color = XlsUtils.Str2XlsClr(IniFile.ReadValue(Section, "BorderRightColor", XlsUtils.XlsClr2Str(XlsColor.FONT_COLORINDEX_BLACK)));
			this._borders.Bottom.Color = XlsUtils.Str2XlsClr(IniFile.ReadValue(Section, "BorderBottomColor", XlsUtils.XlsClr2Str(XlsColor.FONT_COLORINDEX_BLACK)));
			this._fill.Background = XlsUtils.Str2XlsClr(IniFile.ReadValue(Section, "FillBackground", XlsUtils.XlsClr2Str(XlsColor.PALETTE_COLORINDEX_WINDOW_BACKGROUND)));
			this._fill.Foreground = XlsUtils.Str2XlsClr(IniFile.ReadValue(Section, "FillForeground", XlsUtils.XlsClr2Str(XlsColor.FILL_COLORINDEX_NONE)));
		}
		#endregion

		#region Properties
		[Browsable(false)]
		public override XlsItemType ItemType
		{
			get
			{
				return XlsItemType.itFormat;
			}
		}
		/// <summary>
		/// The Content setting makes the designer write the font's members rather than assign a new
		/// font object. ExpandableObjectConverter lets the grid expand those members.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsFont Font
		{
			set
			{
				// Null and the format's own font are ignored. Any other font is copied into the
				// existing object, so later changes to the argument do not reach this format.
				if((value != null)&&(value != this._font))
				{
					this._font.Assign(value, Color.Black);
				}
			}
			get
			{
				return this._font;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsBorders Borders
		{
			get
			{
				return this._borders;
			}
			set
			{
				// The given object is kept, not copied, so the caller and this format share it
				// afterwards. Null is ignored and leaves the current borders in place.
				if((value != null)&&(value != this._borders))
				{
					this._borders =  value;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsFill Fill
		{
			get
			{
				return this._fill;
			}
			set
			{
				// Shares the given fill object in the same way as Borders; null is ignored.
				if((value != null)&&(value != this._fill))
				{
					this._fill =  value;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsAlignment Alignment
		{
			get
			{
				return this._alignment;
			}
			set
			{
				// Shares the given alignment object in the same way as Borders; null is ignored.
				if((value != null)&&(value != this._alignment))
				{
					this._alignment =  value;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(false)]
		public bool Wrap
		{
			get
			{
				return this._wrap;
			}
			set
			{
				if(value != this._wrap)
				{
					this._wrap = value;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue((byte)0)]
		public byte Rotation
		{
			get
			{
				return this._rotation;
			}
			set
			{
				if(value != this._rotation)
				{
					this._rotation = value;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(FieldNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		public string FieldName
		{
			get
			{
				return this._fieldName;
			}
			set
			{
				// A new field name also renames the item through SetName, unless a subclass
				// overrides that hook. XlsStripStyle overrides it, so a strip style keeps its
				// name.
				if(value != this._fieldName)
				{
					this._fieldName = value;
					this.SetName(value);
				}
			}
		}
		#endregion
	}
}

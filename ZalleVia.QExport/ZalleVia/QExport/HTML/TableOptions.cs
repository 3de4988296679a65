/*
 * Holds the layout and color settings of an exported HTML table and moves them to and from an ini
 * file under a fixed set of keys. SaveToIniFile joins the attribute list into one
 * semicolon-separated value and writes colors as hex ARGB text. LoadFromIniFile reverses both. Its
 * defaults for absent keys are 4, 1 and 1 and the classic template's colors, so a loaded instance
 * can differ from a freshly constructed one.
 */
namespace ZalleVia.QExport.HTML
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Text;

	using ZalleVia.QExport.Collections;
	using ZalleVia.QExport.PropEditors;
	using ZalleVia.QExport.Utils;

	/// <summary>
	/// Represents a class containing table's options.
	/// </summary>
	public class TableOptions : ICloneable
	{
		/// <summary>
		/// These numbers match both the DefaultValue attributes below and the values
		/// LoadFromIniFile passes to ReadValue; change all of them together.
		/// </summary>
		private int						_cellPadding = 4;
		private int						_cellSpacing = 1;
		private int						_border = 1;
		/// <summary>
		/// This field is never null: it is created here and replaced only by a new list in
		/// LoadFromIniFile or by a non-null value through the setter.
		/// </summary>
		private StringListCollection	_advancedAttributes = new StringListCollection();

		private Color					_oddRowBgColor			= Color.Empty;
		private Color					_headersRowFontColor	= Color.Empty;
		private Color					_tableFontColor			= Color.Empty;
		private Color					_tableBgColor			= Color.Empty;
		private Color					_headersRowBgColor		= Color.Empty;
		private Color					_borderColor			= Color.White;

		private	string					_backgroundFileName		= string.Empty;


		/// <summary>
		/// Initializes a new instance of the <see cref="TableOptions"/> class.
		/// </summary>
		public TableOptions()
		{}

		#region ICloneable Members

		/// <summary>
		/// Every setting is copied through its property; the advanced attribute list is copied too,
		/// so the clone's list is its own.
		/// </summary>
		public object Clone()
		{
			TableOptions result = new TableOptions();

			result.Border				= this.Border;
			result.CellPadding			= this.CellPadding;
			result.CellSpacing			= this.CellSpacing;
			result.AdvancedAttributes	= (StringListCollection)this.AdvancedAttributes.Clone();
			result.HeadersRowBgColor	= this.HeadersRowBgColor;
			result.HeadersRowFontColor	= this.HeadersRowFontColor;
			result.TableBgColor			= this.TableBgColor;
			result.TableFontColor		= this.TableFontColor;
			result.OddRowBgColor		= this.OddRowBgColor;
			result.BorderColor			= this.BorderColor;
			result.BackgroundFileName	= this.BackgroundFileName;

			return result;
		}
		#endregion

		/// <summary>
		/// Saves the content of the object to the specified ini file representation.
		/// </summary>
		/// <param name="IniFile">Ini file representation to save the object to.</param>
		/// <param name="Section">Section name; the values are always written to the HTML section.</param>
		public void SaveToIniFile(CIniFile IniFile, string Section)
		{
			IniFile.WriteValue("HTML", "CellPadding",			this._cellPadding.ToString());
			IniFile.WriteValue("HTML", "CellSpacing",			this._cellSpacing.ToString());
			IniFile.WriteValue("HTML", "BorderWidth",			this._border.ToString());
			IniFile.WriteValue("HTML", "TableBackground",		this._backgroundFileName);

			StringBuilder advAttrss = new StringBuilder(this._advancedAttributes.Count);

			// Each entry is followed by a semicolon, so a non-empty list leaves one separator too
			// many at the end.
			foreach (string str in this._advancedAttributes)
				advAttrss.AppendFormat("{0}{1}", str, ';');

			// This drops that last separator: entries "a=1" and "b=2" give "a=1;b=2;" and then
			// "a=1;b=2". An empty list writes an empty string, which LoadFromIniFile treats as no
			// attributes.
			if (advAttrss.Length > 0)
				advAttrss.Remove(advAttrss.Length - 1, 1);

			IniFile.WriteValue("HTML", "TableAdvanced",				advAttrss.ToString());

			// ToArgb packs alpha, red, green and blue into one int, written as uppercase hex
			// without leading zeros: opaque red is FFFF0000, and Color.Empty gives 0.
			IniFile.WriteValue("HTML", "OddRowBackgroundColor",		this._oddRowBgColor.ToArgb().ToString("X"));
			IniFile.WriteValue("HTML", "HeadFontColor",				this._headersRowFontColor.ToArgb().ToString("X"));
			IniFile.WriteValue("HTML", "DataFontColor",				this._tableFontColor.ToArgb().ToString("X"));
			IniFile.WriteValue("HTML", "EvenRowBackgroundColor",	this._tableBgColor.ToArgb().ToString("X"));
			IniFile.WriteValue("HTML", "HeadBackgroundColor",		this._headersRowBgColor.ToArgb().ToString("X"));
		}

		/// <summary>
		/// Loads the content of the object from the specified ini file representation.
		/// </summary>
		/// <param name="IniFile">Ini file representation to load the object from.</param>
		/// <param name="Section">Section name; the values are always read from the HTML section.</param>
		public void LoadFromIniFile(CIniFile IniFile, string Section)
		{
			// Convert.ToInt32 throws FormatException if a stored value is not a decimal integer;
			// the third argument passed to ReadValue is the field's initial value.
			this._cellPadding	= Convert.ToInt32(IniFile.ReadValue("HTML", "CellPadding",	((int)4).ToString()));
			this._cellSpacing	= Convert.ToInt32(IniFile.ReadValue("HTML", "CellSpacing",	((int)1).ToString()));
			this._border		= Convert.ToInt32(IniFile.ReadValue("HTML", "BorderWidth",	((int)1).ToString()));
			this._backgroundFileName = IniFile.ReadValue("HTML", "TableBackground", string.Empty);

			string	advAttrs = IniFile.ReadValue("HTML", "TableAdvanced", string.Empty);
			// A non-empty value is split back into entries, so "a=1;b=2" becomes "a=1" and "b=2".
			// For an empty value with a non-empty list, a new empty list is swapped in rather than
			// the old one being edited, so a list fetched earlier through AdvancedAttributes keeps
			// its entries.
			if (advAttrs.Length > 0)
				this._advancedAttributes.SetStrings(advAttrs.Split(';'));
			else if (this._advancedAttributes.Count > 0)
				this._advancedAttributes = new StringListCollection();

			//read colors from the ini file
			this._oddRowBgColor			= Color.FromArgb
				(Convert.ToInt32(IniFile.ReadValue("HTML", "OddRowBackgroundColor",	
				Color.FromArgb(QExportHtmlTemplates.RhtClassic.ROddRowBgColor.ToArgb()).ToArgb().
				ToString("X")), 16));
			// As with the odd-row color above, the text is parsed as base 16, and eight hex digits
			// are read as a two's-complement int. So FFFF0000 becomes -65536, which Color.FromArgb
			// turns back into opaque red. The result has no known-color name, so == with Color.Red
			// is false even when the ARGB value matches. A saved 0 comes back as transparent
			// black, not Color.Empty.
			this._headersRowFontColor	= Color.FromArgb
				(Convert.ToInt32(IniFile.ReadValue("HTML", "HeadFontColor",			
				Color.FromArgb(QExportHtmlTemplates.RhtClassic.RHeadersRowFontColor.ToArgb()).ToArgb().
				ToString("X")), 16));
			this._tableFontColor		= Color.FromArgb
				(Convert.ToInt32(IniFile.ReadValue("HTML", "DataFontColor",			
				Color.FromArgb(QExportHtmlTemplates.RhtClassic.RTableFontColor.ToArgb()).ToArgb().
				ToString("X")), 16));
			this._tableBgColor			= Color.FromArgb
				(Convert.ToInt32(IniFile.ReadValue("HTML", "EvenRowBackgroundColor",	
				Color.FromArgb(QExportHtmlTemplates.RhtClassic.RTableBgColor.ToArgb()).ToArgb().
				ToString("X")), 16));
			this._headersRowBgColor		= Color.FromArgb
				(Convert.ToInt32(IniFile.ReadValue("HTML", "HeadBackgroundColor",
				Color.FromArgb(QExportHtmlTemplates.RhtClassic.RHeadersRowBgColor.ToArgb()).ToArgb().
				ToString("X")), 16));
		}

		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(BkgFileNameEditor), typeof(UITypeEditor))]
		public string BackgroundFileName
		{
			get { return this._backgroundFileName;}
			set { this._backgroundFileName = value; }
		}

		[DefaultValue(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int Border
		{
			get { return this._border; }
			set 
			{ 
				// There is no range check: negative or very large widths are stored as given, and
				// the same holds for CellPadding and CellSpacing.
				if (_border != value)
					this._border = value;
			}
		}

		[DefaultValue(4)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int CellPadding
		{
			get { return this._cellPadding; }
			set 
			{ 
				if (this._cellPadding != value)
					this._cellPadding = value;
			}
		}

		[DefaultValue(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int CellSpacing
		{
			get { return this._cellSpacing; }
			set 
			{ 
				if (this._cellSpacing != value)
					this._cellSpacing = value;
			}
		}

		/// <summary>
		/// With Content visibility the designer serializes the list's items rather than assigning a
		/// new list; StringCollectionEditor edits the entries one per line.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[EditorAttribute("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public StringListCollection AdvancedAttributes
		{
			get { return this._advancedAttributes; }
			set 
			{ 
				// A null value is ignored and the current list is kept, so the getter never
				// returns null; a list that is assigned is stored as the same object, so later
				// changes to it show up here.
				if (value != null && value != this._advancedAttributes)
					this._advancedAttributes = value;
			}
		}
		
		/// <summary>
		/// The designer compares against Color.Empty, the initializer. A color loaded from an ini
		/// file, even transparent black, is not equal to it and is serialized.
		/// </summary>
		[DefaultValue(typeof(Color), "Empty")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color HeadersRowBgColor
		{
			get { return this._headersRowBgColor; }
			set 
			{ 
				if (this._headersRowBgColor != value)
					this._headersRowBgColor = value;
			}
		}

		[DefaultValue(typeof(Color), "Empty")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color HeadersRowFontColor
		{
			get { return this._headersRowFontColor; }
			set 
			{ 
				if (this._headersRowFontColor != value)
					this._headersRowFontColor = value;
			}
		}
		
		[DefaultValue(typeof(Color), "Empty")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color TableBgColor
		{
			get { return this._tableBgColor; }
			set 
			{ 
				if (this._tableBgColor != value)
					this._tableBgColor = value; 
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(Color), "Empty")]
		public Color TableFontColor
		{
			get { return this._tableFontColor; }
			set 
			{ 
				if (this._tableFontColor != value)
					this._tableFontColor = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(Color), "Empty")]
		public Color OddRowBgColor
		{
			get { return this._oddRowBgColor; }
			set 
			{ 
				if (this._oddRowBgColor != value)
					this._oddRowBgColor = value; 
			}
		}

		/// <summary>
		/// This is the only property whose default is not Empty; its attribute and its initializer
		/// both say White, and neither ini method reads or writes this field.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(Color), "White")]
		public Color BorderColor
		{
			get {return this._borderColor;}
			set {this._borderColor = value;}
		}
	}
}

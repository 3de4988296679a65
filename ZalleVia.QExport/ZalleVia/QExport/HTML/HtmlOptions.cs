/*
 * Holds the page-level settings for HTML export: background, link colors, body text font and
 * color, extra body attributes and a DefaultOptions value. Clone gives a copy with its own font
 * and attribute list. SaveToIniFile and LoadFromIniFile use matching keys in the "HTML" section,
 * with colors stored as hex ARGB text. The properties carry designer attributes so a property grid
 * can edit them. The object owns its Font and disposes the previous one whenever it is replaced.
 */
namespace ZalleVia.QExport.HTML
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Drawing.Design;
	using ZalleVia.QExport;
	using ZalleVia.QExport.Collections;
	using ZalleVia.QExport.PropEditors;
	using ZalleVia.QExport.Utils;
	/// <summary>
	/// Options for HTML output file.
	/// </summary>
	public class HtmlOptions : ICloneable
	{
		private Color _backgroundColor = Color.Empty;
		private string _backgroundFileName = String.Empty;
		private Color _vLinkColor = Color.Empty;
		private Color _linkColor = Color.Empty;
		private Color _aLinkColor = Color.Empty;
		/// <summary>
		/// This font belongs to the instance: the TextFont setter and LoadFromIniFile dispose it
		/// when they replace it, so a font handed out earlier can become unusable.
		/// </summary>
		private Font _textFont = new Font("Arial",8);
		private Color _textFontColor = Color.Black;
		private StringListCollection _advancedAttributes = new StringListCollection();
		/// <summary>
		/// Starts at doFontSize, the same value named by the property's DefaultValue, so a designer
		/// treats it as unchanged.
		/// </summary>
		private DefaultOptions _defaultOptions = DefaultOptions.doFontSize;
		#region methods
		public HtmlOptions()
		{
		}
		#region ICloneable Members

		public object Clone()
		{
			// Assigning TextFont below disposes the Arial font that this new instance created in
			// its field initializer.
			HtmlOptions result = new HtmlOptions();
			result.BackgroundColor = BackgroundColor;
			result.BackgroundFileName = BackgroundFileName;
			result.LinkColor = LinkColor;
			result.VLinkColor = VLinkColor;
			result.ALinkColor = ALinkColor;
			// The font and attribute list are copied, so the clone and this
			// instance hold separate objects.
			result.TextFont = (Font)TextFont.Clone();
			result.TextFontColor = TextFontColor;
			result.AdvancedAttributes = (StringListCollection)AdvancedAttributes.Clone();
			result.DefaultOptions = DefaultOptions;
			return result;
				
		}
		#endregion
		/// <summary>
		/// Colors are written as the hex of their ARGB value, so Color.Black becomes "FF000000".
		/// Only the font name is stored, not its size or style.
		/// </summary>
		public void SaveToIniFile(CIniFile IniFile, string Section)
		{
			IniFile.WriteValue("HTML", "BackgroundColor", this._backgroundColor.ToArgb().ToString("X"));
			IniFile.WriteValue("HTML", "BackgroundFile", this._backgroundFileName);
			IniFile.WriteValue("HTML", "VLinkColor", this._vLinkColor.ToArgb().ToString("X"));
			IniFile.WriteValue("HTML", "LinkColor", this._linkColor.ToArgb().ToString("X"));
			IniFile.WriteValue("HTML", "ALinkColor", this._aLinkColor.ToArgb().ToString("X"));
			IniFile.WriteValue("HTML", "FontName", this._textFont.Name);
			IniFile.WriteValue("HTML", "FontColor", this._textFontColor.ToArgb().ToString("X"));
			// Each attribute string is followed by the separator character, and the last separator
			// is then removed. Two entries "a" and "b" end up with one separator between them, and
			// an empty list writes an empty string.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(this._advancedAttributes.Count);
			foreach(string str in _advancedAttributes) 
			{
				sb.AppendFormat("{0}{1}", str, (char)59);
			}
			if(sb.Length > 0) 
				sb.Remove(sb.Length - 1, 1);
			IniFile.WriteValue("HTML", "BodyAdvanced", sb.ToString());
		}

		public void LoadFromIniFile(CIniFile IniFile, string Section)
		{
			// A missing key falls back to the classic template's color, formatted as hex so it
			// goes through the same parse. The base-16 parse wraps into the signed range, so
			// "FF000000" becomes -16777216, which FromArgb turns back into opaque black. A saved
			// Color.Empty was written as "0" and returns as a zero ARGB color, not as Color.Empty.
			// Text that is not hex makes Convert.ToInt32 throw.
			this._backgroundColor = Color.FromArgb(Convert.ToInt32(IniFile.ReadValue("HTML", "BackgroundColor", QExportHtmlTemplates.RhtClassic.RBackgroundColor.ToArgb().ToString("X")),16));
			this._backgroundFileName = IniFile.ReadValue("HTML", "BackgroundFile", String.Empty);
			this._vLinkColor = Color.FromArgb(Convert.ToInt32(IniFile.ReadValue("HTML", "VLinkColor", QExportHtmlTemplates.RhtClassic.RVLinkColor.ToArgb().ToString("X")),16));
			this._linkColor = Color.FromArgb(Convert.ToInt32(IniFile.ReadValue("HTML", "LinkColor", QExportHtmlTemplates.RhtClassic.RLinkColor.ToArgb().ToString("X")),16));
			this._aLinkColor = Color.FromArgb(Convert.ToInt32(IniFile.ReadValue("HTML", "ALinkColor", QExportHtmlTemplates.RhtClassic.RALinkColor.ToArgb().ToString("X")),16));
			string fName = IniFile.ReadValue("HTML", "FontName", "Arial");
			// The current font is disposed before it is replaced. The replacement always has size
			// 8, whatever size was in use before.
			if(this._textFont != null) 
			{
				this._textFont.Dispose();
			}
			this._textFont = new Font(fName, 8);
			this._textFontColor = Color.FromArgb(Convert.ToInt32(IniFile.ReadValue("HTML", "FontColor", QExportHtmlTemplates.RhtClassic.RDefaultTextColor.ToArgb().ToString("X")),16));
			string advancedAttrs = IniFile.ReadValue("HTML", "BodyAdvanced", String.Empty);
			// Non-empty text is split on ';' into the list. Empty text leaves the list empty, and
			// a new collection is allocated only when the current one has items.
			if(advancedAttrs.Length > 0) 
			{
				this._advancedAttributes.SetStrings(advancedAttrs.Split(';'));
			} 
			else 
			{
				if(this._advancedAttributes.Count > 0)
					this._advancedAttributes = new StringListCollection();
			}
		}
		#endregion

		#region properties
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(Color), "Empty")]
		public Color BackgroundColor
		{
			get
			{
				return this._backgroundColor;
			}
			set
			{
				// This setter and the other value setters only assign when the value differs; they
				// have no other side effect.
				if(value != this._backgroundColor) 
				{
					this._backgroundColor = value;
				}
			}
		}
		
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(BkgFileNameEditor), typeof(UITypeEditor))]
		public string BackgroundFileName
		{
			get
			{
				return this._backgroundFileName;
			}
			set
			{
				if(value != this._backgroundFileName) 
				{
					this._backgroundFileName = value;
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(Color), "Empty")]
		public Color LinkColor
		{
			get
			{
				return this._linkColor;
			}
			set
			{
				if(value != this._linkColor) 
				{
					this._linkColor = value;
				}
			}
		}

		[DefaultValue(typeof(Color), "Empty")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color VLinkColor
		{
			get
			{
				return this._vLinkColor;
			}
			set
			{
				if(value != this._vLinkColor) 
				{
					this._vLinkColor = value;
				}
			}
		}

		[DefaultValue(typeof(Color), "Empty")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color ALinkColor
		{
			get
			{
				return this._aLinkColor;
			}
			set
			{
				if(value != this._aLinkColor) 
				{
					this._aLinkColor = value;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Font TextFont
		{
			get
			{
				return this._textFont;
			}
			set
			{
				// A null value or the same font is ignored. Otherwise the current font is disposed
				// before the new one is kept, so anything else still holding the old font now has
				// a disposed object.
				if(value != null && !ReferenceEquals(value, this._textFont)) 
				{
					this._textFont.Dispose();
					this._textFont = value;
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(Color), "Black")]
		public Color TextFontColor
		{
			get
			{
				return this._textFontColor;
			}
			set
			{
				if(value != this._textFontColor) 
				{
					this._textFontColor = value;
				}
			}
		}

		/// <summary>
		/// Content visibility makes the designer serialize the list's items instead of assigning a
		/// new collection object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",typeof(System.Drawing.Design.UITypeEditor))]
		public StringListCollection AdvancedAttributes
		{
			get
			{
				return this._advancedAttributes;
			}
			set
			{
				// Null is ignored, so the getter never returns null. The given collection is kept
				// by reference, not copied.
				if(value != null && !ReferenceEquals(value, this._advancedAttributes)) 
				{
					this._advancedAttributes = value;
				}
			}
		}
		/// <summary>
		/// This DefaultValue matches the field's initial value, so a property grid shows doFontSize
		/// as unmodified and Reset returns the property to it.
		/// </summary>
		[DefaultValue(DefaultOptions.doFontSize)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public DefaultOptions DefaultOptions
		{
			get
			{
				return this._defaultOptions;
			}
			set
			{
				if(value != this._defaultOptions) 
				{
					this._defaultOptions = value;
				}
			}
		}
		#endregion
		
	}
}

/*
 * Describes a spreadsheet cell font as a size, style flags, a palette color, a script position, an
 * underline style, a character set and a face name. Assign fills it from another XlsFont or from a
 * System.Drawing Font plus a color, AssignTo turns it back into a Font and an RGB color, and
 * IsEqual compares two fonts by their visible settings. FontIndex is kept apart from the other
 * settings: it is hidden from the designer, not copied by Assign and not compared by IsEqual, so
 * two fonts can be equal while holding different indexes.
 */
namespace ZalleVia.QExport.XLS {
	using System;
	using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using ZalleVia.Xls.Common;
	using ZalleVia.QExport.PropEditors;
    using ZalleVia.QExport.Localization;

	//********************************************************
	/// <summary>
	///	XLS font format class
	/// </summary>
	//********************************************************
	public class XlsFont {

		#region Variables

		/// <summary>
		/// Set from outside through FontIndex; SetDefault resets it to 0.
		/// </summary>
		private int					_fontIndex	= 0;	// Used only internally
		private float				_size		= 10;	// Font size
		private bool				_bold		= false;// Bold flag
		private bool				_italic		= false;// Italic flag
		private bool				_strikeout	= false;// Strikeout flag
		/// <summary>
		/// The initializers leave this at its enum default, and the constructor's SetDefault call
		/// then sets it to FC_AUTO.
		/// </summary>
		private XlsColor			_color;				// Font color
		private XlsFontScript		_script		= 0;	// Font script position (enFscNone, enFscSuperscript,
														//	enFscSubscript)
		private XlsFontUnderline	_underLine	= 0;	// Font underline style
														// (enFulNone, enFulSingle, enFulDouble, enFulSingleAcc,
														//	enFulDoubleAcc)
		private byte				_charSet	= 1;	// A character set.
		private string				_name		= "Arial";// Font name
		#endregion Variables

		#region Properties

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( 10f )]
		public float Size {
			get { return _size; }
			set {
				if(value != _size) {
						_size = value;
				}
			}
		}

		[Editor(typeof(XlsColorEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue((XlsColor)0)]
		public XlsColor Color {
			get { return _color; }
			set {
				if(value != _color) 
						_color = value;
			}
		}

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( XlsFontScript.fscNone )]
		public XlsFontScript Script  {
			get { return _script; }
			set {
				if(value != _script)
						_script = value;
			}
		}

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( XlsFontUnderline.fulNone )]
		public XlsFontUnderline Underline {
			get { return _underLine; }
			set {
				if(value != _underLine)
						_underLine = value;
			}
		}

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue((byte)1 )]
		public byte Charset {
			get { return _charSet; }
			set {
				if(value != _charSet)
						_charSet = value;
			}
		}

		[Editor(typeof(FontNameEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue("Arial")]
		public string Name{
			get { return _name; }
			set {
				if(value != _name)
						_name = value;
			}
		}

		/// <summary>
		/// Hidden from the property grid and not written into designer-generated code.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public int FontIndex {
			get { return _fontIndex; }
			set {
				if(value != _fontIndex)
					_fontIndex = value;
			}
		}

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( false )]
		public bool Bold {
			get { return _bold; }
			set {
				if(value != _bold)
						_bold = value;
			}
		}

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( false )]
		public bool Italic {
			get { return _italic; }
			set {
				if(value != _italic)
						_italic = value;
			}
		}

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( false )]
		public bool Strikeout {
			get { return _strikeout; }
			set {
				if(value != _strikeout)
						_strikeout = value;
			}
		}

		#endregion Properties

		#region Methods
		///////////////////////////////////////////////////////////
		/// <summary>
		///	Assigns font parameters to the current class instance
		/// </summary>
		/// <param name="SourceFont">
		///	Source font object
		/// </param>
		/// <param name="FontColor">
		///	Font color
		/// </param>
		public void Assign(object SourceFont, System.Drawing.Color FontColor) {

            // A null source leaves every setting unchanged instead of throwing.
            if ( SourceFont == null ) {
                return;
            }
			// Font assign
            if ( SourceFont is XlsFont ) {
					// Every setting except FontIndex is copied.
					_size		= ( SourceFont as XlsFont ).Size;
					_bold		= ( SourceFont as XlsFont ).Bold;
					_italic		= ( SourceFont as XlsFont ).Italic;
					_strikeout	= ( SourceFont as XlsFont ).Strikeout;
					_color		= ( SourceFont as XlsFont ).Color;
					_script		= ( SourceFont as XlsFont ).Script;
					_underLine	= ( SourceFont as XlsFont ).Underline;
					_charSet	= ( SourceFont as XlsFont ).Charset;
					_name		= ( SourceFont as XlsFont ).Name;
				return;

			} // Font assign
            // From a Font, the size (in the font's own unit), the four style flags, the face name
            // and GdiCharSet are taken. The script is always reset to none, and the underline can
            // only become single.
            if ( SourceFont is Font ) {
					_size		= ( SourceFont as Font ).Size;
                    // The flags are cleared first, so styles from an earlier assignment do not
                    // survive when the new font lacks them.
                    _underLine	= XlsFontUnderline.fulNone;
                    _bold		= false;
                    _italic		= false;
                    _strikeout	= false;
                if ( ( ( SourceFont as Font ).Style & FontStyle.Bold ) == FontStyle.Bold )
                        _bold = true;
                if ( ( ( SourceFont as Font ).Style & FontStyle.Italic ) == FontStyle.Italic )
                        _italic = true;
                if ( ( ( SourceFont as Font ).Style & FontStyle.Strikeout ) == FontStyle.Strikeout )
                        _strikeout = true;
                if ( ( ( SourceFont as Font ).Style & FontStyle.Underline ) == FontStyle.Underline )
                        _underLine = XlsFontUnderline.fulSingle;

                // System.Drawing.Color equality also checks whether a color is a named known
                // color, so only the named colors listed here match. An unnamed color with the
                // same ARGB, such as Color.FromArgb(255, 0, 0), falls through to FC_AUTO, as does
                // any color not listed.
                if ( FontColor == System.Drawing.Color.Maroon ) {
                        _color = XlsColor.FC_DARK_RED;
                } else if ( FontColor == System.Drawing.Color.Green ) {
                        _color = XlsColor.FC_DARK_GREEN;
                } else if ( FontColor == System.Drawing.Color.Olive ) {
                        _color = XlsColor.FC_DARK_YELLOW;
                } else if ( FontColor == System.Drawing.Color.Navy ) {
                        _color = XlsColor.FC_DARK_BLUE;
                } else if ( FontColor == System.Drawing.Color.Purple ) {
                        _color = XlsColor.FC_PURPLE;
                } else if ( FontColor == System.Drawing.Color.Teal ) {
                        _color = XlsColor.FC_TEAL;
                } else if ( FontColor == System.Drawing.Color.Gray ) {
                        _color = XlsColor.FC_DARK_GRAY;
                } else if ( FontColor == System.Drawing.Color.Silver ) {
                        _color = XlsColor.FC_GRAY;
                } else if ( FontColor == System.Drawing.Color.Red ) {
                        _color = XlsColor.FC_RED;
                } else if ( FontColor == System.Drawing.Color.Lime ) {
                        _color = XlsColor.FC_GREEN;
                } else if ( FontColor == System.Drawing.Color.Yellow ) {
                        _color = XlsColor.FC_YELLOW;
                } else if ( FontColor == System.Drawing.Color.Blue ) {
                        _color = XlsColor.FC_BLUE;
                } else if ( FontColor == System.Drawing.Color.Fuchsia ) {
                        _color = XlsColor.FC_PINK;
                } else if ( FontColor == System.Drawing.Color.Aqua ) {
                        _color = XlsColor.FC_LIGHT_BLUE;
                } else if ( FontColor == System.Drawing.Color.White ) {
                        _color = XlsColor.FC_WHITE;
                } else {
                        _color = XlsColor.FC_AUTO;
                }

					_script		= XlsFontScript.fscNone;
					_charSet	= ( SourceFont as Font ).GdiCharSet;
					_name		= ( SourceFont as Font ).Name;
				return;

			} // Font assign
            // Any other source type throws, with a localized message formatted from the source's
            // and this object's ToString text.
            throw new Exception( string.Format( LngRes.GetResourceManager().GetString("sAssignError"), 
												SourceFont.ToString(), ToString() ) );
		}
		///////////////////////////////////////////////////////////
		/// <summary>
		///	Assigns parameters of current class instance to external Font-object
		/// </summary>
		/// <param name="DestFont">
		/// </param>
		/// <param name="FontColor">
		///	Font color
		/// </param>
		public void AssignTo(ref Font DestFont, out System.Drawing.Color FontColor) {

				// The style flags are rebuilt from scratch, and any nonzero Underline value
				// becomes the single Underline flag of FontStyle.
				FontStyle f = FontStyle.Regular;
                if ( _bold )
                    f |= FontStyle.Bold;
                if ( _italic )
                    f |= FontStyle.Italic;
                if ( _strikeout )
                    f |= FontStyle.Strikeout;
				if (Underline != 0 )
                        f |= FontStyle.Underline;
				// The caller's previous Font is disposed and the reference replaced, so the old
				// object must not be used after the call; passing null simply receives a new Font.
				if(DestFont != null)
					DestFont.Dispose();

				// The size is taken as points and Charset is passed as the GDI character set,
				// mirroring how Assign read GdiCharSet.
				DestFont = new Font(Name, Size, f, GraphicsUnit.Point, Charset);

                // The color's enum value indexes the standard palette. The first three bytes that
                // BitConverter produces for that entry become red, green and blue, and if it gives
                // fewer than three bytes the color is black.
                byte[] color = BitConverter.GetBytes( XlsCommon.XLS_STANDARD_PALETTE[ ( int )this._color ] );
                if ( color.Length >= 3 )
                    FontColor = System.Drawing.Color.FromArgb( color[0], color[1], color[2] );
                else
                    FontColor = System.Drawing.Color.Black;
		}
		///////////////////////////////////////////////////////////
		/// <summary>
		///	Set to all default values
		/// </summary>
		public void SetDefault() {
			// Matches the field initializers, with FC_AUTO as the color; FontIndex is reset as
			// well, unlike in Assign.
			_size		= 10;
			_color		= XlsColor.FC_AUTO;
			_script		= XlsFontScript.fscNone;
			_underLine	= XlsFontUnderline.fulNone;
			_charSet	= 1;
			_name		= "Arial";
			_fontIndex	= 0;
			_bold		= false;
			_italic		= false;
			_strikeout	= false;
		}
		///////////////////////////////////////////////////////////
		/// <summary>
		///	Compare fonts
		/// </summary>
		/// <param name="Font">
		///	Font to compare
		/// </param>
		public bool IsEqual(XlsFont Font) {
			// A null font is never equal to this one.
			if(Font == null) 
				return false;
			
			// Size is compared as an exact float and Name ignores case, so Arial and ARIAL count
			// as the same face; FontIndex is left out of the comparison.
			return _size == Font.Size &&
					 _bold == Font.Bold &&
					 _italic == Font.Italic &&
					 _strikeout == Font.Strikeout &&
					 _color == Font.Color &&
					 _script == Font.Script &&
					 _underLine == Font.Underline &&
					 _charSet == Font.Charset &&
					 string.Compare(_name, Font.Name, true) == 0;
		}
		#endregion Methods

		#region Create / Destroy
		///////////////////////////////////////////////////////////
		/// <summary>
		///	Class constructor
		/// </summary>
		public XlsFont() {
			// Set to default values
			SetDefault();
		}
		#endregion Create / Destroy
	} // XlsFont
	//********************************************************
}

/*
 * Describes a rectangular block of worksheet cells by its left and right columns and its top and
 * bottom rows, lets the designer edit it, persists it to an INI section and copies it. Columns are
 * bytes, so they range from 0 to 255, while rows are ints.
 */
namespace ZalleVia.QExport.XLS {
	using System;
	using System.ComponentModel;
	using ZalleVia.QExport.Utils;

	//*********************************************************************
	/// <summary>
	///	XLS data range class
	/// </summary>
	//*********************************************************************
	public class XlsDataRange : ICloneable {

		#region Variables
		private byte _col1;
		private byte _col2;
		private int _row1;
		private int _row2;
		//////////////////////////////////////////////////////////////
		#endregion Variables

		#region Properties

		[Description("Defines the left side of the data range.")]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( ( byte )0 )]
		public byte Col1 {
			get { return _col1; }
			// The setter stores any byte value independently of Col2; the compare before assigning
			// has no further effect.
			set {
				if(value != _col1)
					_col1 = value;
			}
		}

		[Description("Defines the right side of the data range.")]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( ( byte )0 )]
		public byte Col2 {
			get { return _col2; }
			set {
				if(value != _col2)
					_col2 = value;
			}
		}

		[Description("Defines the top of the data range.")]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( 0 )]
		public int Row1 {
			get { return _row1; }
			set {
				if(value != _row1)
						_row1 = value;
			}
		}

		[Description("Defines the bottom of the data range.")]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( 0 )]
		public int Row2 {
			get { return _row2; }
			set {
				if(value != _row2)
						_row2 = value;
			}
		}

		#endregion Properties

		#region Methods

		///////////////////////////////////////////////////////////
		/// <summary>
		///	Save range settings to the .INI file
		/// </summary>
		/// <param name="IniFile">
		///	- INI file object
		/// </param>
		/// <param name="Section">
		///	- name of section
		/// </param>
		public void SaveToIniFile(CIniFile IniFile, string Section) {
			// Each value is written as decimal text under the keys Col1, Row1, Col2 and Row2,
			// which LoadFromIniFile reads back by the same names.
			IniFile.WriteValue(Section, "Col1", this._col1.ToString());
			IniFile.WriteValue(Section, "Row1", this._row1.ToString());
			IniFile.WriteValue(Section, "Col2", this._col2.ToString());
			IniFile.WriteValue(Section, "Row2", this._row2.ToString());
		}
		///////////////////////////////////////////////////////////
		/// <summary>
		///	Load range settings from the .INI file
		/// </summary>
		/// <param name="IniFile">
		///	- INI file object
		/// </param>
		/// <param name="Section">
		///	- name of section
		/// </param>
		public void LoadFromIniFile(CIniFile IniFile, string Section) {
            // A missing key yields "0". Columns parse as bytes, so non-numeric text or a value
            // outside 0 to 255 makes Convert throw. Rows parse as unsigned 16-bit values, so only
            // 0 to 65535 load, and a saved negative or larger row throws. The fields are set one
            // by one, so a throw partway through leaves the earlier fields already changed.
            this._col1 = Convert.ToByte( IniFile.ReadValue( Section, "Col1", 0.ToString() ) );
            this._row1 = Convert.ToUInt16( IniFile.ReadValue( Section, "Row1", 0.ToString() ) );
            this._col2 = Convert.ToByte( IniFile.ReadValue( Section, "Col2", 0.ToString() ) );
            this._row2 = Convert.ToUInt16( IniFile.ReadValue( Section, "Row2", 0.ToString() ) );
		}
		///////////////////////////////////////////////////////////
		/// <summary>
		///	Creates new instance of current object with the same range
		/// </summary>
		public object Clone() {
			// The copy is made through the properties; all four values are plain values, so the
			// clone shares nothing with the source.
			XlsDataRange o = new XlsDataRange();
			o.Col1 = this.Col1;
			o.Col2 = this.Col2;
			o.Row1 = this.Row1;
			o.Row2 = this.Row2;
			return o;
		}
		#endregion Methods

		#region Create / Destroy
		#endregion Create / Destroy
	} // XlsDataRange
}

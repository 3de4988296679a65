using System;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.RTF
{

	/// <summary>
    /// RTF font table item.
	/// </summary>
	internal class RtfFontTableItem : ICloneable
	{
        /// <summary>
        /// One entry of the RTF font table: its number, family and name, which are used to build
        /// the entry text.
        /// </summary>
        private int _fontNumber = 0;
        private string _fontFamily = string.Empty;
        private string _fontName = string.Empty;

        #region - constructors -
        /// <summary>
        /// Initializes a new instance of the RtfFontTableItem class.
        /// </summary>
        /// <param name="Number">RTF font number.</param>
        /// <param name="Family">RTF font family.</param>
        /// <param name="Name">RTF font name.</param>
        public RtfFontTableItem(int Number, string Family, string Name) : base()
        {
            _fontNumber = Number;
            _fontFamily = Family;
            _fontName = Name;
        }
        #endregion

		#region - ICloneable implementation -
		/// <summary>
		/// Creates the copy of this instance of RtfFontTableItem.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return new RtfFontTableItem(this.FontNumber, 
                this.FontFamily, this.FontName);
		}
		#endregion

        #region - public properties -
        /// <summary>
        /// Gets/sets the font number.
        /// </summary>
		public int FontNumber
		{
            get { return _fontNumber; }
            set 
            { 
                if (_fontNumber != value )
                {
                    _fontNumber = value;
                }
            }
		}

        /// <summary>
        /// Gets/sets the font family.
        /// </summary>
		public string FontFamily
		{
            get { return _fontFamily; }
            set 
            { 
                if (_fontFamily != value ) 
                { 
                    _fontFamily = value;
                } 
            }
		}

        /// <summary>
        /// Gets/sets the font name.
        /// </summary>
		public string FontName
		{
            get { return _fontName; }
            set 
            { 
                if (_fontName != value) 
                {
                    _fontName = value;
                } 
            }
		}

        /// <summary>
        /// Gets the plain text representation of this font.
        /// </summary>
        public string AsText
        {
            // Braces are doubled to escape them in the format string. Example: number 2, family
            // "swiss", name "Arial" gives {\f2\fswiss Arial;}.
            get { return string.Format("{{\\f{0}\\f{1} {2};}}", _fontNumber, _fontFamily, _fontName); }
        }

        /// <summary>
        /// Gets the size of this item.
        /// </summary>
        public int Size
        {
            // Length of AsText, which is rebuilt on every call, so it always matches the current
            // number, family and name.
            get { return this.AsText.Length; }
        }

        #endregion

	}

}

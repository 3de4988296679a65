namespace ZalleVia.Xls.Common
{
	/// <summary>
	/// A colour of the workbook palette. The value is the index into XlsCommon.XLS_STANDARD_PALETTE
	/// (RGB) and XlsCommon.COLOR_INDEX (the palette index a cell format or font refers to): the 56
	/// colours of the standard palette in palette order, then the window background and the
	/// automatic colour.
	/// </summary>
	public enum XlsColor : int
	{
		xc8_Black = 0,
		xc8_White = 1,
		xc8_Red = 2,
		xc8_BrightGreen = 3,
		xc8_Blue = 4,
		xc8_Yellow = 5,
		xc8_Pink = 6,
		xc8_Turquoise = 7,
		xc8_DarkRed = 8,
		xc8_Green = 9,
		xc8_DarkBlue = 10,
		xc8_DarkYellow = 11,
		xc8_Violet = 12,
		xc8_Teal = 13,
		xc8_Gray25 = 14,
		xc8_Gray50 = 15,
		clIcvWindowBackground = 56,
		clIcvAutomatic = 57,

		// The font colours of the designer's colour list
		FC_AUTO = xc8_Black,
		FC_WHITE = xc8_White,
		FC_RED = xc8_Red,
		FC_GREEN = xc8_BrightGreen,
		FC_BLUE = xc8_Blue,
		FC_YELLOW = xc8_Yellow,
		FC_PINK = xc8_Pink,
		FC_LIGHT_BLUE = xc8_Turquoise,
		FC_DARK_RED = xc8_DarkRed,
		FC_DARK_GREEN = xc8_Green,
		FC_DARK_BLUE = xc8_DarkBlue,
		FC_DARK_YELLOW = xc8_DarkYellow,
		FC_PURPLE = xc8_Violet,
		FC_TEAL = xc8_Teal,
		FC_GRAY = xc8_Gray25,
		FC_DARK_GRAY = xc8_Gray50,

		// The defaults a format compares against
		clBlack = xc8_Black,
		FONT_COLORINDEX_BLACK = xc8_Black,
		PALETTE_COLORINDEX_WINDOW_BACKGROUND = clIcvWindowBackground,
		FILL_COLORINDEX_NONE = clIcvAutomatic
	}
}

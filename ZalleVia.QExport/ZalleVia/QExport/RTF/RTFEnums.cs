namespace ZalleVia.QExport.RTF
{
	/// <summary>
	/// Defines horizontal alignment
	/// </summary>
	public enum RtfTextAlignment : int
	{
		/// <summary>
		/// Text is aligned to left border
		/// </summary>
		talLeft = 0,
		
		/// <summary>
		/// Text is aligned to right border
		/// </summary>
		talRight = 1,

		/// <summary>
		/// Text is aligned to center
		/// </summary>
		talCenter = 2,

		/// <summary>
		/// Text is stretched to whole cell/range width
		/// </summary>
		talFill = 3
	}

	/// <summary>
	/// Specifies position for strip label
	/// </summary>
	public enum RtfStripType : int
	{
		/// <summary>
		/// No strip
		/// </summary>
		stNone = 0,

		/// <summary>
		/// Strip on columns
		/// </summary>
		stCol = 1,

		/// <summary>
		/// Strip on rows
		/// </summary>
		stRow = 2
	}

	/// <summary>
	/// Specifies file encoding
	/// </summary>
	public enum RtfEncodingType : int
	{
		/// <summary>
		/// ASCII encoding
		/// </summary>
		etASCII = 0,

		/// <summary>
		/// OEM encoding
		/// </summary>
		etOEM = 1,
		
		/// <summary>
		/// UTF8 encoding
		/// </summary>
		etUTF8 = 2
	}
}

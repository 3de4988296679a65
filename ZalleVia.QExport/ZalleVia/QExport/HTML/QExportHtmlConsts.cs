/*
 * String constants for HTML export. Most are CSS declaration templates whose {0} is filled through
 * string.Format with a color, weight, style, decoration, size or family. There is also an align
 * attribute template and fixed markup for read-only checkboxes. The S_-prefixed strings are labels
 * for HTML and table option names.
 */
using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.HTML
{
	internal abstract class QExportHtmlConsts
	{
		public const string SColor				= "color: {0};";
		public const string SBackgroundColor	= "background-color: {0};";

		/// <summary>
		/// These words are the values meant for the {0} of the font-weight, font-style and
		/// text-decoration templates.
		/// </summary>
		public const string SNormal 			= "normal";
		public const string SBold				= "bold";
		public const string SItalic				= "italic";
		
		public const string SFontWeight			= "font-weight: {0};";
		public const string SFontStyle			= "font-style: {0};";

		public const string SNone				= "none";
		public const string SUnderline			= "underline";
		public const string STextDecoration		= "text-decoration: {0};";

		/// <summary>
		/// The value is taken in points, so 10 yields font-size: 10pt;.
		/// </summary>
		public const string SFontSize			= "font-size: {0}pt;";
		public const string SFontFamily			= "font-family: {0};";

		/// <summary>
		/// Yields an HTML attribute rather than CSS, e.g. align=center, with no quotes around the
		/// value.
		/// </summary>
		public const string SAlign				= "align={0}";

		/// <summary>
		/// Both boxes are disabled, so a reader of the page sees the value but can't toggle it.
		/// </summary>
		public const string SCheckedBox			= "<input type=\"checkbox\" checked disabled>";
		public const string SUncheckedBox		= "<input type=\"checkbox\" disabled>";

		public const string S_HtmlOptions		= "HTML options";
		public const string S_BackgroundColor	= "Background-color";
		public const string S_FontColor 		= "Font-color";	
		public const string S_FontFamily		= "Font-family";
		public const string S_LinkColor			= "LinkColor";
		public const string S_VLinkColor		= "VLinkColor";
		public const string S_ALinkColor		= "ALinkColor";

		public const string S_TableOptions		= "Table options";
		public const string S_HeaderBgcolor		= "Header-bgcolor";
		public const string S_HeaderColor		= "Header-color";
		public const string S_TableColor		= "Table-color";
		public const string S_EvenRowBgcolor	= "Even_row-bgcolor";
		public const string S_OddRowBgcolor		= "Odd_row-bgcolor";
		public const string S_BorderColor		= "Border-color";
	}
}

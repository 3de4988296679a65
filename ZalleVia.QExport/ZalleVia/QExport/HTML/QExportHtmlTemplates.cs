/*
 * Holds the fixed colour sets of the built-in HTML templates as static read-only values, one per
 * template. Each set is a RHTMLTemplate struct built once, when the class is first used, from
 * plain 0xRRGGBB numbers passed through C, which makes every colour fully opaque. The class is
 * abstract and has only static members, so callers read a preset such as
 * QExportHtmlTemplates.RhtClassic directly and never create an instance.
 */
namespace ZalleVia.QExport.HTML
{
	using System.Drawing;

	/// <summary>
	/// The colours of the built-in HTML templates (HtmlTemplate other than htCustom).
	/// </summary>
	public abstract class QExportHtmlTemplates
	{
		/// <summary>
		/// The ten colours of one template: page, text and links, then the table.
		/// </summary>
		public struct RHTMLTemplate
		{
			/// <summary>
			/// The constructor takes its arguments in the same order as these fields, and the
			/// presets below pass their ten colours by position, so reordering either one silently
			/// moves colours to other parts of the page.
			/// </summary>
			public Color RBackgroundColor;
			public Color RDefaultTextColor;
			public Color RLinkColor;
			public Color RVLinkColor;
			public Color RALinkColor;
			public Color RHeadersRowBgColor;
			public Color RHeadersRowFontColor;
			public Color RTableBgColor;
			public Color RTableFontColor;
			public Color ROddRowBgColor;

			public RHTMLTemplate(Color BackgroundColor, Color DefaultTextColor, Color LinkColor,
				Color VLinkColor, Color ALinkColor, Color HeadersRowBgColor, Color HeadersRowFontColor,
				Color TableBgColor, Color TableFontColor, Color OddRowBgColor)
			{
				RBackgroundColor = BackgroundColor;
				RDefaultTextColor = DefaultTextColor;
				RLinkColor = LinkColor;
				RVLinkColor = VLinkColor;
				RALinkColor = ALinkColor;
				RHeadersRowBgColor = HeadersRowBgColor;
				RHeadersRowFontColor = HeadersRowFontColor;
				RTableBgColor = TableBgColor;
				RTableFontColor = TableFontColor;
				ROddRowBgColor = OddRowBgColor;
			}
		}

		/// <summary>
		/// Color.FromArgb(int) reads its argument as 0xAARRGGBB, so these six-digit literals would
		/// have alpha 0 and be fully transparent; the outer call keeps R, G and B and sets alpha to
		/// 255. Example: 0xFFFFFF first gives A=0, R=G=B=255, then A=255.
		/// </summary>
		private static Color C(int Rgb)
		{
			return Color.FromArgb(255, Color.FromArgb(Rgb));
		}

		/// <summary>
		/// A static readonly struct cannot have its fields assigned outside the class, and copying
		/// it into a local and changing the copy leaves the preset as it was.
		/// </summary>
		public static readonly RHTMLTemplate RhtBW = new RHTMLTemplate(
			C(0xFFFFFF), C(0x000000), C(0x000000), C(0x404040), C(0x000000),
			C(0x000000), C(0xFFFFFF), C(0xFFFFFF), C(0x000000), C(0xE0E0E0));
		public static readonly RHTMLTemplate RhtClassic = new RHTMLTemplate(
			C(0xFFFFFF), C(0x000000), C(0x0000FF), C(0x800080), C(0xFF0000),
			C(0x000080), C(0xFFFFFF), C(0xFFFFFF), C(0x000000), C(0xDDE4FF));
		public static readonly RHTMLTemplate RhtColorFul = new RHTMLTemplate(
			C(0xFFFFE0), C(0x800000), C(0x008000), C(0x808000), C(0xFF00FF),
			C(0xFF8000), C(0xFFFFFF), C(0xFFFFC0), C(0x000080), C(0xC0FFC0));
		public static readonly RHTMLTemplate RhtGray = new RHTMLTemplate(
			C(0xC0C0C0), C(0x000000), C(0x000080), C(0x400040), C(0x800000),
			C(0x808080), C(0xFFFFFF), C(0xE0E0E0), C(0x000000), C(0xD0D0D0));
		public static readonly RHTMLTemplate RhtMS_Money = new RHTMLTemplate(
			C(0xFFFFFF), C(0x000000), C(0x336699), C(0x663399), C(0xCC3300),
			C(0x336699), C(0xFFFFFF), C(0xFFFFFF), C(0x000000), C(0xEEF3F9));
		public static readonly RHTMLTemplate RhtMurky = new RHTMLTemplate(
			C(0x404040), C(0xE0E0E0), C(0xFFCC66), C(0xCC9966), C(0xFFFFFF),
			C(0x202020), C(0xFFCC66), C(0x505050), C(0xE0E0E0), C(0x606060));
		public static readonly RHTMLTemplate RhtOlive = new RHTMLTemplate(
			C(0xF0F0E0), C(0x000000), C(0x556B2F), C(0x808000), C(0x8B4513),
			C(0x808000), C(0xFFFFFF), C(0xFFFFF0), C(0x000000), C(0xE6E6C8));
		/// <summary>
		/// The header row and the odd rows use the same background as the table, so this template
		/// shows no header band and no row striping.
		/// </summary>
		public static readonly RHTMLTemplate RhtPlain = new RHTMLTemplate(
			C(0xFFFFFF), C(0x000000), C(0x0000FF), C(0x800080), C(0xFF0000),
			C(0xFFFFFF), C(0x000000), C(0xFFFFFF), C(0x000000), C(0xFFFFFF));
		public static readonly RHTMLTemplate RhtSimple = new RHTMLTemplate(
			C(0xFFFFFF), C(0x000000), C(0x0000CC), C(0x660099), C(0xCC0000),
			C(0xE0E0E0), C(0x000000), C(0xFFFFFF), C(0x000000), C(0xF4F4F4));
	}
}

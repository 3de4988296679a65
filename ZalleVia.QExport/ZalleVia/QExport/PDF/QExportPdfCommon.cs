using System;

namespace ZalleVia.QExport.PDF
{
	/// <summary>
	/// Unit conversions, page sizes and the names PDF gives the standard fonts and encodings.
	/// A dot is a PDF point, 1/72 inch.
	/// </summary>
	internal abstract class QExportPdfCommon
	{
		public const int DotsPerInch = 72;
		public const double MillimetersPerInch = 25.4;

		/// <summary>
		/// Indexed by PdfFontEncoding.
		/// </summary>
		public static readonly string[] PdfEncodingStringName = new string[]
		{
			"StandardEncoding", "WinAnsiEncoding", "MacRomanEncoding", "PDFDocEncoding"
		};

		/// <summary>
		/// Indexed by PdfFontName.
		/// </summary>
		public static readonly string[] PdfFontStringName = new string[]
		{
			"Helvetica", "Helvetica-Bold", "Helvetica-Oblique", "Helvetica-BoldOblique",
			"Courier", "Courier-Bold", "Courier-Oblique", "Courier-BoldOblique",
			"Times-Roman", "Times-Bold", "Times-Italic", "Times-BoldItalic",
			"Symbol", "ZapfDingbats"
		};

		/// <summary>
		/// Page width and height in inches, indexed by QExportPageFormat (pfUser takes Letter's).
		/// </summary>
		private static readonly double[,] _pageFormatInches = new double[,]
		{
			{8.5, 11}, {8.5, 14}, {11.69, 16.54}, {8.27, 11.69},
			{5.83, 8.27}, {7.17, 10.12}, {14.875, 11}, {8.5, 12},
			{8.5, 11}
		};

		public static int InchToDot(double Inches)
		{
			return (int)Math.Round(Inches * DotsPerInch);
		}

		public static double Dot2Units(QExportUnits Units, int Dots)
		{
			switch (Units)
			{
				case QExportUnits.unInch:
					return (double)Dots / DotsPerInch;
				case QExportUnits.unMillimeter:
					return (double)Dots * MillimetersPerInch / DotsPerInch;
				default:
					return Dots;
			}
		}

		public static int Units2Dot(QExportUnits Units, double Value)
		{
			switch (Units)
			{
				case QExportUnits.unInch:
					return InchToDot(Value);
				case QExportUnits.unMillimeter:
					return InchToDot(Value / MillimetersPerInch);
				default:
					return (int)Math.Round(Value);
			}
		}

		public static double GetPageFormatInchWidth(QExportPageFormat Format)
		{
			return _pageFormatInches[(int)Format, 0];
		}

		public static double GetPageFormatInchHeight(QExportPageFormat Format)
		{
			return _pageFormatInches[(int)Format, 1];
		}
	}
}

namespace ZalleVia.QExport.PDF
{
 /// <summary>
 /// This enumeration may be used to specify the character encoding scheme of the font for PDF file.
 /// </summary>
 /// <remarks>
 /// The creator of a PDF document can assume that all fonts will contain built-in encodings 
 /// even in the absence of an Encoding field in the font descriptor (see Section 5.5.5 "Font Descriptors"), 
 /// or can specify an encoding or provide font metrics that are different from those of the base font. 
 /// These additional specifications may be desirable even if the font program is embedded.
 /// <para>"To specify the Encoding entry explicitly in the font dictionary, define:
 ///   Encoding = poStandardEncoding - Standard encoding is the encoding scheme used by the characters' built-in fonts,
 ///   Encoding = poWinAnsiEncoding - Windows code page 1252 encoding is based on the encoding scheme used in Microsoft Windows,
 ///   Encoding = poMacRomanEncoding - Macintosh standard encoding is the standard encoding scheme used for text in Mac OS,
 ///   Encoding = poPDFDocEncoding - PDF Documentencoding is used for all text strings except the content streams of pages, 
 ///   XObjects, and patterns" (PDF Reference 5th edition, PDF version 1.6, page 393).
 ///  </para>
 /// </remarks>
 public enum PdfFontEncoding{poStandardEncoding, poWinAnsiEncoding, poMacRomanEncoding, poPDFDocEncoding}
}

namespace ZalleVia.QExport.PDF
{
 /// <summary>
 /// Thie enumeration may be used to specify to QExport how to encode strings exported to PDF.
 /// </summary>
 /// <remarks>
 /// In PDF documents all text data must be encoded in ASCII format. However,
 /// in some cases you need specify what character to use when encoded ASCII symbols 
 /// are 128 and greater. In some cases PDF documents works incorrectly with UTF8 
 /// encoded strings (some version of Adobe Acrobat reader can read PDF documents 
 /// with UTF8 encoded strings). In this case you can to specify etASCII encoding type
 /// to ban non ASCII symbols in Unicode strings. In these case all Unicode non ASCII 
 /// symbols (that's less then 32 and greater then 127) changes to '?' symbol.
 /// </remarks>
 public enum PdfEncodingType{etASCII, etOEM, etUTF8}
}

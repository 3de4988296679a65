/*
 * Writes a PDF 1.3 file straight into a stream. BeginDoc writes the header, and NewPage and
 * EndPage wrap each page's content stream. Between them, StringOut, TextOut, Line and FillRect
 * append drawing operators. EndDoc then writes the outline, font resources, page tree, catalog,
 * cross-reference table and trailer. Each object gets its number from AddObj, which records the
 * stream length as that object's byte offset, so every write must append at the end. Fonts must be
 * registered with AddFont before EndDoc, and text is encoded by the owner's CurrEncoding.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Globalization;

using ZalleVia.QExport.Localization;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.PDF
{
 // http://www.adobe.com/devnet/acrobat/pdfs/PDFReference.pdf
 internal class PdfDocument
 {
  /// <summary>
  /// Supplies the culture and the text encoding; WriteStr2PDF throws if this is null.
  /// </summary>
  private QExportBase _owner = null;

  private Stream _pdfFile = null;
  /// <summary>
  /// Stream position just after the current page's "stream" keyword; EndPage uses it to measure the
  /// content length.
  /// </summary>
  private int _streamBegin = 0;
  /// <summary>
  /// Last object number handed out. Numbering starts at 1, so this also counts the objects written
  /// so far.
  /// </summary>
  private int _objNumber = 0;

  /// <summary>
  /// Holds one "N 0 R" reference per page, each pointing at that page's content stream object.
  /// </summary>
  private StringListCollection _pageContents = new StringListCollection();
  /// <summary>
  /// Byte offset of each object in write order: index i holds the offset of object i+1. WriteXref
  /// reads it.
  /// </summary>
  private ArrayList _objOffsets = new ArrayList();
  /// <summary>
  /// Fonts keyed by resource name; the SortedList key order sets the order in which font objects
  /// are written.
  /// </summary>
  private SortedList _fonts = new SortedList();

  private PdfFont _font = new PdfFont();
  private PdfBox _mediaBox = null;
  private PdfBox _trimBox = null;
  private double _lineWidth = 1;
  private double _lineSpacing = 1;
  private Color _lineColor = Color.Black;
  private Color _fillColor = Color.Black;
  private CultureInfo _culture = CultureInfo.CurrentCulture;

  public PdfDocument(QExportBase Owner, System.IO.Stream Stream)
  {
   _owner = Owner;
   _pdfFile = Stream;
   if (_owner != null)
   {
    // A CultureInfo built from the LCID has a writable NumberFormat, which the next line needs.
    _culture = new CultureInfo(_owner.Culture.LCID);
   }
   // PDF numeric operands need a dot, for example 0.5 rather than 0,5, whatever the locale.
   _culture.NumberFormat.NumberDecimalSeparator = ".";

   // The default page is US Letter: 612 by 792 points at 72 points per inch, that is 8.5 by 11
   // inches.
   _mediaBox = new PdfBox();
   _mediaBox.Left = 0;
   _mediaBox.Bottom = 0;
   _mediaBox.Right = 612;
   _mediaBox.Top = 792;

   // The trim box sits 50 points inside each edge of the media box.
   _trimBox = new PdfBox();
   _trimBox.Left = 50;
   _trimBox.Bottom = 50;
   _trimBox.Right = 562;
   _trimBox.Top = 742;
  }

  [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CultureInfo Culture
  {
   set
   {
    // Null is ignored. Any other culture replaces the dot-separator culture set up in the
    // constructor.
    if ((value != null) && (value != _culture))
    {
     _culture = value;
    }
   }
   get
   {
    return _culture;
   }
  }

  [DefaultValue(0), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public int ObjNumber
  {
   get
   {
    return _objNumber;
   }
  }

  [TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
  public PdfFont Font
  {
   set
   {
    if ((value != null) && (value != _font))
    {
     _font = value;
    }
   }
   get
   {
    return _font;
   }
  }

  [DefaultValue(1.0), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public double LineWidth
  {
   set
   {
    _lineWidth = value;
   }
   get
   {
    return _lineWidth;
   }
  }

  [DefaultValue(1.0), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public double LineSpacing
  {
   set
   {
    _lineSpacing = value;
   }
   get
   {
    return _lineSpacing;
   }
  }

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public Color LineColor
  {
   get
   {
    return _lineColor;
   }
  }

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public Color FillColor
  {
   get
   {
    return _fillColor;
   }
  }

  [TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
  public PdfBox MediaBox
  {
   set
   {
    if ((value != null) && (value != _mediaBox))
    {
     _mediaBox = value;
    }
   }
   get
   {
    return _mediaBox;
   }
  }

  [TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
  public PdfBox TrimBox
  {
   set
   {
    if ((value != null) && (value != _trimBox))
    {
     _trimBox = value;
    }
   }
   get
   {
    return _trimBox;
   }
  }

  /// <summary>
  /// Numbers objects in sequence and stores the current stream length as the new object's start, so
  /// it must be called just before that object is written. For example, the first call returns 1
  /// and stores the header's length.
  /// </summary>
  private int AddObj()
  {
   _objNumber++;
   _objOffsets.Add((int)_pdfFile.Length);
   return _objNumber;
  }

  private string StringFormat(string Format, params object[] Args)
  {
   // Uses the document culture so that numbers inside operators get a dot separator.
   return String.Format(_culture, Format, Args);
  }

  private void WriteStr2PDF(string Source)
  {
   // Seeks to the end before each write, which keeps AddObj's length-based offsets correct.
   _pdfFile.Seek(0, SeekOrigin.End);
   if (_owner == null)
   {
    throw new NullReferenceException("\r\nvar:_owner, mtd:WriteStr2PDF, cls:PdfDocument");
   }
   // The owner must be a QExportText; otherwise the cast yields null and the call throws.
   byte[] Data = (_owner as ZalleVia.QExport.Base.QExportText).CurrEncoding.GetBytes(Source);
   _pdfFile.Write(Data, 0, Data.Length);
  }

  private void WriteBOF()
  {
   // Writes the %PDF-1.3 header. Every writer in this class ends lines with a lone carriage
   // return, which PDF accepts as an end of line.
   WriteStr2PDF("%PDF-1.3\r");
  }

  private int WriteCatalog(int PagesNum, int OutLinesNum)
  {
   int Result = AddObj();
   // The catalog is the root object named by the trailer; it links the page tree and the outline
   // object.
   string Template = "{0} 0 obj\r<< /Type /Catalog \r/Pages {1} 0 R \r/Outlines {2} 0 R \r>>\rendobj\r";
   WriteStr2PDF(StringFormat(Template, Result, PagesNum, OutLinesNum));
   return Result;
  }

  private int WriteOutLines()
  {
   int Result = AddObj();
   // Writes an empty outline tree with Count 0.
   string Template = "{0} 0 obj\r<< /Type /Outlines\r/Count 0\r>>\rendobj\r";
   WriteStr2PDF(StringFormat(Template, Result));
   return Result;
  }

  /// <summary>
  /// Appends ",BoldItalic", ",Bold" or ",Italic" to the name. For example, a bold italic "Arial"
  /// gives "Arial,BoldItalic".
  /// </summary>
  private string AddStyles(string Str, Font CFont)
  {
   StringBuilder Styles = new StringBuilder(Str);
   if (((CFont.Style & FontStyle.Bold) == FontStyle.Bold) && ((CFont.Style & FontStyle.Italic) == FontStyle.Italic))
   {
    Styles.Append(",BoldItalic");
   }
   else 
   {
    if ((CFont.Style & FontStyle.Bold) == FontStyle.Bold)
    {
     Styles.Append(",Bold");
    }
    if ((CFont.Style & FontStyle.Italic) == FontStyle.Italic)
    {
     Styles.Append(",Italic");
    }
   }
   return Styles.ToString();
  }

  private string NormalName(string Str)
  {
   StringBuilder Result = new StringBuilder(Str);
   // Removes spaces so the result can serve as a PDF name. For example, "Times New Roman" becomes
   // "TimesNewRoman".
   Result.Replace(" ", string.Empty);
   return Result.ToString();
  }

  private int WriteResources()
  {
   // Collects one "/Name N 0 R" entry per font for the resources dictionary.
   StringBuilder FontRes = new StringBuilder(_fonts.Count);
   for (int I = 0; I < _fonts.Count; I++)
   {
    PdfFont CFont = _fonts.GetByIndex(I) as PdfFont;
    int ObjFont = AddObj();
    if (CFont.UseUserFont)
    {
     StringBuilder Widths = new StringBuilder(CFont.ReturnFontLength() * 2);
     for (int D = 0; D < CFont.ReturnFontLength(); D++)
     {
      // Widths are expressed in thousandths of the font size. For example, a width of 6 at size 12
      // gives 500; the int cast truncates any fraction.
      Widths.Append(((int)(CFont.GetWidth(D) * 1000 / CFont.UserFont.Size)).ToString());
      Widths.Append(' ');
     }
     // Writes a TrueType font with explicit widths for codes 0 to 255 and a minimal descriptor. No
     // font program is written.
     string Template = "{0} 0 obj\r<< /Type /Font\r/Subtype /TrueType\r/Name /{1}\r/BaseFont /{2}\r/Encoding /{3}\r/FirstChar 0\r/LastChar 255\r/Widths [{4}]\r/FontDescriptor <</Type /FontDescriptor /Flags 32 /FontBBox [0 0 0 0]>>\r>>\rendobj\r";
     WriteStr2PDF(StringFormat(Template, ObjFont, CFont.FontName, AddStyles(NormalName(CFont.UserFont.Name), CFont.UserFont), QExportPdfCommon.PdfEncodingStringName[(int)CFont.FontEncoding], Widths.ToString()));
    }
    else 
    {
     // Writes a Type1 standard font, looked up by name, without a widths array.
     string Template = "{0} 0 obj\r<< /Type /Font\r/Subtype /Type1\r/Name /{1}\r/BaseFont /{2}\r/Encoding /{3}\r/FirstChar 0\r/LastChar 255\r>>\rendobj\r";
     WriteStr2PDF(StringFormat(Template, ObjFont, CFont.FontName, QExportPdfCommon.PdfFontStringName[(int)CFont.BaseFont], QExportPdfCommon.PdfEncodingStringName[(int)CFont.FontEncoding]));
    }
    FontRes.Append(StringFormat("/{0} {1} 0 R ", CFont.FontName, ObjFont));
   }
   // Writes one resources object after all the fonts; every page refers to this same object.
   int ObjFontRes = AddObj();
   WriteStr2PDF(StringFormat("{0} 0 obj\r<< /Font <<{1} >> /ProcSet [ /PDF /Text ] >>\rendobj\r", ObjFontRes, FontRes.ToString()));
   return ObjFontRes;
  }

  private int WritePages(int FontsObj)
  {
   StringBuilder PageArrayElements = new StringBuilder(_pageContents.Count);
   for (int I = 0; I < _pageContents.Count; I++)
   {
    PageArrayElements.AppendFormat(_culture, "{0} 0 R ", _objNumber + 2 + I);
   }
   string PageArray = PageArrayElements.ToString();
   int PagesObj = AddObj();
   WriteStr2PDF(StringFormat("{0} 0 obj\r<< /Type /Pages\r/Count {1}\r/Kids [{2}]\r>>\rendobj\r", PagesObj, _pageContents.Count, PageArray));
   for (int I = 0; I < _pageContents.Count; I++)
   {
    int PageObj = AddObj();
    // Each page points at its content stream through the stored "N 0 R" string and shares the same
    // boxes and resources.
    WriteStr2PDF(StringFormat("{0} 0 obj\r<< /Type /Page\r/Parent {1} 0 R\r/Resources {2} 0 R\r/MediaBox [{3} {4} {5} {6}]\r/TrimBox [{7} {8} {9} {10}]\r/Contents {11}\r>>\rendobj\r", PageObj, PagesObj, FontsObj, _mediaBox.Left, _mediaBox.Bottom, _mediaBox.Right, _mediaBox.Top, _trimBox.Left, _trimBox.Bottom, _trimBox.Right, _trimBox.Top, _pageContents[I]));
   }
   return PagesObj;
  }

  private int WriteXref()
  {
   // Records where the xref table starts, for startxref in the trailer.
   int Result = (int)_pdfFile.Position;
   // The entry count includes the free object 0, hence _objNumber + 1.
   WriteStr2PDF(StringFormat("xref\r0 {0}\r0000000000 65535 f \r", _objNumber + 1));
   foreach (int I in _objOffsets)
   {
    // Writes a zero-padded 10-digit offset, so 1234 becomes "0000001234". With " 00000 n " and
    // "\r", each entry is exactly 20 bytes.
    WriteStr2PDF(StringFormat("{0,10:d10} 00000 n \r", I));
   }
   return Result;
  }

  private void WriteTrailer(int CatalogNum, int XrefOffset)
  {
   WriteStr2PDF(StringFormat("trailer\r<< /Size {0}\r/Root {1} 0 R\r>>\rstartxref\r{2}\r", _objNumber + 1, CatalogNum, XrefOffset));
  }

  private void WriteEof()
  {
   WriteStr2PDF("%%EOF");
  }

  /// <summary>
  /// Must be called first. It resets the object counter, offsets, pages, fonts, line settings and
  /// colors, then writes the header.
  /// </summary>
  public void BeginDoc()
  {
   _pageContents.Clear();
   _objOffsets.Clear();
   _objNumber = 0;
   _fonts.Clear();
   _lineWidth = 1;
   _lineSpacing = 1;
   _lineColor = Color.Black;
   _fillColor = Color.Black;
   WriteBOF();
  }

  /// <summary>
  /// Closes the last page, then writes the remaining objects in order. Only the Pages object refers
  /// to numbers not yet written, which WritePages predicts. The xref table, trailer and end marker
  /// come last.
  /// </summary>
  public void EndDoc()
  {
   EndPage();
   int OutlinesInfo = WriteOutLines();
   int Resources = WriteResources();
   int Pages = WritePages(Resources);
   int Catalog = WriteCatalog(Pages, OutlinesInfo);
   int Xref = WriteXref();
   WriteTrailer(Catalog, Xref);
   WriteEof();
  }

  /// <summary>
  /// Registers a font under its FontName; a name already present throws with a localized message.
  /// </summary>
  public void AddFont(PdfFont NewFont)
  {
   if (!_fonts.ContainsKey(NewFont.FontName))
   {
    _fonts.Add(NewFont.FontName, NewFont);
   }
   else 
   {
    throw new Exception(StringFormat(LngRes.GetResourceManager().GetString("sFontAlreadyExist"), NewFont.FontName));
   }
  }

  /// <summary>
  /// Closes any open page and allocates the content stream object. Its header gives an indirect
  /// Length that EndPage writes as the next object, so stream 5 declares "6 0 R".
  /// </summary>
  public void NewPage()
  {
   EndPage();
   int Length = AddObj();
   _pageContents.Add(StringFormat("{0} 0 R", Length));
   WriteStr2PDF(StringFormat("{0} 0 obj\r<< /Length {1} 0 R >>\rstream\r", Length, Length + 1));
   _streamBegin = (int)_pdfFile.Position;
  }

  /// <summary>
  /// Does nothing until NewPage has been called. Otherwise it ends the stream and writes the data's
  /// byte length as the next object.
  /// </summary>
  public void EndPage()
  {
   if (_pageContents.Count > 0)
   {
    // Counts the bytes written since "stream"; for example, 120 bytes of operators gives a Size of
    // 120.
    int Size = (int)(_pdfFile.Position - _streamBegin);
    WriteStr2PDF("endstream\rendobj\r");
    WriteStr2PDF(StringFormat("{0} 0 obj\r{1} \rendobj\r", AddObj(), Size));
   }
  }

  /// <summary>
  /// Writes a BT/ET block that places Str at (x, y) in the current font. A Color that differs from
  /// the current fill color is set first.
  /// </summary>
  public void StringOut(int x, int y, string Str, Color Color)
  {
   Color OldColor = Color.Black;
   if (Color != _fillColor)
   {
    OldColor = ChangeFillColor(Color);
   }
   if (_font.UseUserFont)
   {
    // User fonts take their size from UserFont.Size; built-in fonts take it from FontSize.
    WriteStr2PDF(StringFormat("BT\r/{0} {1} Tf\r{2} {3} Td ({4}) Tj\rET\r", _font.FontName, _font.UserFont.Size, x, y, Str));
   }
   else 
   {
    WriteStr2PDF(StringFormat("BT\r/{0} {1} Tf\r{2} {3} Td ({4}) Tj\rET\r", _font.FontName, _font.FontSize, x, y, Str));
   }
   if (Color != _fillColor)
   {
    ChangeFillColor(OldColor);
   }
  }

  public void TextOut(int x, int y, StringListCollection Text)
  {
   for (int I = 0; I < Text.Count; I++)
   {
    if (_font.UseUserFont)
    {
     StringOut(x, y - (int)(I * _lineSpacing * _font.UserFont.Size), Text[I], _fillColor);
    }
    else 
    {
     StringOut(x, y - (int)(I * _lineSpacing * _font.FontSize), Text[I], _fillColor);      
    }    
   }  
  }

  /// <summary>
  /// Strokes a line from (x1, y1) to (x2, y2) at the current width, with one decimal per number. A
  /// differing Color is set as the stroke color first.
  /// </summary>
  public void Line(double x1, double y1, double x2, double y2, Color Color)
  {
   Color OldColor = Color.Black;
   if (Color != _lineColor)
   {
    OldColor = ChangeLineColor(Color);
   }
   WriteStr2PDF(StringFormat("{0:f1} {1:f1} m \r{2:f1} {3:f1} l \r{4:f1} w \rS\r", x1, y1, x2, y2, _lineWidth));
   if (Color != _lineColor)
   {
    ChangeLineColor(OldColor);
   }
  }

  public void FillRect(double x1, double y1, double x2, double y2, Color Color)
  {
   Color OldColor = Color.Black;
   if (Color != _fillColor)
   {
    OldColor = ChangeFillColor(Color);
   }
   // The "re" operator reads its four numbers as x, y, width and height, then "f" fills the
   // rectangle.
   WriteStr2PDF(StringFormat("{0:f1} {1:f1} {2:f1} {3:f1} re {4}\r", x1, y1, x2, y2, 'f'));
   if (Color != _fillColor)
   {
    ChangeFillColor(OldColor);
   }
  }

  public void SetTextFont(PdfFont Value)
  {
   // Stores the object returned by Value.Clone() as the current font for later text calls.
   _font = Value.Clone() as PdfFont;
  }
  
  /// <summary>
  /// Writes an "rg" fill operator with each channel scaled to 0..1; for example, R 255, G 128, B 0
  /// gives "1.00 0.50 0.00 rg". Returns the previous fill color.
  /// </summary>
  public Color ChangeFillColor(Color Color)
  {
   Color Res = _fillColor;
   byte R = Color.R;
   byte G = Color.G;
   byte B = Color.B;
   WriteStr2PDF(StringFormat("{0:f2} {1:f2} {2:f2} rg\r", R / 255f, G / 255f, B / 255f));
   _fillColor = Color;
   return Res;
  }

  /// <summary>
  /// Works like ChangeFillColor but writes "RG", the stroke color that Line uses.
  /// </summary>
  public Color ChangeLineColor(Color Color)
  {
   Color Res = _lineColor;
   byte R = Color.R;
   byte G = Color.G;
   byte B = Color.B;
   WriteStr2PDF(StringFormat("{0:f2} {1:f2} {2:f2} RG\r", R / 255f, G / 255f, B / 255f));
   _lineColor = Color;
   return Res;
  }
 }
}

/*
 * Writes a data table as a LaTeX document through the format-text export pipeline.
 * BeginExportMethod writes the document class or style, packages, preamble, header and opening
 * tabular; each caption and data row is then written as cells joined by " & " and closed with a
 * horizontal rule; EndExportMethod closes the tabular, writes the footer and ends the document.
 * All output goes through QExportLaTeXWriter.
 */
namespace ZalleVia.QExport.LaTeX
{
 using System;
 using System.Drawing;
 using System.Text;
 using System.ComponentModel;
 using ZalleVia.QExport.Base;
 using ZalleVia.QExport.Collections;
 using System.Drawing.Design;

 /// <summary>
 /// The QExportLaTeX class is a successor of QExportFormatText.
 /// </summary>
 [ToolboxItem(true)]
 [ToolboxBitmap(typeof(QExportLaTeX), "QExportLaTeX.bmp")]
 public class QExportLaTeX : QExportFormatText
 {
 #region Private fields

  #region Services
  /// <summary>
  /// Shared builder for the begin-document line; it is cleared before each use.
  /// </summary>
  private StringBuilder _sb = new StringBuilder();
  #endregion

  #region Properties
  private LaTeXOptions _options = new LaTeXOptions();
  private StringListCollection _preambula = new StringListCollection();
  #endregion

 #endregion

 #region Methods

  #region Public

  [EditorBrowsable(EditorBrowsableState.Always)]
  public override void Execute()
  {
   base.Execute ();
  }

  #endregion

  #region Protected



  #region Writing and forming strings
  /// <summary>
  /// Writes the row text, then the line terminator, then a rule, so that every data row is followed
  /// by a horizontal line.
  /// </summary>
  protected override void WriteDataRow()
  {
   GetWriter().WriteLn(GetDataRow(true));
   GetWriter().NewLine();
   GetWriter().HLine();
  }

  /// <summary>
  /// Strips the last three characters, the trailing " &amp; " that GetColData appends to the final
  /// cell, so the row must end with that separator.
  /// </summary>
  protected override string GetDataRow(bool NeedFormat)
  {
   string Result = base.GetDataRow (NeedFormat);
   return Result.Remove(Result.Length-3,3);
  }

  /// <summary>
  /// Each cell ends with the LaTeX column separator; the extra one after the last cell is removed
  /// in GetDataRow.
  /// </summary>
  protected override string GetColData(QExportCol ExportCol)
  {
   string Result = base.GetColData (ExportCol);
   return Result + @" & ";
  }

  protected override string GetColCaption(int Index)
  {
   string Result = base.GetColCaption (Index);
   return Result + @" & ";
  }

  /// <summary>
  /// Same trimming as GetDataRow: drops the " &amp; " left after the last caption.
  /// </summary>
  protected override string GetCaptionRow()
  {
   string Result = base.GetCaptionRow ();
   return Result.Remove(Result.Length-3,3);
  }

  protected override void WriteCaptionRow()
  {
   GetWriter().WriteLn(GetCaptionRow());
   GetWriter().NewLine();
   GetWriter().HLine();
  }
  #endregion

  /// <summary>
  /// Linear scan over the ten characters that LaTeX reserves, returning true on the first match.
  /// </summary>
  protected override bool CharInSpecialCharacters(char Char)
  {
   char[] SpecialCharacters = new char[]
   {
    '#', '$',  '%', '&',  '~', '_', '^', '\\', '{',  '}'
   };
   foreach(char _Char in SpecialCharacters)
   {
    if (Char == _Char) return true;
   };
   return false;
  }

  #region Get writer
  /// <summary>
  /// Cast with "as", so this gives null if the base writer is not a QExportLaTeXWriter;
  /// GetWriterClassType names that same type.
  /// </summary>
  internal new QExportLaTeXWriter GetWriter()
  {
   return (base.GetWriter() as QExportLaTeXWriter);
  }

  protected override Type GetWriterClassType()
  {
   return typeof(QExportLaTeXWriter);
  }
  #endregion

  #region BeginExportMethod and EndExportMethod
  protected override void BeginExportMethod()
  {
   base.BeginExportMethod ();
   string DocumentParams = _options.DocumentParams;
   // LaTeX 2.09 uses \documentstyle and gets no inputenc, babel or preamble lines; later versions
   // use \documentclass, and optional DocumentParams go in square brackets.
   if (_options.LaTeXVersion == LaTeXVersion.LaTeX209)
   {
    if (DocumentParams.Length > 0)
    {
     _sb.Length = 0;
     _sb.Append(@"\documentstyle[");
     _sb.Append(DocumentParams);
     _sb.Append(@"]{");
     _sb.Append(StyleToStr(_options.DocumentStyle));
     _sb.Append('}');
     GetWriter().WriteLn(_sb.ToString());
    }
    else
    {
     _sb.Length = 0;
     _sb.Append(@"\documentstyle{");
     _sb.Append(StyleToStr(_options.DocumentStyle));
     _sb.Append('}');
     GetWriter().WriteLn(_sb.ToString());
    }
   }
   else
   {
    if (DocumentParams.Length > 0)
    {
     _sb.Length = 0;
     _sb.Append(@"\documentclass[");
     _sb.Append(DocumentParams);
     _sb.Append(@"]{");
     _sb.Append(StyleToStr(_options.DocumentStyle));
     _sb.Append('}');
     GetWriter().WriteLn(_sb.ToString());
    }
    else
    {
     _sb.Length = 0;
     _sb.Append(@"\documentclass{");
     _sb.Append(StyleToStr(_options.DocumentStyle));
     _sb.Append('}');
     GetWriter().WriteLn(_sb.ToString());
    }
    // The encoding option is "cp" followed by the code page number, for example CodePage 1251
    // gives "cp1251".
    GetWriter().UsePackage("inputenc", "cp" + _options.CodePage.ToString());
    GetWriter().UsePackage("babel", _options.Languages);

    if (_preambula.Count > 0)
    {
     foreach(string S in _preambula)
      GetWriter().WriteLn(S);
     GetWriter().EmptyLine();
    }
   };
   GetWriter().BeginEnv("document", string.Empty);
   // Case-insensitive match, so "russian" or "Russian" anywhere in Languages adds the \Rus
   // command.
   if(_options.Languages.ToUpper().IndexOf("RUSSIAN")>-1)
   {
    GetWriter().WriteLn("\\Rus");
   }
   GetWriter().EmptyLine();
   foreach(string S in Header)
    GetWriter().WriteLn(S);
   GetWriter().WriteLn(@"\par\bigskip");
   // Builds the tabular column spec with vertical rules: numeric columns are right-aligned, others
   // left-aligned, for example numeric, text, numeric gives "|r|l|r|".
   string tStr = "|";
   foreach(QExportColumn C in Columns)
   {
    if(C.IsNumeric)
     tStr+= "r|";
    else
     tStr+= "l|";
   }
   GetWriter().BeginEnv("tabular", tStr);
   GetWriter().HLine();
  }

  /// <summary>
  /// Closes the tabular before the footer and the document before calling the base, which is the
  /// reverse of the opening order.
  /// </summary>
  protected override void EndExportMethod()
  {
   GetWriter().EndEnv("tabular");
   GetWriter().EmptyLine();
   foreach(string S in Footer)
    GetWriter().WriteLn(S);
   GetWriter().EndEnv("document");
   base.EndExportMethod ();
  }
  #endregion

  /// <summary>
  /// Styles other than article and book give an empty string, which yields an empty class or style
  /// argument.
  /// </summary>
  protected string StyleToStr(LaTeXDocStyle Value)
  {
   switch(Value)
   {
    case LaTeXDocStyle.dsArticle:
     return "article";
    case LaTeXDocStyle.dsBook:
     return "book";
    default:
     return string.Empty;
   }
  }

  #endregion

  #region Protected properties

   /// <summary>
   /// Re-declared only to attach designer attributes; it reads and writes the base property.
   /// </summary>
   [EditorAttribute("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
   public new StringListCollection NotTruncatableFields
   {
    get { return base.NotTruncatableFields; }
    set { base.NotTruncatableFields = value; }
   }

   [TypeConverter(typeof(ExpandableObjectConverter))]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
   [Description(@"This property is ""complex"" and contains a number of subproperties - properties of the class LaTeXOptions.")]
   public LaTeXOptions Options
   {
    // Null and the current instance are ignored, so Options is never null.
    set
    {
     if ((value != null) && (value != _options))
     {
      _options = value;
     };
    }

    get { return _options; }
   }

   [Description("Determines all the additional LaTeX commands that you would like to place before document.")]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
   [EditorAttribute("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
   public StringListCollection Preambula
   {
    get { return _preambula; }
    set
    {
     // Null is ignored; these lines are written only for versions other than LaTeX 2.09.
     if ((value != null) && (value != _preambula))
     {
      _preambula = value;
     };
    }

   }

   [EditorAttribute(typeof(ZalleVia.QExport.PropEditors.LaTeXFileNameEditor), typeof(UITypeEditor))]
   [DefaultValue("")]
   [Browsable(true)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
   public new string FileName
   {
    set { base.FileName = value; }
    get { return base.FileName; }
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
   [DefaultValue(EncodingType.etUTF8)]
   public new EncodingType EncodingType
   {
    set { base.EncodingType = value; }
    get { return base.EncodingType; }
   }

  #endregion

 #endregion
 }
}

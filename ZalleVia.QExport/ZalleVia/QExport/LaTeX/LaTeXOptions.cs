/*
 * Holds the LaTeX export settings, defaulting to LaTeX2e, article style, "a4paper", "english" and
 * the system default encoding's code page. Clone copies all five settings into a new instance
 * through the public setters, so the copy is also subject to the CodePage fallback rule.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace ZalleVia.QExport.LaTeX
{
 public class LaTeXOptions : ICloneable
 {
  private LaTeXDocStyle _documentStyle;
  private LaTeXVersion _laTeXVersion = LaTeXVersion.LaTeX2e;
  private string _documentParams = "a4paper";
  private string _languages = "english";
  /// <summary>
  /// Starts from the default encoding's code page, so the designer default of 1252 on CodePage
  /// matches this only where the default encoding uses code page 1252.
  /// </summary>
  private int _codePage = Encoding.Default.CodePage;
  
  public LaTeXOptions()
  {
   
  }
  
  /// <summary>
  /// Copies all five settings into a new instance. The strings are shared, but they are immutable,
  /// so later changes to either object do not affect the other.
  /// </summary>
  public object Clone()
  {
   LaTeXOptions Result = new LaTeXOptions();
   Result.DocumentStyle = this.DocumentStyle;
   Result.DocumentParams = this.DocumentParams;
   Result.LaTeXVersion = this.LaTeXVersion;
   Result.Languages = this.Languages;
   Result.CodePage = this.CodePage;   
   return Result;
  }

  [DefaultValue(LaTeXVersion.LaTeX2e), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public LaTeXVersion LaTeXVersion
  {
   set
   {
    if (value != _laTeXVersion)
    {
     _laTeXVersion = value;
    }
   }
   get
   {
    return _laTeXVersion;
   }
  }

  [DefaultValue(LaTeXDocStyle.dsArticle), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public LaTeXDocStyle DocumentStyle
  {
   set
   {
    if (value != _documentStyle)
    {
     _documentStyle = value;
    }
   }
   get
   {
    return _documentStyle;
   }
  }

  [DefaultValue("a4paper"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public string DocumentParams
  {
   set
   {
    if (value != _documentParams)
    {
     _documentParams = value;
    }
   }
   get
   {
    return _documentParams;
   }
  }

  [DefaultValue("english"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public string Languages
  {
   set
   {
    if (value != _languages)
    {
     _languages = value;
    }
   }
   get
   {
    return _languages;
   }
  }

  [DefaultValue(1252), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public int CodePage
  {
   set
   {
    if (_codePage != value)
    {
     _codePage = value;
    }
    // Zero or negative input falls back to the default encoding's code page, so setting 0 yields
    // Encoding.Default.CodePage. Any positive number is kept exactly as given.
    if (_codePage <= 0)
    {
     _codePage = Encoding.Default.CodePage;
    }
   }
   get
   {
    return _codePage;
   }
  }
 }
}

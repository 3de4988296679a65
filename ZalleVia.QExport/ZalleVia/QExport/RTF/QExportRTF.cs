namespace ZalleVia.QExport.RTF
{
  using System;
  using System.Text;
  using System.Drawing;
  using System.Drawing.Design;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using System.Windows.Forms.Design;

  using ZalleVia.QExport.Base;
  using ZalleVia.QExport.Common;
  using ZalleVia.QExport.Collections;
  using ZalleVia.QExport.EventArgs;
  using ZalleVia.QExport.PropEditors;

  /// <summary>
  /// Represents a component-wrappers for the RTF file format
  /// </summary>
  [ToolboxBitmap(typeof(QExportRTF), "QExportRTF.bmp")]
  [ToolboxItem(true)]
  public class QExportRTF : QExportFormatText
  {
    #region Vars
    private RtfOptions _options;
    private Delegates.RtfGetStyleEvent _getHeaderStyle;
    private Delegates.RtfGetCaptionStyleEvent _getCaptionStyle;
    private Delegates.RtfGetDataStyleEvent _getDataStyle;
    private Delegates.RtfGetStyleEvent _getFooterStyle;
    private RtfEncodingType _rtfEncodingType;
    #endregion Vars

    #region Methods (+Override)
    /// <summary>
    /// The method, defines the internal vars initial state
    /// </summary>
    protected override void SetVariables()
    {
      base.SetVariables();
      _options = new RtfOptions(this);
      // Starts with the ANSI code page of Culture, the same result EncodingType gives for etASCII
      // and for unknown values.
      _currEncoding = System.Text.Encoding.GetEncoding(Culture.TextInfo.ANSICodePage);
    }

    /// <summary>
    /// Execute the export. This method can be used in runtime environment
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Always)]
    public override void Execute()
    {
      base.Execute();
    }

    /// <summary>
    /// Turns a style into RTF control words. The font string comes from the writer; the other
    /// outputs are set on every path. Bold plus italic gives "\b\i". Background and highlight are
    /// empty unless allowed.
    /// </summary>
    private void StyleToStrs(RtfStyle Style, 
      ref string AlignStr, ref string FontStr, ref string ColorStr, ref string AttrStr, ref string BackgroundStr, ref string HighlightStr)
    {
      // talFill becomes \qj. Any alignment not listed falls back to \ql.
      switch (Style.Alignment)
      {
        case RtfTextAlignment.talRight:
          AlignStr = "\\qr";
          break;
        case RtfTextAlignment.talCenter:
          AlignStr = @"\qc";
          break;
        case RtfTextAlignment.talFill:
          AlignStr = @"\qj";
          break;
        default:
          AlignStr = @"\ql";
          break;
      }
      QExportRtfWriter Writer = GetWriter();
      Writer.SetFont(Style.Font, false, ref FontStr);
      ColorStr = Writer.GetColorText(Style.FontColor, RtfColorType.ctText);
      AttrStr = String.Empty;
      if ((Style.Font.Style & FontStyle.Bold) == FontStyle.Bold)
        AttrStr += "\\b";
      if ((Style.Font.Style & FontStyle.Italic) == FontStyle.Italic)
        AttrStr += "\\i";
      if ((Style.Font.Style & FontStyle.Underline) == FontStyle.Underline)
        AttrStr += "\\ul";
      if ((Style.Font.Style & FontStyle.Strikeout) == FontStyle.Strikeout)
        AttrStr += "\\strike";
      if (Style.AllowBackground)
        BackgroundStr = Writer.GetColorText(Style.BackgroundColor, RtfColorType.ctBackground);
      else
        BackgroundStr = String.Empty;
      if (Style.AllowHighlight)
        HighlightStr = Writer.GetColorText(Style.HighlightColor, RtfColorType.ctHighlight);
      else
        HighlightStr = String.Empty;
    }

    /// <summary>
    /// Exports header and begins the RTF-document
    /// </summary>
    protected override void BeginExportMethod()
    {
      base.BeginExportMethod();
      GetWriter().WriteBOF();
      GetWriter().WriteHeader();
      // Font table entry 0 is the caption font and entry 1 is the data font. Both are added before
      // the table is written.
      RtfFontTableItem FontTableItem = new RtfFontTableItem(0, "nil", _options.CaptionStyle.Font.Name);
      GetWriter().AddFont(FontTableItem);
      FontTableItem = new RtfFontTableItem(1, "nil", _options.DataStyle.Font.Name);
      GetWriter().AddFont(FontTableItem);
      GetWriter().WriteFontTable();
      // Black is added to the colour table before it is written.
      RtfColorTableItem ColorTableItem = new RtfColorTableItem(Color.Black);
      GetWriter().AddColor(ColorTableItem);
      GetWriter().WriteColorTable();
      string DataFontStr = String.Empty;
      GetWriter().SetFont(_options.DataStyle.Font, true, ref DataFontStr);
      // Sizes are in twips, 1440 per inch. Landscape swaps width 11906 and height 16838.
      if (_options.PageOrientation == QExportPageOrientation.poLandscape)
      {
        GetWriter().WriteLn(@"\landscape");
        GetWriter().WriteLn(@"\paperw16838");
        GetWriter().WriteLn(@"\paperh11906");
      }
      else
      {
        GetWriter().WriteLn(@"\paperw11906");
        GetWriter().WriteLn(@"\paperh16838");
      }
      // Works on a clone, so changes made by a handler never reach the stored options.
      RtfStyle HeaderStyleProps = _options.HeaderStyle.Clone() as RtfStyle;
      RaiseGetHeaderStyle(this, HeaderStyleProps);
      string AlignStr = String.Empty;
      string ColorStr = String.Empty;
      string CharPropsStr = String.Empty;
      string BackgroundStr = String.Empty;
      string HighlightStr = String.Empty;
      // DataFontStr is passed as the font output, so the header uses the header style's font, not
      // the data font.
      StyleToStrs(HeaderStyleProps, 
        ref AlignStr, ref DataFontStr, ref ColorStr, ref CharPropsStr, ref BackgroundStr, ref HighlightStr);
      // The space ends the last control word, so the text after it is not read as part of it.
      if (BackgroundStr.Length > 0)
        BackgroundStr += ' ';
      if (Header.Count > 0)
      {
        // Opens a group for alignment and background. The finally block closes it even if writing
        // a line throws, which keeps the braces balanced.
        GetWriter().WriteLn('{' + AlignStr + BackgroundStr);
        try
        {
          string LineParam;
          foreach (string Line in Header)
          {
            LineParam = DataFontStr + ColorStr + CharPropsStr;
            if (LineParam.Length > 0)
              LineParam += ' ';
            GetWriter().WriteLn('{' + HighlightStr + LineParam + Line + '}');
            GetWriter().WritePara();
          }
        }
        finally
        {
          GetWriter().WriteLn("}");
        }
      }
      // Written even with no header lines, so the table always starts in a new paragraph.
      GetWriter().WritePara();
      #region Columns props
      // This is the only row definition written. Every caption and data row ends with \row and
      // uses it. The left edge is 36 twips, matching the starting value of ColWidth.
      GetWriter().WriteLn(@"\trowd\trql\trgaph0\trleft36");
      {
        int ColWidth = 36;
        {
          int Point = 0;
          {
            // The width measured for "X" in the caption font is used as the character width for
            // all columns.
            Point = QExportCommon.GetDisplayTextWidth("X", _options.CaptionStyle.Font);
            foreach (QExportColumn Col in Columns)
            {
              // \cellx takes the cumulative right edge, not the cell width. With Point 7 and
              // widths 10 and 5, the edges are 36+1060=1096, then 1096+535=1631.
              ColWidth += Col.Width * Point * 15 + 10;
              GetWriter().WriteLn(@"\clbrdrl\brdrth \clbrdrr\brdrth \clbrdrt\brdrth \clbrdrb\brdrth");
              GetWriter().WriteLn("\\cellx" + ColWidth.ToString());
            }
          }
        }
      }
      #endregion Columns props
    }

    /// <summary>
    /// Applies the necessaries properites before the main process
    /// </summary>
    protected override void BeforeExport()
    {
      string DataFontStr = String.Empty;
      GetWriter().SetFont(_options.DataStyle.Font, true, ref DataFontStr);
    }

    /// <summary>
    /// Returns the string correlated to the caption item of the current column
    /// </summary>
    /// <param name="Index">The index of the column of the current activity</param>
    /// <returns>
    /// Type: String
    /// The caption item of the rtf-file correlated to the column of the current activity
    /// </returns>
    protected override string GetColCaption(int Index)
    {
      string Result = base.GetColCaption(Index);
      // Caption alignment starts from CaptionStyle. Anything other than centre or right, including
      // talFill, becomes left.
      QExportColAlign ColAlign = QExportColAlign.ecaCenter;
      RtfTextAlignment CaptionAlign = _options.CaptionStyle.Alignment;
      switch (CaptionAlign)
      {
        case RtfTextAlignment.talCenter:
          ColAlign = QExportColAlign.ecaCenter;
          break;
        case RtfTextAlignment.talRight:
          ColAlign = QExportColAlign.ecaRight;
          break;
        default:
          ColAlign = QExportColAlign.ecaLeft;
          break;
      }
      // A CaptionAligns entry for the column name overrides the style. Only its first letter
      // counts, case-insensitively: 'C' is centre, 'R' is right, and anything else is left. A
      // missing or empty value keeps the style's alignment.
      if (_options.CaptionAligns.Count > 0)
      {
        int AlignIndex = _options.CaptionAligns.IndexOfName(Columns[Index].Name);
        if ((AlignIndex > -1) && (_options.CaptionAligns.GetValue(Columns[Index].Name).Length > 0))
          switch (_options.CaptionAligns.GetValue(Columns[Index].Name).ToUpper()[0])
          {
            case 'C':
              ColAlign = QExportColAlign.ecaCenter;
              break;
            case 'R':
              ColAlign = QExportColAlign.ecaRight;
              break;
            default:
              ColAlign = QExportColAlign.ecaLeft;
              break;
          }
      }
      RtfStyle Style = _options.CaptionStyle.Clone() as RtfStyle;
      // A handler can change Style. The Index passed is the column index.
      RaiseGetCaptionStyle(this, new RtfGetCaptionStyleEventArgs(Index, Style));
      string AlignStr = String.Empty;
      string DataFontStr = String.Empty;
      string ColorStr = String.Empty;
      string CharPropsStr = String.Empty;
      string BackgroundStr = String.Empty;
      string HighlightStr = String.Empty;
      StyleToStrs(Style, 
        ref AlignStr, ref DataFontStr, ref ColorStr, ref CharPropsStr, ref BackgroundStr, ref HighlightStr);
      // ColAlign decides the cell alignment and replaces the AlignStr built from the style.
      AlignStr = GetWriter().AlignToStr(ColAlign);
      string LineParam = DataFontStr + ColorStr + CharPropsStr;
      if (LineParam.Length > 0)
        LineParam += ' ';
      // \pard\intbl starts a fresh paragraph inside the table cell with 30-twip indents on both
      // sides. \cell closes the cell.
      Result =
        @"\pard\intbl\li30\ri30" + BackgroundStr + AlignStr + 
        '{' + HighlightStr + LineParam + Result + "}\\cell";
      return Result;
    }

    /// <summary>
    /// Writes the caption in the current activity
    /// </summary>
    protected override void WriteCaptionRow()
    {
      string DataFontStr = String.Empty;
      // Selects the caption font on the writer before the caption row is written.
      GetWriter().SetFont(_options.CaptionStyle.Font, true, ref DataFontStr);
      GetWriter().WriteLn(GetCaptionRow() + "\\row");
    }

    /// <summary>
    /// Returns the string correlated to the column item of the current data
    /// </summary>
    /// <param name="ExportCol">The data of the current column of the current activity</param>
    /// <returns>
    /// Type: String
    /// The column item of the current data
    /// </returns>
    protected override string GetColData(QExportCol ExportCol)
    {
      string Result = base.GetColData(ExportCol);
      int ColIndex = ExportCol.ColumnIndex;
      // Only "\r\n" becomes an in-cell paragraph break; a lone '\n' is left as is. The spaces keep
      // \par apart from the text around it.
      Result = Result.Replace("\r\n", " \\par ");
      QExportColAlign ColAlign = Columns[ColIndex].ColAlign;
      RtfStyle Style = null;
      // Striping applies only when a strip type is set and strip styles exist; otherwise DataStyle
      // is used. Styles cycle by index: with 3 strip styles, record 4 gets style 1.
      if ((_options.StripType != RtfStripType.stNone) && (_options.StripStyles.Count > 0))
      {
        int StripNum = 0;
        // stCol stripes by column index; any other type stripes by RecordCounter.
        if (_options.StripType == RtfStripType.stCol)
          StripNum = ColIndex % _options.StripStyles.Count;
        else
          StripNum = RecordCounter % _options.StripStyles.Count;
        Style = _options.StripStyles[StripNum].Clone() as RtfStyle;
      }
      else
        Style = _options.DataStyle.Clone() as RtfStyle;
      // The handler receives SkipRecCount + RecordCounter, the record's position including skipped
      // records.
      RaiseGetDataStyle(this, new RtfGetDataStyleEventArgs(SkipRecCount + RecordCounter, ColIndex, Style));
      string AlignStr = String.Empty;
      string DataFontStr = String.Empty;
      string ColorStr = String.Empty;
      string CharPropsStr = String.Empty;
      string BackgroundStr = String.Empty;
      string HighlightStr = String.Empty;
      StyleToStrs(Style, 
        ref AlignStr, ref DataFontStr, ref ColorStr, ref CharPropsStr, ref BackgroundStr, ref HighlightStr);
      AlignStr = GetWriter().AlignToStr(ColAlign);
      string LineParam = DataFontStr + ColorStr + CharPropsStr;
      if (LineParam.Length > 0)
        LineParam += ' ';
      // Unlike the caption cell, the highlight goes on the paragraph here, outside the text group.
      Result =
        @"\pard\intbl\li30\ri30" + BackgroundStr + HighlightStr + AlignStr + 
        "{" + LineParam + Result + "}\\cell";
      return Result;
    }

    /// <summary>
    /// Writes the current data row in the current activity
    /// </summary>
    protected override void WriteDataRow()
    {
      GetWriter().WriteLn(GetDataRow(true) + "\\row");
    }

    /// <summary>
    /// Exports footer and ends the RTF-document
    /// </summary>
    protected override void EndExportMethod()
    {
      // \pard resets the paragraph properties so the footer is not laid out as a table cell.
      GetWriter().WriteLn(@"\pard");
      RtfStyle FooterStyleProps = _options.FooterStyle.Clone() as RtfStyle;
      RaiseGetFooterStyle(this, FooterStyleProps);
      string AlignStr = String.Empty;
      string ColorStr = String.Empty;
      string CharPropsStr = String.Empty;
      string BackgroundStr = String.Empty;
      string HighlightStr = String.Empty;
      string DataFontStr = String.Empty;
      // As in the header, the font comes from the footer style.
      StyleToStrs(FooterStyleProps, 
        ref AlignStr, ref DataFontStr, ref ColorStr, ref CharPropsStr, ref BackgroundStr, ref HighlightStr);
      if (BackgroundStr.Length > 0)
        BackgroundStr += ' ';
      if (Footer.Count > 0)
      {
        GetWriter().WritePara();
        GetWriter().WriteLn('{' + AlignStr + BackgroundStr);
        try
        {
          string LineParam;
          foreach (string Line in Footer)
          {
            LineParam = DataFontStr + ColorStr + CharPropsStr;
            if (LineParam.Length > 0)
              LineParam += ' ';
            GetWriter().WriteLn('{' + HighlightStr + LineParam + Line + '}');
            GetWriter().WritePara();
          }
        }
        finally
        {
          GetWriter().WriteLn("}");
        }
      }
      // The document is closed before the base class finishes the export.
      GetWriter().WriteEOF();
      base.EndExportMethod();
    }

    /// <summary>
    /// Returns null if the base writer is not a QExportRtfWriter.
    /// </summary>
    internal QExportRtfWriter GetWriter()
    {
      return base.GetWriter() as QExportRtfWriter;
    }

    /// <summary>
    /// Returns the Type of the internal writer object used to export
    /// </summary>
    /// <returns>Type: Type</returns>
    protected override System.Type GetWriterClassType()
    {
      return typeof(QExportRtfWriter);
    }

    /// <summary>
    /// Makes the stop conditions to cancel the operation
    /// </summary>
    public override void Abort()
    {
      // On abort, the footer lines are written as plain paragraphs without FooterStyle, then the
      // base class stops the export.
      GetWriter().WriteLn(@"\pard");
      GetWriter().WritePara();
      foreach (string FooterItem in Footer)
      {
        GetWriter().WritePara();
        GetWriter().WriteLn(FooterItem);
      }
      base.Abort();
    }

    internal override string NormalString(string S)
    {
      // Doubles each backslash so it is not read as a control word: "a\b" becomes "a\\b". Braces
      // get a leading backslash. No other character is changed.
      StringBuilder Result = new StringBuilder(S.Length);
      foreach (char SChar in S)
      {
        if ((SChar == '\\') || (SChar == '{') || (SChar == '}'))
          Result.Append('\\').Append(SChar);
        else
          Result.Append(SChar);
      }
      return Result.ToString();
    }
    #endregion Methods (+Override)

    #region Props
    /// <summary>
    /// Determines options of the export,
    /// such as a styles of text, strip rows and others.
    /// </summary>
    /// <value>
    /// The object, which represents a current options of the export
    /// </value>
    [
      Description(@"This property is ""complex"" and contains some subproperties - properties of the RtfOptions class."),
      TypeConverter(typeof(ExpandableObjectConverter)),
      DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
    ]
    public RtfOptions Options
    {
      get { return _options; }
      set
      {
        // A null value, or the current instance, leaves the options unchanged.
        if ((value != null) && (value != _options))
          _options = value;
      }
    }

    /// <summary>
    /// Determines the lengths of the fields of the columns
    /// </summary>
    /// <value>
    /// The object, which represents a list of fields lengths of columns
    /// </value>
    [
      DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
      Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))
    ]
    public new StringListCollection ColumnsWidth
    {
      get { return base.ColumnsWidth; }
      set { base.ColumnsWidth = value; }
    }

    /// <summary>
    /// Determines the non truncatable fields
    /// </summary>
    /// <value>
    /// The object, which represents a list of non truncatable fields
    /// </value>
    [
      DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
      Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))
    ]
    public new StringListCollection NotTruncatableFields
    {
      get { return base.NotTruncatableFields; }
      set { base.NotTruncatableFields = value; }
    }

    /// <summary>
    /// Determines the aligns of the columns
    /// </summary>
    /// <value>
    /// The object, which represents a list of aligns of columns
    /// </value>
    [
      DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
      Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))
    ]
    public new StringListCollection ColumnsAlign
    {
      get { return base.ColumnsAlign; }
      set { base.ColumnsAlign = value; }
    }

    /// <summary>
    /// Determines the file path, indicating the destination for export
    /// </summary>
    /// <value>
    /// String that indicates the file destination
    /// </value>
    [
      Browsable(true),
      DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
      DefaultValue(""),
      Editor(typeof(RtfFileNameEditor), typeof(UITypeEditor))
    ]
    public new string FileName
    {
      get { return base.FileName; }
      set { base.FileName = value; }
    }

    /// <summary>
    /// Determines the encoding type of the result file
    /// </summary>
    /// <value>The state, indicating the encoding type of the result file</value>
    [
      Description("Determines the encoding type of the result file."),
      DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
      DefaultValue(RtfEncodingType.etASCII)
    ]
    public RtfEncodingType EncodingType
    {
      get { return _rtfEncodingType; }
      set
      {
        // Each encoding comes from the code pages of Culture. UTF-8 is the exception, and unknown
        // values fall back to ANSI.
        _rtfEncodingType = value;
        switch (value)
        {
          case RtfEncodingType.etASCII:
            _currEncoding = Encoding.GetEncoding(Culture.TextInfo.ANSICodePage);
            break;
          case RtfEncodingType.etOEM:
            _currEncoding = Encoding.GetEncoding(Culture.TextInfo.OEMCodePage);
            break;
          case RtfEncodingType.etUTF8:
            _currEncoding = Encoding.UTF8;
            break;
          default:
            _currEncoding = Encoding.GetEncoding(Culture.TextInfo.ANSICodePage);
            break;
        }
      }
    }
    #endregion Props

    #region Events
    internal void RaiseGetHeaderStyle(object Sender, RtfStyle Style)
    {
      if (_getHeaderStyle != null)
        _getHeaderStyle(Sender, Style);
    }

    internal void RaiseGetCaptionStyle(object Sender, RtfGetCaptionStyleEventArgs e)
    {
      // Null event args throw ArgumentNullException. The header and footer raisers take a style
      // and do not check it for null.
      if (e == null)
        throw new ArgumentNullException("\r\nvar:e, mtd:RaiseGetCaptionStyle, cls:QExportRTF");
      if (_getCaptionStyle != null)
        _getCaptionStyle(Sender, e);
    }

    internal void RaiseGetDataStyle(object Sender, RtfGetDataStyleEventArgs e)
    {
      if (e == null)
        throw new ArgumentNullException("\r\nvar:e, mtd:RaiseGetDataStyle, cls:QExportRTF");
      if (_getDataStyle != null)
        _getDataStyle(Sender, e);
    }

    internal void RaiseGetFooterStyle(object Sender, RtfStyle Style)
    {
      if (_getFooterStyle != null)
        _getFooterStyle(Sender, Style);
    }

    /// <summary>
    /// Takes place when the style of header is received
    /// </summary>
    [
      Description("Takes place when the style of header is received.")
    ]
    public event Delegates.RtfGetStyleEvent GetHeaderStyle
    {
      // The first handler is assigned and later ones are combined.
      add
      {
        if (_getHeaderStyle == null)
          _getHeaderStyle = value;
        else
          _getHeaderStyle += value;
      }
      // Removal is done only when handlers exist.
      remove
      {
        if (_getHeaderStyle != null)
          _getHeaderStyle -= value;
      }
    }

    /// <summary>
    /// Takes place when the style of the caption is received
    /// </summary>
    [
      Description("Takes place when the style of the caption is received.")
    ]
    public event Delegates.RtfGetCaptionStyleEvent GetCaptionStyle
    {
      add
      {
        if (_getCaptionStyle == null)
          _getCaptionStyle = value;
        else
          _getCaptionStyle += value;
      }
      remove
      {
        if (_getCaptionStyle != null)
          _getCaptionStyle -= value;
      }
    }

    /// <summary>
    /// Takes place when the style of data is received
    /// </summary>
    [
      Description("Takes place when the style of data is received.")
    ]
    public event Delegates.RtfGetDataStyleEvent GetDataStyle
    {
      add
      {
        if (_getDataStyle == null)
          _getDataStyle = value;
        else
          _getDataStyle += value;
      }
      remove
      {
        if (_getDataStyle != null)
          _getDataStyle -= value;
      }
    }

    /// <summary>
    /// Takes place when the style of footer is received
    /// </summary>
    [
      Description("Takes place when the style of footer is received.")
    ]
    public event Delegates.RtfGetStyleEvent GetFooterStyle
    {
      add
      {
        if (_getFooterStyle == null)
          _getFooterStyle = value;
        else
          _getFooterStyle += value;
      }
      remove
      {
        if (_getFooterStyle != null)
          _getFooterStyle -= value;
      }
    }
    #endregion Events
  }
}

/*
 * Writes the exported rows as a table in an HTML page, or, when MaxRecords is above 0, in several
 * numbered pages plus an index page. In single-page mode BeginExportMethod writes the head, the
 * Header lines and the table start straight to the file; the rows follow, and AfterExport closes
 * the table and adds Footer and the closing tags. In paged mode each page's table goes into its
 * own StringWriter through a swap of GetWriter().Writer. Only AfterExport, once the page count is
 * known, has WritePages wrap each buffer in head, links and tail in a file of its own. _fileWriter
 * keeps the real output for restoring.
 */
namespace ZalleVia.QExport.HTML
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.IO;
	using System.Text;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Collections;
	using ZalleVia.QExport.Common;
	using ZalleVia.QExport.PropEditors;
	using ZalleVia.QExport.Utils;

	/// <summary>
	/// Exports the data to an HTML page: a table styled by HtmlOptions, TableOptions and
	/// HtmlTemplate. With MaxRecords above 0 the rows are split over numbered pages linked by
	/// the Navigation bar, and FileName holds the index of the pages.
	/// </summary>
	[ToolboxItem(true)]
	public class QExportHTML : QExportText
	{
		#region Fields
		private HtmlOptions _htmlOptions = new HtmlOptions();
		private TableOptions _tableOptions = new TableOptions();
		private QExportHtmlNavigation _navigation = new QExportHtmlNavigation();
		private HtmlTemplate _htmlTemplate = HtmlTemplate.htClassic;
		private UsingCSS _usingCSS = UsingCSS.usInternal;
		private string _cssFileName = string.Empty;
		private int _maxRecords;
		// Paged export: the pages are written to memory first, as the links need the page count.
		private TextWriter _fileWriter;
		private List<StringWriter> _pages = new List<StringWriter>();
		/// <summary>
		/// Counts the rows in the current page; it decides when the page is full and whether a row
		/// is odd or even.
		/// </summary>
		private int _pageRows;
		#endregion Fields

		#region Methods
		[EditorBrowsable(EditorBrowsableState.Always)]
		public override void Execute()
		{
			base.Execute();
		}

		protected override void BeginExportMethod()
		{
			base.BeginExportMethod();
			// Cleared on every run so that pages of an earlier export don't carry over.
			_pages.Clear();
			_pageRows = 0;
			// The file writer is saved before StartPage redirects the output into a page buffer.
			_fileWriter = GetWriter().Writer;
			if (_maxRecords > 0)
			{
				// Paged mode writes no head here; WritePages adds one to every page.
				StartPage();
			}
			else
			{
				WriteHead(Title);
				WriteLines(Header);
				StartTable();
			}
		}

		private void StartPage()
		{
			StringWriter Page = new StringWriter();
			_pages.Add(Page);
			// From here on every writer call, rows included, goes into this page's buffer.
			GetWriter().Writer = Page;
			StartTable();
		}

		private void StartTable()
		{
			if (_tableOptions.AdvancedAttributes.Count == 0)
			{
				// With no advanced attributes the writer's own TABLE tag is used; otherwise the
				// tag is written here with the attributes following border, padding and spacing.
				GetWriter().WriteTABLE(_tableOptions.Border, _tableOptions.CellPadding,
					_tableOptions.CellSpacing, _tableOptions.BackgroundFileName);
			}
			else
			{
				GetWriter().WriteLn(string.Format("<Table Border=\"{0}\" Cellpadding=\"{1}\" Cellspacing=\"{2}\" {3}>",
					_tableOptions.Border, _tableOptions.CellPadding, _tableOptions.CellSpacing,
					Attributes(_tableOptions.AdvancedAttributes)));
			}
		}

		/// <summary>
		/// Writes the page up to the opening BODY tag: title, and the style sheet or its link.
		/// </summary>
		private void WriteHead(string PageTitle)
		{
			QExportHtmlWriter Writer = GetWriter();
			Writer.StartHTML();
			Writer.StartHEAD();
			Writer.WriteTITLE(NormalString(PageTitle));
			if (_usingCSS == UsingCSS.usExternal)
			{
				// The link holds only the file name, so it resolves next to the page, whereas
				// AfterExport writes the sheet to the full CSSFileName.
				Writer.WriteCSSLink(Path.GetFileName(CSSFileName));
			}
			else
			{
				Writer.StartSTYLE();
				Writer.Write(GetStyleSheet());
				Writer.EndSTYLE();
			}
			Writer.EndHEAD();
			if (_htmlOptions.AdvancedAttributes.Count == 0)
			{
				Writer.StartBODY();
			}
			else
			{
				Writer.WriteLn("<BODY " + Attributes(_htmlOptions.AdvancedAttributes) + ">");
			}
		}

		private void WriteTail()
		{
			// Used for the single page, for every numbered page and for the index page.
			WriteLines(Footer);
			GetWriter().EndBODY();
			GetWriter().EndHTML();
		}

		private void WriteLines(StringListCollection Lines)
		{
			foreach (string Line in Lines)
			{
				GetWriter().WriteLn(Line);
			}
		}

		private static string Attributes(StringListCollection List)
		{
			string[] Items = new string[List.Count];
			for (int i = 0; i < List.Count; i++)
			{
				Items[i] = List[i];
			}
			// The items are joined by single blanks: "class=x" and "id=y" give "class=x id=y".
			return string.Join(" ", Items);
		}

		/// <summary>
		/// The style sheet of the page: colours of the template (or of the options for
		/// htCustom), and the text font unless DefaultOptions leaves it to the browser.
		/// </summary>
		internal string GetStyleSheet()
		{
			QExportHtmlTemplates.RHTMLTemplate T = GetColors();
			StringBuilder Result = new StringBuilder();
			// Each property is added only when its colour is set, so an empty colour leaves the
			// browser default.
			Result.Append("body {" + CssColor(QExportHtmlConsts.SBackgroundColor, T.RBackgroundColor) +
				CssColor(QExportHtmlConsts.SColor, T.RDefaultTextColor));
			// A set doFontName or doFontSize flag leaves that font setting to the browser.
			if ((_htmlOptions.DefaultOptions & DefaultOptions.doFontName) == 0)
			{
				Result.Append(string.Format(QExportHtmlConsts.SFontFamily, _htmlOptions.TextFont.Name));
			}
			if ((_htmlOptions.DefaultOptions & DefaultOptions.doFontSize) == 0)
			{
				Result.Append(string.Format(QExportHtmlConsts.SFontSize, _htmlOptions.TextFont.SizeInPoints));
			}
			if (_htmlOptions.BackgroundFileName.Length > 0)
			{
				Result.Append("background-image: url(\"" + _htmlOptions.BackgroundFileName + "\");");
			}
			Result.Append("}\r\n");
			Result.Append("a:link {" + CssColor(QExportHtmlConsts.SColor, T.RLinkColor) + "}\r\n");
			Result.Append("a:visited {" + CssColor(QExportHtmlConsts.SColor, T.RVLinkColor) + "}\r\n");
			Result.Append("a:active {" + CssColor(QExportHtmlConsts.SColor, T.RALinkColor) + "}\r\n");
			Result.Append("table {" + CssColor("border-color: {0};", _tableOptions.BorderColor) + "}\r\n");
			Result.Append(".ThRows {" + CssColor(QExportHtmlConsts.SBackgroundColor, T.RHeadersRowBgColor) +
				CssColor(QExportHtmlConsts.SColor, T.RHeadersRowFontColor) +
				string.Format(QExportHtmlConsts.SFontWeight, QExportHtmlConsts.SBold) + "}\r\n");
			Result.Append(".TrRows {" + CssColor(QExportHtmlConsts.SBackgroundColor, T.RTableBgColor) +
				CssColor(QExportHtmlConsts.SColor, T.RTableFontColor) + "}\r\n");
			Result.Append(".TrOdd {" + CssColor(QExportHtmlConsts.SBackgroundColor, T.ROddRowBgColor) +
				CssColor(QExportHtmlConsts.SColor, T.RTableFontColor) + "}\r\n");
			return Result.ToString();
		}

		private static string CssColor(string Format, Color Color)
		{
			// ToArgb and FromArgb turn a named colour into a plain ARGB one, so
			// ColorTranslator.ToHtml gives a hex value such as #FF0000 for Color.Red instead of a
			// name; the alpha is dropped.
			return Color.IsEmpty ? string.Empty : string.Format(Format, ColorTranslator.ToHtml(Color.FromArgb(Color.ToArgb())));
		}

		private QExportHtmlTemplates.RHTMLTemplate GetColors()
		{
			switch (_htmlTemplate)
			{
				case HtmlTemplate.htBW: return QExportHtmlTemplates.RhtBW;
				case HtmlTemplate.htClassic: return QExportHtmlTemplates.RhtClassic;
				case HtmlTemplate.htColorFul: return QExportHtmlTemplates.RhtColorFul;
				case HtmlTemplate.htGray: return QExportHtmlTemplates.RhtGray;
				case HtmlTemplate.htMS_Money: return QExportHtmlTemplates.RhtMS_Money;
				case HtmlTemplate.htMurky: return QExportHtmlTemplates.RhtMurky;
				case HtmlTemplate.htOlive: return QExportHtmlTemplates.RhtOlive;
				case HtmlTemplate.htPlain: return QExportHtmlTemplates.RhtPlain;
				case HtmlTemplate.htSimple: return QExportHtmlTemplates.RhtSimple;
			}
			// htCustom, and any value not listed above, takes its colours from HtmlOptions and
			// TableOptions.
			return new QExportHtmlTemplates.RHTMLTemplate(_htmlOptions.BackgroundColor, _htmlOptions.TextFontColor,
				_htmlOptions.LinkColor, _htmlOptions.VLinkColor, _htmlOptions.ALinkColor,
				_tableOptions.HeadersRowBgColor, _tableOptions.HeadersRowFontColor,
				_tableOptions.TableBgColor, _tableOptions.TableFontColor, _tableOptions.OddRowBgColor);
		}

		protected override void WriteCaptionRow()
		{
			// One caption cell per column, in column order.
			GetWriter().WriteLn("  <tr>");
			for (int i = 0; i < Columns.Count; i++)
			{
				GetWriter().WriteCaptionRowTD(GetColCaption(i));
			}
			GetWriter().WriteLn("  </tr>");
		}

		/// <summary>
		/// Writes a table row; rows alternate between the TrRows and TrOdd classes. A full page
		/// closes its table and a new page begins.
		/// </summary>
		protected override void WriteDataRow()
		{
			// The check runs before the row is written: with MaxRecords 2 the third row closes
			// page 1, opens page 2 and becomes its first row, and the caption row is repeated on
			// the new page when AllowCaptions is set.
			if ((_maxRecords > 0) && (_pageRows == _maxRecords))
			{
				GetWriter().EndTABLE();
				StartPage();
				_pageRows = 0;
				if (AllowCaptions)
				{
					WriteCaptionRow();
				}
			}
			GetWriter().WriteLn("  <tr>");
			for (int i = 0; i < ExportRow.Count; i++)
			{
				// Data carries the align attribute, the closing '>' and the cell text for the
				// writer's cell methods.
				string Data = " " + string.Format(QExportHtmlConsts.SAlign, GetWriter().AlignToStr(Columns[i].ColAlign)) +
					">" + GetCellText(i);
				// Rows 0, 2, 4 of each page are even and rows 1, 3, 5 are odd, so the striping
				// starts again on every page.
				if (_pageRows % 2 == 1)
				{
					GetWriter().WriteOddRowTD(Data);
				}
				else
				{
					GetWriter().WriteEvenRowTD(Data);
				}
			}
			GetWriter().WriteLn("  </tr>");
			_pageRows++;
		}

		/// <summary>
		/// Boolean values show as check boxes; an empty cell gets a non-breaking space.
		/// </summary>
		private string GetCellText(int Index)
		{
			string Value = ExportRow[Index].GetExportedValue(true);
			if (Columns[Index].ColType == QExportColType.ectBoolean)
			{
				// Only the configured true and false texts, compared without regard to case,
				// become check boxes; any other value in a boolean column is shown as text.
				if (string.Compare(Value, Formats.BooleanTrue, true) == 0)
				{
					return QExportHtmlConsts.SCheckedBox;
				}
				if (string.Compare(Value, Formats.BooleanFalse, true) == 0)
				{
					return QExportHtmlConsts.SUncheckedBox;
				}
			}
			// An empty cell gets &nbsp; so that it still has content.
			return (Value.Length > 0) ? Value : "&nbsp;";
		}

		protected override void AfterExport()
		{
			// In paged mode this still writes into the last page's buffer, so it must come before
			// the real writer is restored.
			GetWriter().EndTABLE();
			GetWriter().Writer = _fileWriter;
			if (_maxRecords > 0)
			{
				WritePages();
			}
			else
			{
				WriteTail();
			}
			if (_usingCSS == UsingCSS.usExternal)
			{
				// The external style sheet is written after the page, in the page's encoding.
				File.WriteAllText(CSSFileName, GetStyleSheet(), CurrEncoding);
			}
			base.AfterExport();
		}

		/// <summary>
		/// Writes the numbered pages beside FileName, and the index of them into FileName.
		/// </summary>
		private void WritePages()
		{
			// The pages go into the directory of FileName and are named by
			// QExportCommon.AddNumberToFileName with the page number i + 1.
			string Dir = Path.GetDirectoryName(Path.GetFullPath(FileName));
			StringListCollection Links = new StringListCollection();
			for (int i = 0; i < _pages.Count; i++)
			{
				string PageName = QExportCommon.AddNumberToFileName(Path.GetFileName(FileName), i + 1, 2);
				using (StreamWriter PageWriter = new StreamWriter(Path.Combine(Dir, PageName), false, CurrEncoding))
				{
					// Each page's head, links, buffered table and tail go to a file of its own,
					// which the using block closes.
					GetWriter().Writer = PageWriter;
					WriteHead(Title);
					WriteLines(Header);
					// The writer gathers the navigation lines in Links; they appear above the
					// table only when OnTop is set, and OnBottom gathers them again for below the
					// table.
					GetWriter().WriteLocationLinks(_navigation.IndexLinkTitle, _navigation.FirstLinkTitle,
						_navigation.PriorLinkTitle, _navigation.NextLinkTitle, _navigation.LastLinkTitle,
						FileName, _pages.Count, i + 1, true, true, Links);
					if (_navigation.OnTop)
					{
						WriteLines(Links);
					}
					// The buffer holds this page's whole table, from its opening tag to the
					// EndTABLE written when the page filled or the export ended.
					GetWriter().Write(_pages[i].ToString());
					if (_navigation.OnBottom)
					{
						GetWriter().WriteLocationLinks(_navigation.IndexLinkTitle, _navigation.FirstLinkTitle,
							_navigation.PriorLinkTitle, _navigation.NextLinkTitle, _navigation.LastLinkTitle,
							FileName, _pages.Count, i + 1, false, true, Links);
						WriteLines(Links);
					}
					WriteTail();
				}
			}
			// By now the page writer has been disposed, so the file writer must be restored before
			// the index is written.
			GetWriter().Writer = _fileWriter;
			WriteHead(Title);
			WriteLines(Header);
			GetWriter().StartUI();
			for (int i = 0; i < _pages.Count; i++)
			{
				// The template is formatted with the page number, and with no template the link
				// for page 3 reads "Page 3". The link text is escaped; the file name in the href
				// is not.
				string Link = (_navigation.IndexLinkTemplate.Length > 0)
					? string.Format(_navigation.IndexLinkTemplate, i + 1) : "Page " + (i + 1).ToString();
				GetWriter().LI();
				GetWriter().WriteLn("<a href=\"" + QExportCommon.AddNumberToFileName(Path.GetFileName(FileName), i + 1, 2) +
					"\">" + NormalString(Link) + "</a>");
			}
			GetWriter().EndUI();
			WriteTail();
		}

		internal override string NormalString(string S)
		{
			// Only &, <, > and the double quote are replaced, so a<b & "c" becomes a&lt;b &amp;
			// &quot;c&quot;; all other characters pass unchanged.
			StringBuilder Result = new StringBuilder(S.Length);
			foreach (char SChar in S)
			{
				switch (SChar)
				{
					case '&': Result.Append("&amp;"); break;
					case '<': Result.Append("&lt;"); break;
					case '>': Result.Append("&gt;"); break;
					case '"': Result.Append("&quot;"); break;
					default: Result.Append(SChar); break;
				}
			}
			return Result.ToString();
		}

		protected override void SaveProperties(CIniFile IniFile)
		{
			base.SaveProperties(IniFile);
			// The options are saved in the HTML and TABLE sections after the base's settings, and
			// LoadProperties reads the same sections in the same order.
			_htmlOptions.SaveToIniFile(IniFile, "HTML");
			_tableOptions.SaveToIniFile(IniFile, "TABLE");
		}

		protected override void LoadProperties(CIniFile IniFile)
		{
			base.LoadProperties(IniFile);
			_htmlOptions.LoadFromIniFile(IniFile, "HTML");
			_tableOptions.LoadFromIniFile(IniFile, "TABLE");
		}

		internal new QExportHtmlWriter GetWriter()
		{
			return base.GetWriter() as QExportHtmlWriter;
		}

		protected override Type GetWriterClassType()
		{
			return typeof(QExportHtmlWriter);
		}
		#endregion Methods

		#region Properties
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public HtmlOptions HtmlOptions
		{
			get { return _htmlOptions; }
			set
			{
				// A null value is ignored, so the export never reads null options.
				if (value != null)
				{
					_htmlOptions = value;
				}
			}
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TableOptions TableOptions
		{
			get { return _tableOptions; }
			set
			{
				if (value != null)
				{
					_tableOptions = value;
				}
			}
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public QExportHtmlNavigation Navigation
		{
			get { return _navigation; }
			set
			{
				if (value != null)
				{
					_navigation = value;
				}
			}
		}

		[DefaultValue(HtmlTemplate.htClassic)]
		[Description("The colour template; htCustom takes the colours of HtmlOptions and TableOptions.")]
		public HtmlTemplate HtmlTemplate
		{
			get { return _htmlTemplate; }
			set { _htmlTemplate = value; }
		}

		[DefaultValue(UsingCSS.usInternal)]
		[Description("Whether the style sheet is written into the page or into CSSFileName.")]
		public UsingCSS UsingCSS
		{
			get { return _usingCSS; }
			set { _usingCSS = value; }
		}

		/// <summary>
		/// The external style sheet; by default the page's name with the .css extension.
		/// </summary>
		[DefaultValue("")]
		public string CSSFileName
		{
			// When no name is set, the sheet follows FileName: rep.html gives rep.css.
			get { return (_cssFileName.Length > 0) ? _cssFileName : Path.ChangeExtension(FileName, ".css"); }
			set { _cssFileName = (value == null) ? string.Empty : value; }
		}

		/// <summary>
		/// A negative value also gives a single page, because paging only starts when the value is
		/// above 0.
		/// </summary>
		[DefaultValue(0)]
		[Description("The number of rows a page holds; 0 writes all rows into one page.")]
		public int MaxRecords
		{
			get { return _maxRecords; }
			set { _maxRecords = value; }
		}

		/// <summary>
		/// The re-declared properties only forward to the base; they change how the designer shows
		/// and serializes them.
		/// </summary>
		[DefaultValue("")]
		[Description("The title of the page.")]
		public new string Title
		{
			get { return base.Title; }
			set { base.Title = value; }
		}

		[DefaultValue(true)]
		public new bool AllowCaptions
		{
			get { return base.AllowCaptions; }
			set { base.AllowCaptions = value; }
		}

		[Browsable(true)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection Captions
		{
			get { return base.Captions; }
			set { base.Captions = value; }
		}

		[Browsable(true)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection Header
		{
			get { return base.Header; }
			set { base.Header = value; }
		}

		[Browsable(true)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection Footer
		{
			get { return base.Footer; }
			set { base.Footer = value; }
		}

		/// <summary>
		/// Alignment per column, as "ColumnName=Left|Center|Right"; by default numbers go right.
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection ColumnsAlign
		{
			get { return base.ColumnsAlign; }
			set { base.ColumnsAlign = value; }
		}

		[Editor(typeof(HtmlFileNameEditor), typeof(UITypeEditor))]
		public new string FileName
		{
			get { return base.FileName; }
			set { base.FileName = value; }
		}

		[DefaultValue(EncodingType.etUTF8)]
		public new EncodingType EncodingType
		{
			get { return base.EncodingType; }
			set { base.EncodingType = value; }
		}
		#endregion Properties
	}
}

/*
 * Writes a binary spreadsheet workbook as a series of records, each a 16-bit id, a 16-bit length
 * and a payload staged in a shared 8224-byte buffer. ExportRoutine creates the per-export lists
 * and opens the output stream, then DoExport runs the export and FreeLocalVariables closes the
 * stream. DoExport writes the workbook-level records first. For each exported sheet it writes the
 * start records, lets the sheet object emit header, caption, data, aggregate and footer rows,
 * patches the column widths already written, and then writes the sheet's cells, hyperlinks and
 * embedded objects. The measuring helpers collect widths and heights in _colWidthList and
 * _rowHeightList, and the writers read them back.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using ZalleVia.Xls.File;
using ZalleVia.Xls.IO;
using ZalleVia.Xls.Utils;
using ZalleVia.Xls.Common;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Delegates;
using ZalleVia.QExport.EventArgs;
using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.XLS{
	[ToolboxBitmap(typeof(QExportXLS),"QExportXLS.bmp")]
	[ToolboxItem(true)]
	public partial class QExportXLS: QExportFormatText
	{
#region Class variables
		/// <summary>
		/// Set after the first Dispose call, so later calls skip disposing the owned option and
		/// background objects again.
		/// </summary>
		private bool										_disposed;
		private bool										_autoCalcCaptionWidth;
		/// <summary>
		/// These lists are recreated by CreateLocalVariables at the start of every export and set
		/// to null by FreeLocalVariables, so they are only usable while an export runs.
		/// </summary>
		private XlsTextFormatList							_textFormatList;
		private XlsFontList									_fontList;
		private XlsXFormatList								_xFormatList;
		private XlsXFormatFieldList							_xFormatFieldList;
		private XlsXFormatColRowList						_xFormatColRowList;
		private XlsBoundSheetList							_boundSheetList;
		private SstStrings									_sstStrings;
		/// <summary>
		/// Counters exposed through LastTextFormat, LastFormat and LastFont. CreateLocalVariables
		/// resets them to 49, 15 and 4 at each export start.
		/// </summary>
		private int											_lastTextFormat;
		private int											_lastFormat;
		private int											_lastFont;
		/// <summary>
		/// Stream position taken by WriteGlobals just before it writes the EOF record that closes
		/// the workbook-level records.
		/// </summary>
		private long										_globalsInset;
		/// <summary>
		/// Widths of the current sheet's columns, one entry per column in column order. DoExport
		/// refills it from column widths at each sheet start, the Recalculate methods update it,
		/// and CorrectColInfo writes it back multiplied by 256.
		/// </summary>
		private ArrayList									_colWidthList;
		/// <summary>
		/// Offset where WriteColInfo began writing the column records, so CorrectColInfo can seek
		/// back and overwrite their width fields.
		/// </summary>
		private int											_colInfoPosition;
		/// <summary>
		/// Maps a zero-based row index to a computed height; CheckRowHeight keeps the largest value
		/// seen for each row.
		/// </summary>
		private Hashtable									_rowHeightList;
		/// <summary>
		/// Opened on FileName in CreateLocalVariables and closed in FreeLocalVariables.
		/// </summary>
		private XlsStream									_stream;
		/// <summary>
		/// Each writer fills this array from index 0 just before calling WriteRecord, so nothing in
		/// it survives from one record to the next, and its length caps a single record's payload.
		/// </summary>
		private Byte[]										_buffer;
		private XlsOptions									_options							= new XlsOptions();
		private XlsGraphic									_background							= new XlsGraphic();
		private XlsFieldFormats								_fieldFormats;
		private XlsStripStyles								_stripStyles;
		private XlsStripType								_stripType;
		private XlsSheets									_sheets;
		private XlsExportStage								_exportStage;
		private int											_headerRows;
		/// <summary>
		/// Stored as a byte, so the offset is limited to 0 through 255.
		/// </summary>
		private byte										_startDataCol						= 0;
		private int											_footerRows;
		private int											_totalCounter;
		private XlsHyperlinks								_hyperlinks;
		private XlsNotes									_notes;
		private XlsCharts									_charts;
		private XlsPictures									_pictures;
		private XlsImages									_images;
		private XlsCells									_cells;
		private XlsMergedCellList							_mergedCells;
		/// <summary>
		/// Sixteen custom colors held as ARGB values. SetVariables seeds them from the standard
		/// palette and DefineExtendedColor replaces single entries.
		/// </summary>
		private uint[]										_extendedPalette					= new uint[16];
		private string										_subAggControlColumn				= String.Empty;
		/// <summary>
		/// Width that RecalculateCaptionWidth uses for captions rotated to 90 or 255, in place of a
		/// measured width.
		/// </summary>
		private int											_defVerticalCaptionWidth			= 3;
#endregion
#region Source				impoted			(DllImports)
		/// <summary>
		/// Managed copy of the native structure that GetOutlineTextMetrics fills. With sequential
		/// layout and one-byte packing, field order and field types fix the byte layout, so
		/// reordering or retyping any field moves every later field the native call writes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		private struct OUTLINETEXTMETRIC
		{
			public Int32		otmSize;
			public TEXTMETRIC	otmTextMetrics;
			public Byte			otmFiller;
			public PANOSE 		otmPanoseNumber;
			public Int32		otmfsSelection;
			public Int32		otmfsType;
			public Int32		otmsCharSlopeRise;
			public Int32		otmsCharSlopeRun;
			public Int32		otmItalicAngle;
			public Int32		otmEMSquare;
			public Int32		otmAscent;
			public Int32		otmDescent;
			public Int32		otmLineGap;
			public Int32		otmsCapEmHeight;
			public Int32		otmsXHeight;
			public RECT 		otmrcFontBox;
			public Int32		otmMacAscent;
			public Int32		otmMacDescent;
			public Int32		otmMacLineGap;
			public Int32		otmusMinimumPPEM;
			public POINT		otmptSubscriptSize;
			public POINT		otmptSubscriptOffset;
			public POINT		otmptSuperscriptSize;
			public POINT		otmptSuperscriptOffset;
			public Int32		otmsStrikeoutSize;
			public Int32		otmsStrikeoutPosition;
			public Int32		otmsUnderscorePosition;
			public Int32		otmsUnderscoreSize;
			public IntPtr		otmpFamilyName;
			public IntPtr		otmpFaceName;
			public IntPtr		otmpStyleName;
			public IntPtr		otmpFullName;

			/// <summary>
			/// Sets every field to zero, including the fields of the nested structures, so that
			/// fields the native call leaves alone read as zero.
			/// </summary>
			public void ZeroStruct()
			{
				this.otmSize = 0;
				this.otmTextMetrics.tmHeight = 0;
				this.otmTextMetrics.tmAscent = 0;
				this.otmTextMetrics.tmDescent = 0;
				this.otmTextMetrics.tmInternalLeading = 0;
				this.otmTextMetrics.tmExternalLeading = 0;
				this.otmTextMetrics.tmAveCharWidth = 0;
				this.otmTextMetrics.tmMaxCharWidth = 0;
				this.otmTextMetrics.tmWeight = 0;
				this.otmTextMetrics.tmOverhang = 0;
				this.otmTextMetrics.tmDigitizedAspectX = 0;
				this.otmTextMetrics.tmDigitizedAspectY = 0;
				this.otmTextMetrics.tmFirstChar = 0;
				this.otmTextMetrics.tmLastChar = 0;
				this.otmTextMetrics.tmDefaultChar = 0;
				this.otmTextMetrics.tmBreakChar = 0;
				this.otmTextMetrics.tmItalic = 0;
				this.otmTextMetrics.tmUnderlined = 0;
				this.otmTextMetrics.tmStruckOut = 0;
				this.otmTextMetrics.tmPitchAndFamily = 0;
				this.otmTextMetrics.tmCharSet = 0;
				this.otmFiller = 0;
				this.otmPanoseNumber.ulculture = 0;
				this.otmPanoseNumber.bFamilyType = 0;
				this.otmPanoseNumber.bSerifStyle = 0;
				this.otmPanoseNumber.bWeight = 0;
				this.otmPanoseNumber.bProportion = 0;
				this.otmPanoseNumber.bContrast = 0;
				this.otmPanoseNumber.bStrokeVariation = 0;
				this.otmPanoseNumber.bArmStyle = 0;
				this.otmPanoseNumber.bLetterform = 0;
				this.otmPanoseNumber.bMidline = 0;
				this.otmPanoseNumber.bXHeight = 0;
				this.otmfsSelection = 0;
				this.otmfsType = 0;
				this.otmsCharSlopeRise = 0;
				this.otmsCharSlopeRun = 0;
				this.otmItalicAngle = 0;
				this.otmEMSquare = 0;
				this.otmAscent = 0;
				this.otmDescent = 0;
				this.otmLineGap = 0;
				this.otmsCapEmHeight = 0;
				this.otmsXHeight = 0;
				this.otmrcFontBox.Left = 0;
				this.otmrcFontBox.Top = 0;
				this.otmrcFontBox.Right = 0;
				this.otmrcFontBox.Bottom = 0;
				this.otmMacAscent = 0;
				this.otmMacDescent = 0;
				this.otmMacLineGap = 0;
				this.otmusMinimumPPEM = 0;
				this.otmptSubscriptSize.x = 0;
				this.otmptSubscriptSize.y = 0;
				this.otmptSubscriptOffset.x = 0;
				this.otmptSubscriptOffset.y = 0;
				this.otmptSuperscriptSize.x = 0;
				this.otmptSuperscriptSize.y = 0;
				this.otmptSuperscriptOffset.x = 0;
				this.otmptSuperscriptOffset.y = 0;
				this.otmsStrikeoutSize = 0;
				this.otmsStrikeoutPosition = 0;
				this.otmsUnderscorePosition = 0;
				this.otmsUnderscoreSize = 0;
				this.otmpFamilyName = (IntPtr)0;
				this.otmpFaceName = (IntPtr)0;
				this.otmpStyleName = (IntPtr)0;
				this.otmpFullName = (IntPtr)0;
			}
		}
		/// <summary>
		/// Nested inside OUTLINETEXTMETRIC, so its field order is part of the outer layout.
		/// CheckRowHeight reads its height, leading, descent and vertical aspect fields.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		private struct TEXTMETRIC
		{
			public Int32		tmHeight;
			public Int32		tmAscent;
			public Int32		tmDescent;
			public Int32		tmInternalLeading;
			public Int32		tmExternalLeading;
			public Int32		tmAveCharWidth;
			public Int32		tmMaxCharWidth;
			public Int32		tmWeight;
			public Int32		tmOverhang;
			public Int32		tmDigitizedAspectX;
			public Int32		tmDigitizedAspectY;
			public Byte			tmFirstChar;
			public Byte			tmLastChar;
			public Byte			tmDefaultChar;
			public Byte			tmBreakChar;
			public Byte			tmItalic;
			public Byte			tmUnderlined;
			public Byte			tmStruckOut;
			public Byte			tmPitchAndFamily;
			public Byte			tmCharSet;
		}
		/// <summary>
		/// Also nested in OUTLINETEXTMETRIC; its byte fields follow the leading 32-bit value with
		/// no padding because of Pack = 1.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		private struct PANOSE
		{
			public Int32		ulculture;
			public Byte			bFamilyType;
			public Byte			bSerifStyle;
			public Byte			bWeight;
			public Byte			bProportion;
			public Byte			bContrast;
			public Byte			bStrokeVariation;
			public Byte			bArmStyle;
			public Byte			bLetterform;
			public Byte			bMidline;
			public Byte			bXHeight;
		}
		private struct RECT
		{
			public Int32		Left;
			public Int32		Top;
			public Int32		Right;
			public Int32		Bottom;
		}
		private struct POINT
		{
			public Int32		x;
			public Int32		y;
		}
		/// <summary>
		/// The helpers pass 0 and wrap the returned handle with Font.FromHfont to get a starting
		/// Font object, which they then overwrite with format font settings.
		/// </summary>
		[DllImport("gdi32", EntryPoint="GetStockObject")]
		private static extern IntPtr			GetStockObject(Int32 fnObject);
		/// <summary>
		/// Fills lpotm for the font selected into hdc; cbData tells the call how many bytes the
		/// structure holds, and CheckRowHeight passes the sizeof of the managed structure.
		/// </summary>
		[DllImport("gdi32", EntryPoint="GetOutlineTextMetrics")]
		private static extern Int32				GetOutlineTextMetrics(IntPtr hdc, Int32 cbData, ref OUTLINETEXTMETRIC lpotm);
#endregion
#region (setters/getters)
		/// <summary>
		/// These internal accessors return the per-export lists, which are null outside
		/// ExportRoutine.
		/// </summary>
		internal XlsFontList					FontList
		{
			get
				{
					return _fontList;
				}
		}
		internal XlsBoundSheetList				BoundSheetList
		{
			get
				{
					return _boundSheetList;
				}
		}
		internal ArrayList						ColWidthList
		{
			get
				{
					return _colWidthList;
				}
		}
		internal Hashtable						RowHeightList
		{
			get
				{
					return _rowHeightList;
				}
		}
		/// <summary>
		/// Hidden from the designer and not serialized. The setter stores only a changed value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Indicates the stage of the export process.")]
		[Browsable(false)]
		public XlsExportStage					ExportStage
		{
			get
				{
					return _exportStage;
				}
			set
				{
					if (value != _exportStage)
						_exportStage				= value;
				}
		}
		/// <summary>
		/// Counts records stepped through on all sheets of the current export. DoExport resets it
		/// to 0 and adds one on every pass of the row loop, whether or not the row was accepted.
		/// </summary>
		[Browsable(false)]
		public int								TotalCounter
		{
			get
				{
					return _totalCounter;
				}
		}
		internal XlsXFormatList					XFormatList
		{
			get
				{
					return _xFormatList;
				}
			set
				{
					// A null value, or the list already held, is ignored. The other list and
					// collection setters below follow the same rule, so null can never be assigned
					// through them.
					if (value != null && value != _xFormatList)
						_xFormatList				= value;
				}
		}
		internal XlsXFormatFieldList			XFormatFieldList
		{
			get
				{
					return _xFormatFieldList;
				}
			set
				{
					if (value != null && value != _xFormatFieldList)
						_xFormatFieldList			= value;
				}
		}
		internal XlsXFormatColRowList			XFormatColRowList
		{
			get
				{
					return _xFormatColRowList;
				}
			set
				{
					if (value != null && value != _xFormatColRowList)
						_xFormatColRowList			= value;
				}
		}
		/// <summary>
		/// These counter setters have no check, so whatever the calling code stores becomes the
		/// next starting value.
		/// </summary>
		internal int							LastTextFormat
		{
			get
				{
					return _lastTextFormat;
				}
			set
				{
					_lastTextFormat				= value;
				}
		}
		internal int							LastFormat
		{
			get
				{
					return _lastFormat;
				}
			set
				{
					_lastFormat					= value;
				}
		}
		internal int							LastFont
		{
			get
				{
					return _lastFont;
				}
			set
				{
					_lastFont					= value;
				}
		}
		internal XlsTextFormatList				TextFormatList
		{
			get
				{
					return _textFormatList;
				}
			set
				{
					if (value != null && value != _textFormatList)
						_textFormatList				= value;
				}
		}
		[Browsable(false)]
		public UInt32[]							ExtendedPalette
		{
			get
				{
					// Returns the live array, so callers can change entries directly, without the
					// 0 to 15 check that DefineExtendedColor applies.
					return _extendedPalette;
				}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Use this property to export data to several Excel worksheets with possibility to set a specific format and a separate data source for each of them.")]
		[Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsSheetsCollectionEditor), typeof(UITypeEditor))]
		public XlsSheets						Sheets{
			// If this collection is empty or no sheet in it is marked Exported, DoExport adds a
			// temporary sheet for the run and clears the collection afterwards.
			get
				{
					return _sheets;
				}
			set
				{
					if (value != null && value != _sheets)
						_sheets						= value;
				}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Allows you to add pictures to the result Excel document.")]
		[Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsPicturesCollectionEditor), typeof(UITypeEditor))]
		public XlsPictures						Pictures{
			get
				{
					return _pictures;
				}
			set
				{
					if (value != null && value != _pictures)
						_pictures					= value;
				}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		public new StringListCollection			ColumnsWidth
		{
			// Redeclared with new only to attach designer attributes. The value lives in the base
			// class, and null assignments are ignored.
			get
				{
					return base.ColumnsWidth;
				}
			set
				{
					if (value != null && value != base.ColumnsWidth)
						base.ColumnsWidth			= value;
				}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		public new StringListCollection			NotTruncatableFields
		{
			get
				{
					return base.NotTruncatableFields;
				}
			set
				{
					if (value != null && value != base.NotTruncatableFields)
						base.NotTruncatableFields	= value;
				}
		}
		[DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public new bool							AutoCalcColWidth
		{
			// Forwards to the base property. SetVariables sets it to false at initialization.
			get
				{
					return base.AutoCalcColWidth;
				}
			set
				{
					base.AutoCalcColWidth		= value;
				}
		}
		[DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool								AutoCalcCaptionWidth
		{
			get
				{
					// DoExport reads the sheet-level AutoCalcCaptionWidth to decide whether column
					// widths are patched after the data rows.
					return _autoCalcCaptionWidth;
				}
			set
				{
					if (value != _autoCalcCaptionWidth)
						_autoCalcCaptionWidth		= value;
				}
		}
		[DefaultValue(3)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int								DefVerticalCaptionWidth
		{
			get
				{
					return _defVerticalCaptionWidth;
				}
			set
				{
					if (value != _defVerticalCaptionWidth)
						_defVerticalCaptionWidth	= value;
				}
		}
		[Description("This property is \"complex\" and contains some subproperties - " +
			 "properties of the XlsOptions class.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsOptions						Options
		{
			get
				{
					// The format objects inside receive source settings from
					// SetSourcePropsToOptionsFormats when a source property changes in design
					// mode.
					return _options;
				}
			set
				{
					if (value != null && value != _options)
						_options					= value;
				}
		}
		[Description("Allows you to set the formats for each source field separately.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsFieldFormatsCollectionEditor), typeof(UITypeEditor))]
		public XlsFieldFormats					FieldFormats
		{
			get
				{
					return _fieldFormats;
				}
			set
				{
					if (value != null && value != _fieldFormats)
						_fieldFormats			= value;
				}
		}
		[DefaultValue(XlsStripType.ssNone)]
		[Description("Defines, if property StripStyles should be applied to columns or rows of the result Excel sheet.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public XlsStripType						StripType
		{
			get
				{
					return _stripType;
				}
			set
				{
					if (value != _stripType)
						_stripType					= value;
				}
		}
		[Description("Use this property do define repeating styles for columns or rows of the result sheet.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsStripStylesCollectionEditor), typeof(UITypeEditor))]
		public XlsStripStyles					StripStyles
		{
			get
				{
					return _stripStyles;
				}
			set
				{
					if (value != null && value != _stripStyles)
						_stripStyles				= value;
				}
		}
		[Description("Allows you to insert hyperlinks to the result Excel document.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsHyperlinksCollectionEditor), typeof(UITypeEditor))]
		public XlsHyperlinks					Hyperlinks
		{
			get
				{
					return _hyperlinks;
				}
			set
				{
					if (value != null && value != _hyperlinks)
						_hyperlinks					= value;
				}
		}
		[Description("Allows you to insert notes to the result Excel document.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(UITypeEditor))]
		public XlsNotes							Notes
		{
			get
				{
					return _notes;
				}
			set
				{
					if (value != null && value != _notes)
						_notes						= value;
				}
		}
		[Description("Allows you to insert charts based on data from the ExportSource to the result Excel document.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsChartsCollectionEditor), typeof(UITypeEditor))]
		public XlsCharts						Charts
		{
			get
				{
					return _charts;
				}
			set
				{
					if (value != null && value != _charts)
						_charts						= value;
				}
		}
		[Description("Allows you to insert images in the result Excel document.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsImagesCollectionEditor), typeof(UITypeEditor))]
		public XlsImages						Images
		{
			get
				{
					return _images;
				}
			set
				{
					if (value != null && value != _images)
						_images						= value;
				}
		}
		[Description("Allows you to insert values to the definite places in the result Excel document.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsCellsCollectionEditor), typeof(UITypeEditor))]
		public XlsCells							Cells
		{
			get
				{
					return _cells;
				}
			set
				{
					if (value != null && value != _cells)
						_cells						= value;
				}
		}
		[Description("Allows you to merge a few cells in the result Excel document in one cell.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(UITypeEditor))]
		public XlsMergedCellList				MergedCells
		{
			get
				{
					return _mergedCells;
				}
			set
				{
					if (value != null && value != _mergedCells)
						_mergedCells				= value;
				}
		}
		[Description("Allows you to assign a background picture for the result file.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsGraphic						Background
		{
			get
				{
					return _background;
				}
			set
				{
					if (value != null && value != _background)
						_background					= value;
				}
		}
		[Description("Defines the number of rows in the Header property to include in the result file.")]
		[DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int								HeaderRows
		{
			get
				{
					return _headerRows;
				}
			set
				{
					if (value != _headerRows)
						_headerRows					= value;
				}
		}
		[DefaultValue((byte)0)]
		[Description("Defines the number of column to start insert data from.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public byte								StartDataCol
		{
			get
				{
					return _startDataCol;
				}
			set
				{
					if (value != _startDataCol)
						_startDataCol				= value;
				}
		}
		[Description("Defines the number of rows in the Footer property to include in the result file.")]
		[DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int								FooterRows
		{
			get
				{
					return _footerRows;
				}
			set
				{
					if (value != _footerRows)
						_footerRows					= value;
				}
		}
		[DefaultValue("")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(ZalleVia.QExport.PropEditors.XlsFileNameEditor), typeof(UITypeEditor))]
		public new string						FileName
		{
			get
				{
					return base.FileName;
				}
			set
				{
					base.FileName				= value;
				}
		}
		[DefaultValue(QExportSource.esCommand)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public new QExportSource				ExportSource
		{
			get
				{
					return base.ExportSource;
				}
			set
				{
					// The base value is stored first. In design mode, all six option formats then
					// get the new source together with the current Command, DataTable and
					// ListView. The three setters that follow use the same pattern with their own
					// value.
					base.ExportSource				= value;
					if (Site != null)
					{
						if (Site.DesignMode)
							SetSourcePropsToOptionsFormats(value, Command, DataTable, ListView);
					}
				}
		}
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public new IDbCommand					Command
		{
			get
				{
					return base.Command;
				}
			set
				{
					base.Command					= value;
					if (Site != null)
					{
						if (Site.DesignMode)
							SetSourcePropsToOptionsFormats(ExportSource, value, DataTable, ListView);
					}
				}
		}
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public new DataTable					DataTable
		{
			get
				{
					return base.DataTable;
				}
			set
				{
					base.DataTable					= value;
					if (Site != null)
					{
						if (Site.DesignMode)
							SetSourcePropsToOptionsFormats(ExportSource, Command, value, ListView);
					}
				}
		}
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public new ListView						ListView
		{
			get
				{
					return base.ListView;
				}
			set
				{
					base.ListView				= value;
					if (Site != null)
					{
						if (Site.DesignMode)
							SetSourcePropsToOptionsFormats(ExportSource, Command, DataTable, value);
					}
				}
		}
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string							SubAggControlColumn
		{
			get
				{
					return _subAggControlColumn;
				}
			set
				{
					// Stores only a changed value; the empty string is the default.
					if (_subAggControlColumn != value)
						_subAggControlColumn		= value;
				}
		}
#endregion
#region Events
		/// <summary>
		/// Backing delegates for the events below. Those marked internal can also be read or
		/// invoked directly by other types in the assembly.
		/// </summary>
		protected XlsExportedRecordEvent		_advancedExportedRecord;
		protected XlsGetExportTextEvent			_advancedGetExportText;
		protected XlsBeforeExportRowEvent		_advancedBeforeExportRow;
		internal GetHeaderFooterParamsEvent		_getHeaderParams;
		protected GetCaptionParamsEvent			_getCaptionParams;
		internal GetHeaderFooterParamsEvent		_getBeforeDataParams;
		internal GetDataParamsEvent				_getDataParams;
		internal GetAggregateParamsEvent		_getAggregateParams;
		internal GetHeaderFooterParamsEvent		_getFooterParams;
		protected XlsExportSheetEvent			_beforeExportSheet;
		protected XlsExportSheetEvent			_afterExportSheet;

		[Description("This event is the expanded analogue of the ExportedRecord event of the QExportBase class.")]
		public event XlsExportedRecordEvent		AdvancedExportedRecord{
			add
				{
					// The first handler is assigned and later ones are combined, so the same
					// handler added twice runs twice. Removal happens only while at least one
					// handler is attached.
					if (_advancedExportedRecord == null)
						_advancedExportedRecord		= value;
					else
						_advancedExportedRecord		+= value;
				}
			remove
				{
					if (_advancedExportedRecord != null)
						_advancedExportedRecord		-= value;
				}
		}
		[Description("This event is the expanded analogue of the GetExportText event of the QExportBase class.")]
		public event XlsGetExportTextEvent		AdvancedGetExportText{
			add
				{
					if (_advancedGetExportText == null)
						_advancedGetExportText		= value;
					else
						_advancedGetExportText		+= value;
				}
			remove
				{
					if (_advancedGetExportText != null)
						_advancedGetExportText		-= value;
				}
		}
		[Description("This event is the expanded analogue of the BeforeExportRow event of the QExportBase class.")]
		public event XlsBeforeExportRowEvent	AdvancedBeforeExportRow{
			add
				{
					if (_advancedBeforeExportRow == null)
						_advancedBeforeExportRow	= value;
					else
						_advancedBeforeExportRow	+= value;
				}
			remove
				{
					if (_advancedBeforeExportRow != null)
						_advancedBeforeExportRow	-= value;
				}
		}
		[Description("Takes place when the parameters of the header cell are received.")]
		public event GetHeaderFooterParamsEvent				GetHeaderParams{
			add
				{
					if (_getHeaderParams == null)
						_getHeaderParams			= value;
					else
						_getHeaderParams			+= value;
				}
			remove
				{
					if(_getHeaderParams != null)
						_getHeaderParams			-= value;
				}
		}
		[Description("Takes place when the parameters of the cells with column captions are received.")]
		public event GetCaptionParamsEvent			GetCaptionParams{
			add
				{
					if (_getCaptionParams == null)
						_getCaptionParams			= value;
					else
						_getCaptionParams			+= value;
				}
			remove
				{
					if(_getCaptionParams != null)
						_getCaptionParams			-= value;
				}
		}
		[Description("Takes place, when an empty cell should be inserted to the result table (e.g. if StartDataCol > 0).")]
		public event GetHeaderFooterParamsEvent		GetBeforeDataParams{
			add
				{
					if (_getBeforeDataParams == null)
						_getBeforeDataParams		= value;
					else
						_getBeforeDataParams		+= value;
				}
			remove
				{
					if(_getBeforeDataParams != null)
						_getBeforeDataParams		-= value;
				}
		}
		[Description("Takes place, when the parameters of the data cell are recieved.")]
		public event GetDataParamsEvent				GetDataParams{
			add
				{
					if (_getDataParams == null)
						_getDataParams				= value;
					else
						_getDataParams				+= value;
				}
			remove
				{
					if(_getDataParams != null)
						_getDataParams				-= value;
				}
		}
		[Description("Takes place, when the parameters of the cell, containing aggregate function, are recieved.")]
		public event GetAggregateParamsEvent		GetAggregateParams{
			add
				{
					if (_getAggregateParams == null)
						_getAggregateParams			= value;
					else
						_getAggregateParams			+= value;
				}
			remove
				{
					if(_getAggregateParams != null)
						_getAggregateParams			-= value;
				}
		}
		[Description("Takes place when the parameters of the footer cell are received.")]
		public event GetHeaderFooterParamsEvent		GetFooterParams{
			add
				{
					if (_getFooterParams == null)
						_getFooterParams			= value;
					else
						_getFooterParams			+= value;
				}
			remove
				{
					if(_getFooterParams != null)
						_getFooterParams			-= value;
				}
		}
		[Description("Takes place before exporting every sheet.")]
		public event XlsExportSheetEvent		BeforeExportSheet{
			add
				{
					if (_beforeExportSheet == null)
						_beforeExportSheet			= value;
					else
						_beforeExportSheet			+= value;
				}
			remove
				{
					if (_beforeExportSheet != null)
						_beforeExportSheet			-= value;
				}
		}
		[Description("Takes place after exporting every sheet.")]
		public event XlsExportSheetEvent		AfterExportSheet{
			add
				{
					if (_afterExportSheet == null)
						_afterExportSheet			= value;
					else
						_afterExportSheet			+= value;
				}
			remove
				{
					if (_afterExportSheet != null)
						_afterExportSheet			-= value;
				}
		}
		internal void RaiseAdvancedExportedRecord(object Sender, XlsExportedRecordEventArgs e)
		{
			// A null argument throws before subscribers are checked, so it fails even when no
			// handler is attached. The following Raise methods work the same way.
			if (e == null)
				throw new ArgumentNullException("\r\nvar:e, mtd:RaiseAdvancedExportedRecord, cls:QExportXLS");
			if (_advancedExportedRecord != null)
				_advancedExportedRecord(Sender, e);
		}
		internal void RaiseAdvancedGetExportText(object Sender, XlsGetExportTextEventArgs e)
		{
			if (e == null)
				throw new ArgumentNullException("\r\nvar:e, mtd:RaiseAdvancedGetExportText, cls:QExportXLS");
			if (_advancedGetExportText != null)
				_advancedGetExportText(Sender, e);
		}
		internal void RaiseAdvancedBeforeExportRow(object Sender, XlsBeforeExportRowEventArgs e)
		{
			if (e == null)
				throw new ArgumentNullException("\r\nvar:e, mtd:RaiseAdvancedBeforeExportRow, cls:QExportXLS");
			if (_advancedBeforeExportRow != null)
				_advancedBeforeExportRow(Sender, e);
		}
		internal void RaiseGetHeaderParams(object Sender, GetHeaderFooterParamsEventArgs e)
		{
			if (e == null)
				throw new ArgumentNullException("\r\nvar:e, mtd:RaiseGetHeaderParams, cls:QExportXLS");
			if (_getHeaderParams != null)
				_getHeaderParams(Sender, e);
		}
		internal void RaiseGetCaptionParams(object Sender, GetCaptionParamsEventArgs e)
		{
			if (e == null)
				throw new ArgumentNullException("\r\nvar:e, mtd:RaiseGetCaptionParams, cls:QExportXLS");
			if (_getCaptionParams != null)
				_getCaptionParams(Sender, e);
		}
		internal void RaiseGetBeforeDataParams(object Sender, GetHeaderFooterParamsEventArgs e)
		{
			if (e == null)
				throw new ArgumentNullException("\r\nvar:e, mtd:RaiseGetBeforeDataParams, cls:QExportXLS");
			if (_getBeforeDataParams != null)
				_getBeforeDataParams(Sender, e);
		}
		internal void RaiseGetDataParams(object Sender, GetDataParamsEventArgs e)
		{
			if (e == null)
				throw new ArgumentNullException("\r\nvar:e, mtd:RaiseGetDataParams, cls:QExportXLS");
			if (_getDataParams != null)
				_getDataParams(Sender, e);
		}
		internal void RaiseGetAggregateParams(object Sender, GetAggregateParamsEventArgs e)
		{
			if (e == null)
				throw new ArgumentNullException("\r\nvar:e, mtd:RaiseGetAggregateParams, cls:QExportXLS");
			if (_getAggregateParams != null)
				_getAggregateParams(Sender, e);
		}
		internal void RaiseGetFooterParams(object Sender, GetHeaderFooterParamsEventArgs e)
		{
			if (e == null)
				throw new ArgumentNullException("\r\nvar:e, mtd:RaiseGetFooterParams, cls:QExportXLS");
			if (_getFooterParams != null)
				_getFooterParams(Sender, e);
		}
		internal void RaiseBeforeExportSheet(object Sender, int SheetIndex)
		{
			// DoExport raises this before each exported sheet with that sheet's position in
			// Sheets. It has no null check because it passes only an index.
			if (_beforeExportSheet != null)
				_beforeExportSheet(Sender, SheetIndex);
		}
		internal void RaiseAfterExportSheet(object Sender, int SheetIndex)
		{
			if (_afterExportSheet != null)
				_afterExportSheet(Sender, SheetIndex);
		}
#endregion
#region Constructor
		public QExportXLS()
		{
			// Pushes the current source settings into the option formats when the component sits
			// on a design surface.
			if (Site != null)
			{
				if (Site.DesignMode)
					SetSourcePropsToOptionsFormats(ExportSource, Command, DataTable, ListView);
			}
		}
#endregion
#region Override
		protected override void SetVariables()
		{
			// The base initialization runs first. Each collection is then created with this
			// component as its owner.
			base.SetVariables();
			_fieldFormats					= new XlsFieldFormats(this);
			_stripStyles					= new XlsStripStyles(this);
			_hyperlinks						= new XlsHyperlinks(this);
			_notes							= new XlsNotes(this);
			_charts							= new XlsCharts(this);
			_sheets							= new XlsSheets(this);
			_pictures						= new XlsPictures(this);
			_images							= new XlsImages(this);
			_cells							= new XlsCells(this);
			_mergedCells					= new XlsMergedCellList(this);
			this.AutoCalcColWidth					= false;
			// Copies standard palette entries 40 through 55 into extended slots 0 through 15; for
			// example, i = 0 reads entry 40 and i = 15 reads entry 55.
			for (int i = 0; i < 16; i++)
				ExtendedPalette[i]				= XlsCommon.XLS_STANDARD_PALETTE[i + 40];
		}
		[EditorBrowsable(EditorBrowsableState.Always)]
		public override void Execute()
		{
			// Only forwards to the base. The override exists so that the EditorBrowsable attribute
			// can be attached.
			base.Execute ();
		}
		private void SetSourcePropsToOptionsFormats(QExportSource ExportSource, IDbCommand Command, DataTable DataTable, ListView ListView)
		{
			// The parameters shadow the properties of the same names, so the values written are
			// the arguments. This lets each property setter pass in its incoming value before the
			// other properties are read again.
			_options.AggregateFormat.ExportSource		= ExportSource;
			_options.CaptionsFormat.ExportSource		= ExportSource;
			_options.DataFormat.ExportSource			= ExportSource;
			_options.FooterFormat.ExportSource			= ExportSource;
			_options.HeaderFormat.ExportSource			= ExportSource;
			_options.HyperlinkFormat.ExportSource		= ExportSource;
			_options.AggregateFormat.Command			= Command;
			_options.CaptionsFormat.Command				= Command;
			_options.DataFormat.Command					= Command;
			_options.FooterFormat.Command				= Command;
			_options.HeaderFormat.Command				= Command;
			_options.HyperlinkFormat.Command			= Command;
			_options.AggregateFormat.DataTable			= DataTable;
			_options.CaptionsFormat.DataTable			= DataTable;
			_options.DataFormat.DataTable				= DataTable;
			_options.FooterFormat.DataTable				= DataTable;
			_options.HeaderFormat.DataTable				= DataTable;
			_options.HyperlinkFormat.DataTable			= DataTable;
			_options.AggregateFormat.ListView			= ListView;
			_options.CaptionsFormat.ListView			= ListView;
			_options.DataFormat.ListView				= ListView;
			_options.FooterFormat.ListView				= ListView;
			_options.HeaderFormat.ListView				= ListView;
			_options.HyperlinkFormat.ListView			= ListView;
		}
#endregion
#region Disposing
		protected override void Dispose(bool Disposing)
		{
			// Owned option and background objects are disposed only on an explicit dispose. The
			// finally block runs the base dispose even if one of those calls throws.
			if (!_disposed)
			{
				try
				{
					if (Disposing)
					{
						_options.Dispose();
						_background.Dispose();
					}
					_disposed		= true;
				}
				finally
				{
					base.Dispose(Disposing);
				}
			}
		}
#endregion
#region Local creators and destructors
		private void CreateLocalVariables()
		{
			// Called at the start of every export, so each run starts with empty format, font and
			// sheet lists and fresh counters.
			_textFormatList					= new XlsTextFormatList();
			_fontList						= new XlsFontList();
			_xFormatList					= new XlsXFormatList();
			_xFormatFieldList				= new XlsXFormatFieldList();
			_xFormatColRowList				= new XlsXFormatColRowList();
			_boundSheetList					= new XlsBoundSheetList();
			_sstStrings						= new SstStrings();
			// 15 is the index that RecalculateColWidth, RecalculateCaptionWidth and CheckRowHeight
			// treat as the default format, which they do not look up.
			_lastTextFormat					= 49;
			_lastFormat						= 15;
			_lastFont						= 4;
			_colWidthList					= new ArrayList();
			_rowHeightList					= new Hashtable();
			// Opens the output on FileName at this point, so FileName must be set before the
			// export starts.
			_stream							= new WriteOleStream(FileName);
			// 8224 bytes is the largest payload any single record can carry; WriteCatchWord,
			// WriteHyperlink and WriteContinue1 check their sizes against this length.
			_buffer							= new Byte[8224];
		}
		private void FreeLocalVariables()
		{
			// Runs in ExportRoutine's finally block, so the stream is closed even after a failed
			// or aborted export.
			_buffer							= null;
			if (_stream != null)
			{
				_stream.Close();
				_stream							= null;
			}
			if (_sstStrings != null)
				_sstStrings						= null;
			if (_boundSheetList != null)
				_boundSheetList					= null;
			if (_textFormatList != null)
				_textFormatList					= null;
			if (_fontList != null)
				_fontList						= null;
			if (_xFormatList != null)
				_xFormatList					= null;
			if (_xFormatFieldList != null)
				_xFormatFieldList				= null;
			if (_xFormatColRowList != null)
				_xFormatColRowList				= null;
			if (_colWidthList != null)
				_colWidthList					= null;
			if (_rowHeightList != null)
				_rowHeightList					= null;
		}
#endregion
#region BeginExportMethod
		protected override void BeginExportMethod()
		{
			// The culture for the run is built from Formats.CultureName and replaces any earlier
			// value.
			Culture				= new CultureInfo(Formats.CultureName);
			this.Aborted			= false;
			if (ExportSource == QExportSource.esListView)
			{
				// Clamps the counts to the number of list items. For example, with 50 items, a
				// skip count of 80 becomes 50. ExportRecCount is clamped only when positive,
				// because 0 means no limit.
				SkipRecCount		= Math.Min(SkipRecCount, ListView.Items.Count);
				if (ExportRecCount > 0)
					ExportRecCount		= Math.Min(ExportRecCount, ListView.Items.Count);
			}
			RaiseBeginExport(this, new System.EventArgs());
		}
#endregion
#region Writing
		private void WriteGlobals()
		{
			// The records follow in a fixed sequence; each WriteWordRecord call emits a record
			// with a two-byte payload.
			WriteBOF(0x0005);
			WriteWriteAccess();
			// The code page of the default ANSI encoding is stored as a 16-bit value.
			WriteWordRecord(0x0042, (UInt16)Encoding.Default.CodePage);
			WriteWordRecord(0x0161, 0);
			WriteWordRecord(0x009C, 0x000E);
			WriteWordRecord(0x0019, 0);
			WriteWordRecord(0x0012, 0);
			WriteWordRecord(0x0013, 0);
			WriteWordRecord(0x01AF, 0);
			WriteWordRecord(0x01BC, 0);
			WriteWindow1();
			WriteWordRecord(0x0040, 0);
			WriteWordRecord(0x008D, 0);
			WriteWordRecord(0x0022, 0);
			WriteWordRecord(0x000E, 1);
			WriteWordRecord(0x01B7, 0);
			WriteWordRecord(0x00DA, 0);
			// Taken before the EOF record is written, so it marks the EOF record's start offset.
			_globalsInset			= _stream.Position;
			WriteEOF();
		}
		private void WriteSheetStart(XlsSheet Sheet)
		{
			// Clears the sheet's column list at each sheet start; chart series with column data
			// ranges are later resolved through this list.
			Sheet.ColumnList.Clear();
			// One bound-sheet entry is added per exported sheet, holding the sheet's index, title
			// and stream offsets.
			XlsBoundSheet				bs		= new XlsBoundSheet();
			_boundSheetList.Add(bs);
			bs.Index					= Sheet.Index;
			bs.Title					= Sheet.Title;
			// The position of the sheet's BOF record is stored before the BOF record is written.
			bs.BOFPos					= (int)_stream.Position;
			WriteBOF(0x0010);
			WriteWordRecord(0x000D, 1);
			WriteWordRecord(0x000C, 100);
			WriteWordRecord(0x000F, 1);
			WriteWordRecord(0x0011, 0);
			WriteDelta();
			WriteWordRecord(0x005F, 1);
			WriteWordRecord(0x002A, 0);
			WriteWordRecord(0x002B, 0);
			WriteWordRecord(0x0082, 1);
			WriteGuts();
			// DefColWidth is truncated to 16 bits.
			WriteDefColWidth((UInt16)Sheet.DefColWidth);
			WriteDefRowHeight(Sheet.DefRowHeight);
			WriteWordRecord(0x0081, 0x04C1);
			// Page header and footer texts go out as ASCII via WriteCatchWord; an empty text gives
			// a record with no payload.
			WriteCatchWord(0x0014, Sheet.Options.PageHeader);
			WriteCatchWord(0x0015, Sheet.Options.PageFooter);
			WriteWordRecord(0x0083, 0);
			WriteWordRecord(0x0084, 0);
			WriteBackground(Sheet.Background);
			// WriteColInfo also records _colInfoPosition, which CorrectColInfo needs once the data
			// rows are done.
			WriteColInfo(Sheet.Index);
			// The offset is taken before the all-zero dimension values are written, so the
			// bound-sheet entry can locate them later.
			bs.DimensionPos				= (int)_stream.Position;
			WriteDimensions(0, 0, 0, 0);
		}
		private void WriteSheetFinish(XlsSheet Sheet)
		{
			UInt16 XF					= 0;
			String sVal					= String.Empty;
			// Cell rows and columns are 1-based here and are converted to 0-based by subtracting 1
			// before writing.
			foreach(XlsCell XC in Sheet.Cells)
			{
				// Cells for which IsCorrect returns false are skipped without any output.
				if (XC.IsCorrect())
					switch(XC.CellType)
					{
						case XlsCellType.ctBoolean:
							// AddXF returns the index of a cell format built from the number
							// format string and the cell's format. That index goes into the cell
							// record and is used to check the row height.
							XF			= Sheet.AddXF("General", XC.Format);
							WriteBoolErr((UInt16)(XC.Row - 1), (UInt16)(XC.Col - 1), XF, (Boolean)XC.Value);
							if (Sheet.NeedCheckRowHeight)
							{
								CheckRowHeight(XF, XC.Row - 1);
							}
							break;
						case XlsCellType.ctDateTime:
							XF			= Sheet.AddXF(XC.DateTimeFormat, XC.Format);
							try
							{
								// Dates are stored as fractional days since QExportConsts.MinDate;
								// for example, a value one and a half days after MinDate is
								// written as 1.5.
								DateTime dt	= Convert.ToDateTime(XC.Value);
								TimeSpan ts	= dt - QExportConsts.MinDate;
								WriteNumber((UInt16)(XC.Row - 1), (UInt16)(XC.Col - 1), XF, (Double)ts.TotalDays);
							}
							catch(Exception E)
							{
								// Any conversion failure is rethrown as a plain Exception with the
								// method and class appended to the message.
								throw new Exception(E.Message + "\r\nmtd:WriteSheetFinish, cls:QExportXLS");
							}
							if (Sheet.NeedCheckRowHeight)
							{
								CheckRowHeight(XF, XC.Row - 1);
							}
							break;
						case XlsCellType.ctNumeric:
							XF			= Sheet.AddXF(XC.NumericFormat, XC.Format);
							WriteNumber((UInt16)(XC.Row - 1), (UInt16)(XC.Col - 1), XF, (Double)XC.Value);
							if (Sheet.NeedCheckRowHeight)
							{
								CheckRowHeight(XF, XC.Row - 1);
							}
							break;
						case XlsCellType.ctString:
							XF			= Sheet.AddXF("General", XC.Format);
							sVal		= XC.Value.ToString();
							// An empty string produces a blank cell that keeps its format, instead
							// of a shared-string label.
							if (sVal.Length == 0)
								WriteBlank((UInt16)(XC.Row - 1), (UInt16)(XC.Col - 1), XF);
							else
								WriteLabelSST((UInt16)(XC.Row - 1), (UInt16)(XC.Col - 1), XF, sVal);
							if (Sheet.NeedCheckRowHeight)
							{
								CheckRowHeight(XF, XC.Row - 1);
							}
							break;
					}
			}
			WriteMergedCells(Sheet.MergedCells);
			// Hyperlink titles are written as label cells before the window and selection records,
			// and the link records themselves only after them.
			foreach(XlsHyperlink XH in Sheet.Hyperlinks)
				if (XH.IsValid())
				{
					XF			= Sheet.AddXF("General", XH.Format);
					// CheckCell receives the zero-based position of each hyperlink cell for this
					// sheet.
					BoundSheetList.CheckCell(Sheet.Index, XH.Row - 1, XH.Col - 1);
					WriteLabelSST((UInt16)(XH.Row - 1), (UInt16)(XH.Col - 1), XF, XH.Title);
				}
			WriteWindow2();
			WriteSelection();
			foreach(XlsHyperlink XH in Sheet.Hyperlinks)
				if (XH.IsValid())
					WriteHyperlink(XH);
			WriteNotesChartsAndPictures(Sheet);
			WriteEOF();
		}
		private void CheckTransparency(XlsNoteFormat NoteFormat, MsoOPT OPT)
		{
			// Only positive Transparency values add an option entry. Each step above 1 lowers the
			// value by 656; for example, Transparency 1 gives 0xFD71 (64881) and 2 gives 64225.
			if (NoteFormat.Transparency > 0)
				OPT.Values.Add(new MsoOPTData((UInt16)0x0182, (UInt32)(0xFD71u - (NoteFormat.Transparency - 1u)*656u)));
		}
		private String StringArrayToString(String[] Array)
		{
			// Null yields an empty string. Otherwise every item is followed by a space, so
			// {"a","b"} becomes "a b " with a trailing space.
			if (Array == null)
				return String.Empty;
			StringBuilder sb			= new StringBuilder(Array.Length);
			foreach(String s in Array)
				sb.AppendFormat("{0}{1}", s, ' ');
			return sb.ToString();
		}
		internal void RecalculateColWidth(String Str, int XF, int ColIndex)
		{
			// Measures with a screen Graphics object, which is disposed in the finally block.
			Graphics graphics			= Graphics.FromHwnd((IntPtr)0);
			try
			{
				Font font				= null;
				// Format 15 is measured with the default font; for any other index, the format's
				// font is applied to a base font from the stock object, and the color output is
				// discarded.
				if (XF == 15)
					font				= QExportCommon.CreateDefaultFont();
				else
				{
					XlsXFormat format	= _xFormatList.FormatByFormatIndex((UInt16)XF);
					if (format != null && format.Font != null)
					{
						font			= Font.FromHfont(GetStockObject(0));
						Color FColor	= Color.Black;
						format.Font.AssignTo(ref font, out FColor);
					}
					else
						font			= QExportCommon.CreateDefaultFont();
				}
				// An 'I' is appended so the measured width includes the width of one narrow
				// character beyond the text.
				SizeF sizeF				= graphics.MeasureString(String.Format("{0}{1}", Str, 'I'), font);
				Int32 iSize				= (int)sizeF.Width;
				font					= QExportCommon.CreateDefaultFont();
				Int32 iDefWidth			= (int)graphics.MeasureString("0", font).Width;
				// Integer division, so the result is the text width in whole default-digit widths,
				// rounded down.
				Double Val				= iSize / iDefWidth;
				Int32 intVal			= (int)Val;
				// Widths only grow. For example, text measuring 83 pixels against a 7-pixel "0"
				// gives 11, which replaces a stored 10 but leaves a stored 12 unchanged.
				if (intVal > (int)_colWidthList[ColIndex])
					_colWidthList[ColIndex]			= intVal;
			}
			finally
			{
				graphics.Dispose();
			}
		}
/// <summary>
/// Вычисляет ширину столбца cell в столбцах
/// </summary>
/// <param name="Str">Строка, к которой применен формат столбца</param>
/// <param name="XF">Указатель на формат столбца</param>
		internal void RecalculateCaptionWidth(String Str, int XF, int ColIndex)
		{
			// Rotations 1 to 180 and 255 are processed. Zero, negative values and 181 to 254
			// return without changing the stored width.
			if (Options.CaptionsFormat.Rotation <= 0 || ((Options.CaptionsFormat.Rotation > 180) && (Options.CaptionsFormat.Rotation != 255)))
				return;
			double dRotation			= (double)Options.CaptionsFormat.Rotation;
			// Rotations 91 to 180 have 100 subtracted; for example, 135 becomes 35 and 91 becomes
			// -9.
			if (Options.CaptionsFormat.Rotation > 90 && Options.CaptionsFormat.Rotation != 255)
				dRotation				= Options.CaptionsFormat.Rotation - 100;
			int iDefWidth				= 0;
			// For rotation 90 or 255, the fixed DefVerticalCaptionWidth is used and no text is
			// measured.
			if (Options.CaptionsFormat.Rotation == 90 || Options.CaptionsFormat.Rotation == 255)
				iDefWidth				= _defVerticalCaptionWidth;
			else
			{
				Graphics graphics			= Graphics.FromHwnd((IntPtr)0);
				try
				{
					Font font					= null;
					if (XF == 15)
						font						= QExportCommon.CreateDefaultFont();
					else
					{
						XlsXFormat format			= _xFormatList.FormatByFormatIndex((UInt16)XF);
						if (format != null && format.Font != null)
						{
							font						= Font.FromHfont(GetStockObject(0));
							Color FColor				= Color.Black;
							format.Font.AssignTo(ref font, out FColor);
						}
						else
							font						= QExportCommon.CreateDefaultFont();
					}
					SizeF sizeF					= graphics.MeasureString(String.Format("{0}{1}", Str, 'I'), font);
					// Only the horizontal share of the text width is kept, by multiplying the
					// measured width by the cosine of the angle.
					Int32 iSize					= (int)(sizeF.Width * Math.Cos(dRotation * Math.PI / 180));
					font						= QExportCommon.CreateDefaultFont();
					SizeF sizeF1				= graphics.MeasureString("0", font);
					iDefWidth					= (int)sizeF1.Width;
					Double dVal					= (iSize / iDefWidth);
					// Example with rotation 45, a text width of 100 pixels, a "0" width of 8 and a
					// line height of 16: iSize is 70, dVal is 70/8 = 8, and the result is (int)(8
					// * 1.707 + 2) = 15.
					iDefWidth					= (int)(dVal * (2 - (1 - Math.Sin(dRotation * Math.PI / 180))) + graphics.MeasureString(Str, font).Height / iDefWidth);
				}
				finally
				{
					graphics.Dispose();
				}
			}
			// Unlike RecalculateColWidth, this overwrites the stored width even when the new value
			// is smaller.
			_colWidthList[ColIndex]		= iDefWidth;
		}
		private void CorrectColInfo()
		{
			// Saves the write position and restores it at the end, so later records continue after
			// everything already written.
			Int64 CurPos			= _stream.Position;
			_stream.Seek(_colInfoPosition, SeekOrigin.Begin);
			// Assumes the column records written by WriteColInfo hold one entry per column, in
			// this list's order, each 15 bytes long: skip 8 bytes, overwrite the 2-byte width,
			// skip 5 bytes.
			foreach(Int32 intVal in _colWidthList)
			{
				_stream.Seek(8, SeekOrigin.Current);
				// The width is scaled by 256 in a 16-bit cast. For example, 12 becomes 3072, while
				// 256 or more wraps (256 gives 0).
				UInt16 Val		= (UInt16)(intVal * 256);
				Byte[] buf		= BitConverter.GetBytes(Val);
				_stream.Write(buf, buf.Length);
				_stream.Seek(5, SeekOrigin.Current);
			}
			_stream.Seek(CurPos, SeekOrigin.Begin);
		}
/// <summary>
/// Вычисляет необходимую высоту строки и сохраняет ее в объекте в случае, если она нужна
/// </summary>
/// <param name="XF">Указатель на формат ячейки</param>
/// <param name="RowIndex">Индекс строки</param>
		internal unsafe void CheckRowHeight(int XF, int RowIndex)
		{
			// Format 15 and formats whose font is 10-point Arial without bold, italic or strikeout
			// add no height entry.
			if (XF == 15)
				return;
			XlsXFormat format				= _xFormatList.FormatByFormatIndex((UInt16)XF);
			if (format != null && format.Font != null)
			{
				if (String.Compare(format.Font.Name, "Arial", true) == 0 && format.Font.Size == 10.0 &&
					!format.Font.Bold && !format.Font.Italic && !format.Font.Strikeout)
					return;
				Int32 iCalcHeight			= 0;
				Graphics g					= Graphics.FromHwnd((IntPtr)0);
				try
				{
					Font font					= Font.FromHfont(GetStockObject(0));
					Color FColor				= Color.Black;
					format.Font.AssignTo(ref font, out FColor);
					OUTLINETEXTMETRIC Metric	= new OUTLINETEXTMETRIC();
					Metric.ZeroStruct();
					// The unsafe context is needed for sizeof on the structure. Metrics are read
					// from the screen Graphics object's device context.
					GetOutlineTextMetrics(g.GetHdc(), sizeof(OUTLINETEXTMETRIC), ref Metric);
					// Example: height 16, internal leading 3, descent 3 and external leading 0
					// give 16 - 3 - 3 + 6 + 0 + 1 = 17. With a vertical aspect of 96 this is
					// multiplied by 1440/96 = 15, giving 255.
					iCalcHeight					=	Metric.otmTextMetrics.tmHeight - Metric.otmTextMetrics.tmInternalLeading -
													Metric.otmTextMetrics.tmDescent + Math.Max(Metric.otmTextMetrics.tmInternalLeading, Metric.otmTextMetrics.tmDescent)*2 + 
													Metric.otmTextMetrics.tmExternalLeading + 1;
					iCalcHeight					*= 1440 / Metric.otmTextMetrics.tmDigitizedAspectY;
				}
				finally
				{
					g.Dispose();
				}
				Int32 iCurHeight			= 0;
				// Keeps the largest height seen per row, so a smaller font later in the same row
				// does not shrink it.
				if (_rowHeightList.ContainsKey(RowIndex))
				{
					iCurHeight					= (int)_rowHeightList[RowIndex];
					if (iCalcHeight > iCurHeight)
					{
						_rowHeightList[RowIndex]			= iCalcHeight;
					}
				}
				else
					_rowHeightList.Add(RowIndex, iCalcHeight);
			}
		}
		private void WriteRecord(UInt16 ID, UInt16 Length)
		{
			// Writes the id and length in the machine's byte order, then Length bytes taken from
			// _buffer. Any short write throws the localized cannot-write message.
			Byte[] Buffer			= BitConverter.GetBytes(ID);
			if (_stream.Write(Buffer, Buffer.Length) != Buffer.Length)
				throw new Exception(LngRes.GetResourceManager().GetString("sCannotWrite"));
			Buffer					= BitConverter.GetBytes(Length);
			if (_stream.Write(Buffer, Buffer.Length) != Buffer.Length)
				throw new Exception(LngRes.GetResourceManager().GetString("sCannotWrite"));
			if (Length > 0 && _stream.Write(_buffer, (int)Length) != (int)Length)
				throw new Exception(LngRes.GetResourceManager().GetString("sCannotWrite"));
		}
		private void WriteWordRecord(UInt16 ID, UInt16 Value)
		{
			// The two-byte payload goes to the start of _buffer, replacing whatever the previous
			// record left there.
			Byte[] Buffer			= BitConverter.GetBytes(Value);
			Array.Copy(Buffer, _buffer, Buffer.Length);
			WriteRecord(ID, (UInt16)Buffer.Length);
		}
		private void WriteWriteAccess()
		{
			// The payload is 112 bytes filled with spaces. Its first three bytes are set to 1, 0
			// and 0, and a fixed ASCII string is copied in from offset 3.
			UInt16 Length			= 112;
			Int32 i;
			for (i = 0; i < Length; i++)
				_buffer[i]				= 0x20;
			_buffer[0]				= 0x01;
			_buffer[1]				= 0x00;
			_buffer[2]				= 0x00;
			String sUser			= String.Format("{0} {1}", "Northwind AdvancedExport.NET", "1.70");
			Byte[] bf				= Encoding.ASCII.GetBytes(sUser);
			Array.Copy(bf, 0, _buffer, 3, bf.Length);
			WriteRecord(0x005C, Length);
		}
		private void WriteEOF()
		{
			WriteRecord(0x000A, 0);
		}
		private void WriteDelta()
		{
			// The payload is the 8-byte double 0.001.
			Double Value			= 0.001;
			Byte[] Buffer			= BitConverter.GetBytes(Value);
			Array.Copy(Buffer, _buffer, Buffer.Length);
			WriteRecord(0x0010, (UInt16)Buffer.Length);
		}
		private void WriteGuts()
		{
			// The payload is 8 zero bytes.
			UInt16 Length			= 8;
			Array.Clear(_buffer, 0, Length);
			WriteRecord(0x0080, Length);
		}
		private void WriteCatchWord(UInt16 ID, String Value)
		{
			UInt16 Length			= 0;
			// ASCII encoding turns characters outside that range into '?'. An empty or blank-free
			// empty value writes a record with no payload.
			Byte[] Buffer			= Encoding.ASCII.GetBytes(Value);
			Int32 VLength			= Buffer.Length;
			if (VLength > 0)
			{
				// The payload is a length byte, two zero bytes and the text. For example, "abc"
				// gives Length 6, with byte 0 = 3 and the letters at offsets 3 to 5.
				Length					= (UInt16)(VLength + 3);
				if (Length > _buffer.Length)
					throw new Exception(LngRes.GetResourceManager().GetString("sDataTooLong"));
				Array.Clear(_buffer, 0, Length);
				// The length byte is the character count cast to a byte, so counts above 255 wrap;
				// for example, 300 is stored as 44.
				_buffer[0]				= (Byte)VLength;
				_buffer[1]				= 0;
				_buffer[2]				= 0;
				Array.Copy(Buffer, 0, _buffer, 3, VLength);
			}
			else
				Length					= 0;
			WriteRecord(ID, Length);
		}
		private void WriteColInfo(int SheetIndex)
		{
			// Builds one column record per sheet column, starting at the sheet's StartDataCol, and
			// saves them as a block.
			XlsColInfoList CIL		= new XlsColInfoList((XlsWorkbook)null);
			Graphics graphics		= Graphics.FromHwnd((IntPtr)0);
			try
			{
				Font font				= QExportCommon.CreateDefaultFont();
				Int32 iDefWidth			= (int)graphics.MeasureString("0", font).Width;
				for(Int32 i = 0; i < Sheets[SheetIndex].Columns.Count; i++)
				{	
					// Width (10 in this example) plus 1, times 256, rounded: 10 gives 2816. The 1
					// / iDefWidth term is integer division and adds 0 whenever the measured digit
					// width is above 1.
					XlsColInfo CI		= new XlsColInfo((UInt16)(i + Sheets[SheetIndex].StartDataCol),
														 (UInt16)Math.Round((double)((Sheets[SheetIndex].Columns[i].Width + 1 + (1 / iDefWidth))*256)),
														 (UInt16)0x0F,
														 (UInt16)0);
					CIL.Add(CI);
				}
			}
			finally
			{
				graphics.Dispose();
			}
			// The offset is taken just before saving, so CorrectColInfo can find these records
			// again.
			_colInfoPosition		= (int)_stream.Position;
			CIL.Save(_stream);
		}
		private void WriteHyperlink(XlsHyperlink Hyperlink)
		{
			// The record length comes from Hyperlink.Size, not from the bytes laid out below. The
			// buffer is cleared to that length, so any bytes not written stay zero.
			UInt16 Length			= (UInt16)Hyperlink.Size;
			if (Length > _buffer.Length)
				throw new Exception(LngRes.GetResourceManager().GetString("sDataTooLong"));
			Array.Clear(_buffer, 0, Length);
			Int32 Pos				= 0;
			// FirstRow
			XlsUtils.SetUInt16(_buffer, Pos, (UInt16)(Hyperlink.Row - 1));
			Pos						+= 2;
			// LastRow
			XlsUtils.SetUInt16(_buffer, Pos, (UInt16)(Hyperlink.Row - 1));
			Pos						+= 2;
			// FirstCol
			XlsUtils.SetUInt16(_buffer, Pos, (UInt16)(Hyperlink.Col - 1));
			Pos						+= 2;
			// LastCol
			XlsUtils.SetUInt16(_buffer, Pos, (UInt16)(Hyperlink.Col - 1));
			Pos						+= 2;
			// GUID_OF_STD_LINK
			Array.Copy(XlsCommon.GUID_OF_STD_LINK, 0, _buffer, Pos, XlsCommon.GUID_OF_STD_LINK.Length);
			Pos						+= XlsCommon.GUID_OF_STD_LINK.Length;
			// unknown sequence
			Int32 L					= 2;
			Byte[] val				= BitConverter.GetBytes(L);
			Array.Copy(val, 0, _buffer, Pos, val.Length);
			Pos						+= val.Length;
			// options
			Int32 Opts				= 0;
			// Only local-file and URL styles get the 4-byte options field; other styles omit it.
			switch (Hyperlink.Style)
			{
				case XlsHyperlinkStyle.hlsLocalFile:
				case XlsHyperlinkStyle.hlsURL:
					Opts					= 0x0017;
					val						= BitConverter.GetBytes(Opts);
					Array.Copy(val, 0, _buffer, Pos, val.Length);
					Pos						+= val.Length;
					break;
			}
			// Title length
			L						= Hyperlink.Title.Length + 1;
			val						= BitConverter.GetBytes(L);
			Array.Copy(val, 0, _buffer, Pos, val.Length);
			Pos						+= val.Length;
			// Title
			String sVal				= String.Format("{0}{1}", Hyperlink.Title, (char)0);
			UnicodeEncoding ENC		= new UnicodeEncoding();
			val						= ENC.GetBytes(sVal);
			Array.Copy(val, 0, _buffer, Pos, val.Length);
			Pos						+= val.Length;
			// начало различий
			Int32 L1				= 0;
			switch (Hyperlink.Style)
			{
				case XlsHyperlinkStyle.hlsURL:
					// guid URL Moniker
					Array.Copy(XlsCommon.GUID_OF_URL_MONIKER, 0, _buffer, Pos, XlsCommon.GUID_OF_URL_MONIKER.Length);
					Pos						+= XlsCommon.GUID_OF_URL_MONIKER.Length;
					// length of URL
					L						= Hyperlink.Target.Length*2 + 2;
					val						= BitConverter.GetBytes(L);
					Array.Copy(val, 0, _buffer, Pos, val.Length);
					Pos						+= val.Length;
					// URL
					sVal					= String.Format("{0}{1}", Hyperlink.Target, (char)0);
					val						= ENC.GetBytes(sVal);
					Array.Copy(val, 0, _buffer, Pos, val.Length);
					// Nothing follows the URL, so Pos is not advanced.
					break;
				case XlsHyperlinkStyle.hlsLocalFile:
					// guid File Moniker
					Array.Copy(XlsCommon.GUID_OF_FILE_MONIKER, 0, _buffer, Pos, XlsCommon.GUID_OF_FILE_MONIKER.Length);
					Pos						+= XlsCommon.GUID_OF_FILE_MONIKER.Length;
					// unknown
					L						= 0;
					val						= BitConverter.GetBytes(L);
					// Only one byte of the zero is copied, but Pos advances by 2; the second byte
					// is already zero from the earlier Clear.
					Array.Copy(val, 0, _buffer, Pos, 1);
					Pos						+= 2;
					// short Path
					sVal					= String.Format("{0}{1}", Hyperlink.ShortTarget, (char)0);
					// The count includes the terminator, and the short path is written as one byte
					// per character in ASCII.
					L						= sVal.Length;
					val						= BitConverter.GetBytes(L);
					Array.Copy(val, 0, _buffer, Pos, val.Length);
					Pos						+= val.Length;
					val						= Encoding.ASCII.GetBytes(sVal);
					Array.Copy(val, 0, _buffer, Pos, val.Length);
					Pos						+= val.Length;
					// unknown
					Array.Copy(XlsCommon.UNKNOWN_SEQUENCE1, 0, _buffer, Pos, XlsCommon.UNKNOWN_SEQUENCE1.Length);
					Pos						+= XlsCommon.UNKNOWN_SEQUENCE1.Length;
					// Path
					sVal					= Hyperlink.Target;
					// For example, the 4-character path "C:\x" gives L = 8 and an outer length of
					// 14.
					L						= sVal.Length*2;
					// Six extra bytes are counted ahead of the path bytes in the outer
					// length.
					L1						= L + 6;
					val						= BitConverter.GetBytes(L1);
					Array.Copy(val, 0, _buffer, Pos, val.Length);
					Pos						+= val.Length;
					val						= BitConverter.GetBytes(L);
					Array.Copy(val, 0, _buffer, Pos, val.Length);
					Pos						+= val.Length;
					Array.Copy(XlsCommon.UNKNOWN_SEQUENCE2, 0, _buffer, Pos, 2);
					Pos						+= 2;
					val						= ENC.GetBytes(sVal);
					// Exactly L bytes are copied, so the full path has no terminator.
					Array.Copy(val, 0, _buffer, Pos, L);
					break;
			}
			WriteRecord(0x01B8, Length);		// This id is used for Excel 97 and later.
			// A tooltip record is added only when the screen tip is non-empty. Its length is taken
			// from Pos: for a tip of "Hi", 10 bytes of id and range plus 6 bytes of text give 16.
			if (Hyperlink.ScreenTip.Length > 0)
			{
				Pos						= 0;
				XlsUtils.SetUInt16(_buffer, Pos, (UInt16)0x0800);
				Pos						+= 2;
				XlsUtils.SetUInt16(_buffer, Pos, (UInt16)(Hyperlink.Row - 1));
				Pos						+= 2;
				XlsUtils.SetUInt16(_buffer, Pos, (UInt16)(Hyperlink.Row - 1));
				Pos						+= 2;
				XlsUtils.SetUInt16(_buffer, Pos, (UInt16)(Hyperlink.Col - 1));
				Pos						+= 2;
				XlsUtils.SetUInt16(_buffer, Pos, (UInt16)(Hyperlink.Col - 1));
				Pos						+= 2;
				L						= (Hyperlink.ScreenTip.Length + 1)*2;
				sVal					= String.Format("{0}{1}", Hyperlink.ScreenTip, (char)0);
				val						= ENC.GetBytes(sVal);
				Array.Copy(val, 0, _buffer, Pos, val.Length);
				Pos						+= val.Length;
				WriteRecord(0x0800, (UInt16)(Pos));		// This id is used for Excel 97 and later.
			}
		}
		private unsafe void WriteNoteObj(UInt16 ObjectID)
		{
			BIFF_HEADER			Header;
			Header.ID			= 0x005D;
			// Writes straight to _stream and does not use _buffer. The outer length must equal the
			// object structure plus the three sub-record headers written after it, so adding a
			// sub-record requires changing the multiplier.
			Header.Length		= (UInt16)(sizeof(OBJ_CMO) + sizeof(BIFF_HEADER)*3);
			Byte[] buffer		= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
			Header.ID			= 0x0015;
			Header.Length		= (UInt16)sizeof(OBJ_CMO);
			buffer				= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
			OBJ_CMO		CMO		= new OBJ_CMO();
			CMO.ObjectType		= 0x0019;
			CMO.ObjectID		= ObjectID;
			CMO.OptionFlags		= 0x0011;
			CMO.Reserved.Long1	= 0;
			CMO.Reserved.Int1	= 0;
			buffer				= OBJ_CMO.GetBytes(CMO);
			_stream.Write(buffer, buffer.Length);
			Header.ID			= 0x000D;
			Header.Length		= 0;
			buffer				= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
			Header.ID			= 0x0000;
			Header.Length		= 0;
			buffer				= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
		}
		private void WriteContinue1(String NoteText)
		{
			// The payload is a leading 1 followed by UTF-16 text; for example, "ab" gives 4 bytes
			// plus 1, so a length of 5.
			Byte[] Buffer		= Encoding.Unicode.GetBytes(NoteText);
			if ((Buffer.Length + 1) > _buffer.Length)
				throw new Exception(LngRes.GetResourceManager().GetString("sDataTooLong"));
			Array.Clear(_buffer, 0, Buffer.Length + 1);
			_buffer[0]			= 1;
			Array.Copy(Buffer, 0, _buffer, 1, Buffer.Length);
			WriteRecord(0x003C, (UInt16)(Buffer.Length + 1));
		}
		private unsafe void WriteChartObj(UInt16 ObjectID)
		{
			BIFF_HEADER				Header;
			Header.ID				= 0x005D;
			// Two sub-record headers follow, one for the object structure and the closing empty
			// one, so the multiplier is 2.
			Header.Length			= (UInt16)(sizeof(OBJ_CMO) + sizeof(BIFF_HEADER)*2);
			Byte[] buffer			= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
			Header.ID				= 0x0015;
			Header.Length			= (UInt16)sizeof(OBJ_CMO);
			buffer					= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
			OBJ_CMO		CMO			= new OBJ_CMO();
			CMO.ObjectType			= 0x0005;
			CMO.ObjectID			= ObjectID;
			CMO.OptionFlags			= 0x0011;
			CMO.Reserved.Long1		= 0;
			CMO.Reserved.Int1		= 0;
			buffer					= OBJ_CMO.GetBytes(CMO);
			_stream.Write(buffer, buffer.Length);
			Header.ID				= 0x0000;
			Header.Length			= 0;
			buffer					= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
		}
		private unsafe void WritePictureObj(UInt16 ObjectID)
		{
			BIFF_HEADER			Header;
			Header.ID			= 0x005D;
			// Four sub-record headers follow (the object structure, two empty ones and the closing
			// one), so the multiplier is 4.
			Header.Length		= (UInt16)(sizeof(OBJ_CMO) + sizeof(BIFF_HEADER)*4);
			Byte[] buffer		= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
			Header.ID			= 0x0015;
			Header.Length		= (UInt16)sizeof(OBJ_CMO);
			buffer				= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
			OBJ_CMO		CMO		= new OBJ_CMO();
			CMO.ObjectType		= 0x0008;
			CMO.ObjectID		= ObjectID;
			CMO.OptionFlags		= 0x0011;
			CMO.Reserved.Long1	= 0;
			CMO.Reserved.Int1	= 0;
			buffer				= OBJ_CMO.GetBytes(CMO);
			_stream.Write(buffer, buffer.Length);
			Header.ID			= 0x0007;
			Header.Length		= 0;
			buffer				= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
			Header.ID			= 0x0008;
			Header.Length		= 0;
			buffer				= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
			Header.ID			= 0x0000;
			Header.Length		= 0;
			buffer				= BIFF_HEADER.GetBytes(Header);
			_stream.Write(buffer, buffer.Length);
		}
		private void WriteXLSChart(int SheetIndex, XlsChart Chart)
		{
			// A complete chart substream runs from this BOF to the EOF at the end. The 0x1033 and
			// 0x1034 records appear in nested, balanced pairs, so any block added here must keep
			// them paired.
			WriteBOF(0x0020);
			WriteCatchWord(0x0014, String.Empty);
			WriteCatchWord(0x0015, String.Empty);
			WriteWordRecord(0x0083, 0);
			WriteWordRecord(0x0084, 0);
			WriteSetup();
			WriteWordRecord(0x0033, 3);
			WriteFBI(0x00F0, 0, 5);
			WriteFBI(0x00C8, 1, 6);
			WriteFBI(0x00C8, 0, 7);
			WriteWordRecord(0x0012, 0);		// iProt. Must be 0 in the chart substream.
			WriteWordRecord(0x1001, 0);
			WriteChart();
			WriteRecord(0x1033, 0);
			WriteSCL();
			WritePlotGrowth();
			WriteFrame(false, true);
			WriteRecord(0x1033, 0);
			WriteLineFormat(0x00000000, 0, 0xFFFF, 9, 77);
			WriteAreaFormat(0x00FFFFFF, 0x00000000, 1, 1, 78, 77);
			WriteRecord(0x1034, 0);
			XlsDataRange DataRange		= null;
			// Each series writes Y, value, category and Z link records in this order, followed by
			// its data format block.
			for (int i = 0; i < Chart.Series.Count; i++)
			{
				WriteSeries();
				WriteRecord(0x1033, 0);
				WriteAI(0, -1, null);		// Y
				if (Chart.Series[i].Title.Length > 0)
				{
					byte[] buf					= new byte[0];
					WriteSeriesText(buf, Chart.Series[i].Title, true);
				}
				// Value ranges either come from a sheet column, resolved through that sheet's
				// ColumnList, or are taken as a custom range. Other range types write no value
				// link.
				switch(Chart.Series[i].DataRangeType)
				{
					case XlsRangeType.rtColumn:
						DataRange				= new XlsDataRange();
						Sheets[SheetIndex].ColumnList.AssignColumnToDataRange(Chart.Series[i].DataColumn, DataRange);
						WriteAI(1, SheetIndex, DataRange);
						break;
					case XlsRangeType.rtCustom:
						WriteAI(1, SheetIndex, Chart.Series[i].DataRange);
						break;
				}
				switch(Chart.CategoryLabelsType)
				{
					case XlsRangeType.rtColumn:
						DataRange				= new XlsDataRange();
						Sheets[SheetIndex].ColumnList.AssignColumnToDataRange(Chart.CategoryLabelsColumn, DataRange);
						WriteAI(2, SheetIndex, DataRange);
						break;
					case XlsRangeType.rtCustom:
						WriteAI(2, SheetIndex, Chart.CategoryLabels);
						break;
				}
				WriteAI(3, -1, null);		// Z
				WriteDataFormat(i);
				WriteRecord(0x1033, 0);
				WriteWordRecord(0x105F, 0);
				// With AutoColor off, each series gets an explicit black line and a fill color
				// looked up in COLOR_INDEX by the series color.
				if (!Chart.AutoColor)
				{
					WriteLineFormat(0x00000000, 0, 0, 0, 8);													// black
					WriteAreaFormat(0x00A0A0A0, 0x00909090, 1, 0, XlsCommon.COLOR_INDEX[(int)Chart.Series[i].Color], 8);
				}
				WriteRecord(0x1034, 0);
				WriteSerToCRT();
				WriteRecord(0x1034, 0);
			}
			WriteShtProps();
			WriteDefaultText(2);
			WriteText();
			WriteRecord(0x1033, 0);
			WritePos(false, 0, 0, 0, 0);
			WriteFontX(7);
			WriteAI(0, -1, null);
			WriteRecord(0x1034, 0);
			WriteDefaultText(3);
			WriteText();
			WriteRecord(0x1033, 0);
			WritePos(false, 0, 0, 0, 0);
			WriteFontX(6);
			WriteAI(0, -1, null);
			WriteRecord(0x1034, 0);
			WriteAxesUsed();
			WriteAxisParent();
			WriteRecord(0x1033, 0);
			WritePos(false, 129, 719, 2968, 3105);
			WriteAxis(0);
			WriteRecord(0x1033, 0);
			WriteCatSerRange();
			WriteAxcExt();
			WriteTick();
			WriteRecord(0x1034, 0);
			WriteAxis(1);
			WriteRecord(0x1033, 0);
			WriteValueRange();
			WriteTick();
			WriteAxisLineFormat();
			WriteLineFormat(0x00000000, 0, 0xFFFF, 9, 77);
			WriteRecord(0x1034, 0);
			WriteRecord(0x1035, 0);
			WriteFrame(true, true);
			WriteRecord(0x1033, 0);
			WriteLineFormat(0x00808080, 0, 0, 0, 23);	// gray
			WriteAreaFormat(0x00C0C0C0, 0x00000000, 1, 0, 22, 79);
			WriteRecord(0x1034, 0);
			WriteChartFormat(Chart.Style);
			WriteRecord(0x1033, 0);
			// Styles not listed here write no type-specific record.
			switch(Chart.Style)
			{
				case XlsChartStyle.xcsColumn:
				case XlsChartStyle.xcsColumn3d:
					WriteBar(false);
					break;
				case XlsChartStyle.xcsBar:
				case XlsChartStyle.xcsBar3d:
					WriteBar(true);
					break;
				case XlsChartStyle.xcsLine:
				case XlsChartStyle.xcsLine3d:
				case XlsChartStyle.xcsLineMark:
					WriteLine();
					break;
				case XlsChartStyle.xcsPie:
				case XlsChartStyle.xcsPie3d:
					WritePie();
					break;
				case XlsChartStyle.xcsArea:
				case XlsChartStyle.xcsArea3d:
					WriteArea();
					break;
				case XlsChartStyle.xcsSurface:
				case XlsChartStyle.xcsSurface3d:
					WriteSurface();
					break;
				case XlsChartStyle.xcsRadar:
					WriteRadar();
					break;
				case XlsChartStyle.xcsRadarArea:
					WriteRadarArea();
					break;
			}
			// The six 3D styles also get the 3D record after their type record.
			if (Chart.Style == XlsChartStyle.xcsColumn3d ||
				Chart.Style == XlsChartStyle.xcsBar3d ||
				Chart.Style == XlsChartStyle.xcsLine3d ||
				Chart.Style == XlsChartStyle.xcsPie3d ||
				Chart.Style == XlsChartStyle.xcsArea3d ||
				Chart.Style == XlsChartStyle.xcsSurface3d)
				Write3d();
			// The legend block is written only when ShowLegend is set, and it is positioned at
			// fixed coordinates.
			if (Chart.ShowLegend)
			{
				WriteLegend((byte)Chart.LegendPlacement);
				WriteRecord(0x1033, 0);
				WritePos(true, 0xCA7, 0x79B, 0, 0);
				WriteText();
				WriteRecord(0x1033, 0);
				WritePos(false, 0, 0, 0, 0);
				WriteAI(0, -1, null);
				WriteRecord(0x1034, 0);
				WriteRecord(0x1034, 0);
			}
			WriteRecord(0x1034, 0);
			WriteRecord(0x1034, 0);
			// A title block is written only for a non-empty title.
			if (Chart.Title.Length > 0)
			{
				WriteText();
				WriteRecord(0x1033, 0);
				WritePos(false, 0, 0, 52, 22);
				WriteFontX(5);				// Chart font.
				WriteAI(0, -1, null);
				byte[] buf				= new byte[0];
				WriteSeriesText(buf, Chart.Title, true);
				WriteObjectLink();
				WriteRecord(0x1034, 0);
			}
			WriteRecord(0x1034, 0);
			WriteDimensions(0, 13, 0, 1);
			WriteSIIndex(1);
			WriteSIIndex(2);
			WriteSIIndex(3);
			WriteEOF();
		}
#endregion
#region ExportRoutine
		protected void DoExport()
		{
			// The workbook-level records are always written first, before any sheet is checked.
			WriteGlobals();
			Int32 SheetCount			= 0;
			foreach(XlsSheet Sheet in _sheets)
			{
				if (Sheet.Exported)
					SheetCount++;
			}
			// True when there are no sheets or none is marked Exported. In that case one sheet is
			// built from this component's own settings.
			Boolean AutoCreateSheet		= _sheets.Count == 0 || SheetCount == 0;
			if (AutoCreateSheet)
			{
				_sheets.Add(new XlsSheet()).LoadFromQExportXLS();
				// A DataTable source with a non-empty table name gives the auto-created sheet that
				// name as its title.
				if (_sheets[0].ExportSource == QExportSource.esDataTable && _sheets[0].DataTable != null &&
					_sheets[0].DataTable.TableName != String.Empty)
					_sheets[0].Title	= _sheets[0].DataTable.TableName;
			}
			try
			{
				_totalCounter				= 0;
				// Every exported sheet's source and connection are checked before anything else is
				// exported. A failure is rethrown with the sheet title in the localized message.
				foreach(XlsSheet XS in _sheets)
				{
					if (XS.Exported)
					{
						try
						{
							QExportCommon.QExportCheckSourceAndConnection(XS.ExportSource, XS.Command, XS.DataTable, XS.ListView);
						}
						catch(Exception E)
						{
							throw new Exception(String.Format(LngRes.GetResourceManager().GetString("sDefineSheetError"), XS.Title, E.Message));
						}
					}
				}
				BeginExportMethod();
				BeforeExport();
				// An abort here, or at the later checks, returns at once. The finally blocks still
				// run, but WriteGlobalInset, AfterExport and EndExportMethod are skipped.
				if (Aborted)
					return;
				Int32 i;
				for (i = 0; i < Sheets.Count; i++)
				{
					if (Sheets[i].Exported)
					{
						// raise event "at the beginning of the sheet export"
						RaiseBeforeExportSheet(this, i);
						QExportCommon.QExportDisableControls(Sheets[i].ExportSource, Sheets[i].ListView);
						try
						{
							Sheets[i].InitExport();
							Aborted					= false;
							// The width list is rebuilt from this sheet's column widths, so
							// entries from the previous sheet never carry over.
							_colWidthList.Clear();
							foreach(QExportColumn QXC in Sheets[i].Columns)
							{
								_colWidthList.Add(QXC.Width);
							}
							switch (Sheets[i].ExportSource)
							{
								case QExportSource.esListView:
									Sheets[i].SkipRecCount		= Math.Min(Sheets[i].SkipRecCount, Sheets[i].ListView.Items.Count);
									if (Sheets[i].ExportRecCount > 0)
										Sheets[i].ExportRecCount		= Math.Min(Sheets[i].ExportRecCount, Sheets[i].ListView.Items.Count);
									break;
							}
							// For example, 5 columns with StartDataCol 2 give 7 total columns.
							Sheets[i].TotalCols		= Sheets[i].Columns.Count + Sheets[i].StartDataCol;
							WriteSheetStart(Sheets[i]);
							Sheets[i].DoHeader();
							if (Aborted)
								return;
							if (AllowCaptions)
								Sheets[i].DoCaption();
							if (Aborted)
								return;
							if (Sheets[i].ExportSource == QExportSource.esCommand)
							{
								// The lock is held from ExecuteReader until the reader is closed
								// in the finally below. The catch releases it only when
								// ExecuteReader itself throws, because the finally is never
								// reached in that case.
								Monitor.Enter(this);
								try
								{
									QExportCommon.DataReader		= Sheets[i].Command.ExecuteReader();
								}
								catch
								{
									Monitor.Exit(this);
									throw;
								}
							}
							try
							{
								QExportCommon.QExportFirst(Sheets[i].ExportSource, Sheets[i].DataTable, Sheets[i].ListView);
								Int32 RecordCounter			= Sheets[i].RecordCounter;
								// A property cannot be passed by ref, so the counter goes through
								// a local variable and is copied back afterwards.
								QExportCommon.QExportSkip(Sheets[i].ExportSource, QExportCommon.DataReader, Sheets[i].DataTable, 
									Sheets[i].SkipRecCount, _skippedRecord, this, ref RecordCounter);
								if (Aborted)
									return;
								// The counter is reset after skipping, so ExportRecCount limits
								// the number of rows exported, not skipped plus exported.
								Sheets[i].RecordCounter		= 0;
								// The loop ends at the end of the source, or once the counter
								// reaches a non-zero ExportRecCount; 0 means no limit.
								while (!(QExportCommon.QExportEof(Sheets[i].ExportSource, 
									Sheets[i].DataTable, Sheets[i].ListView, Sheets[i].RecordCounter, Sheets[i].ExportRecCount, 
									Sheets[i].SkipRecCount) || 
										(Sheets[i].ExportRecCount != 0 &&
											Sheets[i].RecordCounter >= Sheets[i].ExportRecCount)))
								{
									// An abort ends the loop only when CanContinue returns false.
									if (Aborted && !CanContinue())
										break;
									Sheets[i].FillExportRow();
									Boolean AcceptExportRow				= true;
									BeforeExportRowEventArgs BERArg			= new BeforeExportRowEventArgs(Sheets[i].ExportRow, AcceptExportRow);
									RaiseBeforeExportRow(this, BERArg);
									AcceptExportRow						= BERArg.Accept;
									// The advanced event is raised only if the basic handler
									// accepted the row, so a row is exported only when both accept
									// it.
									if (BERArg.Accept)
									{
										XlsBeforeExportRowEventArgs XBERArg	= new XlsBeforeExportRowEventArgs(i, Sheets[i].ExportRow, BERArg.Accept);
										RaiseAdvancedBeforeExportRow(this, XBERArg);
										AcceptExportRow						= XBERArg.Accept;
									}
									if (AcceptExportRow)
										Sheets[i].DoData();
									RecordCounter						= Sheets[i].RecordCounter;
									QExportCommon.QExportNext(Sheets[i].ExportSource, QExportCommon.DataReader, Sheets[i].DataTable, ref RecordCounter);
									Sheets[i].RecordCounter				= RecordCounter;
									_totalCounter++;
									RaiseExportedRecord(this, _totalCounter);
									RaiseAdvancedExportedRecord(this, new XlsExportedRecordEventArgs(i, Sheets[i].RecordCounter));
									// Yields the rest of the time slice after each row.
									Thread.Sleep(0);
								}
							}
							finally
							{
								if (Sheets[i].ExportSource == QExportSource.esCommand)
								{
									// Runs on normal completion, on abort returns and on
									// exceptions, so the reader is closed and the lock released in
									// all three cases.
									QExportCommon.DataReader.Close();
									Monitor.Exit(this);
								}
							}
							Sheets[i].DoAggregate();
							// The column records are patched only when either automatic width
							// option is set on the sheet.
							if (Sheets[i].AutoCalcColWidth)
								CorrectColInfo();
							else if (Sheets[i].AutoCalcCaptionWidth)
								CorrectColInfo();
							Sheets[i].DoFooter();
							WriteSheetFinish(Sheets[i]);
						}
						finally
						{
							QExportCommon.QExportEnableControls(Sheets[i].ExportSource, Sheets[i].ListView);
						}
						// raise event "after complete exporting of the sheet"
						RaiseAfterExportSheet(this, i);
					}
				}
				// Runs only after every sheet finished without an abort return.
				WriteGlobalInset();
				AfterExport();
				EndExportMethod();
			}
			finally
			{
				// An auto-created sheet writes its settings back to the component, and the sheet
				// list is emptied whatever way the export ended.
				if (AutoCreateSheet)
				{
					if (Sheets.Count == 1)
						Sheets[0].SaveToQExportXLS();
					_sheets.Clear();
				}
			}
		}

		protected override void ExportRoutine()
		{
			// The local lists and the stream exist only for the duration of DoExport; the finally
			// block releases them even when DoExport throws.
			CreateLocalVariables();
			try
			{
				DoExport();
			}
			finally
			{
				FreeLocalVariables();
			}
		}
#endregion
#region (methods)
		/// <summary>
		/// Adds a value of type Boolean to the definite place in the result Excel document.
		/// </summary>
		/// <param name="Col">Column number in the result document.</param>
		/// <param name="Row">Row number in the result document.</param>
		/// <param name="Value">Cell value.</param>
		/// <returns>if success returns reference to the added cell, otherwise null.</returns>
		public XlsCell	AddBooleanCell(UInt16 Col, UInt16 Row, bool Value)
		{
			// The cell is appended to the component's Cells collection with no range check.
			// WriteSheetFinish treats Row and Col as 1-based and subtracts 1 from each.
			XlsCell	Cell					= _cells.Add(new XlsCell());
			Cell.CellType					= XlsCellType.ctBoolean;
			Cell.Col						= Col;
			Cell.Row						= Row;
			Cell.Value						= Value;
			return Cell;
		}
		/// <summary>
		/// Adds a value of type DateTime to the definite place in the result Excel document.
		/// </summary>
		/// <param name="Col">Column number in the result document.</param>
		/// <param name="Row">Row number in the result document.</param>
		/// <param name="DateTimeFormat">A string that represents the DateTime display format. Can be empty.</param>
		/// <param name="Value">Cell value.</param>
		/// <returns>if success returns reference to the added cell, otherwise null.</returns>
		public XlsCell	AddDateTimeCell(UInt16 Col, UInt16 Row, String DateTimeFormat, DateTime Value)
		{
			XlsCell Cell					= _cells.Add(new XlsCell());
			Cell.CellType					= XlsCellType.ctDateTime;
			// The format string is stored as given; WriteSheetFinish passes it to AddXF when the
			// cell is written.
			Cell.DateTimeFormat				= DateTimeFormat;
			Cell.Col						= Col;
			Cell.Row						= Row;
			Cell.Value						= Value;
			return Cell;
		}
		/// <summary>
		/// Adds a value of type Numeric (float) to the definite place in the result Excel document.
		/// </summary>
		/// <param name="Col">Column number in the result document.</param>
		/// <param name="Row">Row number in the result document.</param>
		/// <param name="NumericFormat">A string that represents the Numeric display format. Can be empty.</param>
		/// <param name="Value">Cell value.</param>
		/// <returns>if success returns reference to the added cell, otherwise null.</returns>
		public XlsCell AddNumericCell(UInt16 Col, UInt16 Row, String NumericFormat, Double Value)
		{
			XlsCell Cell					= _cells.Add(new XlsCell());
			Cell.CellType					= XlsCellType.ctNumeric;
			// The format string is stored as given; WriteSheetFinish passes it to AddXF when the
			// cell is written.
			Cell.NumericFormat				= NumericFormat;
			Cell.Col						= Col;
			Cell.Row						= Row;
			Cell.Value						= Value;
			return Cell;
		}
		/// <summary>
		/// Adds a value of type String to the definite place in the result Excel document.
		/// </summary>
		/// <param name="Col">Column number in the result document.</param>
		/// <param name="Row">Row number in the result document.</param>
		/// <param name="Value">Cell value.</param>
		/// <returns>if success returns reference to the added cell, otherwise null.</returns>
		public XlsCell AddStringCell(UInt16 Col, UInt16 Row, String Value)
		{
			XlsCell Cell					= _cells.Add(new XlsCell());
			Cell.CellType					= XlsCellType.ctString;
			Cell.Col						= Col;
			Cell.Row						= Row;
			// An empty value is written as a blank cell rather than as a shared-string label.
			Cell.Value						= Value;
			return Cell;
		}
		/// <summary>
		/// Adds a few cells, which will be merged togeter in one cell.
		/// </summary>
		/// <param name="FirstRow">First row number.</param>
		/// <param name="LastRow">LastRow row number.</param>
		/// <param name="FirstCol">First column number.</param>
		/// <param name="LastCol">Last column number.</param>
		/// <returns>if success returns reference to the added merged cells, otherwise null.</returns>
		public XlsMergedCells AddMergedCells(UInt16 FirstRow, UInt16 LastRow, UInt16 FirstCol, UInt16 LastCol)
		{
			// The four bounds are stored exactly as passed, with no check on their order or range.
			XlsMergedCells Cells			= _mergedCells.Add(new XlsMergedCells());
			Cells.FirstRow					= FirstRow;
			Cells.LastRow					= LastRow;
			Cells.FirstCol					= FirstCol;
			Cells.LastCol					= LastCol;
			return Cells;
		}
		/// <summary>
		/// Using this method you may modify colors, used in the result file.
		/// </summary>
		/// <param name="Index">A value from 0 to 15, index in the (extended) color palette.</param>
		/// <param name="Color">A color, which will be added with the index.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// Thrown when Index variable doesn't satisfy the specified range.
		/// </exception>
		public void DefineExtendedColor(Byte Index, Color Color)
		{
			// Only slots 0 to 15 are accepted. For example, Color.Red stores its ARGB value
			// 0xFFFF0000 as the unsigned value 4294901760.
			if (Index < 0 || Index > 15)
				throw new ArgumentOutOfRangeException(String.Format(LngRes.GetResourceManager().GetString("sIndexOutOfBounds"), Index));
			_extendedPalette[Index]				= (UInt32)Color.ToArgb();
		}
#endregion
	}
}

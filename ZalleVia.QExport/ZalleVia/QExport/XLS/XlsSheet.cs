/*
 * Describes one worksheet of a multi-sheet XLS export and writes its cells through the owning
 * QExportXLS, which holds the shared font, text-format and cell-format lists, the event handlers
 * and the low-level write calls. Settings are designer-visible properties, and LoadFromQExportXLS
 * and SaveToQExportXLS copy them wholesale from and to the owner. The stage methods depend on
 * running in this order, because each reads state the previous one leaves: InitExport, then
 * DoHeader and DoCaption, then FillExportRow followed by DoData for each record, then DoAggregate
 * and DoFooter. All stages share the row cursor _currentRow, which each one advances past what it
 * writes. They also share the format indices built by AddXF.
 */
namespace ZalleVia.QExport.XLS
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Globalization;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Localization;
    using ZalleVia.QExport.Common;
    using ZalleVia.QExport.EventArgs;
    using ZalleVia.QExport.Localization;
    using ZalleVia.QExport.Delegates;
    using ZalleVia.QExport.Collections;
    using ZalleVia.QExport.Base;

    /// <summary>
    /// A sheet is a collection item whose Collection is expected to be an XlsSheets held by a
    /// QExportXLS. Almost every export method and the ExportStage property dereference that owner,
    /// so they need the link made in InitCollectionItem.
    /// </summary>
    [TypeConverterAttribute(typeof(ZalleVia.QExport.TypeConverters.CollectionTypeConverter))]
    public class XlsSheet: CollectionItem
    {
        /// <summary>
        /// Links the sheet to its owner and builds the per-export column and row helpers. The owner
        /// is set only when the collection is an XlsSheets held by a QExportXLS. The second block
        /// runs only when that link exists, so a sheet outside such a collection keeps null Columns
        /// and ExportRow, which InitExport and every stage need.
        /// </summary>
        internal override void InitCollectionItem()
        {

            if (
                (Collection != null)
                && (Collection is XlsSheets)
                && (Collection.Holder is QExportXLS))
            {
                _qexportXLS = (Collection.Holder as QExportXLS);

                // An untitled sheet is named from the owner's sheet count at this moment plus one,
                // so a count of two gives "Sheet 3". A title that is already set is kept.
                if (_title.Length == 0)
                {
                    _title = string.Format("Sheet {0}", _qexportXLS.Sheets.Count + 1);
                }
            }

            if (
                (Collection != null)
                && (Collection is XlsSheets)
                && (_qexportXLS != null))
            {
                // The columns get the owner's NormalString as their delegate. The export row is
                // bound to these columns, to the sheet's Formats and to the culture held now,
                // which InitExport later replaces on the row.
                _columns = new QExportColumns(this, new NormalFunc(_qexportXLS.NormalString));

                _exportRow = new QExportRow(
                    _columns, _formats, _culture, null);
            }
        }
        
        /// <summary>
        /// The owning exporter. It holds the shared font, text-format and cell-format lists, the
        /// event handlers, the export stage and the write methods that every stage calls.
        /// </summary>
        private QExportXLS                      _qexportXLS;

        /// <summary>
        /// These initial values match the DefaultValue attributes on the matching properties, so
        /// the designer treats them as unchanged and does not serialize them.
        /// </summary>
        private string                          _title   =  string.Empty;
        private int                             _defVerticalCaptionWidth = 3;
        private XlsOptions                      _options =  new XlsOptions();
        private Collections.StringListCollection           _exportedFields = new Collections.StringListCollection();
        /// <summary>
        /// Each Header and Footer entry is one sheet row, which HeaderFooter splits into cells on
        /// tab characters.
        /// </summary>
        private Collections.StringListCollection           _header = new Collections.StringListCollection();
        private Collections.StringListCollection           _captions = new Collections.StringListCollection();
        private Collections.StringListCollection           _footer = new Collections.StringListCollection();
        private Collections.StringListCollection           _userFormats = new Collections.StringListCollection();
        private Collections.StringListCollection           _columnsWidth = new Collections.StringListCollection();
        private Collections.StringListCollection           _notTruncatableFields = new Collections.StringListCollection();
        private XlsGraphic                      _background = new XlsGraphic();
        private double                          _defRowHeight =  12.75;
        private int                             _defColWidth = 8;
        private bool                            _allowCaptions = true;
        private bool                            _exported =  true;
        private XlsColumnList                   _columnList = new XlsColumnList();
        private CultureInfo                     _culture = CultureInfo.CurrentCulture;
        /// <summary>
        /// Names the column whose value changes split the data into sub-aggregate groups.
        /// _previousColumnValue holds the last value seen, and empty means that no group has
        /// started yet.
        /// </summary>
        private string                          _subAggControlColumn = string.Empty;
        private string                          _previousColumnValue = string.Empty;
        /// <summary>
        /// Holds the groups closed by FillExportRow, each with its first row and the row kept free
        /// for its aggregate. DoAggregate reads them and InitExport clears them.
        /// </summary>
        private XlsSubAggregates                _subAggregates = new XlsSubAggregates();

        /// <summary>
        /// Built in InitCollectionItem rather than the constructor, because both need the owner's
        /// NormalString.
        /// </summary>
        private QExportColumns                  _columns;
        private QExportRow                      _exportRow;
        /// <summary>
        /// The zero-based row where the next stage writes. InitExport resets it, and HeaderFooter,
        /// DoCaption, FillExportRow, DoData and DoAggregate advance it.
        /// </summary>
        private int                             _currentRow;
        /// <summary>
        /// The index of the record being exported. It is passed to QExportGetColData and picks the
        /// row-stripe style in GetXF. InitExport resets it, and no method here increments it.
        /// </summary>
        private int                             _recordCounter;
        private int                             _totalCols;
        /// <summary>
        /// Set by InitExport when any image on this sheet names a picture the owner finds. When
        /// set, every cell writer also calls CheckRowHeight for the row it wrote.
        /// </summary>
        private bool                            _needCheckRowHeight;
        private bool                            _autoCalcColWidth;
        private bool                            _autoCalcCaptionWidth;
        private XlsFieldFormats                 _fieldFormats;
        private XlsStripStyles                  _stripStyles;
        private XlsStripType                    _stripType;
        private QExportSource                   _exportSource;
        private IDbCommand                      _command;
        private DataTable                       _dataTable;
        private ListView                        _listView;
        /// <summary>
        /// HeaderRows and FooterRows limit how many Header and Footer lines are written; zero means
        /// every line.
        /// </summary>
        private int                             _headerRows;
        /// <summary>
        /// The number of columns left of the data, filled by the before-data event. Caption, data
        /// and aggregate cells are all shifted right by this amount, which as a byte ranges 0 to
        /// 255.
        /// </summary>
        private byte                            _startDataCol;
        private int                             _footerRows;
        private QExportFormats                  _formats;
        private XlsHyperlinks                   _hyperlinks;
        private XlsNotes                        _notes;
        private XlsCharts                       _charts;
        private XlsImages                       _images;
        private XlsCells                        _cells;
        private XlsMergedCellList               _mergedCells;
        private int                             _exportRecCount;
        /// <summary>
        /// Passed to QExportGetColData with the record counter. It is otherwise only copied to and
        /// from the owner.
        /// </summary>
        private int                             _skipRecCount;
        private bool                            _autoCalcStrType;
        private int                             _tag;
        /// <summary>
        /// The first row of the sub-aggregate group being filled. Like every row cast in this class
        /// it is a ushort, so row numbers above 65535 wrap when cast.
        /// </summary>
        private ushort                          _subAggStartRow;

        /// <summary>
        /// Creates every content collection with this sheet as its owner, then pushes the current
        /// source settings into the option formats. At this point ExportSource holds its field's
        /// initial value and Command, DataTable and ListView are null, so the formats start with
        /// those values.
        /// </summary>
        public XlsSheet()
        {
            _formats = new QExportFormats(this);
            _fieldFormats = new XlsFieldFormats(this);
            _stripStyles = new XlsStripStyles(this);
            _hyperlinks = new XlsHyperlinks(this);
            _notes = new XlsNotes(this);
            _charts = new XlsCharts(this);
            _images = new XlsImages(this);
            _cells = new XlsCells(this);
            _mergedCells = new XlsMergedCellList(this);
            SetSourcePropsToOptionsFormats(
                ExportSource, Command, DataTable, ListView);
        }

        /// <summary>
        /// Copies the four source settings into each of the six formats held by Options: aggregate,
        /// captions, data, footer, header and hyperlink. This keeps every format pointed at the
        /// same source as the sheet. The parameters shadow the property names, so inside this
        /// method each name means the argument, not the property.
        /// </summary>
        private void SetSourcePropsToOptionsFormats(
            QExportSource ExportSource,
            IDbCommand Command,
            DataTable DataTable,
            ListView ListView)
        {
            // Export source
            _options.AggregateFormat.ExportSource = ExportSource;
            _options.CaptionsFormat.ExportSource = ExportSource;
            _options.DataFormat.ExportSource = ExportSource;
            _options.FooterFormat.ExportSource = ExportSource;
            _options.HeaderFormat.ExportSource = ExportSource;
            _options.HyperlinkFormat.ExportSource = ExportSource;

            // Command
            _options.AggregateFormat.Command = Command;
            _options.CaptionsFormat.Command = Command;
            _options.DataFormat.Command = Command;
            _options.FooterFormat.Command = Command;
            _options.HeaderFormat.Command = Command;
            _options.HyperlinkFormat.Command = Command;

            // DataTable
            _options.AggregateFormat.DataTable = DataTable;
            _options.CaptionsFormat.DataTable = DataTable;
            _options.DataFormat.DataTable = DataTable;
            _options.FooterFormat.DataTable = DataTable;
            _options.HeaderFormat.DataTable = DataTable;
            _options.HyperlinkFormat.DataTable = DataTable;

            // ListView
            _options.AggregateFormat.ListView = ListView;
            _options.CaptionsFormat.ListView = ListView;
            _options.DataFormat.ListView = ListView;
            _options.FooterFormat.ListView = ListView;
            _options.HeaderFormat.ListView = ListView;
            _options.HyperlinkFormat.ListView = ListView;
        }

        /// <summary>
        /// Replaces the owner reference and rebuilds nothing. Columns keep the NormalString
        /// delegate of the owner seen in InitCollectionItem.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public QExportXLS QExportXLS
        {
            get { return _qexportXLS; }
            set
            {
                if (value != _qexportXLS)
                    _qexportXLS = value;
            }
        }
        /// <summary>
        /// When set, InitExport sizes the columns, and caption, data and label aggregate cells
        /// report their text to RecalculateColWidth. In DoCaption it takes precedence over
        /// AutoCalcCaptionWidth.
        /// </summary>
        [DefaultValue(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public bool AutoCalcColWidth
        {
            get { return _autoCalcColWidth; }
            set
            {
                if (value != _autoCalcColWidth)
                    _autoCalcColWidth = value;
            }
        }
        /// <summary>
        /// Read only in DoCaption, and there only when AutoCalcColWidth is off.
        /// </summary>
        [DefaultValue(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public bool AutoCalcCaptionWidth
        {
            get { return _autoCalcCaptionWidth; }
            set
            {
                if (value != _autoCalcCaptionWidth)
                    _autoCalcCaptionWidth = value;
            }
        }
        internal QExportColumns Columns
        {
            get { return _columns; }
        }
        [DefaultValue(3)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public int DefVerticalCaptionWidth
        {
            get { return _defVerticalCaptionWidth; }
            set
            {
                if (value != _defVerticalCaptionWidth)
                    _defVerticalCaptionWidth = value;
            }
        }
        internal QExportRow ExportRow
        {
            get { return _exportRow; }
        }
        /// <summary>
        /// Gives the first data row, zero-based. It is the header line count, capped by HeaderRows
        /// when that is positive and below the count, plus one caption row when AllowCaptions is
        /// set. With five header lines, HeaderRows 3 and captions on, the result is 3 + 1 = 4. With
        /// HeaderRows 0 or 7 it is 5 + 1 = 6. DoAggregate starts its range here when no
        /// sub-aggregate groups exist.
        /// </summary>
        protected ushort StartDataRow
        {
            get
            {
                ushort ret = 0;
                if (_header.Count > 0)
                {
                    ret = (ushort)_header.Count;
                    if ((_headerRows > 0) && (_headerRows < _header.Count))
                        ret = (ushort)_headerRows;
                }
                return (ushort)(ret + (_allowCaptions ? 1 : 0));
            }
        }
        /// <summary>
        /// Passed to the header, footer, before-data and data-parameter events so that handlers
        /// know the target row.
        /// </summary>
        protected int CurrentRow
        {
            get { return _currentRow; }
        }
        /// <summary>
        /// Reset to zero by InitExport and not otherwise changed by the methods here.
        /// </summary>
        internal int TotalCols
        {
            get { return _totalCols; }
            set
            {
                if (value != _totalCols)
                    _totalCols = value;
            }
        }
        /// <summary>
        /// The stage is held by the owner, so every sheet of that owner shares one value. Both
        /// getter and setter need the owner link.
        /// </summary>
        protected XlsExportStage ExportStage
        {
            get
            {
                return _qexportXLS.ExportStage;
            }
            set
            {
                if (value != _qexportXLS.ExportStage)
                    _qexportXLS.ExportStage = value;
            }
        }
        /// <summary>
        /// Reset by InitExport. It drives the row-stripe choice in GetXF and the record index read
        /// in FillExportRow.
        /// </summary>
        internal int RecordCounter
        {
            get { return _recordCounter; }
            set
            {
                if (value != _recordCounter)
                    _recordCounter = value;
            }
        }
        /// <summary>
        /// Like every collection property here, the setter ignores null and the current instance,
        /// so the sheet never receives a null collection through it. An entry whose FieldName
        /// matches a column gives that column its cell format and, in DoAggregate, its aggregate.
        /// </summary>
        [Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsFieldFormatsCollectionEditor),
            typeof(UITypeEditor))]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public XlsFieldFormats FieldFormats
        {
            get { return _fieldFormats; }
            set
            {
                if ((value != null) && (value != _fieldFormats))
                    _fieldFormats = value;
            }
        }
        /// <summary>
        /// Applied according to StripType: by column index, or by record, with the styles cycled
        /// row by row. When the collection is empty, the per-field formats apply instead (see
        /// InitExport).
        /// </summary>
        [Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsStripStylesCollectionEditor),
            typeof(UITypeEditor))]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public XlsStripStyles StripStyles
        {
            get { return _stripStyles; }
            set
            {
                if ((value != null) && (value != _stripStyles))
                    _stripStyles = value;
            }
        }
        [DefaultValue(XlsStripType.ssNone)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public XlsStripType StripType
        {
            get { return _stripType; }
            set
            {
                if (value != _stripType)
                    _stripType = value;
            }
        }
        /// <summary>
        /// Also passes the new title to the base item's SetName. The change check skips both steps
        /// when the value is the same.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue("")]
        public string Title
        {
            get { return _title; }
            set
            {
                if (value != _title)
                {
                    _title = value;
                    SetName(value);
                }
            }
        }
        [Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsHyperlinksCollectionEditor),
            typeof(UITypeEditor))]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public XlsHyperlinks Hyperlinks
        {
            get { return _hyperlinks; }
            set
            {
                if ((value != null) && (value != _hyperlinks))
                    _hyperlinks = value;
            }
        }
        [Editor(typeof(System.ComponentModel.Design.CollectionEditor),
            typeof(UITypeEditor))]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public XlsNotes Notes
        {
            get { return _notes; }
            set
            {
                if ((value != null) && (value != _notes))
                    _notes = value;
            }
        }
        [Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsChartsCollectionEditor),
            typeof(UITypeEditor))]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public XlsCharts Charts
        {
            get { return _charts; }
            set
            {
                if ((value != null) && (value != _charts))
                    _charts = value;
            }
        }
        [Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsImagesCollectionEditor),
            typeof(UITypeEditor))]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public XlsImages Images
        {
            get { return _images; }
            set
            {
                if ((value != null) && (value != _images))
                    _images = value;
            }
        }
        [Editor(typeof(ZalleVia.QExport.CollectionEditors.XlsCellsCollectionEditor),
            typeof(UITypeEditor))]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public XlsCells Cells
        {
            get { return _cells; }
            set
            {
                if ((value != null) && (value != _cells))
                    _cells = value;
            }
        }
        [Editor(typeof(System.ComponentModel.Design.CollectionEditor),
            typeof(UITypeEditor))]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public XlsMergedCellList MergedCells
        {
            get { return _mergedCells; }
            set
            {
                if ((value != null) && (value != _mergedCells))
                    _mergedCells = value;
            }
        }
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public XlsGraphic Background
        {
            get { return _background; }
            set
            {
                if ((value != null) && (value != _background))
                    _background = value;
            }
        }
        /// <summary>
        /// Zero writes every Header line. A positive value writes exactly that many rows, leaving
        /// rows past the collection's end empty unless the event fills them. StartDataRow caps the
        /// value at the header count.
        /// </summary>
        [DefaultValue(0)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public int HeaderRows
        {
            get { return _headerRows; }
            set
            {
                if (value != _headerRows)
                    _headerRows = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue(0)]
        public byte StartDataCol
        {
            get { return _startDataCol; }
            set
            {
                if (value != _startDataCol)
                    _startDataCol = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue(0)]
        public int FooterRows
        {
            get { return _footerRows; }
            set
            {
                if (value != _footerRows)
                    _footerRows = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        [Editor(
            typeof(ZalleVia.QExport.PropEditors.ExportedFieldsEditor),
            typeof(UITypeEditor))]
        public Collections.StringListCollection ExportedFields
        {
            get { return _exportedFields; }
            set
            {
                if ((value != null) && (value != _exportedFields))
                    _exportedFields = value;
            }
        }
        /// <summary>
        /// Each entry is one sheet row. Tabs split it into cells, and at most the first 256 cells
        /// of a line are read.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",
            typeof(UITypeEditor))]
        public Collections.StringListCollection Header
        {
            get { return _header; }
            set
            {
                if ((value != null) && (value != _header))
                    _header = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",
            typeof(UITypeEditor))]
        public Collections.StringListCollection Captions
        {
            get { return _captions; }
            set
            {
                if ((value != null) && (value != _captions))
                    _captions = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",
            typeof(UITypeEditor))]
        public Collections.StringListCollection Footer
        {
            get { return _footer; }
            set
            {
                if ((value != null) && (value != _footer))
                    _footer = value;
            }
        }
        /// <summary>
        /// Supplies CultureName for the export culture, and NullString and BooleanTrue for DoData.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        public QExportFormats Formats
        {
            get { return _formats; }
            set
            {
                if ((value != null) && (value != _formats))
                    _formats = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",
            typeof(UITypeEditor))]
        public Collections.StringListCollection UserFormats
        {
            get { return _userFormats; }
            set
            {
                if ((value != null) && (value != _userFormats))
                    _userFormats = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",
            typeof(UITypeEditor))]
        public Collections.StringListCollection ColumnsWidth
        {
            get { return _columnsWidth; }
            set
            {
                if ((value != null) && (value != _columnsWidth))
                    _columnsWidth = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",
            typeof(UITypeEditor))]
        public Collections.StringListCollection NotTruncatableFields
        {
            get { return _notTruncatableFields; }
            set
            {
                if ((value != null) && (value != _notTruncatableFields))
                    _notTruncatableFields = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue(12.75)]
        public double DefRowHeight
        {
            get { return _defRowHeight; }
            set
            {
                if (value != _defRowHeight)
                    _defRowHeight = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue(8)]
        public int DefColWidth
        {
            get { return _defColWidth; }
            set
            {
                if (value != _defColWidth)
                    _defColWidth = value;
            }
        }
        [DefaultValue(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public bool AllowCaptions
        {
            get { return _allowCaptions; }
            set
            {
                if (value != _allowCaptions)
                    _allowCaptions = value;
            }
        }
        [DefaultValue(0)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public int ExportRecCount
        {
            get { return _exportRecCount; }
            set
            {
                if (value != _exportRecCount)
                    _exportRecCount = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue(0)]
        public int SkipRecCount
        {
            get { return _skipRecCount; }
            set
            {
                if (value != _skipRecCount)
                    _skipRecCount = value;
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public bool AutoCalcStrType
        {
            get { return _autoCalcStrType; }
            set
            {
                if (value != _autoCalcStrType)
                    _autoCalcStrType = value;
            }
        }
        [DefaultValue(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public bool Exported
        {
            get { return _exported; }
            set
            {
                if (value != _exported)
                    _exported = value;
            }
        }
        /// <summary>
        /// Unlike the other setters, this one has no change check; the value is not read by the
        /// methods here.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue(0)]
        public int Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
        internal XlsColumnList ColumnList
        {
            get { return _columnList; }
        }
        /// <summary>
        /// Valid only after InitExport has computed it for the current export.
        /// </summary>
        internal bool NeedCheckRowHeight
        {
            get { return _needCheckRowHeight; }
        }
        /// <summary>
        /// Ignores null. InitExport replaces the culture with one built from Formats.CultureName,
        /// so a value set here lasts only until the next export starts. DoData uses the culture to
        /// parse numbers and dates.
        /// </summary>
        internal CultureInfo Culture
        {
            get { return _culture; }
            set
            {
                if (value != null && (value != _culture))
                    _culture = value;
            }
        }
        /// <summary>
        /// This setter, like those for Command, DataTable and ListView, pushes the value into the
        /// option formats on every assignment, even when it is unchanged. The other three arguments
        /// come from the current properties.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue(QExportSource.esCommand)]
        public QExportSource ExportSource
        {
            get { return _exportSource; }
            set
            {
                if (value != _exportSource)
                    _exportSource = value;
                SetSourcePropsToOptionsFormats(
                    value, Command, DataTable, ListView);
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public IDbCommand Command
        {
            get { return _command; }
            set
            {
                if (value != _command)
                    _command = value;
                SetSourcePropsToOptionsFormats(
                    ExportSource, value, DataTable, ListView);
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public DataTable DataTable
        {
            get { return _dataTable; }
            set
            {
                if (value != _dataTable)
                    _dataTable = value;
                SetSourcePropsToOptionsFormats(
                    ExportSource, Command, value, ListView);
            }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public ListView ListView
        {
            get { return _listView; }
            set
            {
                if (value != _listView)
                    _listView = value;
                SetSourcePropsToOptionsFormats(
                    ExportSource, Command, DataTable, value);
            }
        }
        /// <summary>
        /// Compared with each column's Name in FillExportRow using ordinal string equality, so it
        /// must match a name exactly for groups to form.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [DefaultValue("")]
        public string SubAggControlColumn
        {
            get { return _subAggControlColumn; }
            set
            {
                if (_subAggControlColumn != value)
                    _subAggControlColumn = value;
            }
        }
        /// <summary>
        /// Holds the default header, caption, data, aggregate, footer and hyperlink formats. Each
        /// export stage clones the one it needs, so event handlers can change the clone without
        /// changing these.
        /// </summary>
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public XlsOptions Options
        {
            get { return _options; }
            set
            {
                if ((value != null) && (value != _options))
                    _options = value;
            }
        }
        /// <summary>
        /// Returns the cell-format index for a number-format string and an optional style, adding
        /// entries to the owner's shared lists only when FormatIndexByFormat finds no match. On a
        /// miss, the font and text format are looked up separately so that existing ones are
        /// reused. The new combined format then takes LastFormat + 1 as its index.
        /// </summary>
        internal ushort AddXF(string TextFormat, XlsFormat Format)
        {
            // 15 is returned whenever no custom format applies. GetXF, AddColumnToFormatList and
            // DoCaption treat it as meaning the default.
            ushort ret = 15;

            if ((String.Compare(TextFormat, "General") == 0) && (Format == null))
                return ret;

            // This runs after the early return, so "" with no style does not return 15 at once. It
            // builds a combined format with neither font nor text format and looks that up like
            // any other.
            if (TextFormat.Length == 0)
                TextFormat = "General";

            XlsTextFormat textFormat = null;
            // "General" needs no text-format record; only other strings get one.
            if (String.Compare(TextFormat, "General") != 0)
            {
                textFormat = new XlsTextFormat();
                textFormat.FormatString = TextFormat;
            }
            
            XlsXFormat xformat;
            // The style's font, borders, fill, alignment, wrap and rotation are copied onto the
            // combined format. With no style, it carries only the text format.
            if (Format != null)
            {
                xformat = new XlsXFormat(Format.Font, textFormat);
                xformat.Borders = Format.Borders;
                xformat.Fill = Format.Fill;
                xformat.Alignment = Format.Alignment;
                xformat.Wrap = Format.Wrap;
                xformat.Rotation = Format.Rotation;
            }
            else
                xformat = new XlsXFormat(null, textFormat);

            XlsFont font = xformat.Font;
            // -1 means that no matching combined format is registered yet.
            int Ndx = _qexportXLS.XFormatList.FormatIndexByFormat(xformat);
            int ListIndex = 0;

            if (Ndx == -1)
            {
                if (font != null)
                {
                    // A font not in the list takes the next font index and is added. A matching
                    // font already listed replaces the candidate, so the stored format points at
                    // the listed font object.
                    ListIndex = _qexportXLS.FontList.ListIndexByFont(font);
                    if (ListIndex == -1)
                    {
                        _qexportXLS.LastFont += 1;
                        font.FontIndex = (ushort)_qexportXLS.LastFont;
                        _qexportXLS.FontList.Add(font);
                    }
                    else
                    {
                        font = null;
                        xformat.Font = _qexportXLS.FontList[ListIndex];
                    }
                }
                if (textFormat != null)
                {
                    // Text formats are matched by their format string; a new one takes the next
                    // text-format index.
                    ListIndex = _qexportXLS.TextFormatList.ListIndexByString(textFormat.FormatString);
                    if (ListIndex == -1)
                    {
                        _qexportXLS.LastTextFormat += 1;
                        textFormat.FormatIndex = (ushort)_qexportXLS.LastTextFormat;
                        _qexportXLS.TextFormatList.Add(textFormat);
                    }
                    else
                    {
                        textFormat = null;
                        xformat.TextFormat = _qexportXLS.TextFormatList[ListIndex];
                    }
                }
                // The format index is taken only after the font and text format are resolved, so
                // the stored format already points at listed entries. For example, with LastFormat
                // at 20 a new combination is stored as 21, and 21 is returned.
                _qexportXLS.LastFormat += 1;
                ret = (ushort)_qexportXLS.LastFormat;
                xformat.FormatIndex = (ushort)_qexportXLS.LastFormat;
                _qexportXLS.XFormatList.Add(xformat);
            }
            else
                ret = (ushort)Ndx;

            return ret;
        }
        /// <summary>
        /// Picks the cell format for one data cell of the current record. A format registered for
        /// the column's field comes first. When that lookup gives 15 and stripe entries exist, the
        /// stripe entry for this column, or for this record's stripe and column, is used. If a
        /// GetDataParams handler is attached, the chosen format is expanded into an XlsFormat and
        /// offered to the handler with the cell position. The result is then registered again
        /// through AddXF, which may return a different index.
        /// </summary>
        protected int GetXF(int ColIndex)
        {
            string FieldName = Columns[ColIndex].Name;
            int ret = _qexportXLS.XFormatFieldList.FormatIndexByFieldName(Index, FieldName);

            if ((ret == 15) && (_qexportXLS.XFormatColRowList.Count > 0))
            {
                switch (_stripType)
                {
                    case XlsStripType.ssCol:
                        ret = _qexportXLS.XFormatColRowList.XFIndexByNumber(Index, ColIndex);
                        break;
                    case XlsStripType.ssRow:
                        // Row stripes use the key (RecordCounter % style count) * 1000 + column,
                        // which matches the keys built in AddStylesToFormatList. With 3 styles,
                        // record 7 and column 4 the key is 1 * 1000 + 4 = 1004.
                        ret = _qexportXLS.XFormatColRowList.XFIndexByNumber(Index, RecordCounter % _stripStyles.Count * 1000 + ColIndex);
                        break;
                }
            }

            string fmt = string.Empty;
            if (_qexportXLS._getDataParams != null)
            {
                XlsFormat xlsFmt = new XlsFormat();
                try
                {
                    // With no custom index, the handler starts from a clone of the data format and
                    // "General". Otherwise it starts from the registered format and its text
                    // format, or an empty string when there is none.
                    if (ret == 15)
                    {
                        xlsFmt = Options.DataFormat.Clone() as XlsFormat;
                        fmt = "General";
                    }
                    else
                    {
                        XlsXFormat xFmt = _qexportXLS.XFormatList.FormatByFormatIndex((ushort)ret);
                        xlsFmt.LoadFromXlsXFormat(xFmt);
                        if (xFmt.TextFormat != null)
                        {
                            fmt = xFmt.TextFormat.FormatString;
                        }
                    }

                    // The column given to the handler is shifted by StartDataCol so that it
                    // matches the sheet column.
                    GetDataParamsEventArgs e = new GetDataParamsEventArgs(Index, ColIndex + _startDataCol,
                        CurrentRow, xlsFmt, fmt);
                    _qexportXLS.RaiseGetDataParams(this, e);
                    fmt = e.FormatText;

                    // If the handler leaves the format text empty, the column's own format is used
                    // before re-registering.
                    if (fmt.Length == 0) fmt = Columns[ColIndex].Format;
                    ret = AddXF(fmt, xlsFmt);
                }
                finally
                {
                    // Disposed in finally so that the working format is released even when the
                    // handler throws.
                    xlsFmt.Dispose();
                }
            }
            return ret;
        }
        /// <summary>
        /// Registers the default format for one column. It combines the column's format string with
        /// the column's field format when FieldFormats has one for the name, and with
        /// Options.DataFormat otherwise. Nothing is recorded when this yields 15, so GetXF keeps
        /// its default. A field already recorded for this sheet keeps its first entry.
        /// </summary>
        protected void AddColumnToFormatList(int ColIndex)
        {
            string FieldName = Columns[ColIndex].Name;
            string Format = Columns[ColIndex].Format;
            int ListIndex = FieldFormats.IndexByName(FieldName);
            ushort XF = 0;
            if (ListIndex > -1)
                XF = AddXF(Format, FieldFormats[ListIndex]);
            else
                XF = AddXF(Format, Options.DataFormat);
            if (XF == 15) return;
            ListIndex = _qexportXLS.XFormatFieldList.ListIndexByFieldName(Index, FieldName);
            if (ListIndex == -1)
            {
                XlsXFormatField XFormatField = new XlsXFormatField();
                XFormatField.FieldName = FieldName;
                XFormatField.SheetIndex = Index;
                // XF is a format index, not a list position, so the list item is located through
                // ListIndexByFormatIndex.
                XFormatField.XFormat = _qexportXLS.XFormatList[_qexportXLS.XFormatList.ListIndexByFormatIndex(XF)];
                _qexportXLS.XFormatFieldList.Add(XFormatField);
            }
        }
        /// <summary>
        /// Registers stripe formats in the owner's column/row list, keyed by number. For column
        /// stripes, column i gets style i % count: with 3 styles, column 4 gets style 1 under key
        /// 4. For row stripes, each style-and-column pair is registered under key style * 1000 +
        /// column, so style 2 and column 5 give 2005. Keys stay distinct only while columns number
        /// fewer than 1000. Nothing is added when there are no styles or when StripType is ssNone.
        /// </summary>
        protected void AddStylesToFormatList()
        {
            int StripStylesCount = StripStyles.Count;

            if (StripStylesCount == 0) return;

            string Format = string.Empty;
            ushort XF = 0;
            XlsXFormatColRow XFormatColRow = null;
            int i = 0,
                j = 0,
                k = 0;

            switch (_stripType)
            {
                case XlsStripType.ssNone:
                    return;
                case XlsStripType.ssCol:
                    for (i = 0; i < Columns.Count; i++)
                    {
                        Format = Columns[i].Format;
                        XF = AddXF(Format, StripStyles[i % StripStylesCount]);
                        XFormatColRow = new XlsXFormatColRow();
                        XFormatColRow.Number = i;
                        j = _qexportXLS.XFormatList.ListIndexByFormatIndex(XF);
                        XFormatColRow.XFormat = _qexportXLS.XFormatList[j];
                        XFormatColRow.SheetIndex = Index;
                        _qexportXLS.XFormatColRowList.Add(XFormatColRow);
                    }
                    break;
                case XlsStripType.ssRow:
                    for (i = 0; i < StripStyles.Count; i++)
                        for (j = 0; j < Columns.Count; j++)
                        {
                            Format = Columns[j].Format;
                            XF = AddXF(Format, StripStyles[i]);
                            XFormatColRow = new XlsXFormatColRow();
                            XFormatColRow.Number = i * 1000 + j;
                            k = _qexportXLS.XFormatList.ListIndexByFormatIndex(XF);
                            XFormatColRow.XFormat = _qexportXLS.XFormatList[k];
                            XFormatColRow.SheetIndex = Index;
                            _qexportXLS.XFormatColRowList.Add(XFormatColRow);
                        }
                    break;
            }
        }
        /// <summary>
        /// Writes header or footer lines, one sheet row each, starting at the current row. The
        /// number of rows is Limit when positive and the collection size otherwise. Columns 0 to
        /// 255 of each line, without the StartDataCol shift, are offered to the event in turn. Only
        /// non-empty results are written, as shared-string labels in Fmt. The current row advances
        /// once per line, whether or not anything was written.
        /// </summary>
        protected void HeaderFooter(Collections.StringListCollection HeaderFooter, 
            ushort Limit, GetHeaderFooterParamsEvent Event, XlsFormat Fmt)
        {
            ushort Count = 0;
            if (Limit > 0)
                Count = Limit;
            else
                Count = (ushort)HeaderFooter.Count;
            if (Count == 0) return;

            string LineStr = string.Empty;
            string Str = string.Empty;

            for (int i = 0; i < Count; i++)
            {
                try
                {
                    // An index past the collection's end, which happens when Limit exceeds the
                    // collection size, is caught and read as an empty line.
                    LineStr = HeaderFooter[i];
                }
                catch {
                    LineStr = string.Empty;
                }

                for (int j = 0; j <= 255; j++)
                {
                    // Lines are split only for rows inside the collection, so rows past its end
                    // start with empty text that the event may fill.
                    if ((HeaderFooter.Count > 0) && (HeaderFooter.Count >= (i + 1)))
                    {
                        Str = string.Empty;
                        string[] s = LineStr.Split('\t');
                        if (s.Length > j)
                            Str = s[j];
                    }
                    else
                        Str = string.Empty;

                    // The handler receives the cell position and the shared Fmt object and may
                    // replace the text; any change it makes to Fmt carries over to later cells.
                    if (Event != null)
                    {
                        GetHeaderFooterParamsEventArgs e = new GetHeaderFooterParamsEventArgs(
                            Index, j, CurrentRow, Fmt, Str);
                        if (Event != null) Event(this, e);
                        Str = e.Str;
                    }

                    if (Str.Length > 0)
                    {
                        int XF = AddXF("General", Fmt);
                        // CheckCell is called with the sheet index and cell position before each
                        // write, as at every cell write in this class.
                        _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, j);
                        _qexportXLS.WriteLabelSST((ushort)_currentRow, (ushort)j, (ushort)XF, Str);
                        if (_needCheckRowHeight)
                            _qexportXLS.CheckRowHeight(XF, _currentRow);
                        Str = string.Empty;
                    }
                }
                _currentRow++;
            }
        }
        /// <summary>
        /// Resets per-export state and registers every format this sheet can use before any cell is
        /// written. It needs an owner plus the Columns and ExportRow from InitCollectionItem. The
        /// counters start at zero, the culture is rebuilt from Formats.CultureName, the columns are
        /// refilled, and the export row is rebuilt so that each column name maps to its position in
        /// both the values and the index.
        /// </summary>
        internal void InitExport()
        {
            _currentRow =  0;
            _totalCols = 0;
            _recordCounter = 0;
            _culture = new System.Globalization.CultureInfo(Formats.CultureName);
            // Setting columns
            _columns.Clear();
            // Fill(false) rebuilds the column list. The export row below is built from that list,
            // so this step must come first.
            _columns.Fill(false);
            // Setting export row
            _exportRow.Clear();
            _exportRow.Index.Clear();
            _exportRow.Culture = _culture;
            // Clears the groups and the last control value so that sub-aggregates from a previous
            // export do not carry over.
            _subAggregates.Clear();
            _previousColumnValue = string.Empty;

            for (int i = 0; i < _columns.Count; i++)
            {
                _exportRow.Add(_columns[i].Name, i);
                _exportRow.Index.Add(_columns[i].Name, i);
            }

            // Column widths are computed from the freshly filled list. After that, the owner's
            // base currency, date-time, float, integer and time formats are registered without a
            // style, so they hold indices before any styled format of this sheet.
            if (_autoCalcColWidth)
                _columns.AutoCalcColWidth();
            // Add base formats in format list
            AddXF(_qexportXLS.Formats.CurrencyFormat, null);
            AddXF(_qexportXLS.Formats.DateTimeFormat, null);
            AddXF(_qexportXLS.Formats.FloatFormat, null);
            AddXF(_qexportXLS.Formats.IntegerFormat, null);
            AddXF(_qexportXLS.Formats.TimeFormat, null);
            // Add strip styles in format list
            AddStylesToFormatList();
            // Per-column formats are registered only when striping is off or has no styles. With
            // stripes, GetXF uses the stripe entries whenever its field lookup gives 15.
            if ((_stripType == XlsStripType.ssNone)
                || (_stripStyles.Count == 0))
            {
                for (int i = 0; i < Columns.Count; i++)
                    AddColumnToFormatList(i);
            }

            // Row heights must be checked when a sheet image refers to a known picture
            _needCheckRowHeight = false;
            // Find fills PictureIndex by reference, but only whether a match exists is used, and
            // the loop stops at the first match.
            int PictureIndex = 0;
            foreach (XlsImage Image in _images)
            {
                if (_qexportXLS.Pictures.Find(Image.PictureName, ref PictureIndex))
                {
                    _needCheckRowHeight = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Sets the shared stage to header, then writes the header lines from the current row. It
        /// uses the header format and the owner's header handler, with HeaderRows as the line
        /// limit.
        /// </summary>
        internal void DoHeader()
        {
            ExportStage = XlsExportStage.esHeader;
            HeaderFooter(_header, (ushort)_headerRows, _qexportXLS._getHeaderParams,
                _options.HeaderFormat);
        }
        /// <summary>
        /// Fills the columns left of StartDataCol on the current row from the before-data event. It
        /// does nothing without a handler and does not advance the row, so the caller's own cells
        /// follow on the same row. Each column gets a fresh clone of the data format, which is
        /// disposed after use.
        /// </summary>
        protected void DoBeforeData()
        {
            if (_qexportXLS._getBeforeDataParams == null) return;

            for (int i = 0; i < _startDataCol; i++)
            {
                XlsFormat FmtData = _options.DataFormat.Clone() as XlsFormat;
                try
                {
                    string text = string.Empty;
                    GetHeaderFooterParamsEventArgs e = new GetHeaderFooterParamsEventArgs(Index, i, _currentRow,
                        FmtData, text);
                    _qexportXLS.RaiseGetBeforeDataParams(this, e);
                    text = e.Str;
                    if (text.Length > 0)
                    {
                        ushort XF = AddXF("General", FmtData);
                        _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i);
                        _qexportXLS.WriteLabelSST((ushort)_currentRow, (ushort)i, XF, text);
                    }
                }
                finally
                {
                    FmtData.Dispose();
                }
            }
        }
        /// <summary>
        /// Writes the caption row. The before-data cells come first, then each column's caption at
        /// its index plus StartDataCol, after the caption event may have changed the text and
        /// format. Empty captions are skipped. A format left at its default uses index 15 and
        /// registers nothing. The row advances only when AllowCaptions is set; otherwise the next
        /// stage writes on the same row.
        /// </summary>
        internal void DoCaption()
        {
            ExportStage = XlsExportStage.esCaption;
            DoBeforeData();
            for (int i = 0; i < Columns.Count; i++)
            {
                XlsFormat FmtCaption = _options.CaptionsFormat.Clone() as XlsFormat;
                try
                {
                    string text = Columns[i].Caption;
                    GetCaptionParamsEventArgs e = new GetCaptionParamsEventArgs(Index, 
                        i + _startDataCol, FmtCaption, text);
                    _qexportXLS.RaiseGetCaptionParams(this, e);
                    text = e.Caption;
                    ushort XF = 0;
                    if (text.Length > 0)
                    {
                        if (!FmtCaption.IsDefault())
                            XF = AddXF("General", FmtCaption);
                        else
                            XF = 15;
                        _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i + _startDataCol);
                        _qexportXLS.WriteLabelSST((ushort)_currentRow, (ushort)(i + _startDataCol), XF, text);
                        // Full column auto-width takes precedence, and caption-only width applies
                        // only when it is off. Both receive the column index without the
                        // StartDataCol shift.
                        if (_autoCalcColWidth)
                            _qexportXLS.RecalculateColWidth(text, XF, i);
                        else
                            if (_autoCalcCaptionWidth)
                                _qexportXLS.RecalculateCaptionWidth(text, XF, i);
                    }
                }
                finally
                {
                    FmtCaption.Dispose();
                }
            }
            if (_allowCaptions) _currentRow++;
        }
        /// <summary>
        /// Reads each column's value for the current record into the export row and tracks
        /// sub-aggregate groups on SubAggControlColumn. The first value seen opens a group at the
        /// current row. When the value changes, the finished group is stored with its start row and
        /// the current row, and the row advances by one so that row stays free for the group's
        /// aggregate. For example, value A at rows 3 to 5 and B at row 6 store the group (3, 6),
        /// and B is then written at row 7, which opens the next group.
        /// </summary>
        internal void FillExportRow()
        {
            NormalFunc norm = new NormalFunc(_qexportXLS.NormalString);
            for (int i = 0; i < _columns.Count; i++)
            {
                // The value comes from QExportGetColData for the sheet's source, using the record
                // counter and skip count, with the owner's NormalString as its delegate.
                string Value = QExportCommon.QExportGetColData(
                    _exportSource, QExportCommon.DataReader, ListView, _columns,
                    _culture, norm, i, _recordCounter, _skipRecCount, false);
                // Values are stored by column name, and DoData reads them back by position.
                _exportRow.SetValue(_columns[i].Name, Value);

                if (_columns[i].Name == SubAggControlColumn)
                {
                    // An empty stored value means that no group has started. When the control
                    // value itself is empty, the next record therefore opens a new group without
                    // closing one.
                    if (_previousColumnValue == string.Empty)
                    {
                        _previousColumnValue = Value;
                        _subAggStartRow = (ushort)_currentRow;
                    }
                    else
                    {
                        if (_previousColumnValue != Value)
                        {
                            _previousColumnValue = Value;
                            _subAggregates.Add(new XlsSubAggregate(_subAggStartRow, (ushort)_currentRow));
                            _currentRow += 1;
                            _subAggStartRow = (ushort)_currentRow;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes the current export row as one sheet row, then advances the row. Each value passes
        /// through GetExportText and then the sheet-aware AdvancedGetExportText event, and gets its
        /// format from GetXF. Empty text becomes a blank cell and text equal to Formats.NullString
        /// becomes a label. Other text is typed by the column: boolean, number, date or time
        /// serial, or label.
        /// </summary>
        internal void DoData()
        {
            // Called first so that the columns left of StartDataCol share this record's row.
            DoBeforeData();

            ExportStage = XlsExportStage.esData;
            for (int i = 0; i < _exportRow.Count; i++)
            {
                string Text = _exportRow[i].Value;
                // The column list records each cell by field name before any event can change the
                // text.
                _columnList.CheckCell(_exportRow[i].Name, _currentRow, i + _startDataCol);
                GetExportTextEventArgs e = new GetExportTextEventArgs(i, Text);
                _qexportXLS.RaiseGetExportText(this, e);
                XlsGetExportTextEventArgs XlsEvent = new XlsGetExportTextEventArgs(
                    Index, i, e.Text);
                _qexportXLS.RaiseAdvancedGetExportText(this, XlsEvent);
                Text = XlsEvent.Text;
                ushort XFormat = (ushort)GetXF(i);
                if (Text.Length == 0)
                {
                    _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i + _startDataCol);
                    _qexportXLS.WriteBlank((ushort)_currentRow, (ushort)(i + _startDataCol), XFormat);
                }
                else
                    if(String.Compare(Text, _formats.NullString) == 0)
                    {
                        _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i + _startDataCol);
                        _qexportXLS.WriteLabelSST((ushort)_currentRow, (ushort)(i + _startDataCol), XFormat, Text);
                    }
                    else
                        switch (_columns[i].ColType)
                        {
                            case QExportColType.ectBoolean:
                                // The text is matched case-insensitively against
                                // Formats.BooleanTrue; any other text is written as false.
                                bool B = (String.Compare(Text, _formats.BooleanTrue, true) == 0);
                                _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i + _startDataCol);
                                _qexportXLS.WriteBoolErr((ushort)_currentRow, (ushort)(i + _startDataCol), XFormat, B);
                                break;
                            case QExportColType.ectInteger:
                            case QExportColType.ectBigint:
                            case QExportColType.ectFloat:
                            case QExportColType.ectCurrency:
                                // Integer, bigint, float and currency values are all written as
                                // doubles parsed with the export culture; unparsable text becomes
                                // 0.
                                double F = 0.0;
                                try
                                {
                                    F = Double.Parse(Text, _culture);
                                }
                                catch
                                {
                                    F = 0.0;
                                }
                                _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i + _startDataCol);
                                _qexportXLS.WriteNumber((ushort)_currentRow, (ushort)(i + _startDataCol), XFormat, F);
                                break;
                            case QExportColType.ectDateTime:
                            case QExportColType.ectTime:
                                // Unparsable text falls back to DateTime.MinValue. The value is
                                // then measured in days from QExportConsts.MinDate.
                                DateTime DT = DateTime.MinValue;
                                try
                                {
                                    DT = DateTime.Parse(Text, _culture);
                                }
                                catch
                                {
                                    DT = DateTime.MinValue;
                                }
                                TimeSpan TS = DT - QExportConsts.MinDate;
                                // Spans of more than one whole day are written as numbers. Up to
                                // 60 days, one day is subtracted; later values are written
                                // unchanged. For example, 30.25 days is written as 29.25 and 100.5
                                // days as 100.5. Spans whose whole-day part is 1 or less are
                                // written as text instead.
                                if (TS.Days > 1)
                                {
                                    if (TS.Days <= 60)
                                    {
                                        _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i + _startDataCol);
                                        _qexportXLS.WriteNumber((ushort)_currentRow, (ushort)(i + _startDataCol), XFormat, TS.TotalDays - 1);
                                    }
                                    else
                                    {
                                        _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i + _startDataCol);
                                        _qexportXLS.WriteNumber((ushort)_currentRow, (ushort)(i + _startDataCol), XFormat, TS.TotalDays);
                                    }
                                }
                                else
                                {
                                    // The text is rebuilt from the parsed value with the column's
                                    // Format, under the current thread culture rather than the
                                    // export culture.
                                    Text = DT.ToString(_columns[i].Format);
                                    _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i + _startDataCol);
                                    _qexportXLS.WriteLabelSST((ushort)_currentRow, (ushort)(i + _startDataCol), XFormat, Text);
                                }
                                break;
                            // Column types not named in this switch write no cell for the value,
                            // though the width and height checks below still run.
                            case QExportColType.ectString:
                            case QExportColType.ectGuid:
                                _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i + _startDataCol);
                                _qexportXLS.WriteLabelSST((ushort)_currentRow, (ushort)(i + _startDataCol), XFormat, Text);
                                break;
                        }

                // The width and row-height checks run for every cell, blank cells included, using
                // the final text and format.
                if (_autoCalcColWidth)
                    _qexportXLS.RecalculateColWidth(Text, XFormat, i);

                if (_needCheckRowHeight)
                    _qexportXLS.CheckRowHeight(XFormat, _currentRow);
            }
            _currentRow++;
        }
        /// <summary>
        /// Writes an aggregate row under the data for each column whose field format asks for one,
        /// plus optional event text in the other columns. Each matching column's Tag is set to its
        /// field-format position plus one, so 0 means none. A match at position 2 gives Tag 3, and
        /// FieldFormats[Tag - 1] reads it back. Nothing is written, and the row does not move, when
        /// no field format with an aggregate names an exported column.
        /// </summary>
        internal void DoAggregate()
        {

            bool FldFmtExists = false;

            _columns.EmptyTags();
            for (int i = 0; i < _fieldFormats.Count; i++)
            {
                int Ndx = _columns.IndexOfName(_fieldFormats[i].FieldName);
                if ((Ndx > -1) && (_fieldFormats[i].Aggregate != XlsAggregate.aggNone))
                {
                    if (!FldFmtExists) FldFmtExists = true;
                    _columns[Ndx].Tag = i + 1;
                }
            }

            if (FldFmtExists)
            {
                ExportStage = XlsExportStage.esAggregate;
                bool NeedIncRow = false;
                XlsFormat FmtAggregate = null;
                string Fmt = string.Empty;
                string Text = string.Empty;
                ushort XF = 0;
                for (int i = 0; i < _columns.Count; i++)
                {
                    if (_columns[i].Tag != 0)
                    {
                        // Each aggregate column starts from a fresh clone of the aggregate format
                        // and from the column's format text, and the event may change both. Index
                        // 15 is kept unless the format text is not "General" or the style is not
                        // at its default.
                        FmtAggregate = _options.AggregateFormat.Clone() as XlsFormat;
                        try
                        {
                            Fmt = _columns[i].Format;
                            if (Fmt.Length == 0) Fmt = "General";
                            Text = string.Empty;
                            GetAggregateParamsEventArgs e = new GetAggregateParamsEventArgs(
                                Index, i, FmtAggregate, Fmt, Text);
                            _qexportXLS.RaiseGetAggregateParams(this, e);
                            Fmt = e.FormatText;
                            Text = e.Value;
                            if (Fmt.Length == 0) Fmt = "General";
                            XF = 15;
                            if ((String.Compare(Fmt, "General") != 0) || (!FmtAggregate.IsDefault()))
                                XF = AddXF(Fmt, FmtAggregate);

                            ushort StartRow = 0;
                            // Each stored group gets its own aggregate at its reserved row PosRow,
                            // over StartRow to PosRow - 1. The final aggregate then starts at the
                            // row after the last group's reserved row. For example, the group (3,
                            // 6) with data up to row 9 gives an aggregate at row 6 over rows 3 to
                            // 5, and a final one at row 10 over rows 7 to 9.
                            if (_subAggregates.Count > 0)
                            {
                                for (int j = 0; j < _subAggregates.Count; j++)
                                {
                                    XlsSubAggregate CurrentSubAggregate = _subAggregates[j];
                                    _qexportXLS.WriteAggregate(CurrentSubAggregate.PosRow, (ushort)(i + _startDataCol),
                                        CurrentSubAggregate.StartRow, (ushort)(CurrentSubAggregate.PosRow - 1),
                                        FieldFormats[_columns[i].Tag - 1].Aggregate, XF);
                                    if (j == _subAggregates.Count - 1)
                                    {
                                        StartRow = (ushort)(CurrentSubAggregate.PosRow + 1);
                                    }
                                }
                            }
                            else
                            {
                                // Without groups, the range starts at StartDataRow. With two
                                // header lines and captions on, that is row 3, so data in rows 3
                                // to 9 gives an aggregate at row 10 over rows 3 to 9.
                                StartRow = StartDataRow;
                            }
                            _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i + _startDataCol);
                            _qexportXLS.WriteAggregate((ushort)_currentRow, (ushort)(i + _startDataCol),
                                StartRow, (ushort)(_currentRow - 1), FieldFormats[_columns[i].Tag - 1].Aggregate,
                                XF);
                            if (_needCheckRowHeight)
                                _qexportXLS.CheckRowHeight(XF, _currentRow);
                            if (!NeedIncRow) NeedIncRow = true;
                        }
                        finally
                        {
                            FmtAggregate.Dispose();
                        }
                    }
                    else
                        if (_qexportXLS._getAggregateParams != null)
                        {
                            FmtAggregate = _options.AggregateFormat.Clone() as XlsFormat;
                            try
                            {
                                Fmt = "General";
                                Text = string.Empty;
                                GetAggregateParamsEventArgs e = new GetAggregateParamsEventArgs(Index, i,
                                    FmtAggregate, Fmt, Text);
                                _qexportXLS.RaiseGetAggregateParams(this, e);
                                Fmt = e.FormatText;
                                Text = e.Value;
                                if (Text.Length > 0)
                                {
                                    Fmt = "General";
                                    XF = AddXF(Fmt, FmtAggregate);
                                    _qexportXLS.BoundSheetList.CheckCell(Index, _currentRow, i + _startDataCol);
                                    _qexportXLS.WriteLabelSST((ushort)_currentRow, (ushort)(i + _startDataCol), XF, Text);
                                    if (!NeedIncRow) NeedIncRow = true;
                                    if (_autoCalcColWidth)
                                        _qexportXLS.RecalculateColWidth(Text, XF, i);
                                    if (_needCheckRowHeight)
                                        _qexportXLS.CheckRowHeight(XF, _currentRow);
                                }
                            }
                            finally
                            {
                                FmtAggregate.Dispose();
                            }
                        }
                }
                // The row advances once for the whole aggregate row. Every tagged column sets the
                // flag, so it always advances when FldFmtExists is true.
                if (NeedIncRow) _currentRow++;
            }
        }
        /// <summary>
        /// Sets the stage to footer and writes the footer lines from the current row, limited by
        /// FooterRows, with the footer format and handler.
        /// </summary>
        internal void DoFooter()
        {
            ExportStage = XlsExportStage.esFooter;
            HeaderFooter(_footer, (ushort)_footerRows, _qexportXLS._getFooterParams,
                _options.FooterFormat);
        }
        /// <summary>
        /// Copies the owner's single-sheet settings into this sheet. The content collections are
        /// cleared and refilled item by item. All other settings, Options and the string lists
        /// included, are assigned straight to fields, so the setters' null checks and source
        /// propagation do not run. The title comes from the owner's Options.SheetTitle.
        /// </summary>
        public void LoadFromQExportXLS()
        {
            _fieldFormats.Clear();
            foreach (XlsFieldFormat item in _qexportXLS.FieldFormats.ToArray(typeof(XlsFieldFormat)))
            {
                _fieldFormats.Add(item);
            }
            _stripStyles.Clear();
            foreach (XlsStripStyle item in _qexportXLS.StripStyles.ToArray(typeof(XlsStripStyle)))
            {
                _stripStyles.Add(item);
            }
            _hyperlinks.Clear();
            foreach (XlsHyperlink item in _qexportXLS.Hyperlinks.ToArray(typeof(XlsHyperlink)))
            {
                _hyperlinks.Add(item);
            }
            _notes.Clear();
            foreach (XlsNote item in _qexportXLS.Notes.ToArray(typeof(XlsNote)))
            {
                _notes.Add(item);
            }
            _charts.Clear();
            foreach (XlsChart item in _qexportXLS.Charts.ToArray(typeof(XlsChart)))
            {
                _charts.Add(item);
            }
            _images.Clear();
            foreach (XlsImage item in _qexportXLS.Images.ToArray(typeof(XlsImage)))
            {
                _images.Add(item);
            }
            _cells.Clear();
            foreach (XlsCell item in _qexportXLS.Cells.ToArray(typeof(XlsCell)))
            {
                _cells.Add(item);
            }
            _mergedCells.Clear();
            foreach (XlsMergedCells item in _qexportXLS.MergedCells.ToArray(typeof(XlsMergedCells)))
            {
                _mergedCells.Add(item);
            }

            _autoCalcColWidth = _qexportXLS.AutoCalcColWidth;
            _autoCalcCaptionWidth = _qexportXLS.AutoCalcCaptionWidth;
            _defVerticalCaptionWidth = _qexportXLS.DefVerticalCaptionWidth;
            _title = _qexportXLS.Options.SheetTitle;
            // Options is assigned after the title has been read from the owner's options. The
            // source fields assigned below are not pushed into these option formats.
            _options = _qexportXLS.Options;
            _stripType = _qexportXLS.StripType;
            _background = _qexportXLS.Background;
            _exportSource = _qexportXLS.ExportSource;
            _command = _qexportXLS.Command;
            _dataTable = _qexportXLS.DataTable;
            _listView = _qexportXLS.ListView;
            _exportedFields = _qexportXLS.ExportedFields;
            _headerRows = _qexportXLS.HeaderRows;
            _startDataCol = _qexportXLS.StartDataCol;
            _footerRows = _qexportXLS.FooterRows;
            _header = _qexportXLS.Header;
            _captions = _qexportXLS.Captions;
            _footer = _qexportXLS.Footer;
            _formats = _qexportXLS.Formats;
            _userFormats = _qexportXLS.UserFormats;
            _columnsWidth = _qexportXLS.ColumnsWidth;
            _notTruncatableFields = _qexportXLS.NotTruncatableFields;
            _allowCaptions = _qexportXLS.AllowCaptions;
            _exportRecCount = _qexportXLS.ExportRecCount;
            _skipRecCount = _qexportXLS.SkipRecCount;
            _autoCalcStrType = _qexportXLS.AutoCalcStrType;
            _culture = _qexportXLS.Culture;
            _subAggControlColumn = _qexportXLS.SubAggControlColumn;
        }
        /// <summary>
        /// Writes this sheet's settings back to the owner, the reverse of LoadFromQExportXLS. The
        /// content collections are cleared and refilled item by item, and the other settings go
        /// through the owner's properties.
        /// </summary>
        public void SaveToQExportXLS()
        {
            _qexportXLS.FieldFormats.Clear();
            foreach (XlsFieldFormat item in _fieldFormats.ToArray(typeof(XlsFieldFormat)))
            {
                _qexportXLS.FieldFormats.Add(item);
            }
            _qexportXLS.StripStyles.Clear();
            foreach (XlsStripStyle item in _stripStyles.ToArray(typeof(XlsStripStyle)))
            {
                _qexportXLS.StripStyles.Add(item);
            }
            _qexportXLS.Hyperlinks.Clear();
            foreach (XlsHyperlink item in _hyperlinks.ToArray(typeof(XlsHyperlink)))
            {
                _qexportXLS.Hyperlinks.Add(item);
            }
            _qexportXLS.Notes.Clear();
            foreach (XlsNote item in _notes.ToArray(typeof(XlsNote)))
            {
                _qexportXLS.Notes.Add(item);
            }
            _qexportXLS.Charts.Clear();
            foreach (XlsChart item in _charts.ToArray(typeof(XlsChart)))
            {
                _qexportXLS.Charts.Add(item);
            }
            _qexportXLS.Images.Clear();
            foreach (XlsImage item in _images.ToArray(typeof(XlsImage)))
            {
                _qexportXLS.Images.Add(item);
            }
            _qexportXLS.Cells.Clear();
            foreach (XlsCell item in _cells.ToArray(typeof(XlsCell)))
            {
                _qexportXLS.Cells.Add(item);
            }
            _qexportXLS.MergedCells.Clear();
            foreach (XlsMergedCells item in _mergedCells.ToArray(typeof(XlsMergedCells)))
            {
                _qexportXLS.MergedCells.Add(item);
            }

            _qexportXLS.AutoCalcColWidth = _autoCalcColWidth;
            _qexportXLS.AutoCalcCaptionWidth = _autoCalcCaptionWidth;
            _qexportXLS.DefVerticalCaptionWidth = _defVerticalCaptionWidth;
            // Options is handed over first, and SheetTitle is then set through the owner's
            // Options, so the title goes onto whatever options the owner holds after that
            // assignment.
            _qexportXLS.Options = _options;
            _qexportXLS.Options.SheetTitle = _title;
            _qexportXLS.StripType = _stripType;
            _qexportXLS.Background = _background;
            _qexportXLS.ExportSource = _exportSource;
            _qexportXLS.Command = _command;
            _qexportXLS.DataTable = _dataTable;
            _qexportXLS.ListView = _listView;
            _qexportXLS.ExportedFields = _exportedFields;
            _qexportXLS.HeaderRows = _headerRows;
            _qexportXLS.StartDataCol = _startDataCol;
            _qexportXLS.FooterRows = _footerRows;
            _qexportXLS.Header = _header;
            _qexportXLS.Captions = _captions;
            _qexportXLS.Footer = _footer;
            _qexportXLS.Formats = _formats;
            _qexportXLS.UserFormats = _userFormats;
            _qexportXLS.ColumnsWidth = _columnsWidth;
            _qexportXLS.NotTruncatableFields = _notTruncatableFields;
            _qexportXLS.AllowCaptions = _allowCaptions;
            _qexportXLS.ExportRecCount = _exportRecCount;
            _qexportXLS.SkipRecCount = _skipRecCount;
            _qexportXLS.AutoCalcStrType = _autoCalcStrType;
            _qexportXLS.Culture = _culture;
            _qexportXLS.SubAggControlColumn = _subAggControlColumn;
        }
        /// <summary>
        /// Adds a stored boolean cell and returns it so the caller can set more properties. Column
        /// comes before row in the parameters.
        /// </summary>
        public XlsCell AddBooleanCell(ushort Col, ushort Row, bool Value)
        {
            XlsCell ret = _cells.Add(new XlsCell());
            ret.CellType = XlsCellType.ctBoolean;
            ret.Col = Col;
            ret.Row = Row;
            ret.Value = Value;
            return ret;
        }
        /// <summary>
        /// Stores the DateTime as the cell's Value, with DateTimeFormat kept on the cell.
        /// </summary>
        public XlsCell AddDateTimeCell(ushort Col, ushort Row, string DateTimeFormat, DateTime Value)
        {
            XlsCell ret = _cells.Add(new XlsCell());
            ret.CellType = XlsCellType.ctDateTime;
            ret.Col = Col;
            ret.DateTimeFormat = DateTimeFormat;
            ret.Row = Row;
            ret.Value = Value;
            return ret;
        }
        /// <summary>
        /// Stores the double as the cell's Value, with NumericFormat kept on the cell.
        /// </summary>
        public XlsCell AddNumericCell(ushort Col, ushort Row, string NumericFormat, double Value)
        {
            XlsCell ret = _cells.Add(new XlsCell());
            ret.CellType = XlsCellType.ctNumeric;
            ret.Col = Col;
            ret.NumericFormat = NumericFormat;
            ret.Row = Row;
            ret.Value = Value;
            return ret;
        }
        public XlsCell AddStringCell(ushort Col, ushort Row, string Value)
        {
            XlsCell ret = _cells.Add(new XlsCell());
            ret.CellType = XlsCellType.ctString;
            ret.Col = Col;
            ret.Row = Row;
            ret.Value = Value;
            return ret;
        }
        /// <summary>
        /// Adds a merged range and returns it. Unlike the cell methods, rows come before columns in
        /// the parameters. The bounds are stored as given, with no ordering check.
        /// </summary>
        public XlsMergedCells AddMergedCells(ushort FirstRow, ushort LastRow, ushort FirstCol, ushort LastCol)
        {
            XlsMergedCells ret = _mergedCells.Add(new XlsMergedCells());
            ret.FirstRow = FirstRow;
            ret.LastRow = LastRow;
            ret.FirstCol = FirstCol;
            ret.LastCol = LastCol;
            return ret;
        }
    }
}

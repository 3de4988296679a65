/*
 * Holds the declarations and startup code of a WinForms user control that edits export settings
 * for a QExportXLS object, organised as nested tab pages, list views, a tree view and toolbars.
 * The analyzer warning CA1416 is turned off for the file because the WinForms and System.Drawing
 * types used here are supported only on Windows. Integer constants name tab-page indices and kinds
 * of list or tree entries, and private fields keep the editor's current selection and page
 * positions between events. The constructor must run InitializeComponent first, then fills the
 * font picker and the fixed list of sheet sections, and Dispose releases the designer component
 * container.
 */
#pragma warning disable CA1416

using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Security.Permissions;

using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.Forms
{
    public partial class QExportXLSEditor : System.Windows.Forms.UserControl
    {
        #region enums

        /// <summary>
        /// Format-page indices, with -1 as the "no format chosen yet" marker that _currFormat
        /// starts from; the non-negative values are ordinary int constants, so they can be compared
        /// with or assigned to the page-index fields below.
        /// </summary>
        const int _xlsUnknownFormat     = -1;
        const int _xlsStandardFormat    =  0;
        const int _xlsNoteFormat        =  1;
        const int _xlsHyperlinkFormat   =  2;
        const int _xlsChartFormat       =  3;
        /// <summary>
        /// The series value equals the chart value, so any test of an index against 3 is true for
        /// both the chart and the series constant.
        /// </summary>
        const int _xlsSeriesFormat      =  3;
        const int _xlsCellFormat        =  4;
        const int _xlsMergedCellFormat  =  5;

        /// <summary>
        /// Four consecutive values from 0 to 3 naming the list kinds; they are plain ints, so the
        /// code that uses them compares them directly with stored ints such as _currList.
        /// </summary>
        const int _lstColumns           =  0;
        const int _lstOptions           =  1;
        const int _lstStyles            =  2;
        const int _lstExtensions        =  3;

        /// <summary>
        /// A separate numbering from 7 to 12 for the extension kinds; it does not overlap the
        /// format-page indices above, so the two sets cannot be confused when compared as ints.
        /// </summary>
        const int _xlsHyperlink         =  7;
        const int _xlsNote              =  8;
        const int _xlsChart             =  9;
        const int _xlsSeries            = 10;
        const int _xlsCell              = 11;
        const int _xlsMergedCell        = 12;

        #endregion enums
        #region controls declarations

        /// <summary>
        /// Every control field below is null until InitializeComponent runs, so any code that
        /// touches one of them, including the constructor, must come after that call.
        /// </summary>
        private System.Windows.Forms.Panel paCommon;
        private System.Windows.Forms.Panel paButtons;
        private System.Windows.Forms.Panel paSheets;
        private System.Windows.Forms.Panel paMain;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lbFileName;
        private System.Windows.Forms.TextBox edFileName;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.CheckBox chbShowFile;
        private System.Windows.Forms.CheckBox chbPrintFile;
        private System.Windows.Forms.ToolBar tbSheets;
        private System.Windows.Forms.ListView lvSheets;
        private System.Windows.Forms.ColumnHeader colSheet;
        private System.Windows.Forms.ColumnHeader colSource;
        private System.Windows.Forms.ToolBarButton tbbSheetAdd;
        private System.Windows.Forms.ToolBarButton tbbSheetEdit;
        private System.Windows.Forms.ToolBarButton tbbSheetDel;
        private System.Windows.Forms.ToolBarButton tbbSheetUp;
        private System.Windows.Forms.ToolBarButton tbbSheetDown;
        private System.Windows.Forms.TabControl tcFormats;
        private System.Windows.Forms.TabPage tpFieldFormats;
        private System.Windows.Forms.TabPage tpOptions;
        private System.Windows.Forms.TabPage tpStyles;
        private System.Windows.Forms.TabPage tpExtensions;
        private System.Windows.Forms.ToolBarButton tbbSp2;
        private System.Windows.Forms.ToolBarButton tbbSp1;
        private System.Windows.Forms.ToolBar tbFieldFormats;
        private System.Windows.Forms.ToolBarButton tbbSep1;
        private System.Windows.Forms.ToolBarButton tbbAddFieldFormat;
        private System.Windows.Forms.ToolBarButton tbbEditFieldFormat;
        private System.Windows.Forms.ToolBarButton tbbDelFieldFormat;
        private System.Windows.Forms.ToolBarButton tbbSep2;
        private System.Windows.Forms.ToolBarButton tbbDownloadDataFormat;
        private System.Windows.Forms.ToolBarButton tbbUploadDataFormat;
        private System.Windows.Forms.ListView lvFieldFormats;
        private System.Windows.Forms.ListView lvOptions;
        private System.Windows.Forms.ListView lvStyles;
        private System.Windows.Forms.ToolBar tbStyles;
        private System.Windows.Forms.ToolBarButton tbbSep3;
        private System.Windows.Forms.ToolBarButton tbbStyleAdd;
        private System.Windows.Forms.ToolBarButton tbbStyleDel;
        private System.Windows.Forms.ToolBarButton tbbSep4;
        private System.Windows.Forms.ToolBarButton tbbStyleUp;
        private System.Windows.Forms.ColumnHeader colField;
        private System.Windows.Forms.ColumnHeader colOption;
        private System.Windows.Forms.ColumnHeader colStyle;
        private System.Windows.Forms.GroupBox gbStripType;
        private System.Windows.Forms.RadioButton rbSTRow;
        private System.Windows.Forms.RadioButton rbSTCol;
        private System.Windows.Forms.RadioButton rbSTNone;
        private System.Windows.Forms.ToolBar tbExtensions;
        private System.Windows.Forms.ToolBarButton tbbSep5;
        private System.Windows.Forms.ToolBarButton tbbAddExtension;
        private System.Windows.Forms.ToolBarButton tbbDelExtension;
        private System.Windows.Forms.TabControl tcSheetOptions;
        private System.Windows.Forms.TabPage tpHeader;
        private System.Windows.Forms.TabPage tpFooter;
        private System.Windows.Forms.TabPage tpFormats;
        private System.Windows.Forms.TabPage tpFields;
        private System.Windows.Forms.Button btnXLSResetItem;
        private System.Windows.Forms.Button btnXLSResetAll;
        private System.Windows.Forms.TabControl tcFormatsEx;
        private System.Windows.Forms.TabPage tpStdFormat;
        private System.Windows.Forms.TabPage tpNoteFormat;
        private System.Windows.Forms.TabPage tpHyperlinkFormat;
        private System.Windows.Forms.TabPage tpChartFormat;
        private System.Windows.Forms.TabPage tpSeriesFormat;
        private System.Windows.Forms.TabPage tpCellFormat;
        private System.Windows.Forms.TabPage tpMergedCellFormat;
        private System.Windows.Forms.CheckBox chbAllowCaptions;
        private System.Windows.Forms.CheckBox chbAutoCalcStrType;
        private System.Windows.Forms.Label lbSkipRecCount_01;
        private System.Windows.Forms.TextBox edSkipRecCount;
        private System.Windows.Forms.Label lbSkipRecCount_02;
        private System.Windows.Forms.Label lbStartDataCol;
        private System.Windows.Forms.RadioButton rbExportAll;
        private System.Windows.Forms.RadioButton rbExportOnly;
        private System.Windows.Forms.TextBox edExportRecCount;
        private System.Windows.Forms.Label lbExportRecCount_02;
        private System.Windows.Forms.TextBox edStartDataCol;
        private System.Windows.Forms.RadioButton rbAllHeaderRows;
        private System.Windows.Forms.RadioButton rbOnlyHeaderRows;
        private System.Windows.Forms.Label lbHeaderRowCount_02;
        private System.Windows.Forms.TextBox edHeaderRowCount;
        private System.Windows.Forms.TextBox mmHeader;
        private System.Windows.Forms.TextBox edFooterRowCount;
        private System.Windows.Forms.RadioButton rbOnlyFooterRows;
        private System.Windows.Forms.RadioButton rbAllFooterRows;
        private System.Windows.Forms.TextBox mmFooter;
        private System.Windows.Forms.Label lbIntegerFormat;
        private System.Windows.Forms.Label lbDateTimeFormat;
        private System.Windows.Forms.Label lbBooleanTrue;
        private System.Windows.Forms.Label lbNullString;
        private System.Windows.Forms.TextBox edNullString;
        private System.Windows.Forms.TextBox edBooleanTrue;
        private System.Windows.Forms.TextBox edDateTimeFormat;
        private System.Windows.Forms.TextBox edIntegerFormat;
        private System.Windows.Forms.Label lbFloatFormat;
        private System.Windows.Forms.Label lbTimeFormat;
        private System.Windows.Forms.Label lbCurrencyFormat;
        private System.Windows.Forms.Label lbBooleanFalse;
        private System.Windows.Forms.TextBox edBooleanFalse;
        private System.Windows.Forms.TextBox edCurrencyFormat;
        private System.Windows.Forms.TextBox edTimeFormat;
        private System.Windows.Forms.TextBox edFloatFormat;
        private System.Windows.Forms.Button btnResetFormats;
        private System.Windows.Forms.TabControl tcFields;
        private System.Windows.Forms.TabPage tpExportedFields;
        private System.Windows.Forms.TabPage tpFieldCaptions;
        private System.Windows.Forms.TabPage tpFieldWidths;
        private System.Windows.Forms.TextBox mmExportedFields;
        private System.Windows.Forms.TextBox mmFieldCaptions;
        private System.Windows.Forms.CheckBox chbAutoCalcColWidth;
        private System.Windows.Forms.TextBox mmFieldWidths;
        private System.Windows.Forms.TabControl tcXLSDataFormat;
        private System.Windows.Forms.TabPage tpXLSFont;
        private System.Windows.Forms.TabPage tpXLSBorders;
        private System.Windows.Forms.TabPage tpXLSFill;
        private System.Windows.Forms.Label lbXLSFont;
        private System.Windows.Forms.Label lbXLSFontSize;
        private System.Windows.Forms.ComboBox cbXLSFont;
        private System.Windows.Forms.ComboBox cbXLSFontSize;
        private System.Windows.Forms.ToolBarButton tbbHorizontalLeft;
        private System.Windows.Forms.ToolBarButton tbbHorizontalCenter;
        private System.Windows.Forms.ToolBarButton tbbHorizontalRight;
        private System.Windows.Forms.ToolBarButton tbbHorizontalFill;
        private System.Windows.Forms.ToolBarButton tbbSep8;
        private System.Windows.Forms.ToolBarButton tbbVerticalTop;
        private System.Windows.Forms.ToolBarButton tbbVerticalCenter;
        private System.Windows.Forms.ToolBarButton tbbVerticalBottom;
        private System.Windows.Forms.ToolBarButton tbbFontBold;
        private System.Windows.Forms.ToolBarButton tbbFontItalic;
        private System.Windows.Forms.ToolBarButton tbbFontStrikeOut;
        private System.Windows.Forms.ToolBarButton tbbSep7;
        private System.Windows.Forms.ToolBarButton tbbUnderlineSingle;
        private System.Windows.Forms.ToolBarButton tbbUnderlineSingleAccounting;
        private System.Windows.Forms.ToolBarButton tbbUnderlineDouble;
        private System.Windows.Forms.ToolBarButton tbbUnderlineDoubleAccounting;
        private System.Windows.Forms.ToolBarButton tbbBorderTop;
        private System.Windows.Forms.ToolBarButton tbbBorderBottom;
        private System.Windows.Forms.ToolBarButton tbbBorderLeft;
        private System.Windows.Forms.ToolBarButton tbbBorderRight;
        private System.Windows.Forms.ComboBox cbBorderTop;
        private System.Windows.Forms.ComboBox cbBorderBottom;
        private System.Windows.Forms.ComboBox cbBorderLeft;
        private System.Windows.Forms.ComboBox cbBorderRight;
        private System.Windows.Forms.ComboBox cbPattern;
        private System.Windows.Forms.Button btnFillForeground;
        private System.Windows.Forms.Button btnFillBackground;
        private System.Windows.Forms.RadioButton rbAggNone;
        private System.Windows.Forms.RadioButton rbAggSum;
        private System.Windows.Forms.RadioButton rbAggAvg;
        private System.Windows.Forms.RadioButton rbAggMin;
        private System.Windows.Forms.RadioButton rbAggMax;
        private System.Windows.Forms.TabControl tcXLSNotes;
        private System.Windows.Forms.TabPage tpXLSNoteBase;
        private System.Windows.Forms.TabPage tpXLSNoteFill;
        private System.Windows.Forms.Label lbXLSNoteCol;
        private System.Windows.Forms.Label lbXLSNoteRow;
        private System.Windows.Forms.TextBox edXLSNoteCol;
        private System.Windows.Forms.TextBox edXLSNoteRow;
        private System.Windows.Forms.Label lbXLSNoteLines;
        private System.Windows.Forms.TextBox mmXLSNoteLines;
        private System.Windows.Forms.GroupBox gbXLSNoteFillType;
        private System.Windows.Forms.RadioButton rbXLSNoteFillSolid;
        private System.Windows.Forms.RadioButton rbXLSNoteFillGradient;
        private System.Windows.Forms.RadioButton rbXLSNoteGradientHorizontal;
        private System.Windows.Forms.RadioButton rbXLSNoteGradientVertical;
        private System.Windows.Forms.RadioButton rbXLSNoteGradientDiagonalUp;
        private System.Windows.Forms.ToolBar tbFontAlign;
        private System.Windows.Forms.ToolBar tbFontProp;
        private System.Windows.Forms.ToolBar tbCellBorders;
        private System.Windows.Forms.RadioButton rbXLSNoteGradientDiagonalDown;
        private System.Windows.Forms.RadioButton rbXLSNoteGradientFromCorner;
        private System.Windows.Forms.RadioButton rbXLSNoteGradientFromCenter;
        private System.Windows.Forms.TrackBar trXLSNoteTransparency;
        private System.Windows.Forms.Label lbXLSNoteTransparency;
        private System.Windows.Forms.TabControl tcXLSHyperlinks;
        private System.Windows.Forms.TabPage tpXLSHyperlinkBase;
        private System.Windows.Forms.Label lbXLSHyperlinkRow;
        private System.Windows.Forms.Label lbXLSHyperlinkCol;
        private System.Windows.Forms.Label lbXLSHyperlinkTitle;
        private System.Windows.Forms.Label lbXLSHyperlinkTarget;
        private System.Windows.Forms.TextBox edXLSHyperlinkCol;
        private System.Windows.Forms.TextBox edXLSHyperlinkRow;
        private System.Windows.Forms.TextBox edXLSHyperlinkTitle;
        private System.Windows.Forms.TextBox edXLSHyperlinkTarget;
        private System.Windows.Forms.RadioButton rbHyperlinkStyleURL;
        private System.Windows.Forms.RadioButton rbHyperlinkStyleLocalFile;
        private System.Windows.Forms.TabControl tcXLSCharts;
        private System.Windows.Forms.TabPage tpXLSChartBase;
        private System.Windows.Forms.TabPage tpXLSChartPosition;
        private System.Windows.Forms.TabPage tpXLSChartCategoryLabels;
        private System.Windows.Forms.Label lbXLSChartTitle;
        private System.Windows.Forms.TextBox edXLSChartTitle;
        private System.Windows.Forms.ComboBox cbXLSChartStyle;
        private System.Windows.Forms.RadioButton rbLegendPositionBottom;
        private System.Windows.Forms.RadioButton rbLegendPositionCorner;
        private System.Windows.Forms.RadioButton rbLegendPositionTop;
        private System.Windows.Forms.RadioButton rbLegendPositionRight;
        private System.Windows.Forms.RadioButton rbLegendPositionLeft;
        private System.Windows.Forms.Label lbXLSChartPlacement;
        private System.Windows.Forms.RadioButton rbXLSChartAutoPosition;
        private System.Windows.Forms.ComboBox cbXLSChartPlacement;
        private System.Windows.Forms.RadioButton rbXLSChartCustomPosition;
        private System.Windows.Forms.Label lbXLSChartLeft;
        private System.Windows.Forms.TextBox edXLSChartLeft;
        private System.Windows.Forms.Label lbXLSChartHeight;
        private System.Windows.Forms.TextBox edXLSChartHeight;
        private System.Windows.Forms.Label lbXLSChartTop;
        private System.Windows.Forms.TextBox edXLSChartTop;
        private System.Windows.Forms.Label lbXLSChartWidth;
        private System.Windows.Forms.TextBox edXLSChartWidth;
        private System.Windows.Forms.RadioButton rbXLSChartCategoryLabelColumn;
        private System.Windows.Forms.ComboBox cbXLSChartCategoryLabelColumn;
        private System.Windows.Forms.RadioButton rbXLSChartCategoryLabelCustom;
        private System.Windows.Forms.Label lbXLSChartCategoryLabelsCol1;
        private System.Windows.Forms.Label lbXLSChartCategoryLabelsRow1;
        private System.Windows.Forms.TextBox edXLSChartCategoryLabelsCol1;
        private System.Windows.Forms.TextBox edXLSChartCategoryLabelsRow1;
        private System.Windows.Forms.Label lbXLSChartCategoryLabelsCol2;
        private System.Windows.Forms.Label lbXLSChartCategoryLabelsRow2;
        private System.Windows.Forms.TextBox edXLSChartCategoryLabelsCol2;
        private System.Windows.Forms.TextBox edXLSChartCategoryLabelsRow2;
        private System.Windows.Forms.TabControl tcXLSSeries;
        private System.Windows.Forms.TabPage tpXLSSeriesBase;
        private System.Windows.Forms.Label lbXLSSeriesTitle;
        private System.Windows.Forms.TextBox edXLSSeriesTitle;
        private System.Windows.Forms.GroupBox gbXLSSeriesDataRange;
        private System.Windows.Forms.RadioButton rbXLSSeriesColumn;
        private System.Windows.Forms.ComboBox cbXLSSeriesColumn;
        private System.Windows.Forms.RadioButton rbXLSSeriesCustom;
        private System.Windows.Forms.Label lbXLSSeriesDataRangeCol1;
        private System.Windows.Forms.Label lbXLSSeriesDataRangeRow1;
        private System.Windows.Forms.Label lbXLSSeriesDataRangeCol2;
        private System.Windows.Forms.Label lbXLSSeriesDataRangeRow2;
        private System.Windows.Forms.TextBox edXLSSeriesDataRangeRow1;
        private System.Windows.Forms.TextBox edXLSSeriesDataRangeCol1;
        private System.Windows.Forms.TextBox edXLSSeriesDataRangeRow2;
        private System.Windows.Forms.TextBox edXLSSeriesDataRangeCol2;
        private System.Windows.Forms.TabControl tcXLSCells;
        private System.Windows.Forms.TabPage tpXLSCellBase;
        private System.Windows.Forms.Label lbXLSCellCol;
        private System.Windows.Forms.TextBox edXLSCellCol;
        private System.Windows.Forms.Label lbXLSCellRow;
        private System.Windows.Forms.TextBox edXLSCellRow;
        private System.Windows.Forms.Label lbXLSCellType;
        private System.Windows.Forms.Label lbXLSCellValue;
        private System.Windows.Forms.ComboBox cbXLSCellType;
        private System.Windows.Forms.TextBox edXLSCellValue;
        private System.Windows.Forms.Label lbXLSCellDateTimeFormat;
        private System.Windows.Forms.Label lbXLSCellNumericFormat;
        private System.Windows.Forms.TextBox edXLSCellDateTimeFormat;
        private System.Windows.Forms.TextBox edXLSCellNumericFormat;
        private System.Windows.Forms.TabControl tcXLSMergedCells;
        private System.Windows.Forms.TabPage tpXLSMergedCellBase;
        private System.Windows.Forms.Label lbXLSMergedCellsLastCol;
        private System.Windows.Forms.Label lbXLSMergedCellsFirstCol;
        private System.Windows.Forms.Label lbXLSMergedCellsFirstRow;
        private System.Windows.Forms.Label lbXLSMergedCellsLastRow;
        private System.Windows.Forms.TextBox edXLSMergedCellsLastRow;
        private System.Windows.Forms.TextBox edXLSMergedCellsFirstRow;
        private System.Windows.Forms.TextBox edXLSMergedCellsLastCol;
        private System.Windows.Forms.TextBox edXLSMergedCellsFirstCol;
        private System.Windows.Forms.TreeView tvExtensions;
        private System.Windows.Forms.TabPage tpSheetCommon;
        private System.Windows.Forms.TabPage tpXLSAggregate;
        private System.Windows.Forms.SaveFileDialog sdFileName;
        private System.Windows.Forms.Label lbXLSChartStyle;
        private System.Windows.Forms.Label lbFooterRowCount_02;
        private System.Windows.Forms.ToolBarButton tbbStyleDown;
        private System.Windows.Forms.GroupBox gbXLSFunction;
        private System.Windows.Forms.GroupBox gbXLSHyperlinkStyle;
        private System.Windows.Forms.GroupBox gbXLSChartLegendPosition;
        private System.Windows.Forms.GroupBox gbXLSChartPosition1;
        private System.Windows.Forms.GroupBox gbXLSChartPosition2;
        private System.Windows.Forms.GroupBox gbXLSChartCustomCategoryLabel;
        private System.Windows.Forms.CheckBox chbXLSChartAutoColor;
        private System.Windows.Forms.CheckBox chbXLSChartShowLegend;
        private System.Windows.Forms.Label lbCommonDelimiter;
        private System.Windows.Forms.TabPage tpUserFormats;
        private System.Windows.Forms.TextBox mmUserFormats;
        private System.Windows.Forms.ImageList ilMain;
        private System.Windows.Forms.ImageList ilListView;
        private System.Windows.Forms.ImageList ilFont;
        private System.Windows.Forms.ImageList ilBorders;
        private System.Windows.Forms.Panel paXLSNoteFillType;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Label lbFillBackground;
        private System.Windows.Forms.Label lbFillForeground;
        private System.Windows.Forms.Button btnFontColor;
        private System.Windows.Forms.Label lbFontColor;
        private System.Windows.Forms.Button btnBorderTopColor;
        private System.Windows.Forms.Label lbBorderTopColor;
        private System.Windows.Forms.Button btnBorderBottomColor;
        private System.Windows.Forms.Label lbBorderBottomColor;
        private System.Windows.Forms.Button btnBorderLeftColor;
        private System.Windows.Forms.Label lbBorderLeftColor;
        private System.Windows.Forms.Button btnBorderRightColor;
        private System.Windows.Forms.Label lbBorderRightColor;
        private System.Windows.Forms.Button btnXLSNoteBackgroundColor;
        private System.Windows.Forms.Label lbXLSNoteBackgroundColor;
        private System.Windows.Forms.Button btnXLSNoteForegroundColor;
        private System.Windows.Forms.Label lbXLSNoteForegroundColor;
        private System.Windows.Forms.ToolBarButton toolBarButton1;
        /// <summary>
        /// Container for designer-created components; Dispose disposes it only when it is not null,
        /// which covers the case where nothing was ever added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion controls declarations

        /// <summary>
        /// The export object being edited; it stays null until something assigns it, so code
        /// reading it must allow for null.
        /// </summary>
        private QExportXLS                  _qExportXLS             = null;
        /// <summary>
        /// Design-time host service from System.ComponentModel.Design; it starts as null, which is
        /// what it stays when the control runs outside a designer.
        /// </summary>
        private IDesignerHost               _designerHost           = null;
        /// <summary>
        /// Flags that start false; as plain bools they can guard event handlers against reacting to
        /// changes the editor makes itself.
        /// </summary>
        private bool                        _loading                = false;
        private bool                        _setSheet               = false;

        /// <summary>
        /// Current selections in the sheet, column, option and style list views, each null until an
        /// item is picked, so readers must check for null before use.
        /// </summary>
        private ListViewItem                _currSheet              = null;
        private ListViewItem                _currColumn             = null;
        private ListViewItem                _currOption             = null;
        private ListViewItem                _currStyle              = null;
        /// <summary>
        /// Tree nodes for each extension kind, all null at start; they hold references into
        /// tvExtensions and are only valid while those nodes remain in the tree.
        /// </summary>
        private TreeNode                    _hyperlinkNode          = null;
        private TreeNode                    _noteNode               = null;
        private TreeNode                    _chartNode              = null;
        private TreeNode                    _cellNode               = null;
        private TreeNode                    _mergedCellNode         = null;
        /// <summary>
        /// Page positions inside the format tab controls; only the standard page index and the note
        /// format index get explicit start values (0 and 1), while the rest start at the int
        /// default of 0 until assigned.
        /// </summary>
        private int                         _standardFormatPageIndex= _xlsStandardFormat;
        private int                         _notePageIndex;
        private int                         _hyperlinkPageIndex;
        private int                         _chartPageIndex;
        private int                         _seriesPageIndex;
        private int                         _cellPageIndex;
        private int                         _mergedCellPageIndex;
        /// <summary>
        /// Starts at -1 so that no real format page, all of which have indices of 0 or more,
        /// matches before one is chosen.
        /// </summary>
        private int                         _currFormat             = _xlsUnknownFormat;
        private int                         _currList;
        /// <summary>
        /// A start node plus two removal flags, both false by default; together they describe which
        /// nodes a later tree operation should drop.
        /// </summary>
        private TreeNode                    _startNode              = null;
        private bool                        _removeStartNode        = false;
        private bool                        _removeSiblingNodes     = false;
        /// <summary>
        /// ListDictionary keeps insertion order and suits small collections, since lookups scan
        /// linearly; it is created empty here so callers never see null.
        /// </summary>
        private ListDictionary              _exportSourceList       = new ListDictionary();
        /// <summary>
        /// Starts equal to the note format constant, 1.
        /// </summary>
        private int                         _noteFormatPageIndex    = _xlsNoteFormat;

        /// <summary>
        /// Builds the control; the order matters, because cbXLSFont and lvOptions exist only after
        /// InitializeComponent has created them.
        /// </summary>
        public QExportXLSEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            // Any items set in the designer are cleared first, so the list holds only the fonts
            // found at run time.
            this.cbXLSFont.Items.Clear();
            // InstalledFontCollection lists the font families installed on the machine, and each
            // family name becomes one combo item, in the order the collection returns them.
            InstalledFontCollection fontCollection = new InstalledFontCollection();
            foreach (System.Drawing.FontFamily fam in fontCollection.Families)
                this.cbXLSFont.Items.Add(fam.Name);
            // Setting SelectedIndex to 0 on an empty combo would throw
            // ArgumentOutOfRangeException, so the first font is selected only when at least one
            // family was found; otherwise the combo is left with no selection.
            if (this.cbXLSFont.Items.Count > 0)
                this.cbXLSFont.SelectedIndex = 0;

            // BeginUpdate stops redrawing while items are replaced, and the finally block always
            // pairs it with EndUpdate, so the list view is not left frozen if adding items throws.
            this.lvOptions.BeginUpdate();
            try
            {
                // Clearing first means the list always ends with exactly the seven entries below,
                // whatever the designer put there.
                this.lvOptions.Items.Clear();
                // The section names go in a fixed order, HEADER at index 0 through NOTE at index
                // 6, so item positions can stand for sections.
                this.lvOptions.Items.Add("HEADER");
                this.lvOptions.Items.Add("CAPTION");
                this.lvOptions.Items.Add("DATA");
                this.lvOptions.Items.Add("AGGREGATE");
                this.lvOptions.Items.Add("FOOTER");
                this.lvOptions.Items.Add("HYPERLINK");
                this.lvOptions.Items.Add("NOTE");

                // Item 0 exists because seven items were just added; focusing and selecting it
                // makes HEADER the initial choice, so the editor opens with a section already
                // selected.
                this.lvOptions.Items[0].Focused  = true;
                this.lvOptions.Items[0].Selected = true;
            }
            finally { this.lvOptions.EndUpdate(); }
        }

        /// <summary>
        /// Standard dispose pattern: managed resources are released only when called through
        /// Dispose and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is touched only when disposing is true; during finalization
            // other managed objects may already have been collected.
            if (disposing)
            {
                // The null check covers a container that was never created.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base call runs in both cases, so the UserControl and its child controls are
            // always released.
            base.Dispose(disposing);
        }
    }
}

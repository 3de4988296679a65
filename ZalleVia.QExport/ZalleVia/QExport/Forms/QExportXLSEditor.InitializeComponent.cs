/*
 * Builds the editor's nested panels, tabs and toolbars, loading their text and images from
 * resources and wiring events to handlers.
 */
#region Using directives



using System;

using System.Data;

using System.Drawing;


using System.ComponentModel;

using System.Windows.Forms;

#endregion

namespace ZalleVia.QExport.Forms
{
	public partial class QExportXLSEditor : System.Windows.Forms.UserControl
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Layout stays suspended while children are added, then resumes once all controls are
		/// configured.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QExportXLSEditor));
            this.paCommon = new System.Windows.Forms.Panel();
            this.chbPrintFile = new System.Windows.Forms.CheckBox();
            this.chbShowFile = new System.Windows.Forms.CheckBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.ilMain = new System.Windows.Forms.ImageList(this.components);
            this.edFileName = new System.Windows.Forms.TextBox();
            this.lbFileName = new System.Windows.Forms.Label();
            this.paButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.paSheets = new System.Windows.Forms.Panel();
            this.tcFormats = new System.Windows.Forms.TabControl();
            this.tpFieldFormats = new System.Windows.Forms.TabPage();
            this.lvFieldFormats = new System.Windows.Forms.ListView();
            this.colField = new System.Windows.Forms.ColumnHeader();
            this.ilListView = new System.Windows.Forms.ImageList(this.components);
            this.tbFieldFormats = new System.Windows.Forms.ToolBar();
            this.tbbSep1 = new System.Windows.Forms.ToolBarButton();
            this.tbbAddFieldFormat = new System.Windows.Forms.ToolBarButton();
            this.tbbEditFieldFormat = new System.Windows.Forms.ToolBarButton();
            this.tbbDelFieldFormat = new System.Windows.Forms.ToolBarButton();
            this.tbbSep2 = new System.Windows.Forms.ToolBarButton();
            this.tbbDownloadDataFormat = new System.Windows.Forms.ToolBarButton();
            this.tbbUploadDataFormat = new System.Windows.Forms.ToolBarButton();
            this.tpOptions = new System.Windows.Forms.TabPage();
            this.lvOptions = new System.Windows.Forms.ListView();
            this.colOption = new System.Windows.Forms.ColumnHeader();
            this.tpStyles = new System.Windows.Forms.TabPage();
            this.lvStyles = new System.Windows.Forms.ListView();
            this.colStyle = new System.Windows.Forms.ColumnHeader();
            this.gbStripType = new System.Windows.Forms.GroupBox();
            this.rbSTRow = new System.Windows.Forms.RadioButton();
            this.rbSTCol = new System.Windows.Forms.RadioButton();
            this.rbSTNone = new System.Windows.Forms.RadioButton();
            this.tbStyles = new System.Windows.Forms.ToolBar();
            this.tbbSep3 = new System.Windows.Forms.ToolBarButton();
            this.tbbStyleAdd = new System.Windows.Forms.ToolBarButton();
            this.tbbStyleDel = new System.Windows.Forms.ToolBarButton();
            this.tbbSep4 = new System.Windows.Forms.ToolBarButton();
            this.tbbStyleUp = new System.Windows.Forms.ToolBarButton();
            this.tbbStyleDown = new System.Windows.Forms.ToolBarButton();
            this.tpExtensions = new System.Windows.Forms.TabPage();
            this.tvExtensions = new System.Windows.Forms.TreeView();
            this.tbExtensions = new System.Windows.Forms.ToolBar();
            this.tbbSep5 = new System.Windows.Forms.ToolBarButton();
            this.tbbAddExtension = new System.Windows.Forms.ToolBarButton();
            this.tbbDelExtension = new System.Windows.Forms.ToolBarButton();
            this.lvSheets = new System.Windows.Forms.ListView();
            this.colSheet = new System.Windows.Forms.ColumnHeader();
            this.colSource = new System.Windows.Forms.ColumnHeader();
            this.tbSheets = new System.Windows.Forms.ToolBar();
            this.tbbSp1 = new System.Windows.Forms.ToolBarButton();
            this.tbbSheetAdd = new System.Windows.Forms.ToolBarButton();
            this.tbbSheetEdit = new System.Windows.Forms.ToolBarButton();
            this.tbbSheetDel = new System.Windows.Forms.ToolBarButton();
            this.tbbSp2 = new System.Windows.Forms.ToolBarButton();
            this.tbbSheetUp = new System.Windows.Forms.ToolBarButton();
            this.tbbSheetDown = new System.Windows.Forms.ToolBarButton();
            this.paMain = new System.Windows.Forms.Panel();
            this.btnXLSResetAll = new System.Windows.Forms.Button();
            this.btnXLSResetItem = new System.Windows.Forms.Button();
            this.tcFormatsEx = new System.Windows.Forms.TabControl();
            this.tpStdFormat = new System.Windows.Forms.TabPage();
            this.tcXLSDataFormat = new System.Windows.Forms.TabControl();
            this.tpXLSFont = new System.Windows.Forms.TabPage();
            this.btnFontColor = new System.Windows.Forms.Button();
            this.lbFontColor = new System.Windows.Forms.Label();
            this.lbXLSFontSize = new System.Windows.Forms.Label();
            this.cbXLSFontSize = new System.Windows.Forms.ComboBox();
            this.tbFontAlign = new System.Windows.Forms.ToolBar();
            this.tbbHorizontalLeft = new System.Windows.Forms.ToolBarButton();
            this.tbbHorizontalCenter = new System.Windows.Forms.ToolBarButton();
            this.tbbHorizontalRight = new System.Windows.Forms.ToolBarButton();
            this.tbbHorizontalFill = new System.Windows.Forms.ToolBarButton();
            this.tbbSep8 = new System.Windows.Forms.ToolBarButton();
            this.tbbVerticalTop = new System.Windows.Forms.ToolBarButton();
            this.tbbVerticalCenter = new System.Windows.Forms.ToolBarButton();
            this.tbbVerticalBottom = new System.Windows.Forms.ToolBarButton();
            this.ilFont = new System.Windows.Forms.ImageList(this.components);
            this.lbXLSFont = new System.Windows.Forms.Label();
            this.cbXLSFont = new System.Windows.Forms.ComboBox();
            this.tbFontProp = new System.Windows.Forms.ToolBar();
            this.tbbFontBold = new System.Windows.Forms.ToolBarButton();
            this.tbbFontItalic = new System.Windows.Forms.ToolBarButton();
            this.tbbFontStrikeOut = new System.Windows.Forms.ToolBarButton();
            this.tbbSep7 = new System.Windows.Forms.ToolBarButton();
            this.tbbUnderlineSingle = new System.Windows.Forms.ToolBarButton();
            this.tbbUnderlineSingleAccounting = new System.Windows.Forms.ToolBarButton();
            this.tbbUnderlineDouble = new System.Windows.Forms.ToolBarButton();
            this.tbbUnderlineDoubleAccounting = new System.Windows.Forms.ToolBarButton();
            this.tpXLSBorders = new System.Windows.Forms.TabPage();
            this.btnBorderRightColor = new System.Windows.Forms.Button();
            this.lbBorderRightColor = new System.Windows.Forms.Label();
            this.btnBorderLeftColor = new System.Windows.Forms.Button();
            this.lbBorderLeftColor = new System.Windows.Forms.Label();
            this.btnBorderBottomColor = new System.Windows.Forms.Button();
            this.lbBorderBottomColor = new System.Windows.Forms.Label();
            this.btnBorderTopColor = new System.Windows.Forms.Button();
            this.lbBorderTopColor = new System.Windows.Forms.Label();
            this.cbBorderRight = new System.Windows.Forms.ComboBox();
            this.cbBorderLeft = new System.Windows.Forms.ComboBox();
            this.cbBorderBottom = new System.Windows.Forms.ComboBox();
            this.cbBorderTop = new System.Windows.Forms.ComboBox();
            this.tbCellBorders = new System.Windows.Forms.ToolBar();
            this.tbbBorderTop = new System.Windows.Forms.ToolBarButton();
            this.tbbBorderBottom = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
            this.tbbBorderLeft = new System.Windows.Forms.ToolBarButton();
            this.tbbBorderRight = new System.Windows.Forms.ToolBarButton();
            this.ilBorders = new System.Windows.Forms.ImageList(this.components);
            this.tpXLSFill = new System.Windows.Forms.TabPage();
            this.btnFillForeground = new System.Windows.Forms.Button();
            this.btnFillBackground = new System.Windows.Forms.Button();
            this.lbFillForeground = new System.Windows.Forms.Label();
            this.cbPattern = new System.Windows.Forms.ComboBox();
            this.lbFillBackground = new System.Windows.Forms.Label();
            this.tpXLSAggregate = new System.Windows.Forms.TabPage();
            this.gbXLSFunction = new System.Windows.Forms.GroupBox();
            this.rbAggMax = new System.Windows.Forms.RadioButton();
            this.rbAggMin = new System.Windows.Forms.RadioButton();
            this.rbAggAvg = new System.Windows.Forms.RadioButton();
            this.rbAggSum = new System.Windows.Forms.RadioButton();
            this.rbAggNone = new System.Windows.Forms.RadioButton();
            this.tpNoteFormat = new System.Windows.Forms.TabPage();
            this.tcXLSNotes = new System.Windows.Forms.TabControl();
            this.tpXLSNoteBase = new System.Windows.Forms.TabPage();
            this.lbXLSNoteLines = new System.Windows.Forms.Label();
            this.mmXLSNoteLines = new System.Windows.Forms.TextBox();
            this.edXLSNoteRow = new System.Windows.Forms.TextBox();
            this.edXLSNoteCol = new System.Windows.Forms.TextBox();
            this.lbXLSNoteRow = new System.Windows.Forms.Label();
            this.lbXLSNoteCol = new System.Windows.Forms.Label();
            this.tpXLSNoteFill = new System.Windows.Forms.TabPage();
            this.btnXLSNoteForegroundColor = new System.Windows.Forms.Button();
            this.lbXLSNoteForegroundColor = new System.Windows.Forms.Label();
            this.btnXLSNoteBackgroundColor = new System.Windows.Forms.Button();
            this.lbXLSNoteBackgroundColor = new System.Windows.Forms.Label();
            this.lbXLSNoteTransparency = new System.Windows.Forms.Label();
            this.gbXLSNoteFillType = new System.Windows.Forms.GroupBox();
            this.paXLSNoteFillType = new System.Windows.Forms.Panel();
            this.rbXLSNoteGradientDiagonalUp = new System.Windows.Forms.RadioButton();
            this.rbXLSNoteGradientVertical = new System.Windows.Forms.RadioButton();
            this.rbXLSNoteGradientHorizontal = new System.Windows.Forms.RadioButton();
            this.rbXLSNoteGradientFromCorner = new System.Windows.Forms.RadioButton();
            this.rbXLSNoteGradientDiagonalDown = new System.Windows.Forms.RadioButton();
            this.rbXLSNoteGradientFromCenter = new System.Windows.Forms.RadioButton();
            this.rbXLSNoteFillGradient = new System.Windows.Forms.RadioButton();
            this.rbXLSNoteFillSolid = new System.Windows.Forms.RadioButton();
            this.trXLSNoteTransparency = new System.Windows.Forms.TrackBar();
            this.tpHyperlinkFormat = new System.Windows.Forms.TabPage();
            this.tcXLSHyperlinks = new System.Windows.Forms.TabControl();
            this.tpXLSHyperlinkBase = new System.Windows.Forms.TabPage();
            this.gbXLSHyperlinkStyle = new System.Windows.Forms.GroupBox();
            this.rbHyperlinkStyleLocalFile = new System.Windows.Forms.RadioButton();
            this.rbHyperlinkStyleURL = new System.Windows.Forms.RadioButton();
            this.edXLSHyperlinkTarget = new System.Windows.Forms.TextBox();
            this.edXLSHyperlinkTitle = new System.Windows.Forms.TextBox();
            this.edXLSHyperlinkRow = new System.Windows.Forms.TextBox();
            this.edXLSHyperlinkCol = new System.Windows.Forms.TextBox();
            this.lbXLSHyperlinkTarget = new System.Windows.Forms.Label();
            this.lbXLSHyperlinkTitle = new System.Windows.Forms.Label();
            this.lbXLSHyperlinkRow = new System.Windows.Forms.Label();
            this.lbXLSHyperlinkCol = new System.Windows.Forms.Label();
            this.tpChartFormat = new System.Windows.Forms.TabPage();
            this.tcXLSCharts = new System.Windows.Forms.TabControl();
            this.tpXLSChartBase = new System.Windows.Forms.TabPage();
            this.cbXLSChartStyle = new System.Windows.Forms.ComboBox();
            this.chbXLSChartAutoColor = new System.Windows.Forms.CheckBox();
            this.chbXLSChartShowLegend = new System.Windows.Forms.CheckBox();
            this.gbXLSChartLegendPosition = new System.Windows.Forms.GroupBox();
            this.rbLegendPositionRight = new System.Windows.Forms.RadioButton();
            this.rbLegendPositionCorner = new System.Windows.Forms.RadioButton();
            this.rbLegendPositionLeft = new System.Windows.Forms.RadioButton();
            this.rbLegendPositionTop = new System.Windows.Forms.RadioButton();
            this.rbLegendPositionBottom = new System.Windows.Forms.RadioButton();
            this.edXLSChartTitle = new System.Windows.Forms.TextBox();
            this.lbXLSChartStyle = new System.Windows.Forms.Label();
            this.lbXLSChartTitle = new System.Windows.Forms.Label();
            this.tpXLSChartPosition = new System.Windows.Forms.TabPage();
            this.gbXLSChartPosition2 = new System.Windows.Forms.GroupBox();
            this.edXLSChartWidth = new System.Windows.Forms.TextBox();
            this.edXLSChartTop = new System.Windows.Forms.TextBox();
            this.edXLSChartHeight = new System.Windows.Forms.TextBox();
            this.edXLSChartLeft = new System.Windows.Forms.TextBox();
            this.lbXLSChartWidth = new System.Windows.Forms.Label();
            this.lbXLSChartHeight = new System.Windows.Forms.Label();
            this.lbXLSChartTop = new System.Windows.Forms.Label();
            this.lbXLSChartLeft = new System.Windows.Forms.Label();
            this.gbXLSChartPosition1 = new System.Windows.Forms.GroupBox();
            this.cbXLSChartPlacement = new System.Windows.Forms.ComboBox();
            this.rbXLSChartCustomPosition = new System.Windows.Forms.RadioButton();
            this.lbXLSChartPlacement = new System.Windows.Forms.Label();
            this.rbXLSChartAutoPosition = new System.Windows.Forms.RadioButton();
            this.tpXLSChartCategoryLabels = new System.Windows.Forms.TabPage();
            this.gbXLSChartCustomCategoryLabel = new System.Windows.Forms.GroupBox();
            this.edXLSChartCategoryLabelsRow2 = new System.Windows.Forms.TextBox();
            this.edXLSChartCategoryLabelsCol2 = new System.Windows.Forms.TextBox();
            this.edXLSChartCategoryLabelsRow1 = new System.Windows.Forms.TextBox();
            this.edXLSChartCategoryLabelsCol1 = new System.Windows.Forms.TextBox();
            this.lbXLSChartCategoryLabelsRow2 = new System.Windows.Forms.Label();
            this.lbXLSChartCategoryLabelsCol2 = new System.Windows.Forms.Label();
            this.lbXLSChartCategoryLabelsRow1 = new System.Windows.Forms.Label();
            this.lbXLSChartCategoryLabelsCol1 = new System.Windows.Forms.Label();
            this.cbXLSChartCategoryLabelColumn = new System.Windows.Forms.ComboBox();
            this.rbXLSChartCategoryLabelCustom = new System.Windows.Forms.RadioButton();
            this.rbXLSChartCategoryLabelColumn = new System.Windows.Forms.RadioButton();
            this.tpSeriesFormat = new System.Windows.Forms.TabPage();
            this.tcXLSSeries = new System.Windows.Forms.TabControl();
            this.tpXLSSeriesBase = new System.Windows.Forms.TabPage();
            this.gbXLSSeriesDataRange = new System.Windows.Forms.GroupBox();
            this.edXLSSeriesDataRangeRow2 = new System.Windows.Forms.TextBox();
            this.edXLSSeriesDataRangeCol2 = new System.Windows.Forms.TextBox();
            this.edXLSSeriesDataRangeRow1 = new System.Windows.Forms.TextBox();
            this.edXLSSeriesDataRangeCol1 = new System.Windows.Forms.TextBox();
            this.lbXLSSeriesDataRangeRow2 = new System.Windows.Forms.Label();
            this.lbXLSSeriesDataRangeCol2 = new System.Windows.Forms.Label();
            this.lbXLSSeriesDataRangeRow1 = new System.Windows.Forms.Label();
            this.lbXLSSeriesDataRangeCol1 = new System.Windows.Forms.Label();
            this.rbXLSSeriesCustom = new System.Windows.Forms.RadioButton();
            this.cbXLSSeriesColumn = new System.Windows.Forms.ComboBox();
            this.rbXLSSeriesColumn = new System.Windows.Forms.RadioButton();
            this.edXLSSeriesTitle = new System.Windows.Forms.TextBox();
            this.lbXLSSeriesTitle = new System.Windows.Forms.Label();
            this.tpCellFormat = new System.Windows.Forms.TabPage();
            this.tcXLSCells = new System.Windows.Forms.TabControl();
            this.tpXLSCellBase = new System.Windows.Forms.TabPage();
            this.edXLSCellNumericFormat = new System.Windows.Forms.TextBox();
            this.lbXLSCellNumericFormat = new System.Windows.Forms.Label();
            this.edXLSCellDateTimeFormat = new System.Windows.Forms.TextBox();
            this.lbXLSCellDateTimeFormat = new System.Windows.Forms.Label();
            this.edXLSCellValue = new System.Windows.Forms.TextBox();
            this.lbXLSCellValue = new System.Windows.Forms.Label();
            this.cbXLSCellType = new System.Windows.Forms.ComboBox();
            this.lbXLSCellType = new System.Windows.Forms.Label();
            this.edXLSCellRow = new System.Windows.Forms.TextBox();
            this.edXLSCellCol = new System.Windows.Forms.TextBox();
            this.lbXLSCellRow = new System.Windows.Forms.Label();
            this.lbXLSCellCol = new System.Windows.Forms.Label();
            this.tpMergedCellFormat = new System.Windows.Forms.TabPage();
            this.tcXLSMergedCells = new System.Windows.Forms.TabControl();
            this.tpXLSMergedCellBase = new System.Windows.Forms.TabPage();
            this.edXLSMergedCellsLastRow = new System.Windows.Forms.TextBox();
            this.edXLSMergedCellsFirstRow = new System.Windows.Forms.TextBox();
            this.edXLSMergedCellsLastCol = new System.Windows.Forms.TextBox();
            this.edXLSMergedCellsFirstCol = new System.Windows.Forms.TextBox();
            this.lbXLSMergedCellsLastRow = new System.Windows.Forms.Label();
            this.lbXLSMergedCellsFirstRow = new System.Windows.Forms.Label();
            this.lbXLSMergedCellsLastCol = new System.Windows.Forms.Label();
            this.lbXLSMergedCellsFirstCol = new System.Windows.Forms.Label();
            this.tcSheetOptions = new System.Windows.Forms.TabControl();
            this.tpSheetCommon = new System.Windows.Forms.TabPage();
            this.lbCommonDelimiter = new System.Windows.Forms.Label();
            this.lbExportRecCount_02 = new System.Windows.Forms.Label();
            this.edExportRecCount = new System.Windows.Forms.TextBox();
            this.rbExportOnly = new System.Windows.Forms.RadioButton();
            this.rbExportAll = new System.Windows.Forms.RadioButton();
            this.edStartDataCol = new System.Windows.Forms.TextBox();
            this.lbStartDataCol = new System.Windows.Forms.Label();
            this.lbSkipRecCount_02 = new System.Windows.Forms.Label();
            this.edSkipRecCount = new System.Windows.Forms.TextBox();
            this.lbSkipRecCount_01 = new System.Windows.Forms.Label();
            this.chbAutoCalcStrType = new System.Windows.Forms.CheckBox();
            this.chbAllowCaptions = new System.Windows.Forms.CheckBox();
            this.tpHeader = new System.Windows.Forms.TabPage();
            this.mmHeader = new System.Windows.Forms.TextBox();
            this.lbHeaderRowCount_02 = new System.Windows.Forms.Label();
            this.edHeaderRowCount = new System.Windows.Forms.TextBox();
            this.rbOnlyHeaderRows = new System.Windows.Forms.RadioButton();
            this.rbAllHeaderRows = new System.Windows.Forms.RadioButton();
            this.tpFooter = new System.Windows.Forms.TabPage();
            this.mmFooter = new System.Windows.Forms.TextBox();
            this.lbFooterRowCount_02 = new System.Windows.Forms.Label();
            this.edFooterRowCount = new System.Windows.Forms.TextBox();
            this.rbOnlyFooterRows = new System.Windows.Forms.RadioButton();
            this.rbAllFooterRows = new System.Windows.Forms.RadioButton();
            this.tpFormats = new System.Windows.Forms.TabPage();
            this.btnResetFormats = new System.Windows.Forms.Button();
            this.lbBooleanFalse = new System.Windows.Forms.Label();
            this.lbCurrencyFormat = new System.Windows.Forms.Label();
            this.lbTimeFormat = new System.Windows.Forms.Label();
            this.lbFloatFormat = new System.Windows.Forms.Label();
            this.edBooleanFalse = new System.Windows.Forms.TextBox();
            this.edCurrencyFormat = new System.Windows.Forms.TextBox();
            this.edTimeFormat = new System.Windows.Forms.TextBox();
            this.edFloatFormat = new System.Windows.Forms.TextBox();
            this.lbNullString = new System.Windows.Forms.Label();
            this.lbBooleanTrue = new System.Windows.Forms.Label();
            this.lbDateTimeFormat = new System.Windows.Forms.Label();
            this.lbIntegerFormat = new System.Windows.Forms.Label();
            this.edNullString = new System.Windows.Forms.TextBox();
            this.edBooleanTrue = new System.Windows.Forms.TextBox();
            this.edDateTimeFormat = new System.Windows.Forms.TextBox();
            this.edIntegerFormat = new System.Windows.Forms.TextBox();
            this.tpFields = new System.Windows.Forms.TabPage();
            this.tcFields = new System.Windows.Forms.TabControl();
            this.tpExportedFields = new System.Windows.Forms.TabPage();
            this.mmExportedFields = new System.Windows.Forms.TextBox();
            this.tpFieldWidths = new System.Windows.Forms.TabPage();
            this.mmFieldWidths = new System.Windows.Forms.TextBox();
            this.chbAutoCalcColWidth = new System.Windows.Forms.CheckBox();
            this.tpFieldCaptions = new System.Windows.Forms.TabPage();
            this.mmFieldCaptions = new System.Windows.Forms.TextBox();
            this.tpUserFormats = new System.Windows.Forms.TabPage();
            this.mmUserFormats = new System.Windows.Forms.TextBox();
            this.sdFileName = new System.Windows.Forms.SaveFileDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.paCommon.SuspendLayout();
            this.paButtons.SuspendLayout();
            this.paSheets.SuspendLayout();
            this.tcFormats.SuspendLayout();
            this.tpFieldFormats.SuspendLayout();
            this.tpOptions.SuspendLayout();
            this.tpStyles.SuspendLayout();
            this.gbStripType.SuspendLayout();
            this.tpExtensions.SuspendLayout();
            this.paMain.SuspendLayout();
            this.tcFormatsEx.SuspendLayout();
            this.tpStdFormat.SuspendLayout();
            this.tcXLSDataFormat.SuspendLayout();
            this.tpXLSFont.SuspendLayout();
            this.tpXLSBorders.SuspendLayout();
            this.tpXLSFill.SuspendLayout();
            this.tpXLSAggregate.SuspendLayout();
            this.gbXLSFunction.SuspendLayout();
            this.tpNoteFormat.SuspendLayout();
            this.tcXLSNotes.SuspendLayout();
            this.tpXLSNoteBase.SuspendLayout();
            this.tpXLSNoteFill.SuspendLayout();
            this.gbXLSNoteFillType.SuspendLayout();
            this.paXLSNoteFillType.SuspendLayout();
            this.trXLSNoteTransparency.BeginInit();
            this.tpHyperlinkFormat.SuspendLayout();
            this.tcXLSHyperlinks.SuspendLayout();
            this.tpXLSHyperlinkBase.SuspendLayout();
            this.gbXLSHyperlinkStyle.SuspendLayout();
            this.tpChartFormat.SuspendLayout();
            this.tcXLSCharts.SuspendLayout();
            this.tpXLSChartBase.SuspendLayout();
            this.gbXLSChartLegendPosition.SuspendLayout();
            this.tpXLSChartPosition.SuspendLayout();
            this.gbXLSChartPosition2.SuspendLayout();
            this.gbXLSChartPosition1.SuspendLayout();
            this.tpXLSChartCategoryLabels.SuspendLayout();
            this.gbXLSChartCustomCategoryLabel.SuspendLayout();
            this.tpSeriesFormat.SuspendLayout();
            this.tcXLSSeries.SuspendLayout();
            this.tpXLSSeriesBase.SuspendLayout();
            this.gbXLSSeriesDataRange.SuspendLayout();
            this.tpCellFormat.SuspendLayout();
            this.tcXLSCells.SuspendLayout();
            this.tpXLSCellBase.SuspendLayout();
            this.tpMergedCellFormat.SuspendLayout();
            this.tcXLSMergedCells.SuspendLayout();
            this.tpXLSMergedCellBase.SuspendLayout();
            this.tcSheetOptions.SuspendLayout();
            this.tpSheetCommon.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpFooter.SuspendLayout();
            this.tpFormats.SuspendLayout();
            this.tpFields.SuspendLayout();
            this.tcFields.SuspendLayout();
            this.tpExportedFields.SuspendLayout();
            this.tpFieldWidths.SuspendLayout();
            this.tpFieldCaptions.SuspendLayout();
            this.tpUserFormats.SuspendLayout();
            this.SuspendLayout();
            // 
            // paCommon
            // 
            this.paCommon.AccessibleDescription = null;
            this.paCommon.AccessibleName = null;
            resources.ApplyResources(this.paCommon, "paCommon");
            this.paCommon.BackgroundImage = null;
            this.paCommon.Controls.Add(this.chbPrintFile);
            this.paCommon.Controls.Add(this.chbShowFile);
            this.paCommon.Controls.Add(this.btnBrowse);
            this.paCommon.Controls.Add(this.edFileName);
            this.paCommon.Controls.Add(this.lbFileName);
            this.paCommon.Font = null;
            this.paCommon.Name = "paCommon";
            // 
            // chbPrintFile
            // 
            this.chbPrintFile.AccessibleDescription = null;
            this.chbPrintFile.AccessibleName = null;
            resources.ApplyResources(this.chbPrintFile, "chbPrintFile");
            this.chbPrintFile.BackgroundImage = null;
            this.chbPrintFile.Font = null;
            this.chbPrintFile.Name = "chbPrintFile";
            // 
            // chbShowFile
            // 
            this.chbShowFile.AccessibleDescription = null;
            this.chbShowFile.AccessibleName = null;
            resources.ApplyResources(this.chbShowFile, "chbShowFile");
            this.chbShowFile.BackgroundImage = null;
            this.chbShowFile.Font = null;
            this.chbShowFile.Name = "chbShowFile";
            // 
            // btnBrowse
            // 
            this.btnBrowse.AccessibleDescription = null;
            this.btnBrowse.AccessibleName = null;
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.BackgroundImage = null;
            this.btnBrowse.Font = null;
            this.btnBrowse.ImageList = this.ilMain;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // ilMain
            // 
            this.ilMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMain.ImageStream")));
            this.ilMain.TransparentColor = System.Drawing.Color.Fuchsia;
            this.ilMain.Images.SetKeyName(0, "");
            this.ilMain.Images.SetKeyName(1, "");
            this.ilMain.Images.SetKeyName(2, "");
            this.ilMain.Images.SetKeyName(3, "");
            this.ilMain.Images.SetKeyName(4, "");
            this.ilMain.Images.SetKeyName(5, "");
            this.ilMain.Images.SetKeyName(6, "");
            this.ilMain.Images.SetKeyName(7, "");
            this.ilMain.Images.SetKeyName(8, "");
            this.ilMain.Images.SetKeyName(9, "");
            this.ilMain.Images.SetKeyName(10, "");
            this.ilMain.Images.SetKeyName(11, "");
            this.ilMain.Images.SetKeyName(12, "");
            this.ilMain.Images.SetKeyName(13, "");
            // 
            // edFileName
            // 
            this.edFileName.AccessibleDescription = null;
            this.edFileName.AccessibleName = null;
            resources.ApplyResources(this.edFileName, "edFileName");
            this.edFileName.BackgroundImage = null;
            this.edFileName.Font = null;
            this.edFileName.Name = "edFileName";
            // 
            // lbFileName
            // 
            this.lbFileName.AccessibleDescription = null;
            this.lbFileName.AccessibleName = null;
            resources.ApplyResources(this.lbFileName, "lbFileName");
            this.lbFileName.Font = null;
            this.lbFileName.Name = "lbFileName";
            // 
            // paButtons
            // 
            this.paButtons.AccessibleDescription = null;
            this.paButtons.AccessibleName = null;
            resources.ApplyResources(this.paButtons, "paButtons");
            this.paButtons.BackgroundImage = null;
            this.paButtons.Controls.Add(this.btnCancel);
            this.paButtons.Controls.Add(this.btnOK);
            this.paButtons.Font = null;
            this.paButtons.Name = "paButtons";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            // 
            // paSheets
            // 
            this.paSheets.AccessibleDescription = null;
            this.paSheets.AccessibleName = null;
            resources.ApplyResources(this.paSheets, "paSheets");
            this.paSheets.BackgroundImage = null;
            this.paSheets.Controls.Add(this.tcFormats);
            this.paSheets.Controls.Add(this.lvSheets);
            this.paSheets.Controls.Add(this.tbSheets);
            this.paSheets.Font = null;
            this.paSheets.Name = "paSheets";
            // 
            // tcFormats
            // 
            this.tcFormats.AccessibleDescription = null;
            this.tcFormats.AccessibleName = null;
            resources.ApplyResources(this.tcFormats, "tcFormats");
            this.tcFormats.BackgroundImage = null;
            this.tcFormats.Controls.Add(this.tpFieldFormats);
            this.tcFormats.Controls.Add(this.tpOptions);
            this.tcFormats.Controls.Add(this.tpStyles);
            this.tcFormats.Controls.Add(this.tpExtensions);
            this.tcFormats.Font = null;
            this.tcFormats.Name = "tcFormats";
            this.tcFormats.SelectedIndex = 0;
            this.tcFormats.SelectedIndexChanged += new System.EventHandler(this.tcFormats_SelectedIndexChanged);
            // 
            // tpFieldFormats
            // 
            this.tpFieldFormats.AccessibleDescription = null;
            this.tpFieldFormats.AccessibleName = null;
            resources.ApplyResources(this.tpFieldFormats, "tpFieldFormats");
            this.tpFieldFormats.BackgroundImage = null;
            this.tpFieldFormats.Controls.Add(this.lvFieldFormats);
            this.tpFieldFormats.Controls.Add(this.tbFieldFormats);
            this.tpFieldFormats.Font = null;
            this.tpFieldFormats.Name = "tpFieldFormats";
            // 
            // lvFieldFormats
            // 
            this.lvFieldFormats.AccessibleDescription = null;
            this.lvFieldFormats.AccessibleName = null;
            resources.ApplyResources(this.lvFieldFormats, "lvFieldFormats");
            this.lvFieldFormats.BackgroundImage = null;
            this.lvFieldFormats.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colField});
            this.lvFieldFormats.Font = null;
            this.lvFieldFormats.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvFieldFormats.HideSelection = false;
            this.lvFieldFormats.Name = "lvFieldFormats";
            this.lvFieldFormats.SmallImageList = this.ilListView;
            this.lvFieldFormats.UseCompatibleStateImageBehavior = false;
            this.lvFieldFormats.View = System.Windows.Forms.View.Details;
            this.lvFieldFormats.SelectedIndexChanged += new System.EventHandler(this.lvFieldFormats_SelectedIndexChanged);
            this.lvFieldFormats.DoubleClick += new System.EventHandler(this.lvFieldFormats_DoubleClick);
            // 
            // colField
            // 
            resources.ApplyResources(this.colField, "colField");
            // 
            // ilListView
            // 
            this.ilListView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilListView.ImageStream")));
            this.ilListView.TransparentColor = System.Drawing.Color.Fuchsia;
            this.ilListView.Images.SetKeyName(0, "");
            this.ilListView.Images.SetKeyName(1, "");
            this.ilListView.Images.SetKeyName(2, "");
            this.ilListView.Images.SetKeyName(3, "");
            this.ilListView.Images.SetKeyName(4, "");
            // 
            // tbFieldFormats
            // 
            this.tbFieldFormats.AccessibleDescription = null;
            this.tbFieldFormats.AccessibleName = null;
            resources.ApplyResources(this.tbFieldFormats, "tbFieldFormats");
            this.tbFieldFormats.BackgroundImage = null;
            this.tbFieldFormats.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbSep1,
            this.tbbAddFieldFormat,
            this.tbbEditFieldFormat,
            this.tbbDelFieldFormat,
            this.tbbSep2,
            this.tbbDownloadDataFormat,
            this.tbbUploadDataFormat});
            this.tbFieldFormats.Divider = false;
            this.tbFieldFormats.Font = null;
            this.tbFieldFormats.ImageList = this.ilMain;
            this.tbFieldFormats.Name = "tbFieldFormats";
            this.tbFieldFormats.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbFieldFormats_ButtonClick);
            // 
            // tbbSep1
            // 
            resources.ApplyResources(this.tbbSep1, "tbbSep1");
            this.tbbSep1.Name = "tbbSep1";
            this.tbbSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbAddFieldFormat
            // 
            resources.ApplyResources(this.tbbAddFieldFormat, "tbbAddFieldFormat");
            this.tbbAddFieldFormat.Name = "tbbAddFieldFormat";
            // 
            // tbbEditFieldFormat
            // 
            resources.ApplyResources(this.tbbEditFieldFormat, "tbbEditFieldFormat");
            this.tbbEditFieldFormat.Name = "tbbEditFieldFormat";
            // 
            // tbbDelFieldFormat
            // 
            resources.ApplyResources(this.tbbDelFieldFormat, "tbbDelFieldFormat");
            this.tbbDelFieldFormat.Name = "tbbDelFieldFormat";
            // 
            // tbbSep2
            // 
            resources.ApplyResources(this.tbbSep2, "tbbSep2");
            this.tbbSep2.Name = "tbbSep2";
            this.tbbSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbDownloadDataFormat
            // 
            resources.ApplyResources(this.tbbDownloadDataFormat, "tbbDownloadDataFormat");
            this.tbbDownloadDataFormat.Name = "tbbDownloadDataFormat";
            // 
            // tbbUploadDataFormat
            // 
            resources.ApplyResources(this.tbbUploadDataFormat, "tbbUploadDataFormat");
            this.tbbUploadDataFormat.Name = "tbbUploadDataFormat";
            // 
            // tpOptions
            // 
            this.tpOptions.AccessibleDescription = null;
            this.tpOptions.AccessibleName = null;
            resources.ApplyResources(this.tpOptions, "tpOptions");
            this.tpOptions.BackgroundImage = null;
            this.tpOptions.Controls.Add(this.lvOptions);
            this.tpOptions.Font = null;
            this.tpOptions.Name = "tpOptions";
            // 
            // lvOptions
            // 
            this.lvOptions.AccessibleDescription = null;
            this.lvOptions.AccessibleName = null;
            resources.ApplyResources(this.lvOptions, "lvOptions");
            this.lvOptions.BackgroundImage = null;
            this.lvOptions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colOption});
            this.lvOptions.Font = null;
            this.lvOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvOptions.HideSelection = false;
            this.lvOptions.MultiSelect = false;
            this.lvOptions.Name = "lvOptions";
            this.lvOptions.SmallImageList = this.ilListView;
            this.lvOptions.UseCompatibleStateImageBehavior = false;
            this.lvOptions.View = System.Windows.Forms.View.Details;
            this.lvOptions.SelectedIndexChanged += new System.EventHandler(this.lvOptions_SelectedIndexChanged);
            // 
            // colOption
            // 
            resources.ApplyResources(this.colOption, "colOption");
            // 
            // tpStyles
            // 
            this.tpStyles.AccessibleDescription = null;
            this.tpStyles.AccessibleName = null;
            resources.ApplyResources(this.tpStyles, "tpStyles");
            this.tpStyles.BackgroundImage = null;
            this.tpStyles.Controls.Add(this.lvStyles);
            this.tpStyles.Controls.Add(this.gbStripType);
            this.tpStyles.Controls.Add(this.tbStyles);
            this.tpStyles.Font = null;
            this.tpStyles.Name = "tpStyles";
            // 
            // lvStyles
            // 
            this.lvStyles.AccessibleDescription = null;
            this.lvStyles.AccessibleName = null;
            resources.ApplyResources(this.lvStyles, "lvStyles");
            this.lvStyles.BackgroundImage = null;
            this.lvStyles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colStyle});
            this.lvStyles.Font = null;
            this.lvStyles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvStyles.HideSelection = false;
            this.lvStyles.Name = "lvStyles";
            this.lvStyles.SmallImageList = this.ilListView;
            this.lvStyles.UseCompatibleStateImageBehavior = false;
            this.lvStyles.View = System.Windows.Forms.View.Details;
            this.lvStyles.SelectedIndexChanged += new System.EventHandler(this.lvStyles_SelectedIndexChanged);
            // 
            // colStyle
            // 
            resources.ApplyResources(this.colStyle, "colStyle");
            // 
            // gbStripType
            // 
            this.gbStripType.AccessibleDescription = null;
            this.gbStripType.AccessibleName = null;
            resources.ApplyResources(this.gbStripType, "gbStripType");
            this.gbStripType.BackgroundImage = null;
            this.gbStripType.Controls.Add(this.rbSTRow);
            this.gbStripType.Controls.Add(this.rbSTCol);
            this.gbStripType.Controls.Add(this.rbSTNone);
            this.gbStripType.Font = null;
            this.gbStripType.Name = "gbStripType";
            this.gbStripType.TabStop = false;
            // 
            // rbSTRow
            // 
            this.rbSTRow.AccessibleDescription = null;
            this.rbSTRow.AccessibleName = null;
            resources.ApplyResources(this.rbSTRow, "rbSTRow");
            this.rbSTRow.BackgroundImage = null;
            this.rbSTRow.Font = null;
            this.rbSTRow.Name = "rbSTRow";
            this.rbSTRow.CheckedChanged += new System.EventHandler(this.rbSTNone_CheckedChanged);
            // 
            // rbSTCol
            // 
            this.rbSTCol.AccessibleDescription = null;
            this.rbSTCol.AccessibleName = null;
            resources.ApplyResources(this.rbSTCol, "rbSTCol");
            this.rbSTCol.BackgroundImage = null;
            this.rbSTCol.Font = null;
            this.rbSTCol.Name = "rbSTCol";
            this.rbSTCol.CheckedChanged += new System.EventHandler(this.rbSTNone_CheckedChanged);
            // 
            // rbSTNone
            // 
            this.rbSTNone.AccessibleDescription = null;
            this.rbSTNone.AccessibleName = null;
            resources.ApplyResources(this.rbSTNone, "rbSTNone");
            this.rbSTNone.BackgroundImage = null;
            this.rbSTNone.Font = null;
            this.rbSTNone.Name = "rbSTNone";
            this.rbSTNone.CheckedChanged += new System.EventHandler(this.rbSTNone_CheckedChanged);
            // 
            // tbStyles
            // 
            this.tbStyles.AccessibleDescription = null;
            this.tbStyles.AccessibleName = null;
            resources.ApplyResources(this.tbStyles, "tbStyles");
            this.tbStyles.BackgroundImage = null;
            this.tbStyles.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbSep3,
            this.tbbStyleAdd,
            this.tbbStyleDel,
            this.tbbSep4,
            this.tbbStyleUp,
            this.tbbStyleDown});
            this.tbStyles.Divider = false;
            this.tbStyles.Font = null;
            this.tbStyles.ImageList = this.ilMain;
            this.tbStyles.Name = "tbStyles";
            this.tbStyles.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbStyles_ButtonClick);
            // 
            // tbbSep3
            // 
            resources.ApplyResources(this.tbbSep3, "tbbSep3");
            this.tbbSep3.Name = "tbbSep3";
            this.tbbSep3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbStyleAdd
            // 
            resources.ApplyResources(this.tbbStyleAdd, "tbbStyleAdd");
            this.tbbStyleAdd.Name = "tbbStyleAdd";
            // 
            // tbbStyleDel
            // 
            resources.ApplyResources(this.tbbStyleDel, "tbbStyleDel");
            this.tbbStyleDel.Name = "tbbStyleDel";
            // 
            // tbbSep4
            // 
            resources.ApplyResources(this.tbbSep4, "tbbSep4");
            this.tbbSep4.Name = "tbbSep4";
            this.tbbSep4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbStyleUp
            // 
            resources.ApplyResources(this.tbbStyleUp, "tbbStyleUp");
            this.tbbStyleUp.Name = "tbbStyleUp";
            // 
            // tbbStyleDown
            // 
            resources.ApplyResources(this.tbbStyleDown, "tbbStyleDown");
            this.tbbStyleDown.Name = "tbbStyleDown";
            // 
            // tpExtensions
            // 
            this.tpExtensions.AccessibleDescription = null;
            this.tpExtensions.AccessibleName = null;
            resources.ApplyResources(this.tpExtensions, "tpExtensions");
            this.tpExtensions.BackgroundImage = null;
            this.tpExtensions.Controls.Add(this.tvExtensions);
            this.tpExtensions.Controls.Add(this.tbExtensions);
            this.tpExtensions.Font = null;
            this.tpExtensions.Name = "tpExtensions";
            // 
            // tvExtensions
            // 
            this.tvExtensions.AccessibleDescription = null;
            this.tvExtensions.AccessibleName = null;
            resources.ApplyResources(this.tvExtensions, "tvExtensions");
            this.tvExtensions.BackgroundImage = null;
            this.tvExtensions.Font = null;
            this.tvExtensions.HideSelection = false;
            this.tvExtensions.ImageList = this.ilMain;
            this.tvExtensions.Name = "tvExtensions";
            this.tvExtensions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvExtensions_AfterSelect);
            // 
            // tbExtensions
            // 
            this.tbExtensions.AccessibleDescription = null;
            this.tbExtensions.AccessibleName = null;
            resources.ApplyResources(this.tbExtensions, "tbExtensions");
            this.tbExtensions.BackgroundImage = null;
            this.tbExtensions.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbSep5,
            this.tbbAddExtension,
            this.tbbDelExtension});
            this.tbExtensions.Divider = false;
            this.tbExtensions.Font = null;
            this.tbExtensions.ImageList = this.ilMain;
            this.tbExtensions.Name = "tbExtensions";
            this.tbExtensions.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbExtensions_ButtonClick);
            // 
            // tbbSep5
            // 
            resources.ApplyResources(this.tbbSep5, "tbbSep5");
            this.tbbSep5.Name = "tbbSep5";
            this.tbbSep5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbAddExtension
            // 
            resources.ApplyResources(this.tbbAddExtension, "tbbAddExtension");
            this.tbbAddExtension.Name = "tbbAddExtension";
            // 
            // tbbDelExtension
            // 
            resources.ApplyResources(this.tbbDelExtension, "tbbDelExtension");
            this.tbbDelExtension.Name = "tbbDelExtension";
            // 
            // lvSheets
            // 
            this.lvSheets.AccessibleDescription = null;
            this.lvSheets.AccessibleName = null;
            resources.ApplyResources(this.lvSheets, "lvSheets");
            this.lvSheets.BackgroundImage = null;
            this.lvSheets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSheet,
            this.colSource});
            this.lvSheets.Font = null;
            this.lvSheets.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSheets.HideSelection = false;
            this.lvSheets.MultiSelect = false;
            this.lvSheets.Name = "lvSheets";
            this.lvSheets.SmallImageList = this.ilListView;
            this.lvSheets.UseCompatibleStateImageBehavior = false;
            this.lvSheets.View = System.Windows.Forms.View.Details;
            this.lvSheets.SelectedIndexChanged += new System.EventHandler(this.lvSheets_SelectedIndexChanged);
            this.lvSheets.DoubleClick += new System.EventHandler(this.lvSheets_DoubleClick);
            // 
            // colSheet
            // 
            resources.ApplyResources(this.colSheet, "colSheet");
            // 
            // colSource
            // 
            resources.ApplyResources(this.colSource, "colSource");
            // 
            // tbSheets
            // 
            this.tbSheets.AccessibleDescription = null;
            this.tbSheets.AccessibleName = null;
            resources.ApplyResources(this.tbSheets, "tbSheets");
            this.tbSheets.BackgroundImage = null;
            this.tbSheets.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbSp1,
            this.tbbSheetAdd,
            this.tbbSheetEdit,
            this.tbbSheetDel,
            this.tbbSp2,
            this.tbbSheetUp,
            this.tbbSheetDown});
            this.tbSheets.Divider = false;
            this.tbSheets.Font = null;
            this.tbSheets.ImageList = this.ilMain;
            this.tbSheets.Name = "tbSheets";
            this.tbSheets.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbSheets_ButtonClick);
            // 
            // tbbSp1
            // 
            resources.ApplyResources(this.tbbSp1, "tbbSp1");
            this.tbbSp1.Name = "tbbSp1";
            this.tbbSp1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbSheetAdd
            // 
            resources.ApplyResources(this.tbbSheetAdd, "tbbSheetAdd");
            this.tbbSheetAdd.Name = "tbbSheetAdd";
            // 
            // tbbSheetEdit
            // 
            resources.ApplyResources(this.tbbSheetEdit, "tbbSheetEdit");
            this.tbbSheetEdit.Name = "tbbSheetEdit";
            // 
            // tbbSheetDel
            // 
            resources.ApplyResources(this.tbbSheetDel, "tbbSheetDel");
            this.tbbSheetDel.Name = "tbbSheetDel";
            // 
            // tbbSp2
            // 
            resources.ApplyResources(this.tbbSp2, "tbbSp2");
            this.tbbSp2.Name = "tbbSp2";
            this.tbbSp2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbSheetUp
            // 
            resources.ApplyResources(this.tbbSheetUp, "tbbSheetUp");
            this.tbbSheetUp.Name = "tbbSheetUp";
            // 
            // tbbSheetDown
            // 
            resources.ApplyResources(this.tbbSheetDown, "tbbSheetDown");
            this.tbbSheetDown.Name = "tbbSheetDown";
            // 
            // paMain
            // 
            this.paMain.AccessibleDescription = null;
            this.paMain.AccessibleName = null;
            resources.ApplyResources(this.paMain, "paMain");
            this.paMain.BackgroundImage = null;
            this.paMain.Controls.Add(this.btnXLSResetAll);
            this.paMain.Controls.Add(this.btnXLSResetItem);
            this.paMain.Controls.Add(this.tcFormatsEx);
            this.paMain.Controls.Add(this.tcSheetOptions);
            this.paMain.Font = null;
            this.paMain.Name = "paMain";
            // 
            // btnXLSResetAll
            // 
            this.btnXLSResetAll.AccessibleDescription = null;
            this.btnXLSResetAll.AccessibleName = null;
            resources.ApplyResources(this.btnXLSResetAll, "btnXLSResetAll");
            this.btnXLSResetAll.BackgroundImage = null;
            this.btnXLSResetAll.Font = null;
            this.btnXLSResetAll.Name = "btnXLSResetAll";
            this.btnXLSResetAll.Click += new System.EventHandler(this.btnXLSResetAll_Click);
            // 
            // btnXLSResetItem
            // 
            this.btnXLSResetItem.AccessibleDescription = null;
            this.btnXLSResetItem.AccessibleName = null;
            resources.ApplyResources(this.btnXLSResetItem, "btnXLSResetItem");
            this.btnXLSResetItem.BackgroundImage = null;
            this.btnXLSResetItem.Font = null;
            this.btnXLSResetItem.Name = "btnXLSResetItem";
            this.btnXLSResetItem.Click += new System.EventHandler(this.btnXLSResetItem_Click);
            // 
            // tcFormatsEx
            // 
            this.tcFormatsEx.AccessibleDescription = null;
            this.tcFormatsEx.AccessibleName = null;
            resources.ApplyResources(this.tcFormatsEx, "tcFormatsEx");
            this.tcFormatsEx.BackgroundImage = null;
            this.tcFormatsEx.Controls.Add(this.tpStdFormat);
            this.tcFormatsEx.Controls.Add(this.tpNoteFormat);
            this.tcFormatsEx.Controls.Add(this.tpHyperlinkFormat);
            this.tcFormatsEx.Controls.Add(this.tpChartFormat);
            this.tcFormatsEx.Controls.Add(this.tpSeriesFormat);
            this.tcFormatsEx.Controls.Add(this.tpCellFormat);
            this.tcFormatsEx.Controls.Add(this.tpMergedCellFormat);
            this.tcFormatsEx.Font = null;
            this.tcFormatsEx.Name = "tcFormatsEx";
            this.tcFormatsEx.SelectedIndex = 0;
            // 
            // tpStdFormat
            // 
            this.tpStdFormat.AccessibleDescription = null;
            this.tpStdFormat.AccessibleName = null;
            resources.ApplyResources(this.tpStdFormat, "tpStdFormat");
            this.tpStdFormat.BackgroundImage = null;
            this.tpStdFormat.Controls.Add(this.tcXLSDataFormat);
            this.tpStdFormat.Font = null;
            this.tpStdFormat.Name = "tpStdFormat";
            // 
            // tcXLSDataFormat
            // 
            this.tcXLSDataFormat.AccessibleDescription = null;
            this.tcXLSDataFormat.AccessibleName = null;
            resources.ApplyResources(this.tcXLSDataFormat, "tcXLSDataFormat");
            this.tcXLSDataFormat.BackgroundImage = null;
            this.tcXLSDataFormat.Controls.Add(this.tpXLSFont);
            this.tcXLSDataFormat.Controls.Add(this.tpXLSBorders);
            this.tcXLSDataFormat.Controls.Add(this.tpXLSFill);
            this.tcXLSDataFormat.Controls.Add(this.tpXLSAggregate);
            this.tcXLSDataFormat.Font = null;
            this.tcXLSDataFormat.Name = "tcXLSDataFormat";
            this.tcXLSDataFormat.SelectedIndex = 0;
            this.tcXLSDataFormat.SelectedIndexChanged += new System.EventHandler(this.tcXLSDataFormat_SelectedIndexChanged);
            // 
            // tpXLSFont
            // 
            this.tpXLSFont.AccessibleDescription = null;
            this.tpXLSFont.AccessibleName = null;
            resources.ApplyResources(this.tpXLSFont, "tpXLSFont");
            this.tpXLSFont.BackgroundImage = null;
            this.tpXLSFont.Controls.Add(this.btnFontColor);
            this.tpXLSFont.Controls.Add(this.lbFontColor);
            this.tpXLSFont.Controls.Add(this.lbXLSFontSize);
            this.tpXLSFont.Controls.Add(this.cbXLSFontSize);
            this.tpXLSFont.Controls.Add(this.tbFontAlign);
            this.tpXLSFont.Controls.Add(this.lbXLSFont);
            this.tpXLSFont.Controls.Add(this.cbXLSFont);
            this.tpXLSFont.Controls.Add(this.tbFontProp);
            this.tpXLSFont.Font = null;
            this.tpXLSFont.Name = "tpXLSFont";
            // 
            // btnFontColor
            // 
            this.btnFontColor.AccessibleDescription = null;
            this.btnFontColor.AccessibleName = null;
            resources.ApplyResources(this.btnFontColor, "btnFontColor");
            this.btnFontColor.BackgroundImage = null;
            this.btnFontColor.Font = null;
            this.btnFontColor.Name = "btnFontColor";
            this.btnFontColor.Click += new System.EventHandler(this.btnFontColor_Click);
            // 
            // lbFontColor
            // 
            this.lbFontColor.AccessibleDescription = null;
            this.lbFontColor.AccessibleName = null;
            resources.ApplyResources(this.lbFontColor, "lbFontColor");
            this.lbFontColor.Name = "lbFontColor";
            // 
            // lbXLSFontSize
            // 
            this.lbXLSFontSize.AccessibleDescription = null;
            this.lbXLSFontSize.AccessibleName = null;
            resources.ApplyResources(this.lbXLSFontSize, "lbXLSFontSize");
            this.lbXLSFontSize.Font = null;
            this.lbXLSFontSize.Name = "lbXLSFontSize";
            // 
            // cbXLSFontSize
            // 
            this.cbXLSFontSize.AccessibleDescription = null;
            this.cbXLSFontSize.AccessibleName = null;
            resources.ApplyResources(this.cbXLSFontSize, "cbXLSFontSize");
            this.cbXLSFontSize.BackgroundImage = null;
            this.cbXLSFontSize.Font = null;
            this.cbXLSFontSize.Items.AddRange(new object[] {
            resources.GetString("cbXLSFontSize.Items"),
            resources.GetString("cbXLSFontSize.Items1"),
            resources.GetString("cbXLSFontSize.Items2"),
            resources.GetString("cbXLSFontSize.Items3"),
            resources.GetString("cbXLSFontSize.Items4"),
            resources.GetString("cbXLSFontSize.Items5"),
            resources.GetString("cbXLSFontSize.Items6"),
            resources.GetString("cbXLSFontSize.Items7"),
            resources.GetString("cbXLSFontSize.Items8"),
            resources.GetString("cbXLSFontSize.Items9"),
            resources.GetString("cbXLSFontSize.Items10"),
            resources.GetString("cbXLSFontSize.Items11"),
            resources.GetString("cbXLSFontSize.Items12"),
            resources.GetString("cbXLSFontSize.Items13"),
            resources.GetString("cbXLSFontSize.Items14"),
            resources.GetString("cbXLSFontSize.Items15")});
            this.cbXLSFontSize.Name = "cbXLSFontSize";
            this.cbXLSFontSize.SelectedIndexChanged += new System.EventHandler(this.cbXLSFontSize_SelectedIndexChanged);
            // 
            // tbFontAlign
            // 
            this.tbFontAlign.AccessibleDescription = null;
            this.tbFontAlign.AccessibleName = null;
            resources.ApplyResources(this.tbFontAlign, "tbFontAlign");
            this.tbFontAlign.BackgroundImage = null;
            this.tbFontAlign.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbHorizontalLeft,
            this.tbbHorizontalCenter,
            this.tbbHorizontalRight,
            this.tbbHorizontalFill,
            this.tbbSep8,
            this.tbbVerticalTop,
            this.tbbVerticalCenter,
            this.tbbVerticalBottom});
            this.tbFontAlign.Divider = false;
            this.tbFontAlign.Font = null;
            this.tbFontAlign.ImageList = this.ilFont;
            this.tbFontAlign.Name = "tbFontAlign";
            this.tbFontAlign.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbFontAlign_ButtonClick);
            // 
            // tbbHorizontalLeft
            // 
            resources.ApplyResources(this.tbbHorizontalLeft, "tbbHorizontalLeft");
            this.tbbHorizontalLeft.Name = "tbbHorizontalLeft";
            this.tbbHorizontalLeft.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbHorizontalCenter
            // 
            resources.ApplyResources(this.tbbHorizontalCenter, "tbbHorizontalCenter");
            this.tbbHorizontalCenter.Name = "tbbHorizontalCenter";
            this.tbbHorizontalCenter.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbHorizontalRight
            // 
            resources.ApplyResources(this.tbbHorizontalRight, "tbbHorizontalRight");
            this.tbbHorizontalRight.Name = "tbbHorizontalRight";
            this.tbbHorizontalRight.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbHorizontalFill
            // 
            resources.ApplyResources(this.tbbHorizontalFill, "tbbHorizontalFill");
            this.tbbHorizontalFill.Name = "tbbHorizontalFill";
            this.tbbHorizontalFill.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbSep8
            // 
            resources.ApplyResources(this.tbbSep8, "tbbSep8");
            this.tbbSep8.Name = "tbbSep8";
            this.tbbSep8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbVerticalTop
            // 
            resources.ApplyResources(this.tbbVerticalTop, "tbbVerticalTop");
            this.tbbVerticalTop.Name = "tbbVerticalTop";
            // 
            // tbbVerticalCenter
            // 
            resources.ApplyResources(this.tbbVerticalCenter, "tbbVerticalCenter");
            this.tbbVerticalCenter.Name = "tbbVerticalCenter";
            // 
            // tbbVerticalBottom
            // 
            resources.ApplyResources(this.tbbVerticalBottom, "tbbVerticalBottom");
            this.tbbVerticalBottom.Name = "tbbVerticalBottom";
            // 
            // ilFont
            // 
            this.ilFont.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilFont.ImageStream")));
            this.ilFont.TransparentColor = System.Drawing.Color.Fuchsia;
            this.ilFont.Images.SetKeyName(0, "");
            this.ilFont.Images.SetKeyName(1, "");
            this.ilFont.Images.SetKeyName(2, "");
            this.ilFont.Images.SetKeyName(3, "");
            this.ilFont.Images.SetKeyName(4, "");
            this.ilFont.Images.SetKeyName(5, "");
            this.ilFont.Images.SetKeyName(6, "");
            this.ilFont.Images.SetKeyName(7, "");
            this.ilFont.Images.SetKeyName(8, "");
            this.ilFont.Images.SetKeyName(9, "");
            this.ilFont.Images.SetKeyName(10, "");
            this.ilFont.Images.SetKeyName(11, "");
            this.ilFont.Images.SetKeyName(12, "");
            this.ilFont.Images.SetKeyName(13, "");
            // 
            // lbXLSFont
            // 
            this.lbXLSFont.AccessibleDescription = null;
            this.lbXLSFont.AccessibleName = null;
            resources.ApplyResources(this.lbXLSFont, "lbXLSFont");
            this.lbXLSFont.Font = null;
            this.lbXLSFont.Name = "lbXLSFont";
            // 
            // cbXLSFont
            // 
            this.cbXLSFont.AccessibleDescription = null;
            this.cbXLSFont.AccessibleName = null;
            resources.ApplyResources(this.cbXLSFont, "cbXLSFont");
            this.cbXLSFont.BackgroundImage = null;
            this.cbXLSFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXLSFont.Font = null;
            this.cbXLSFont.Name = "cbXLSFont";
            this.cbXLSFont.SelectedIndexChanged += new System.EventHandler(this.cbXLSFont_SelectedIndexChanged);
            // 
            // tbFontProp
            // 
            this.tbFontProp.AccessibleDescription = null;
            this.tbFontProp.AccessibleName = null;
            resources.ApplyResources(this.tbFontProp, "tbFontProp");
            this.tbFontProp.BackgroundImage = null;
            this.tbFontProp.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbFontBold,
            this.tbbFontItalic,
            this.tbbFontStrikeOut,
            this.tbbSep7,
            this.tbbUnderlineSingle,
            this.tbbUnderlineSingleAccounting,
            this.tbbUnderlineDouble,
            this.tbbUnderlineDoubleAccounting});
            this.tbFontProp.Divider = false;
            this.tbFontProp.Font = null;
            this.tbFontProp.ImageList = this.ilFont;
            this.tbFontProp.Name = "tbFontProp";
            this.tbFontProp.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbFontProp_ButtonClick);
            // 
            // tbbFontBold
            // 
            resources.ApplyResources(this.tbbFontBold, "tbbFontBold");
            this.tbbFontBold.Name = "tbbFontBold";
            this.tbbFontBold.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbFontItalic
            // 
            resources.ApplyResources(this.tbbFontItalic, "tbbFontItalic");
            this.tbbFontItalic.Name = "tbbFontItalic";
            this.tbbFontItalic.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbFontStrikeOut
            // 
            resources.ApplyResources(this.tbbFontStrikeOut, "tbbFontStrikeOut");
            this.tbbFontStrikeOut.Name = "tbbFontStrikeOut";
            this.tbbFontStrikeOut.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbSep7
            // 
            resources.ApplyResources(this.tbbSep7, "tbbSep7");
            this.tbbSep7.Name = "tbbSep7";
            this.tbbSep7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbUnderlineSingle
            // 
            resources.ApplyResources(this.tbbUnderlineSingle, "tbbUnderlineSingle");
            this.tbbUnderlineSingle.Name = "tbbUnderlineSingle";
            this.tbbUnderlineSingle.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbUnderlineSingleAccounting
            // 
            resources.ApplyResources(this.tbbUnderlineSingleAccounting, "tbbUnderlineSingleAccounting");
            this.tbbUnderlineSingleAccounting.Name = "tbbUnderlineSingleAccounting";
            this.tbbUnderlineSingleAccounting.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbUnderlineDouble
            // 
            resources.ApplyResources(this.tbbUnderlineDouble, "tbbUnderlineDouble");
            this.tbbUnderlineDouble.Name = "tbbUnderlineDouble";
            this.tbbUnderlineDouble.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbUnderlineDoubleAccounting
            // 
            resources.ApplyResources(this.tbbUnderlineDoubleAccounting, "tbbUnderlineDoubleAccounting");
            this.tbbUnderlineDoubleAccounting.Name = "tbbUnderlineDoubleAccounting";
            this.tbbUnderlineDoubleAccounting.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tpXLSBorders
            // 
            this.tpXLSBorders.AccessibleDescription = null;
            this.tpXLSBorders.AccessibleName = null;
            resources.ApplyResources(this.tpXLSBorders, "tpXLSBorders");
            this.tpXLSBorders.BackgroundImage = null;
            this.tpXLSBorders.Controls.Add(this.btnBorderRightColor);
            this.tpXLSBorders.Controls.Add(this.lbBorderRightColor);
            this.tpXLSBorders.Controls.Add(this.btnBorderLeftColor);
            this.tpXLSBorders.Controls.Add(this.lbBorderLeftColor);
            this.tpXLSBorders.Controls.Add(this.btnBorderBottomColor);
            this.tpXLSBorders.Controls.Add(this.lbBorderBottomColor);
            this.tpXLSBorders.Controls.Add(this.btnBorderTopColor);
            this.tpXLSBorders.Controls.Add(this.lbBorderTopColor);
            this.tpXLSBorders.Controls.Add(this.cbBorderRight);
            this.tpXLSBorders.Controls.Add(this.cbBorderLeft);
            this.tpXLSBorders.Controls.Add(this.cbBorderBottom);
            this.tpXLSBorders.Controls.Add(this.cbBorderTop);
            this.tpXLSBorders.Controls.Add(this.tbCellBorders);
            this.tpXLSBorders.Font = null;
            this.tpXLSBorders.Name = "tpXLSBorders";
            // 
            // btnBorderRightColor
            // 
            this.btnBorderRightColor.AccessibleDescription = null;
            this.btnBorderRightColor.AccessibleName = null;
            resources.ApplyResources(this.btnBorderRightColor, "btnBorderRightColor");
            this.btnBorderRightColor.BackgroundImage = null;
            this.btnBorderRightColor.Font = null;
            this.btnBorderRightColor.Name = "btnBorderRightColor";
            this.btnBorderRightColor.Click += new System.EventHandler(this.btnBorderRightColor_Click);
            // 
            // lbBorderRightColor
            // 
            this.lbBorderRightColor.AccessibleDescription = null;
            this.lbBorderRightColor.AccessibleName = null;
            resources.ApplyResources(this.lbBorderRightColor, "lbBorderRightColor");
            this.lbBorderRightColor.Name = "lbBorderRightColor";
            // 
            // btnBorderLeftColor
            // 
            this.btnBorderLeftColor.AccessibleDescription = null;
            this.btnBorderLeftColor.AccessibleName = null;
            resources.ApplyResources(this.btnBorderLeftColor, "btnBorderLeftColor");
            this.btnBorderLeftColor.BackgroundImage = null;
            this.btnBorderLeftColor.Font = null;
            this.btnBorderLeftColor.Name = "btnBorderLeftColor";
            this.btnBorderLeftColor.Click += new System.EventHandler(this.btnBorderLeftColor_Click);
            // 
            // lbBorderLeftColor
            // 
            this.lbBorderLeftColor.AccessibleDescription = null;
            this.lbBorderLeftColor.AccessibleName = null;
            resources.ApplyResources(this.lbBorderLeftColor, "lbBorderLeftColor");
            this.lbBorderLeftColor.Name = "lbBorderLeftColor";
            // 
            // btnBorderBottomColor
            // 
            this.btnBorderBottomColor.AccessibleDescription = null;
            this.btnBorderBottomColor.AccessibleName = null;
            resources.ApplyResources(this.btnBorderBottomColor, "btnBorderBottomColor");
            this.btnBorderBottomColor.BackgroundImage = null;
            this.btnBorderBottomColor.Font = null;
            this.btnBorderBottomColor.Name = "btnBorderBottomColor";
            this.btnBorderBottomColor.Click += new System.EventHandler(this.btnBorderBottomColor_Click);
            // 
            // lbBorderBottomColor
            // 
            this.lbBorderBottomColor.AccessibleDescription = null;
            this.lbBorderBottomColor.AccessibleName = null;
            resources.ApplyResources(this.lbBorderBottomColor, "lbBorderBottomColor");
            this.lbBorderBottomColor.Name = "lbBorderBottomColor";
            // 
            // btnBorderTopColor
            // 
            this.btnBorderTopColor.AccessibleDescription = null;
            this.btnBorderTopColor.AccessibleName = null;
            resources.ApplyResources(this.btnBorderTopColor, "btnBorderTopColor");
            this.btnBorderTopColor.BackgroundImage = null;
            this.btnBorderTopColor.Font = null;
            this.btnBorderTopColor.Name = "btnBorderTopColor";
            this.btnBorderTopColor.Click += new System.EventHandler(this.btnBorderTopColor_Click);
            // 
            // lbBorderTopColor
            // 
            this.lbBorderTopColor.AccessibleDescription = null;
            this.lbBorderTopColor.AccessibleName = null;
            resources.ApplyResources(this.lbBorderTopColor, "lbBorderTopColor");
            this.lbBorderTopColor.Name = "lbBorderTopColor";
            // 
            // cbBorderRight
            // 
            this.cbBorderRight.AccessibleDescription = null;
            this.cbBorderRight.AccessibleName = null;
            resources.ApplyResources(this.cbBorderRight, "cbBorderRight");
            this.cbBorderRight.BackgroundImage = null;
            this.cbBorderRight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBorderRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBorderRight.Font = null;
            this.cbBorderRight.Items.AddRange(new object[] {
            resources.GetString("cbBorderRight.Items"),
            resources.GetString("cbBorderRight.Items1"),
            resources.GetString("cbBorderRight.Items2"),
            resources.GetString("cbBorderRight.Items3"),
            resources.GetString("cbBorderRight.Items4"),
            resources.GetString("cbBorderRight.Items5"),
            resources.GetString("cbBorderRight.Items6"),
            resources.GetString("cbBorderRight.Items7"),
            resources.GetString("cbBorderRight.Items8"),
            resources.GetString("cbBorderRight.Items9"),
            resources.GetString("cbBorderRight.Items10"),
            resources.GetString("cbBorderRight.Items11"),
            resources.GetString("cbBorderRight.Items12"),
            resources.GetString("cbBorderRight.Items13")});
            this.cbBorderRight.Name = "cbBorderRight";
            this.cbBorderRight.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbBorderRight_DrawItem);
            this.cbBorderRight.SelectedIndexChanged += new System.EventHandler(this.cbBorderRight_SelectedIndexChanged);
            // 
            // cbBorderLeft
            // 
            this.cbBorderLeft.AccessibleDescription = null;
            this.cbBorderLeft.AccessibleName = null;
            resources.ApplyResources(this.cbBorderLeft, "cbBorderLeft");
            this.cbBorderLeft.BackgroundImage = null;
            this.cbBorderLeft.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBorderLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBorderLeft.Font = null;
            this.cbBorderLeft.Items.AddRange(new object[] {
            resources.GetString("cbBorderLeft.Items"),
            resources.GetString("cbBorderLeft.Items1"),
            resources.GetString("cbBorderLeft.Items2"),
            resources.GetString("cbBorderLeft.Items3"),
            resources.GetString("cbBorderLeft.Items4"),
            resources.GetString("cbBorderLeft.Items5"),
            resources.GetString("cbBorderLeft.Items6"),
            resources.GetString("cbBorderLeft.Items7"),
            resources.GetString("cbBorderLeft.Items8"),
            resources.GetString("cbBorderLeft.Items9"),
            resources.GetString("cbBorderLeft.Items10"),
            resources.GetString("cbBorderLeft.Items11"),
            resources.GetString("cbBorderLeft.Items12"),
            resources.GetString("cbBorderLeft.Items13")});
            this.cbBorderLeft.Name = "cbBorderLeft";
            this.cbBorderLeft.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbBorderLeft_DrawItem);
            this.cbBorderLeft.SelectedIndexChanged += new System.EventHandler(this.cbBorderLeft_SelectedIndexChanged);
            // 
            // cbBorderBottom
            // 
            this.cbBorderBottom.AccessibleDescription = null;
            this.cbBorderBottom.AccessibleName = null;
            resources.ApplyResources(this.cbBorderBottom, "cbBorderBottom");
            this.cbBorderBottom.BackgroundImage = null;
            this.cbBorderBottom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBorderBottom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBorderBottom.Font = null;
            this.cbBorderBottom.Items.AddRange(new object[] {
            resources.GetString("cbBorderBottom.Items"),
            resources.GetString("cbBorderBottom.Items1"),
            resources.GetString("cbBorderBottom.Items2"),
            resources.GetString("cbBorderBottom.Items3"),
            resources.GetString("cbBorderBottom.Items4"),
            resources.GetString("cbBorderBottom.Items5"),
            resources.GetString("cbBorderBottom.Items6"),
            resources.GetString("cbBorderBottom.Items7"),
            resources.GetString("cbBorderBottom.Items8"),
            resources.GetString("cbBorderBottom.Items9"),
            resources.GetString("cbBorderBottom.Items10"),
            resources.GetString("cbBorderBottom.Items11"),
            resources.GetString("cbBorderBottom.Items12"),
            resources.GetString("cbBorderBottom.Items13")});
            this.cbBorderBottom.Name = "cbBorderBottom";
            this.cbBorderBottom.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbBorderBottom_DrawItem);
            this.cbBorderBottom.SelectedIndexChanged += new System.EventHandler(this.cbBorderBottom_SelectedIndexChanged);
            // 
            // cbBorderTop
            // 
            this.cbBorderTop.AccessibleDescription = null;
            this.cbBorderTop.AccessibleName = null;
            resources.ApplyResources(this.cbBorderTop, "cbBorderTop");
            this.cbBorderTop.BackgroundImage = null;
            this.cbBorderTop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBorderTop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBorderTop.Font = null;
            this.cbBorderTop.Items.AddRange(new object[] {
            resources.GetString("cbBorderTop.Items"),
            resources.GetString("cbBorderTop.Items1"),
            resources.GetString("cbBorderTop.Items2"),
            resources.GetString("cbBorderTop.Items3"),
            resources.GetString("cbBorderTop.Items4"),
            resources.GetString("cbBorderTop.Items5"),
            resources.GetString("cbBorderTop.Items6"),
            resources.GetString("cbBorderTop.Items7"),
            resources.GetString("cbBorderTop.Items8"),
            resources.GetString("cbBorderTop.Items9"),
            resources.GetString("cbBorderTop.Items10"),
            resources.GetString("cbBorderTop.Items11"),
            resources.GetString("cbBorderTop.Items12"),
            resources.GetString("cbBorderTop.Items13")});
            this.cbBorderTop.Name = "cbBorderTop";
            this.cbBorderTop.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbBorderTop_DrawItem);
            this.cbBorderTop.SelectedIndexChanged += new System.EventHandler(this.cbBorderTop_SelectedIndexChanged);
            // 
            // tbCellBorders
            // 
            this.tbCellBorders.AccessibleDescription = null;
            this.tbCellBorders.AccessibleName = null;
            resources.ApplyResources(this.tbCellBorders, "tbCellBorders");
            this.tbCellBorders.BackgroundImage = null;
            this.tbCellBorders.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbBorderTop,
            this.tbbBorderBottom,
            this.toolBarButton1,
            this.tbbBorderLeft,
            this.tbbBorderRight});
            this.tbCellBorders.Divider = false;
            this.tbCellBorders.Font = null;
            this.tbCellBorders.ImageList = this.ilBorders;
            this.tbCellBorders.Name = "tbCellBorders";
            this.tbCellBorders.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbCellBorders_ButtonClick);
            // 
            // tbbBorderTop
            // 
            resources.ApplyResources(this.tbbBorderTop, "tbbBorderTop");
            this.tbbBorderTop.Name = "tbbBorderTop";
            this.tbbBorderTop.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbBorderBottom
            // 
            resources.ApplyResources(this.tbbBorderBottom, "tbbBorderBottom");
            this.tbbBorderBottom.Name = "tbbBorderBottom";
            this.tbbBorderBottom.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // toolBarButton1
            // 
            resources.ApplyResources(this.toolBarButton1, "toolBarButton1");
            this.toolBarButton1.Name = "toolBarButton1";
            this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbBorderLeft
            // 
            resources.ApplyResources(this.tbbBorderLeft, "tbbBorderLeft");
            this.tbbBorderLeft.Name = "tbbBorderLeft";
            this.tbbBorderLeft.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbbBorderRight
            // 
            resources.ApplyResources(this.tbbBorderRight, "tbbBorderRight");
            this.tbbBorderRight.Name = "tbbBorderRight";
            this.tbbBorderRight.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // ilBorders
            // 
            this.ilBorders.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBorders.ImageStream")));
            this.ilBorders.TransparentColor = System.Drawing.Color.Fuchsia;
            this.ilBorders.Images.SetKeyName(0, "");
            this.ilBorders.Images.SetKeyName(1, "");
            this.ilBorders.Images.SetKeyName(2, "");
            this.ilBorders.Images.SetKeyName(3, "");
            // 
            // tpXLSFill
            // 
            this.tpXLSFill.AccessibleDescription = null;
            this.tpXLSFill.AccessibleName = null;
            resources.ApplyResources(this.tpXLSFill, "tpXLSFill");
            this.tpXLSFill.BackgroundImage = null;
            this.tpXLSFill.Controls.Add(this.btnFillForeground);
            this.tpXLSFill.Controls.Add(this.btnFillBackground);
            this.tpXLSFill.Controls.Add(this.lbFillForeground);
            this.tpXLSFill.Controls.Add(this.cbPattern);
            this.tpXLSFill.Controls.Add(this.lbFillBackground);
            this.tpXLSFill.Font = null;
            this.tpXLSFill.Name = "tpXLSFill";
            // 
            // btnFillForeground
            // 
            this.btnFillForeground.AccessibleDescription = null;
            this.btnFillForeground.AccessibleName = null;
            resources.ApplyResources(this.btnFillForeground, "btnFillForeground");
            this.btnFillForeground.BackgroundImage = null;
            this.btnFillForeground.Font = null;
            this.btnFillForeground.Name = "btnFillForeground";
            this.btnFillForeground.Click += new System.EventHandler(this.btnFillForeground_Click);
            // 
            // btnFillBackground
            // 
            this.btnFillBackground.AccessibleDescription = null;
            this.btnFillBackground.AccessibleName = null;
            resources.ApplyResources(this.btnFillBackground, "btnFillBackground");
            this.btnFillBackground.BackgroundImage = null;
            this.btnFillBackground.Font = null;
            this.btnFillBackground.Name = "btnFillBackground";
            this.btnFillBackground.Click += new System.EventHandler(this.btnFillBackground_Click);
            // 
            // lbFillForeground
            // 
            this.lbFillForeground.AccessibleDescription = null;
            this.lbFillForeground.AccessibleName = null;
            resources.ApplyResources(this.lbFillForeground, "lbFillForeground");
            this.lbFillForeground.Name = "lbFillForeground";
            // 
            // cbPattern
            // 
            this.cbPattern.AccessibleDescription = null;
            this.cbPattern.AccessibleName = null;
            resources.ApplyResources(this.cbPattern, "cbPattern");
            this.cbPattern.BackgroundImage = null;
            this.cbPattern.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPattern.Font = null;
            this.cbPattern.Items.AddRange(new object[] {
            resources.GetString("cbPattern.Items"),
            resources.GetString("cbPattern.Items1"),
            resources.GetString("cbPattern.Items2"),
            resources.GetString("cbPattern.Items3"),
            resources.GetString("cbPattern.Items4"),
            resources.GetString("cbPattern.Items5"),
            resources.GetString("cbPattern.Items6"),
            resources.GetString("cbPattern.Items7"),
            resources.GetString("cbPattern.Items8"),
            resources.GetString("cbPattern.Items9"),
            resources.GetString("cbPattern.Items10"),
            resources.GetString("cbPattern.Items11"),
            resources.GetString("cbPattern.Items12"),
            resources.GetString("cbPattern.Items13"),
            resources.GetString("cbPattern.Items14"),
            resources.GetString("cbPattern.Items15"),
            resources.GetString("cbPattern.Items16"),
            resources.GetString("cbPattern.Items17"),
            resources.GetString("cbPattern.Items18")});
            this.cbPattern.Name = "cbPattern";
            this.cbPattern.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbPattern_DrawItem);
            this.cbPattern.SelectedIndexChanged += new System.EventHandler(this.cbPattern_SelectedIndexChanged);
            // 
            // lbFillBackground
            // 
            this.lbFillBackground.AccessibleDescription = null;
            this.lbFillBackground.AccessibleName = null;
            resources.ApplyResources(this.lbFillBackground, "lbFillBackground");
            this.lbFillBackground.Name = "lbFillBackground";
            // 
            // tpXLSAggregate
            // 
            this.tpXLSAggregate.AccessibleDescription = null;
            this.tpXLSAggregate.AccessibleName = null;
            resources.ApplyResources(this.tpXLSAggregate, "tpXLSAggregate");
            this.tpXLSAggregate.BackgroundImage = null;
            this.tpXLSAggregate.Controls.Add(this.gbXLSFunction);
            this.tpXLSAggregate.Font = null;
            this.tpXLSAggregate.Name = "tpXLSAggregate";
            // 
            // gbXLSFunction
            // 
            this.gbXLSFunction.AccessibleDescription = null;
            this.gbXLSFunction.AccessibleName = null;
            resources.ApplyResources(this.gbXLSFunction, "gbXLSFunction");
            this.gbXLSFunction.BackgroundImage = null;
            this.gbXLSFunction.Controls.Add(this.rbAggMax);
            this.gbXLSFunction.Controls.Add(this.rbAggMin);
            this.gbXLSFunction.Controls.Add(this.rbAggAvg);
            this.gbXLSFunction.Controls.Add(this.rbAggSum);
            this.gbXLSFunction.Controls.Add(this.rbAggNone);
            this.gbXLSFunction.Font = null;
            this.gbXLSFunction.Name = "gbXLSFunction";
            this.gbXLSFunction.TabStop = false;
            // 
            // rbAggMax
            // 
            this.rbAggMax.AccessibleDescription = null;
            this.rbAggMax.AccessibleName = null;
            resources.ApplyResources(this.rbAggMax, "rbAggMax");
            this.rbAggMax.BackgroundImage = null;
            this.rbAggMax.Font = null;
            this.rbAggMax.Name = "rbAggMax";
            this.rbAggMax.CheckedChanged += new System.EventHandler(this.rbAggNone_CheckedChanged);
            // 
            // rbAggMin
            // 
            this.rbAggMin.AccessibleDescription = null;
            this.rbAggMin.AccessibleName = null;
            resources.ApplyResources(this.rbAggMin, "rbAggMin");
            this.rbAggMin.BackgroundImage = null;
            this.rbAggMin.Font = null;
            this.rbAggMin.Name = "rbAggMin";
            this.rbAggMin.CheckedChanged += new System.EventHandler(this.rbAggNone_CheckedChanged);
            // 
            // rbAggAvg
            // 
            this.rbAggAvg.AccessibleDescription = null;
            this.rbAggAvg.AccessibleName = null;
            resources.ApplyResources(this.rbAggAvg, "rbAggAvg");
            this.rbAggAvg.BackgroundImage = null;
            this.rbAggAvg.Font = null;
            this.rbAggAvg.Name = "rbAggAvg";
            this.rbAggAvg.CheckedChanged += new System.EventHandler(this.rbAggNone_CheckedChanged);
            // 
            // rbAggSum
            // 
            this.rbAggSum.AccessibleDescription = null;
            this.rbAggSum.AccessibleName = null;
            resources.ApplyResources(this.rbAggSum, "rbAggSum");
            this.rbAggSum.BackgroundImage = null;
            this.rbAggSum.Font = null;
            this.rbAggSum.Name = "rbAggSum";
            this.rbAggSum.CheckedChanged += new System.EventHandler(this.rbAggNone_CheckedChanged);
            // 
            // rbAggNone
            // 
            this.rbAggNone.AccessibleDescription = null;
            this.rbAggNone.AccessibleName = null;
            resources.ApplyResources(this.rbAggNone, "rbAggNone");
            this.rbAggNone.BackgroundImage = null;
            this.rbAggNone.Font = null;
            this.rbAggNone.Name = "rbAggNone";
            this.rbAggNone.CheckedChanged += new System.EventHandler(this.rbAggNone_CheckedChanged);
            // 
            // tpNoteFormat
            // 
            this.tpNoteFormat.AccessibleDescription = null;
            this.tpNoteFormat.AccessibleName = null;
            resources.ApplyResources(this.tpNoteFormat, "tpNoteFormat");
            this.tpNoteFormat.BackgroundImage = null;
            this.tpNoteFormat.Controls.Add(this.tcXLSNotes);
            this.tpNoteFormat.Font = null;
            this.tpNoteFormat.Name = "tpNoteFormat";
            // 
            // tcXLSNotes
            // 
            this.tcXLSNotes.AccessibleDescription = null;
            this.tcXLSNotes.AccessibleName = null;
            resources.ApplyResources(this.tcXLSNotes, "tcXLSNotes");
            this.tcXLSNotes.BackgroundImage = null;
            this.tcXLSNotes.Controls.Add(this.tpXLSNoteBase);
            this.tcXLSNotes.Controls.Add(this.tpXLSNoteFill);
            this.tcXLSNotes.Font = null;
            this.tcXLSNotes.Name = "tcXLSNotes";
            this.tcXLSNotes.SelectedIndex = 0;
            this.tcXLSNotes.SelectedIndexChanged += new System.EventHandler(this.tcXLSNotes_SelectedIndexChanged);
            // 
            // tpXLSNoteBase
            // 
            this.tpXLSNoteBase.AccessibleDescription = null;
            this.tpXLSNoteBase.AccessibleName = null;
            resources.ApplyResources(this.tpXLSNoteBase, "tpXLSNoteBase");
            this.tpXLSNoteBase.BackgroundImage = null;
            this.tpXLSNoteBase.Controls.Add(this.lbXLSNoteLines);
            this.tpXLSNoteBase.Controls.Add(this.mmXLSNoteLines);
            this.tpXLSNoteBase.Controls.Add(this.edXLSNoteRow);
            this.tpXLSNoteBase.Controls.Add(this.edXLSNoteCol);
            this.tpXLSNoteBase.Controls.Add(this.lbXLSNoteRow);
            this.tpXLSNoteBase.Controls.Add(this.lbXLSNoteCol);
            this.tpXLSNoteBase.Font = null;
            this.tpXLSNoteBase.Name = "tpXLSNoteBase";
            // 
            // lbXLSNoteLines
            // 
            this.lbXLSNoteLines.AccessibleDescription = null;
            this.lbXLSNoteLines.AccessibleName = null;
            resources.ApplyResources(this.lbXLSNoteLines, "lbXLSNoteLines");
            this.lbXLSNoteLines.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lbXLSNoteLines.ForeColor = System.Drawing.SystemColors.Window;
            this.lbXLSNoteLines.Name = "lbXLSNoteLines";
            // 
            // mmXLSNoteLines
            // 
            this.mmXLSNoteLines.AccessibleDescription = null;
            this.mmXLSNoteLines.AccessibleName = null;
            resources.ApplyResources(this.mmXLSNoteLines, "mmXLSNoteLines");
            this.mmXLSNoteLines.BackgroundImage = null;
            this.mmXLSNoteLines.Font = null;
            this.mmXLSNoteLines.Name = "mmXLSNoteLines";
            this.mmXLSNoteLines.TextChanged += new System.EventHandler(this.mmXLSNoteLines_TextChanged);
            // 
            // edXLSNoteRow
            // 
            this.edXLSNoteRow.AccessibleDescription = null;
            this.edXLSNoteRow.AccessibleName = null;
            resources.ApplyResources(this.edXLSNoteRow, "edXLSNoteRow");
            this.edXLSNoteRow.BackgroundImage = null;
            this.edXLSNoteRow.Font = null;
            this.edXLSNoteRow.Name = "edXLSNoteRow";
            this.edXLSNoteRow.Leave += new System.EventHandler(this.edXLSNoteRow_Leave);
            // 
            // edXLSNoteCol
            // 
            this.edXLSNoteCol.AccessibleDescription = null;
            this.edXLSNoteCol.AccessibleName = null;
            resources.ApplyResources(this.edXLSNoteCol, "edXLSNoteCol");
            this.edXLSNoteCol.BackgroundImage = null;
            this.edXLSNoteCol.Font = null;
            this.edXLSNoteCol.Name = "edXLSNoteCol";
            this.edXLSNoteCol.Leave += new System.EventHandler(this.edXLSNoteCol_Leave);
            // 
            // lbXLSNoteRow
            // 
            this.lbXLSNoteRow.AccessibleDescription = null;
            this.lbXLSNoteRow.AccessibleName = null;
            resources.ApplyResources(this.lbXLSNoteRow, "lbXLSNoteRow");
            this.lbXLSNoteRow.Font = null;
            this.lbXLSNoteRow.Name = "lbXLSNoteRow";
            // 
            // lbXLSNoteCol
            // 
            this.lbXLSNoteCol.AccessibleDescription = null;
            this.lbXLSNoteCol.AccessibleName = null;
            resources.ApplyResources(this.lbXLSNoteCol, "lbXLSNoteCol");
            this.lbXLSNoteCol.Font = null;
            this.lbXLSNoteCol.Name = "lbXLSNoteCol";
            // 
            // tpXLSNoteFill
            // 
            this.tpXLSNoteFill.AccessibleDescription = null;
            this.tpXLSNoteFill.AccessibleName = null;
            resources.ApplyResources(this.tpXLSNoteFill, "tpXLSNoteFill");
            this.tpXLSNoteFill.BackgroundImage = null;
            this.tpXLSNoteFill.Controls.Add(this.btnXLSNoteForegroundColor);
            this.tpXLSNoteFill.Controls.Add(this.lbXLSNoteForegroundColor);
            this.tpXLSNoteFill.Controls.Add(this.btnXLSNoteBackgroundColor);
            this.tpXLSNoteFill.Controls.Add(this.lbXLSNoteBackgroundColor);
            this.tpXLSNoteFill.Controls.Add(this.lbXLSNoteTransparency);
            this.tpXLSNoteFill.Controls.Add(this.gbXLSNoteFillType);
            this.tpXLSNoteFill.Controls.Add(this.trXLSNoteTransparency);
            this.tpXLSNoteFill.Font = null;
            this.tpXLSNoteFill.Name = "tpXLSNoteFill";
            // 
            // btnXLSNoteForegroundColor
            // 
            this.btnXLSNoteForegroundColor.AccessibleDescription = null;
            this.btnXLSNoteForegroundColor.AccessibleName = null;
            resources.ApplyResources(this.btnXLSNoteForegroundColor, "btnXLSNoteForegroundColor");
            this.btnXLSNoteForegroundColor.BackgroundImage = null;
            this.btnXLSNoteForegroundColor.Font = null;
            this.btnXLSNoteForegroundColor.Name = "btnXLSNoteForegroundColor";
            this.btnXLSNoteForegroundColor.Click += new System.EventHandler(this.btnXLSNoteForegroundColor_Click);
            // 
            // lbXLSNoteForegroundColor
            // 
            this.lbXLSNoteForegroundColor.AccessibleDescription = null;
            this.lbXLSNoteForegroundColor.AccessibleName = null;
            resources.ApplyResources(this.lbXLSNoteForegroundColor, "lbXLSNoteForegroundColor");
            this.lbXLSNoteForegroundColor.Name = "lbXLSNoteForegroundColor";
            // 
            // btnXLSNoteBackgroundColor
            // 
            this.btnXLSNoteBackgroundColor.AccessibleDescription = null;
            this.btnXLSNoteBackgroundColor.AccessibleName = null;
            resources.ApplyResources(this.btnXLSNoteBackgroundColor, "btnXLSNoteBackgroundColor");
            this.btnXLSNoteBackgroundColor.BackgroundImage = null;
            this.btnXLSNoteBackgroundColor.Font = null;
            this.btnXLSNoteBackgroundColor.Name = "btnXLSNoteBackgroundColor";
            this.btnXLSNoteBackgroundColor.Click += new System.EventHandler(this.btnXLSNoteBackgroundColor_Click);
            // 
            // lbXLSNoteBackgroundColor
            // 
            this.lbXLSNoteBackgroundColor.AccessibleDescription = null;
            this.lbXLSNoteBackgroundColor.AccessibleName = null;
            resources.ApplyResources(this.lbXLSNoteBackgroundColor, "lbXLSNoteBackgroundColor");
            this.lbXLSNoteBackgroundColor.Name = "lbXLSNoteBackgroundColor";
            // 
            // lbXLSNoteTransparency
            // 
            this.lbXLSNoteTransparency.AccessibleDescription = null;
            this.lbXLSNoteTransparency.AccessibleName = null;
            resources.ApplyResources(this.lbXLSNoteTransparency, "lbXLSNoteTransparency");
            this.lbXLSNoteTransparency.Font = null;
            this.lbXLSNoteTransparency.Name = "lbXLSNoteTransparency";
            // 
            // gbXLSNoteFillType
            // 
            this.gbXLSNoteFillType.AccessibleDescription = null;
            this.gbXLSNoteFillType.AccessibleName = null;
            resources.ApplyResources(this.gbXLSNoteFillType, "gbXLSNoteFillType");
            this.gbXLSNoteFillType.BackgroundImage = null;
            this.gbXLSNoteFillType.Controls.Add(this.paXLSNoteFillType);
            this.gbXLSNoteFillType.Controls.Add(this.rbXLSNoteFillGradient);
            this.gbXLSNoteFillType.Controls.Add(this.rbXLSNoteFillSolid);
            this.gbXLSNoteFillType.Font = null;
            this.gbXLSNoteFillType.Name = "gbXLSNoteFillType";
            this.gbXLSNoteFillType.TabStop = false;
            // 
            // paXLSNoteFillType
            // 
            this.paXLSNoteFillType.AccessibleDescription = null;
            this.paXLSNoteFillType.AccessibleName = null;
            resources.ApplyResources(this.paXLSNoteFillType, "paXLSNoteFillType");
            this.paXLSNoteFillType.BackgroundImage = null;
            this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientDiagonalUp);
            this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientVertical);
            this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientHorizontal);
            this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientFromCorner);
            this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientDiagonalDown);
            this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientFromCenter);
            this.paXLSNoteFillType.Font = null;
            this.paXLSNoteFillType.Name = "paXLSNoteFillType";
            // 
            // rbXLSNoteGradientDiagonalUp
            // 
            this.rbXLSNoteGradientDiagonalUp.AccessibleDescription = null;
            this.rbXLSNoteGradientDiagonalUp.AccessibleName = null;
            resources.ApplyResources(this.rbXLSNoteGradientDiagonalUp, "rbXLSNoteGradientDiagonalUp");
            this.rbXLSNoteGradientDiagonalUp.BackgroundImage = null;
            this.rbXLSNoteGradientDiagonalUp.Font = null;
            this.rbXLSNoteGradientDiagonalUp.Name = "rbXLSNoteGradientDiagonalUp";
            this.rbXLSNoteGradientDiagonalUp.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientDiagonalUp_CheckedChanged);
            // 
            // rbXLSNoteGradientVertical
            // 
            this.rbXLSNoteGradientVertical.AccessibleDescription = null;
            this.rbXLSNoteGradientVertical.AccessibleName = null;
            resources.ApplyResources(this.rbXLSNoteGradientVertical, "rbXLSNoteGradientVertical");
            this.rbXLSNoteGradientVertical.BackgroundImage = null;
            this.rbXLSNoteGradientVertical.Font = null;
            this.rbXLSNoteGradientVertical.Name = "rbXLSNoteGradientVertical";
            this.rbXLSNoteGradientVertical.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientVertical_CheckedChanged);
            // 
            // rbXLSNoteGradientHorizontal
            // 
            this.rbXLSNoteGradientHorizontal.AccessibleDescription = null;
            this.rbXLSNoteGradientHorizontal.AccessibleName = null;
            resources.ApplyResources(this.rbXLSNoteGradientHorizontal, "rbXLSNoteGradientHorizontal");
            this.rbXLSNoteGradientHorizontal.BackgroundImage = null;
            this.rbXLSNoteGradientHorizontal.Font = null;
            this.rbXLSNoteGradientHorizontal.Name = "rbXLSNoteGradientHorizontal";
            this.rbXLSNoteGradientHorizontal.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientHorizontal_CheckedChanged);
            // 
            // rbXLSNoteGradientFromCorner
            // 
            this.rbXLSNoteGradientFromCorner.AccessibleDescription = null;
            this.rbXLSNoteGradientFromCorner.AccessibleName = null;
            resources.ApplyResources(this.rbXLSNoteGradientFromCorner, "rbXLSNoteGradientFromCorner");
            this.rbXLSNoteGradientFromCorner.BackgroundImage = null;
            this.rbXLSNoteGradientFromCorner.Font = null;
            this.rbXLSNoteGradientFromCorner.Name = "rbXLSNoteGradientFromCorner";
            this.rbXLSNoteGradientFromCorner.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientFromCorner_CheckedChanged);
            // 
            // rbXLSNoteGradientDiagonalDown
            // 
            this.rbXLSNoteGradientDiagonalDown.AccessibleDescription = null;
            this.rbXLSNoteGradientDiagonalDown.AccessibleName = null;
            resources.ApplyResources(this.rbXLSNoteGradientDiagonalDown, "rbXLSNoteGradientDiagonalDown");
            this.rbXLSNoteGradientDiagonalDown.BackgroundImage = null;
            this.rbXLSNoteGradientDiagonalDown.Font = null;
            this.rbXLSNoteGradientDiagonalDown.Name = "rbXLSNoteGradientDiagonalDown";
            this.rbXLSNoteGradientDiagonalDown.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientDiagonalDown_CheckedChanged);
            // 
            // rbXLSNoteGradientFromCenter
            // 
            this.rbXLSNoteGradientFromCenter.AccessibleDescription = null;
            this.rbXLSNoteGradientFromCenter.AccessibleName = null;
            resources.ApplyResources(this.rbXLSNoteGradientFromCenter, "rbXLSNoteGradientFromCenter");
            this.rbXLSNoteGradientFromCenter.BackgroundImage = null;
            this.rbXLSNoteGradientFromCenter.Font = null;
            this.rbXLSNoteGradientFromCenter.Name = "rbXLSNoteGradientFromCenter";
            this.rbXLSNoteGradientFromCenter.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientFromCenter_CheckedChanged);
            // 
            // rbXLSNoteFillGradient
            // 
            this.rbXLSNoteFillGradient.AccessibleDescription = null;
            this.rbXLSNoteFillGradient.AccessibleName = null;
            resources.ApplyResources(this.rbXLSNoteFillGradient, "rbXLSNoteFillGradient");
            this.rbXLSNoteFillGradient.BackgroundImage = null;
            this.rbXLSNoteFillGradient.Font = null;
            this.rbXLSNoteFillGradient.Name = "rbXLSNoteFillGradient";
            this.rbXLSNoteFillGradient.CheckedChanged += new System.EventHandler(this.rbXLSNoteFillGradient_CheckedChanged);
            // 
            // rbXLSNoteFillSolid
            // 
            this.rbXLSNoteFillSolid.AccessibleDescription = null;
            this.rbXLSNoteFillSolid.AccessibleName = null;
            resources.ApplyResources(this.rbXLSNoteFillSolid, "rbXLSNoteFillSolid");
            this.rbXLSNoteFillSolid.BackgroundImage = null;
            this.rbXLSNoteFillSolid.Font = null;
            this.rbXLSNoteFillSolid.Name = "rbXLSNoteFillSolid";
            this.rbXLSNoteFillSolid.CheckedChanged += new System.EventHandler(this.rbXLSNoteFillSolid_CheckedChanged);
            // 
            // trXLSNoteTransparency
            // 
            this.trXLSNoteTransparency.AccessibleDescription = null;
            this.trXLSNoteTransparency.AccessibleName = null;
            resources.ApplyResources(this.trXLSNoteTransparency, "trXLSNoteTransparency");
            this.trXLSNoteTransparency.BackgroundImage = null;
            this.trXLSNoteTransparency.Font = null;
            this.trXLSNoteTransparency.Maximum = 100;
            this.trXLSNoteTransparency.Name = "trXLSNoteTransparency";
            this.trXLSNoteTransparency.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trXLSNoteTransparency.Scroll += new System.EventHandler(this.trXLSNoteTransparency_Scroll);
            // 
            // tpHyperlinkFormat
            // 
            this.tpHyperlinkFormat.AccessibleDescription = null;
            this.tpHyperlinkFormat.AccessibleName = null;
            resources.ApplyResources(this.tpHyperlinkFormat, "tpHyperlinkFormat");
            this.tpHyperlinkFormat.BackgroundImage = null;
            this.tpHyperlinkFormat.Controls.Add(this.tcXLSHyperlinks);
            this.tpHyperlinkFormat.Font = null;
            this.tpHyperlinkFormat.Name = "tpHyperlinkFormat";
            // 
            // tcXLSHyperlinks
            // 
            this.tcXLSHyperlinks.AccessibleDescription = null;
            this.tcXLSHyperlinks.AccessibleName = null;
            resources.ApplyResources(this.tcXLSHyperlinks, "tcXLSHyperlinks");
            this.tcXLSHyperlinks.BackgroundImage = null;
            this.tcXLSHyperlinks.Controls.Add(this.tpXLSHyperlinkBase);
            this.tcXLSHyperlinks.Font = null;
            this.tcXLSHyperlinks.Name = "tcXLSHyperlinks";
            this.tcXLSHyperlinks.SelectedIndex = 0;
            this.tcXLSHyperlinks.SelectedIndexChanged += new System.EventHandler(this.tcXLSHyperlinks_SelectedIndexChanged);
            // 
            // tpXLSHyperlinkBase
            // 
            this.tpXLSHyperlinkBase.AccessibleDescription = null;
            this.tpXLSHyperlinkBase.AccessibleName = null;
            resources.ApplyResources(this.tpXLSHyperlinkBase, "tpXLSHyperlinkBase");
            this.tpXLSHyperlinkBase.BackgroundImage = null;
            this.tpXLSHyperlinkBase.Controls.Add(this.gbXLSHyperlinkStyle);
            this.tpXLSHyperlinkBase.Controls.Add(this.edXLSHyperlinkTarget);
            this.tpXLSHyperlinkBase.Controls.Add(this.edXLSHyperlinkTitle);
            this.tpXLSHyperlinkBase.Controls.Add(this.edXLSHyperlinkRow);
            this.tpXLSHyperlinkBase.Controls.Add(this.edXLSHyperlinkCol);
            this.tpXLSHyperlinkBase.Controls.Add(this.lbXLSHyperlinkTarget);
            this.tpXLSHyperlinkBase.Controls.Add(this.lbXLSHyperlinkTitle);
            this.tpXLSHyperlinkBase.Controls.Add(this.lbXLSHyperlinkRow);
            this.tpXLSHyperlinkBase.Controls.Add(this.lbXLSHyperlinkCol);
            this.tpXLSHyperlinkBase.Font = null;
            this.tpXLSHyperlinkBase.Name = "tpXLSHyperlinkBase";
            // 
            // gbXLSHyperlinkStyle
            // 
            this.gbXLSHyperlinkStyle.AccessibleDescription = null;
            this.gbXLSHyperlinkStyle.AccessibleName = null;
            resources.ApplyResources(this.gbXLSHyperlinkStyle, "gbXLSHyperlinkStyle");
            this.gbXLSHyperlinkStyle.BackgroundImage = null;
            this.gbXLSHyperlinkStyle.Controls.Add(this.rbHyperlinkStyleLocalFile);
            this.gbXLSHyperlinkStyle.Controls.Add(this.rbHyperlinkStyleURL);
            this.gbXLSHyperlinkStyle.Font = null;
            this.gbXLSHyperlinkStyle.Name = "gbXLSHyperlinkStyle";
            this.gbXLSHyperlinkStyle.TabStop = false;
            // 
            // rbHyperlinkStyleLocalFile
            // 
            this.rbHyperlinkStyleLocalFile.AccessibleDescription = null;
            this.rbHyperlinkStyleLocalFile.AccessibleName = null;
            resources.ApplyResources(this.rbHyperlinkStyleLocalFile, "rbHyperlinkStyleLocalFile");
            this.rbHyperlinkStyleLocalFile.BackgroundImage = null;
            this.rbHyperlinkStyleLocalFile.Font = null;
            this.rbHyperlinkStyleLocalFile.Name = "rbHyperlinkStyleLocalFile";
            this.rbHyperlinkStyleLocalFile.CheckedChanged += new System.EventHandler(this.rbHyperlinkStyleURL_CheckedChanged);
            // 
            // rbHyperlinkStyleURL
            // 
            this.rbHyperlinkStyleURL.AccessibleDescription = null;
            this.rbHyperlinkStyleURL.AccessibleName = null;
            resources.ApplyResources(this.rbHyperlinkStyleURL, "rbHyperlinkStyleURL");
            this.rbHyperlinkStyleURL.BackgroundImage = null;
            this.rbHyperlinkStyleURL.Font = null;
            this.rbHyperlinkStyleURL.Name = "rbHyperlinkStyleURL";
            this.rbHyperlinkStyleURL.CheckedChanged += new System.EventHandler(this.rbHyperlinkStyleURL_CheckedChanged);
            // 
            // edXLSHyperlinkTarget
            // 
            this.edXLSHyperlinkTarget.AccessibleDescription = null;
            this.edXLSHyperlinkTarget.AccessibleName = null;
            resources.ApplyResources(this.edXLSHyperlinkTarget, "edXLSHyperlinkTarget");
            this.edXLSHyperlinkTarget.BackgroundImage = null;
            this.edXLSHyperlinkTarget.Font = null;
            this.edXLSHyperlinkTarget.Name = "edXLSHyperlinkTarget";
            this.edXLSHyperlinkTarget.TextChanged += new System.EventHandler(this.edXLSHyperlinkTarget_TextChanged);
            // 
            // edXLSHyperlinkTitle
            // 
            this.edXLSHyperlinkTitle.AccessibleDescription = null;
            this.edXLSHyperlinkTitle.AccessibleName = null;
            resources.ApplyResources(this.edXLSHyperlinkTitle, "edXLSHyperlinkTitle");
            this.edXLSHyperlinkTitle.BackgroundImage = null;
            this.edXLSHyperlinkTitle.Font = null;
            this.edXLSHyperlinkTitle.Name = "edXLSHyperlinkTitle";
            this.edXLSHyperlinkTitle.TextChanged += new System.EventHandler(this.edXLSHyperlinkTitle_TextChanged);
            // 
            // edXLSHyperlinkRow
            // 
            this.edXLSHyperlinkRow.AccessibleDescription = null;
            this.edXLSHyperlinkRow.AccessibleName = null;
            resources.ApplyResources(this.edXLSHyperlinkRow, "edXLSHyperlinkRow");
            this.edXLSHyperlinkRow.BackgroundImage = null;
            this.edXLSHyperlinkRow.Font = null;
            this.edXLSHyperlinkRow.Name = "edXLSHyperlinkRow";
            this.edXLSHyperlinkRow.Leave += new System.EventHandler(this.edXLSHyperlinkRow_Leave);
            // 
            // edXLSHyperlinkCol
            // 
            this.edXLSHyperlinkCol.AccessibleDescription = null;
            this.edXLSHyperlinkCol.AccessibleName = null;
            resources.ApplyResources(this.edXLSHyperlinkCol, "edXLSHyperlinkCol");
            this.edXLSHyperlinkCol.BackgroundImage = null;
            this.edXLSHyperlinkCol.Font = null;
            this.edXLSHyperlinkCol.Name = "edXLSHyperlinkCol";
            this.edXLSHyperlinkCol.Leave += new System.EventHandler(this.edXLSHyperlinkCol_Leave);
            // 
            // lbXLSHyperlinkTarget
            // 
            this.lbXLSHyperlinkTarget.AccessibleDescription = null;
            this.lbXLSHyperlinkTarget.AccessibleName = null;
            resources.ApplyResources(this.lbXLSHyperlinkTarget, "lbXLSHyperlinkTarget");
            this.lbXLSHyperlinkTarget.Font = null;
            this.lbXLSHyperlinkTarget.Name = "lbXLSHyperlinkTarget";
            // 
            // lbXLSHyperlinkTitle
            // 
            this.lbXLSHyperlinkTitle.AccessibleDescription = null;
            this.lbXLSHyperlinkTitle.AccessibleName = null;
            resources.ApplyResources(this.lbXLSHyperlinkTitle, "lbXLSHyperlinkTitle");
            this.lbXLSHyperlinkTitle.Font = null;
            this.lbXLSHyperlinkTitle.Name = "lbXLSHyperlinkTitle";
            // 
            // lbXLSHyperlinkRow
            // 
            this.lbXLSHyperlinkRow.AccessibleDescription = null;
            this.lbXLSHyperlinkRow.AccessibleName = null;
            resources.ApplyResources(this.lbXLSHyperlinkRow, "lbXLSHyperlinkRow");
            this.lbXLSHyperlinkRow.Font = null;
            this.lbXLSHyperlinkRow.Name = "lbXLSHyperlinkRow";
            // 
            // lbXLSHyperlinkCol
            // 
            this.lbXLSHyperlinkCol.AccessibleDescription = null;
            this.lbXLSHyperlinkCol.AccessibleName = null;
            resources.ApplyResources(this.lbXLSHyperlinkCol, "lbXLSHyperlinkCol");
            this.lbXLSHyperlinkCol.Font = null;
            this.lbXLSHyperlinkCol.Name = "lbXLSHyperlinkCol";
            // 
            // tpChartFormat
            // 
            this.tpChartFormat.AccessibleDescription = null;
            this.tpChartFormat.AccessibleName = null;
            resources.ApplyResources(this.tpChartFormat, "tpChartFormat");
            this.tpChartFormat.BackgroundImage = null;
            this.tpChartFormat.Controls.Add(this.tcXLSCharts);
            this.tpChartFormat.Font = null;
            this.tpChartFormat.Name = "tpChartFormat";
            // 
            // tcXLSCharts
            // 
            this.tcXLSCharts.AccessibleDescription = null;
            this.tcXLSCharts.AccessibleName = null;
            resources.ApplyResources(this.tcXLSCharts, "tcXLSCharts");
            this.tcXLSCharts.BackgroundImage = null;
            this.tcXLSCharts.Controls.Add(this.tpXLSChartBase);
            this.tcXLSCharts.Controls.Add(this.tpXLSChartPosition);
            this.tcXLSCharts.Controls.Add(this.tpXLSChartCategoryLabels);
            this.tcXLSCharts.Font = null;
            this.tcXLSCharts.Name = "tcXLSCharts";
            this.tcXLSCharts.SelectedIndex = 0;
            this.tcXLSCharts.SelectedIndexChanged += new System.EventHandler(this.tcXLSCharts_SelectedIndexChanged);
            // 
            // tpXLSChartBase
            // 
            this.tpXLSChartBase.AccessibleDescription = null;
            this.tpXLSChartBase.AccessibleName = null;
            resources.ApplyResources(this.tpXLSChartBase, "tpXLSChartBase");
            this.tpXLSChartBase.BackgroundImage = null;
            this.tpXLSChartBase.Controls.Add(this.cbXLSChartStyle);
            this.tpXLSChartBase.Controls.Add(this.chbXLSChartAutoColor);
            this.tpXLSChartBase.Controls.Add(this.chbXLSChartShowLegend);
            this.tpXLSChartBase.Controls.Add(this.gbXLSChartLegendPosition);
            this.tpXLSChartBase.Controls.Add(this.edXLSChartTitle);
            this.tpXLSChartBase.Controls.Add(this.lbXLSChartStyle);
            this.tpXLSChartBase.Controls.Add(this.lbXLSChartTitle);
            this.tpXLSChartBase.Font = null;
            this.tpXLSChartBase.Name = "tpXLSChartBase";
            // 
            // cbXLSChartStyle
            // 
            this.cbXLSChartStyle.AccessibleDescription = null;
            this.cbXLSChartStyle.AccessibleName = null;
            resources.ApplyResources(this.cbXLSChartStyle, "cbXLSChartStyle");
            this.cbXLSChartStyle.BackgroundImage = null;
            this.cbXLSChartStyle.Font = null;
            this.cbXLSChartStyle.Items.AddRange(new object[] {
            resources.GetString("cbXLSChartStyle.Items"),
            resources.GetString("cbXLSChartStyle.Items1"),
            resources.GetString("cbXLSChartStyle.Items2"),
            resources.GetString("cbXLSChartStyle.Items3"),
            resources.GetString("cbXLSChartStyle.Items4"),
            resources.GetString("cbXLSChartStyle.Items5"),
            resources.GetString("cbXLSChartStyle.Items6"),
            resources.GetString("cbXLSChartStyle.Items7"),
            resources.GetString("cbXLSChartStyle.Items8"),
            resources.GetString("cbXLSChartStyle.Items9"),
            resources.GetString("cbXLSChartStyle.Items10"),
            resources.GetString("cbXLSChartStyle.Items11"),
            resources.GetString("cbXLSChartStyle.Items12"),
            resources.GetString("cbXLSChartStyle.Items13"),
            resources.GetString("cbXLSChartStyle.Items14")});
            this.cbXLSChartStyle.Name = "cbXLSChartStyle";
            this.cbXLSChartStyle.SelectedIndexChanged += new System.EventHandler(this.cbXLSChartStyle_SelectedIndexChanged);
            // 
            // chbXLSChartAutoColor
            // 
            this.chbXLSChartAutoColor.AccessibleDescription = null;
            this.chbXLSChartAutoColor.AccessibleName = null;
            resources.ApplyResources(this.chbXLSChartAutoColor, "chbXLSChartAutoColor");
            this.chbXLSChartAutoColor.BackgroundImage = null;
            this.chbXLSChartAutoColor.Font = null;
            this.chbXLSChartAutoColor.Name = "chbXLSChartAutoColor";
            this.chbXLSChartAutoColor.CheckedChanged += new System.EventHandler(this.chbXLSChartAutoColor_CheckedChanged);
            // 
            // chbXLSChartShowLegend
            // 
            this.chbXLSChartShowLegend.AccessibleDescription = null;
            this.chbXLSChartShowLegend.AccessibleName = null;
            resources.ApplyResources(this.chbXLSChartShowLegend, "chbXLSChartShowLegend");
            this.chbXLSChartShowLegend.BackgroundImage = null;
            this.chbXLSChartShowLegend.Font = null;
            this.chbXLSChartShowLegend.Name = "chbXLSChartShowLegend";
            this.chbXLSChartShowLegend.CheckedChanged += new System.EventHandler(this.chbXLSChartShowLegend_CheckedChanged);
            // 
            // gbXLSChartLegendPosition
            // 
            this.gbXLSChartLegendPosition.AccessibleDescription = null;
            this.gbXLSChartLegendPosition.AccessibleName = null;
            resources.ApplyResources(this.gbXLSChartLegendPosition, "gbXLSChartLegendPosition");
            this.gbXLSChartLegendPosition.BackgroundImage = null;
            this.gbXLSChartLegendPosition.Controls.Add(this.rbLegendPositionRight);
            this.gbXLSChartLegendPosition.Controls.Add(this.rbLegendPositionCorner);
            this.gbXLSChartLegendPosition.Controls.Add(this.rbLegendPositionLeft);
            this.gbXLSChartLegendPosition.Controls.Add(this.rbLegendPositionTop);
            this.gbXLSChartLegendPosition.Controls.Add(this.rbLegendPositionBottom);
            this.gbXLSChartLegendPosition.Font = null;
            this.gbXLSChartLegendPosition.Name = "gbXLSChartLegendPosition";
            this.gbXLSChartLegendPosition.TabStop = false;
            // 
            // rbLegendPositionRight
            // 
            this.rbLegendPositionRight.AccessibleDescription = null;
            this.rbLegendPositionRight.AccessibleName = null;
            resources.ApplyResources(this.rbLegendPositionRight, "rbLegendPositionRight");
            this.rbLegendPositionRight.BackgroundImage = null;
            this.rbLegendPositionRight.Font = null;
            this.rbLegendPositionRight.Name = "rbLegendPositionRight";
            this.rbLegendPositionRight.CheckedChanged += new System.EventHandler(this.rbLegendPositionBottom_CheckedChanged);
            // 
            // rbLegendPositionCorner
            // 
            this.rbLegendPositionCorner.AccessibleDescription = null;
            this.rbLegendPositionCorner.AccessibleName = null;
            resources.ApplyResources(this.rbLegendPositionCorner, "rbLegendPositionCorner");
            this.rbLegendPositionCorner.BackgroundImage = null;
            this.rbLegendPositionCorner.Font = null;
            this.rbLegendPositionCorner.Name = "rbLegendPositionCorner";
            this.rbLegendPositionCorner.CheckedChanged += new System.EventHandler(this.rbLegendPositionBottom_CheckedChanged);
            // 
            // rbLegendPositionLeft
            // 
            this.rbLegendPositionLeft.AccessibleDescription = null;
            this.rbLegendPositionLeft.AccessibleName = null;
            resources.ApplyResources(this.rbLegendPositionLeft, "rbLegendPositionLeft");
            this.rbLegendPositionLeft.BackgroundImage = null;
            this.rbLegendPositionLeft.Font = null;
            this.rbLegendPositionLeft.Name = "rbLegendPositionLeft";
            this.rbLegendPositionLeft.CheckedChanged += new System.EventHandler(this.rbLegendPositionBottom_CheckedChanged);
            // 
            // rbLegendPositionTop
            // 
            this.rbLegendPositionTop.AccessibleDescription = null;
            this.rbLegendPositionTop.AccessibleName = null;
            resources.ApplyResources(this.rbLegendPositionTop, "rbLegendPositionTop");
            this.rbLegendPositionTop.BackgroundImage = null;
            this.rbLegendPositionTop.Font = null;
            this.rbLegendPositionTop.Name = "rbLegendPositionTop";
            this.rbLegendPositionTop.CheckedChanged += new System.EventHandler(this.rbLegendPositionBottom_CheckedChanged);
            // 
            // rbLegendPositionBottom
            // 
            this.rbLegendPositionBottom.AccessibleDescription = null;
            this.rbLegendPositionBottom.AccessibleName = null;
            resources.ApplyResources(this.rbLegendPositionBottom, "rbLegendPositionBottom");
            this.rbLegendPositionBottom.BackgroundImage = null;
            this.rbLegendPositionBottom.Font = null;
            this.rbLegendPositionBottom.Name = "rbLegendPositionBottom";
            this.rbLegendPositionBottom.CheckedChanged += new System.EventHandler(this.rbLegendPositionBottom_CheckedChanged);
            // 
            // edXLSChartTitle
            // 
            this.edXLSChartTitle.AccessibleDescription = null;
            this.edXLSChartTitle.AccessibleName = null;
            resources.ApplyResources(this.edXLSChartTitle, "edXLSChartTitle");
            this.edXLSChartTitle.BackgroundImage = null;
            this.edXLSChartTitle.Font = null;
            this.edXLSChartTitle.Name = "edXLSChartTitle";
            this.edXLSChartTitle.TextChanged += new System.EventHandler(this.edXLSChartTitle_TextChanged);
            // 
            // lbXLSChartStyle
            // 
            this.lbXLSChartStyle.AccessibleDescription = null;
            this.lbXLSChartStyle.AccessibleName = null;
            resources.ApplyResources(this.lbXLSChartStyle, "lbXLSChartStyle");
            this.lbXLSChartStyle.Font = null;
            this.lbXLSChartStyle.Name = "lbXLSChartStyle";
            // 
            // lbXLSChartTitle
            // 
            this.lbXLSChartTitle.AccessibleDescription = null;
            this.lbXLSChartTitle.AccessibleName = null;
            resources.ApplyResources(this.lbXLSChartTitle, "lbXLSChartTitle");
            this.lbXLSChartTitle.Font = null;
            this.lbXLSChartTitle.Name = "lbXLSChartTitle";
            // 
            // tpXLSChartPosition
            // 
            this.tpXLSChartPosition.AccessibleDescription = null;
            this.tpXLSChartPosition.AccessibleName = null;
            resources.ApplyResources(this.tpXLSChartPosition, "tpXLSChartPosition");
            this.tpXLSChartPosition.BackgroundImage = null;
            this.tpXLSChartPosition.Controls.Add(this.gbXLSChartPosition2);
            this.tpXLSChartPosition.Controls.Add(this.gbXLSChartPosition1);
            this.tpXLSChartPosition.Font = null;
            this.tpXLSChartPosition.Name = "tpXLSChartPosition";
            // 
            // gbXLSChartPosition2
            // 
            this.gbXLSChartPosition2.AccessibleDescription = null;
            this.gbXLSChartPosition2.AccessibleName = null;
            resources.ApplyResources(this.gbXLSChartPosition2, "gbXLSChartPosition2");
            this.gbXLSChartPosition2.BackgroundImage = null;
            this.gbXLSChartPosition2.Controls.Add(this.edXLSChartWidth);
            this.gbXLSChartPosition2.Controls.Add(this.edXLSChartTop);
            this.gbXLSChartPosition2.Controls.Add(this.edXLSChartHeight);
            this.gbXLSChartPosition2.Controls.Add(this.edXLSChartLeft);
            this.gbXLSChartPosition2.Controls.Add(this.lbXLSChartWidth);
            this.gbXLSChartPosition2.Controls.Add(this.lbXLSChartHeight);
            this.gbXLSChartPosition2.Controls.Add(this.lbXLSChartTop);
            this.gbXLSChartPosition2.Controls.Add(this.lbXLSChartLeft);
            this.gbXLSChartPosition2.Font = null;
            this.gbXLSChartPosition2.Name = "gbXLSChartPosition2";
            this.gbXLSChartPosition2.TabStop = false;
            // 
            // edXLSChartWidth
            // 
            this.edXLSChartWidth.AccessibleDescription = null;
            this.edXLSChartWidth.AccessibleName = null;
            resources.ApplyResources(this.edXLSChartWidth, "edXLSChartWidth");
            this.edXLSChartWidth.BackgroundImage = null;
            this.edXLSChartWidth.Font = null;
            this.edXLSChartWidth.Name = "edXLSChartWidth";
            this.edXLSChartWidth.Leave += new System.EventHandler(this.edXLSChartWidth_Leave);
            // 
            // edXLSChartTop
            // 
            this.edXLSChartTop.AccessibleDescription = null;
            this.edXLSChartTop.AccessibleName = null;
            resources.ApplyResources(this.edXLSChartTop, "edXLSChartTop");
            this.edXLSChartTop.BackgroundImage = null;
            this.edXLSChartTop.Font = null;
            this.edXLSChartTop.Name = "edXLSChartTop";
            this.edXLSChartTop.Leave += new System.EventHandler(this.edXLSChartTop_Leave);
            // 
            // edXLSChartHeight
            // 
            this.edXLSChartHeight.AccessibleDescription = null;
            this.edXLSChartHeight.AccessibleName = null;
            resources.ApplyResources(this.edXLSChartHeight, "edXLSChartHeight");
            this.edXLSChartHeight.BackgroundImage = null;
            this.edXLSChartHeight.Font = null;
            this.edXLSChartHeight.Name = "edXLSChartHeight";
            this.edXLSChartHeight.Leave += new System.EventHandler(this.edXLSChartHeight_Leave);
            // 
            // edXLSChartLeft
            // 
            this.edXLSChartLeft.AccessibleDescription = null;
            this.edXLSChartLeft.AccessibleName = null;
            resources.ApplyResources(this.edXLSChartLeft, "edXLSChartLeft");
            this.edXLSChartLeft.BackgroundImage = null;
            this.edXLSChartLeft.Font = null;
            this.edXLSChartLeft.Name = "edXLSChartLeft";
            this.edXLSChartLeft.Leave += new System.EventHandler(this.edXLSChartLeft_Leave);
            // 
            // lbXLSChartWidth
            // 
            this.lbXLSChartWidth.AccessibleDescription = null;
            this.lbXLSChartWidth.AccessibleName = null;
            resources.ApplyResources(this.lbXLSChartWidth, "lbXLSChartWidth");
            this.lbXLSChartWidth.Font = null;
            this.lbXLSChartWidth.Name = "lbXLSChartWidth";
            // 
            // lbXLSChartHeight
            // 
            this.lbXLSChartHeight.AccessibleDescription = null;
            this.lbXLSChartHeight.AccessibleName = null;
            resources.ApplyResources(this.lbXLSChartHeight, "lbXLSChartHeight");
            this.lbXLSChartHeight.Font = null;
            this.lbXLSChartHeight.Name = "lbXLSChartHeight";
            // 
            // lbXLSChartTop
            // 
            this.lbXLSChartTop.AccessibleDescription = null;
            this.lbXLSChartTop.AccessibleName = null;
            resources.ApplyResources(this.lbXLSChartTop, "lbXLSChartTop");
            this.lbXLSChartTop.Font = null;
            this.lbXLSChartTop.Name = "lbXLSChartTop";
            // 
            // lbXLSChartLeft
            // 
            this.lbXLSChartLeft.AccessibleDescription = null;
            this.lbXLSChartLeft.AccessibleName = null;
            resources.ApplyResources(this.lbXLSChartLeft, "lbXLSChartLeft");
            this.lbXLSChartLeft.Font = null;
            this.lbXLSChartLeft.Name = "lbXLSChartLeft";
            // 
            // gbXLSChartPosition1
            // 
            this.gbXLSChartPosition1.AccessibleDescription = null;
            this.gbXLSChartPosition1.AccessibleName = null;
            resources.ApplyResources(this.gbXLSChartPosition1, "gbXLSChartPosition1");
            this.gbXLSChartPosition1.BackgroundImage = null;
            this.gbXLSChartPosition1.Controls.Add(this.cbXLSChartPlacement);
            this.gbXLSChartPosition1.Controls.Add(this.rbXLSChartCustomPosition);
            this.gbXLSChartPosition1.Controls.Add(this.lbXLSChartPlacement);
            this.gbXLSChartPosition1.Controls.Add(this.rbXLSChartAutoPosition);
            this.gbXLSChartPosition1.Font = null;
            this.gbXLSChartPosition1.Name = "gbXLSChartPosition1";
            this.gbXLSChartPosition1.TabStop = false;
            // 
            // cbXLSChartPlacement
            // 
            this.cbXLSChartPlacement.AccessibleDescription = null;
            this.cbXLSChartPlacement.AccessibleName = null;
            resources.ApplyResources(this.cbXLSChartPlacement, "cbXLSChartPlacement");
            this.cbXLSChartPlacement.BackgroundImage = null;
            this.cbXLSChartPlacement.Font = null;
            this.cbXLSChartPlacement.Items.AddRange(new object[] {
            resources.GetString("cbXLSChartPlacement.Items"),
            resources.GetString("cbXLSChartPlacement.Items1")});
            this.cbXLSChartPlacement.Name = "cbXLSChartPlacement";
            this.cbXLSChartPlacement.SelectedIndexChanged += new System.EventHandler(this.cbXLSChartPlacement_SelectedIndexChanged);
            // 
            // rbXLSChartCustomPosition
            // 
            this.rbXLSChartCustomPosition.AccessibleDescription = null;
            this.rbXLSChartCustomPosition.AccessibleName = null;
            resources.ApplyResources(this.rbXLSChartCustomPosition, "rbXLSChartCustomPosition");
            this.rbXLSChartCustomPosition.BackgroundImage = null;
            this.rbXLSChartCustomPosition.Font = null;
            this.rbXLSChartCustomPosition.Name = "rbXLSChartCustomPosition";
            this.rbXLSChartCustomPosition.CheckedChanged += new System.EventHandler(this.rbXLSChartCustomPosition_CheckedChanged);
            // 
            // lbXLSChartPlacement
            // 
            this.lbXLSChartPlacement.AccessibleDescription = null;
            this.lbXLSChartPlacement.AccessibleName = null;
            resources.ApplyResources(this.lbXLSChartPlacement, "lbXLSChartPlacement");
            this.lbXLSChartPlacement.Font = null;
            this.lbXLSChartPlacement.Name = "lbXLSChartPlacement";
            // 
            // rbXLSChartAutoPosition
            // 
            this.rbXLSChartAutoPosition.AccessibleDescription = null;
            this.rbXLSChartAutoPosition.AccessibleName = null;
            resources.ApplyResources(this.rbXLSChartAutoPosition, "rbXLSChartAutoPosition");
            this.rbXLSChartAutoPosition.BackgroundImage = null;
            this.rbXLSChartAutoPosition.Font = null;
            this.rbXLSChartAutoPosition.Name = "rbXLSChartAutoPosition";
            this.rbXLSChartAutoPosition.CheckedChanged += new System.EventHandler(this.rbXLSChartAutoPosition_CheckedChanged);
            // 
            // tpXLSChartCategoryLabels
            // 
            this.tpXLSChartCategoryLabels.AccessibleDescription = null;
            this.tpXLSChartCategoryLabels.AccessibleName = null;
            resources.ApplyResources(this.tpXLSChartCategoryLabels, "tpXLSChartCategoryLabels");
            this.tpXLSChartCategoryLabels.BackgroundImage = null;
            this.tpXLSChartCategoryLabels.Controls.Add(this.gbXLSChartCustomCategoryLabel);
            this.tpXLSChartCategoryLabels.Controls.Add(this.cbXLSChartCategoryLabelColumn);
            this.tpXLSChartCategoryLabels.Controls.Add(this.rbXLSChartCategoryLabelCustom);
            this.tpXLSChartCategoryLabels.Controls.Add(this.rbXLSChartCategoryLabelColumn);
            this.tpXLSChartCategoryLabels.Font = null;
            this.tpXLSChartCategoryLabels.Name = "tpXLSChartCategoryLabels";
            // 
            // gbXLSChartCustomCategoryLabel
            // 
            this.gbXLSChartCustomCategoryLabel.AccessibleDescription = null;
            this.gbXLSChartCustomCategoryLabel.AccessibleName = null;
            resources.ApplyResources(this.gbXLSChartCustomCategoryLabel, "gbXLSChartCustomCategoryLabel");
            this.gbXLSChartCustomCategoryLabel.BackgroundImage = null;
            this.gbXLSChartCustomCategoryLabel.Controls.Add(this.edXLSChartCategoryLabelsRow2);
            this.gbXLSChartCustomCategoryLabel.Controls.Add(this.edXLSChartCategoryLabelsCol2);
            this.gbXLSChartCustomCategoryLabel.Controls.Add(this.edXLSChartCategoryLabelsRow1);
            this.gbXLSChartCustomCategoryLabel.Controls.Add(this.edXLSChartCategoryLabelsCol1);
            this.gbXLSChartCustomCategoryLabel.Controls.Add(this.lbXLSChartCategoryLabelsRow2);
            this.gbXLSChartCustomCategoryLabel.Controls.Add(this.lbXLSChartCategoryLabelsCol2);
            this.gbXLSChartCustomCategoryLabel.Controls.Add(this.lbXLSChartCategoryLabelsRow1);
            this.gbXLSChartCustomCategoryLabel.Controls.Add(this.lbXLSChartCategoryLabelsCol1);
            this.gbXLSChartCustomCategoryLabel.Font = null;
            this.gbXLSChartCustomCategoryLabel.Name = "gbXLSChartCustomCategoryLabel";
            this.gbXLSChartCustomCategoryLabel.TabStop = false;
            // 
            // edXLSChartCategoryLabelsRow2
            // 
            this.edXLSChartCategoryLabelsRow2.AccessibleDescription = null;
            this.edXLSChartCategoryLabelsRow2.AccessibleName = null;
            resources.ApplyResources(this.edXLSChartCategoryLabelsRow2, "edXLSChartCategoryLabelsRow2");
            this.edXLSChartCategoryLabelsRow2.BackgroundImage = null;
            this.edXLSChartCategoryLabelsRow2.Font = null;
            this.edXLSChartCategoryLabelsRow2.Name = "edXLSChartCategoryLabelsRow2";
            this.edXLSChartCategoryLabelsRow2.Leave += new System.EventHandler(this.edXLSChartCategoryLabelsRow2_Leave);
            // 
            // edXLSChartCategoryLabelsCol2
            // 
            this.edXLSChartCategoryLabelsCol2.AccessibleDescription = null;
            this.edXLSChartCategoryLabelsCol2.AccessibleName = null;
            resources.ApplyResources(this.edXLSChartCategoryLabelsCol2, "edXLSChartCategoryLabelsCol2");
            this.edXLSChartCategoryLabelsCol2.BackgroundImage = null;
            this.edXLSChartCategoryLabelsCol2.Font = null;
            this.edXLSChartCategoryLabelsCol2.Name = "edXLSChartCategoryLabelsCol2";
            this.edXLSChartCategoryLabelsCol2.Leave += new System.EventHandler(this.edXLSChartCategoryLabelsCol2_Leave);
            // 
            // edXLSChartCategoryLabelsRow1
            // 
            this.edXLSChartCategoryLabelsRow1.AccessibleDescription = null;
            this.edXLSChartCategoryLabelsRow1.AccessibleName = null;
            resources.ApplyResources(this.edXLSChartCategoryLabelsRow1, "edXLSChartCategoryLabelsRow1");
            this.edXLSChartCategoryLabelsRow1.BackgroundImage = null;
            this.edXLSChartCategoryLabelsRow1.Font = null;
            this.edXLSChartCategoryLabelsRow1.Name = "edXLSChartCategoryLabelsRow1";
            this.edXLSChartCategoryLabelsRow1.Leave += new System.EventHandler(this.edXLSChartCategoryLabelsRow1_Leave);
            // 
            // edXLSChartCategoryLabelsCol1
            // 
            this.edXLSChartCategoryLabelsCol1.AccessibleDescription = null;
            this.edXLSChartCategoryLabelsCol1.AccessibleName = null;
            resources.ApplyResources(this.edXLSChartCategoryLabelsCol1, "edXLSChartCategoryLabelsCol1");
            this.edXLSChartCategoryLabelsCol1.BackgroundImage = null;
            this.edXLSChartCategoryLabelsCol1.Font = null;
            this.edXLSChartCategoryLabelsCol1.Name = "edXLSChartCategoryLabelsCol1";
            this.edXLSChartCategoryLabelsCol1.Leave += new System.EventHandler(this.edXLSChartCategoryLabelsCol1_Leave);
            // 
            // lbXLSChartCategoryLabelsRow2
            // 
            this.lbXLSChartCategoryLabelsRow2.AccessibleDescription = null;
            this.lbXLSChartCategoryLabelsRow2.AccessibleName = null;
            resources.ApplyResources(this.lbXLSChartCategoryLabelsRow2, "lbXLSChartCategoryLabelsRow2");
            this.lbXLSChartCategoryLabelsRow2.Font = null;
            this.lbXLSChartCategoryLabelsRow2.Name = "lbXLSChartCategoryLabelsRow2";
            // 
            // lbXLSChartCategoryLabelsCol2
            // 
            this.lbXLSChartCategoryLabelsCol2.AccessibleDescription = null;
            this.lbXLSChartCategoryLabelsCol2.AccessibleName = null;
            resources.ApplyResources(this.lbXLSChartCategoryLabelsCol2, "lbXLSChartCategoryLabelsCol2");
            this.lbXLSChartCategoryLabelsCol2.Font = null;
            this.lbXLSChartCategoryLabelsCol2.Name = "lbXLSChartCategoryLabelsCol2";
            // 
            // lbXLSChartCategoryLabelsRow1
            // 
            this.lbXLSChartCategoryLabelsRow1.AccessibleDescription = null;
            this.lbXLSChartCategoryLabelsRow1.AccessibleName = null;
            resources.ApplyResources(this.lbXLSChartCategoryLabelsRow1, "lbXLSChartCategoryLabelsRow1");
            this.lbXLSChartCategoryLabelsRow1.Font = null;
            this.lbXLSChartCategoryLabelsRow1.Name = "lbXLSChartCategoryLabelsRow1";
            // 
            // lbXLSChartCategoryLabelsCol1
            // 
            this.lbXLSChartCategoryLabelsCol1.AccessibleDescription = null;
            this.lbXLSChartCategoryLabelsCol1.AccessibleName = null;
            resources.ApplyResources(this.lbXLSChartCategoryLabelsCol1, "lbXLSChartCategoryLabelsCol1");
            this.lbXLSChartCategoryLabelsCol1.Font = null;
            this.lbXLSChartCategoryLabelsCol1.Name = "lbXLSChartCategoryLabelsCol1";
            // 
            // cbXLSChartCategoryLabelColumn
            // 
            this.cbXLSChartCategoryLabelColumn.AccessibleDescription = null;
            this.cbXLSChartCategoryLabelColumn.AccessibleName = null;
            resources.ApplyResources(this.cbXLSChartCategoryLabelColumn, "cbXLSChartCategoryLabelColumn");
            this.cbXLSChartCategoryLabelColumn.BackgroundImage = null;
            this.cbXLSChartCategoryLabelColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXLSChartCategoryLabelColumn.Font = null;
            this.cbXLSChartCategoryLabelColumn.Name = "cbXLSChartCategoryLabelColumn";
            this.cbXLSChartCategoryLabelColumn.SelectedIndexChanged += new System.EventHandler(this.cbXLSChartCategoryLabelColumn_SelectedIndexChanged);
            // 
            // rbXLSChartCategoryLabelCustom
            // 
            this.rbXLSChartCategoryLabelCustom.AccessibleDescription = null;
            this.rbXLSChartCategoryLabelCustom.AccessibleName = null;
            resources.ApplyResources(this.rbXLSChartCategoryLabelCustom, "rbXLSChartCategoryLabelCustom");
            this.rbXLSChartCategoryLabelCustom.BackgroundImage = null;
            this.rbXLSChartCategoryLabelCustom.Font = null;
            this.rbXLSChartCategoryLabelCustom.Name = "rbXLSChartCategoryLabelCustom";
            this.rbXLSChartCategoryLabelCustom.CheckedChanged += new System.EventHandler(this.rbXLSChartCategoryLabelCustom_CheckedChanged);
            // 
            // rbXLSChartCategoryLabelColumn
            // 
            this.rbXLSChartCategoryLabelColumn.AccessibleDescription = null;
            this.rbXLSChartCategoryLabelColumn.AccessibleName = null;
            resources.ApplyResources(this.rbXLSChartCategoryLabelColumn, "rbXLSChartCategoryLabelColumn");
            this.rbXLSChartCategoryLabelColumn.BackgroundImage = null;
            this.rbXLSChartCategoryLabelColumn.Font = null;
            this.rbXLSChartCategoryLabelColumn.Name = "rbXLSChartCategoryLabelColumn";
            this.rbXLSChartCategoryLabelColumn.CheckedChanged += new System.EventHandler(this.rbXLSChartCategoryLabelColumn_CheckedChanged);
            // 
            // tpSeriesFormat
            // 
            this.tpSeriesFormat.AccessibleDescription = null;
            this.tpSeriesFormat.AccessibleName = null;
            resources.ApplyResources(this.tpSeriesFormat, "tpSeriesFormat");
            this.tpSeriesFormat.BackgroundImage = null;
            this.tpSeriesFormat.Controls.Add(this.tcXLSSeries);
            this.tpSeriesFormat.Font = null;
            this.tpSeriesFormat.Name = "tpSeriesFormat";
            // 
            // tcXLSSeries
            // 
            this.tcXLSSeries.AccessibleDescription = null;
            this.tcXLSSeries.AccessibleName = null;
            resources.ApplyResources(this.tcXLSSeries, "tcXLSSeries");
            this.tcXLSSeries.BackgroundImage = null;
            this.tcXLSSeries.Controls.Add(this.tpXLSSeriesBase);
            this.tcXLSSeries.Font = null;
            this.tcXLSSeries.Name = "tcXLSSeries";
            this.tcXLSSeries.SelectedIndex = 0;
            this.tcXLSSeries.SelectedIndexChanged += new System.EventHandler(this.tcXLSSeries_SelectedIndexChanged);
            // 
            // tpXLSSeriesBase
            // 
            this.tpXLSSeriesBase.AccessibleDescription = null;
            this.tpXLSSeriesBase.AccessibleName = null;
            resources.ApplyResources(this.tpXLSSeriesBase, "tpXLSSeriesBase");
            this.tpXLSSeriesBase.BackgroundImage = null;
            this.tpXLSSeriesBase.Controls.Add(this.gbXLSSeriesDataRange);
            this.tpXLSSeriesBase.Controls.Add(this.edXLSSeriesTitle);
            this.tpXLSSeriesBase.Controls.Add(this.lbXLSSeriesTitle);
            this.tpXLSSeriesBase.Font = null;
            this.tpXLSSeriesBase.Name = "tpXLSSeriesBase";
            // 
            // gbXLSSeriesDataRange
            // 
            this.gbXLSSeriesDataRange.AccessibleDescription = null;
            this.gbXLSSeriesDataRange.AccessibleName = null;
            resources.ApplyResources(this.gbXLSSeriesDataRange, "gbXLSSeriesDataRange");
            this.gbXLSSeriesDataRange.BackgroundImage = null;
            this.gbXLSSeriesDataRange.Controls.Add(this.edXLSSeriesDataRangeRow2);
            this.gbXLSSeriesDataRange.Controls.Add(this.edXLSSeriesDataRangeCol2);
            this.gbXLSSeriesDataRange.Controls.Add(this.edXLSSeriesDataRangeRow1);
            this.gbXLSSeriesDataRange.Controls.Add(this.edXLSSeriesDataRangeCol1);
            this.gbXLSSeriesDataRange.Controls.Add(this.lbXLSSeriesDataRangeRow2);
            this.gbXLSSeriesDataRange.Controls.Add(this.lbXLSSeriesDataRangeCol2);
            this.gbXLSSeriesDataRange.Controls.Add(this.lbXLSSeriesDataRangeRow1);
            this.gbXLSSeriesDataRange.Controls.Add(this.lbXLSSeriesDataRangeCol1);
            this.gbXLSSeriesDataRange.Controls.Add(this.rbXLSSeriesCustom);
            this.gbXLSSeriesDataRange.Controls.Add(this.cbXLSSeriesColumn);
            this.gbXLSSeriesDataRange.Controls.Add(this.rbXLSSeriesColumn);
            this.gbXLSSeriesDataRange.Font = null;
            this.gbXLSSeriesDataRange.Name = "gbXLSSeriesDataRange";
            this.gbXLSSeriesDataRange.TabStop = false;
            // 
            // edXLSSeriesDataRangeRow2
            // 
            this.edXLSSeriesDataRangeRow2.AccessibleDescription = null;
            this.edXLSSeriesDataRangeRow2.AccessibleName = null;
            resources.ApplyResources(this.edXLSSeriesDataRangeRow2, "edXLSSeriesDataRangeRow2");
            this.edXLSSeriesDataRangeRow2.BackgroundImage = null;
            this.edXLSSeriesDataRangeRow2.Font = null;
            this.edXLSSeriesDataRangeRow2.Name = "edXLSSeriesDataRangeRow2";
            this.edXLSSeriesDataRangeRow2.Leave += new System.EventHandler(this.edXLSSeriesDataRangeRow2_Leave);
            // 
            // edXLSSeriesDataRangeCol2
            // 
            this.edXLSSeriesDataRangeCol2.AccessibleDescription = null;
            this.edXLSSeriesDataRangeCol2.AccessibleName = null;
            resources.ApplyResources(this.edXLSSeriesDataRangeCol2, "edXLSSeriesDataRangeCol2");
            this.edXLSSeriesDataRangeCol2.BackgroundImage = null;
            this.edXLSSeriesDataRangeCol2.Font = null;
            this.edXLSSeriesDataRangeCol2.Name = "edXLSSeriesDataRangeCol2";
            this.edXLSSeriesDataRangeCol2.Leave += new System.EventHandler(this.edXLSSeriesDataRangeCol2_Leave);
            // 
            // edXLSSeriesDataRangeRow1
            // 
            this.edXLSSeriesDataRangeRow1.AccessibleDescription = null;
            this.edXLSSeriesDataRangeRow1.AccessibleName = null;
            resources.ApplyResources(this.edXLSSeriesDataRangeRow1, "edXLSSeriesDataRangeRow1");
            this.edXLSSeriesDataRangeRow1.BackgroundImage = null;
            this.edXLSSeriesDataRangeRow1.Font = null;
            this.edXLSSeriesDataRangeRow1.Name = "edXLSSeriesDataRangeRow1";
            this.edXLSSeriesDataRangeRow1.Leave += new System.EventHandler(this.edXLSSeriesDataRangeRow1_Leave);
            // 
            // edXLSSeriesDataRangeCol1
            // 
            this.edXLSSeriesDataRangeCol1.AccessibleDescription = null;
            this.edXLSSeriesDataRangeCol1.AccessibleName = null;
            resources.ApplyResources(this.edXLSSeriesDataRangeCol1, "edXLSSeriesDataRangeCol1");
            this.edXLSSeriesDataRangeCol1.BackgroundImage = null;
            this.edXLSSeriesDataRangeCol1.Font = null;
            this.edXLSSeriesDataRangeCol1.Name = "edXLSSeriesDataRangeCol1";
            this.edXLSSeriesDataRangeCol1.Leave += new System.EventHandler(this.edXLSSeriesDataRangeCol1_Leave);
            // 
            // lbXLSSeriesDataRangeRow2
            // 
            this.lbXLSSeriesDataRangeRow2.AccessibleDescription = null;
            this.lbXLSSeriesDataRangeRow2.AccessibleName = null;
            resources.ApplyResources(this.lbXLSSeriesDataRangeRow2, "lbXLSSeriesDataRangeRow2");
            this.lbXLSSeriesDataRangeRow2.Font = null;
            this.lbXLSSeriesDataRangeRow2.Name = "lbXLSSeriesDataRangeRow2";
            // 
            // lbXLSSeriesDataRangeCol2
            // 
            this.lbXLSSeriesDataRangeCol2.AccessibleDescription = null;
            this.lbXLSSeriesDataRangeCol2.AccessibleName = null;
            resources.ApplyResources(this.lbXLSSeriesDataRangeCol2, "lbXLSSeriesDataRangeCol2");
            this.lbXLSSeriesDataRangeCol2.Font = null;
            this.lbXLSSeriesDataRangeCol2.Name = "lbXLSSeriesDataRangeCol2";
            // 
            // lbXLSSeriesDataRangeRow1
            // 
            this.lbXLSSeriesDataRangeRow1.AccessibleDescription = null;
            this.lbXLSSeriesDataRangeRow1.AccessibleName = null;
            resources.ApplyResources(this.lbXLSSeriesDataRangeRow1, "lbXLSSeriesDataRangeRow1");
            this.lbXLSSeriesDataRangeRow1.Font = null;
            this.lbXLSSeriesDataRangeRow1.Name = "lbXLSSeriesDataRangeRow1";
            // 
            // lbXLSSeriesDataRangeCol1
            // 
            this.lbXLSSeriesDataRangeCol1.AccessibleDescription = null;
            this.lbXLSSeriesDataRangeCol1.AccessibleName = null;
            resources.ApplyResources(this.lbXLSSeriesDataRangeCol1, "lbXLSSeriesDataRangeCol1");
            this.lbXLSSeriesDataRangeCol1.Font = null;
            this.lbXLSSeriesDataRangeCol1.Name = "lbXLSSeriesDataRangeCol1";
            // 
            // rbXLSSeriesCustom
            // 
            this.rbXLSSeriesCustom.AccessibleDescription = null;
            this.rbXLSSeriesCustom.AccessibleName = null;
            resources.ApplyResources(this.rbXLSSeriesCustom, "rbXLSSeriesCustom");
            this.rbXLSSeriesCustom.BackgroundImage = null;
            this.rbXLSSeriesCustom.Font = null;
            this.rbXLSSeriesCustom.Name = "rbXLSSeriesCustom";
            this.rbXLSSeriesCustom.CheckedChanged += new System.EventHandler(this.rbXLSSeriesCustom_CheckedChanged);
            // 
            // cbXLSSeriesColumn
            // 
            this.cbXLSSeriesColumn.AccessibleDescription = null;
            this.cbXLSSeriesColumn.AccessibleName = null;
            resources.ApplyResources(this.cbXLSSeriesColumn, "cbXLSSeriesColumn");
            this.cbXLSSeriesColumn.BackgroundImage = null;
            this.cbXLSSeriesColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXLSSeriesColumn.Font = null;
            this.cbXLSSeriesColumn.Name = "cbXLSSeriesColumn";
            this.cbXLSSeriesColumn.SelectedIndexChanged += new System.EventHandler(this.cbXLSSeriesColumn_SelectedIndexChanged);
            // 
            // rbXLSSeriesColumn
            // 
            this.rbXLSSeriesColumn.AccessibleDescription = null;
            this.rbXLSSeriesColumn.AccessibleName = null;
            resources.ApplyResources(this.rbXLSSeriesColumn, "rbXLSSeriesColumn");
            this.rbXLSSeriesColumn.BackgroundImage = null;
            this.rbXLSSeriesColumn.Font = null;
            this.rbXLSSeriesColumn.Name = "rbXLSSeriesColumn";
            this.rbXLSSeriesColumn.CheckedChanged += new System.EventHandler(this.rbXLSSeriesColumn_CheckedChanged);
            // 
            // edXLSSeriesTitle
            // 
            this.edXLSSeriesTitle.AccessibleDescription = null;
            this.edXLSSeriesTitle.AccessibleName = null;
            resources.ApplyResources(this.edXLSSeriesTitle, "edXLSSeriesTitle");
            this.edXLSSeriesTitle.BackgroundImage = null;
            this.edXLSSeriesTitle.Font = null;
            this.edXLSSeriesTitle.Name = "edXLSSeriesTitle";
            this.edXLSSeriesTitle.TextChanged += new System.EventHandler(this.edXLSSeriesTitle_TextChanged);
            // 
            // lbXLSSeriesTitle
            // 
            this.lbXLSSeriesTitle.AccessibleDescription = null;
            this.lbXLSSeriesTitle.AccessibleName = null;
            resources.ApplyResources(this.lbXLSSeriesTitle, "lbXLSSeriesTitle");
            this.lbXLSSeriesTitle.Font = null;
            this.lbXLSSeriesTitle.Name = "lbXLSSeriesTitle";
            // 
            // tpCellFormat
            // 
            this.tpCellFormat.AccessibleDescription = null;
            this.tpCellFormat.AccessibleName = null;
            resources.ApplyResources(this.tpCellFormat, "tpCellFormat");
            this.tpCellFormat.BackgroundImage = null;
            this.tpCellFormat.Controls.Add(this.tcXLSCells);
            this.tpCellFormat.Font = null;
            this.tpCellFormat.Name = "tpCellFormat";
            // 
            // tcXLSCells
            // 
            this.tcXLSCells.AccessibleDescription = null;
            this.tcXLSCells.AccessibleName = null;
            resources.ApplyResources(this.tcXLSCells, "tcXLSCells");
            this.tcXLSCells.BackgroundImage = null;
            this.tcXLSCells.Controls.Add(this.tpXLSCellBase);
            this.tcXLSCells.Font = null;
            this.tcXLSCells.Name = "tcXLSCells";
            this.tcXLSCells.SelectedIndex = 0;
            this.tcXLSCells.SelectedIndexChanged += new System.EventHandler(this.tcXLSCells_SelectedIndexChanged);
            // 
            // tpXLSCellBase
            // 
            this.tpXLSCellBase.AccessibleDescription = null;
            this.tpXLSCellBase.AccessibleName = null;
            resources.ApplyResources(this.tpXLSCellBase, "tpXLSCellBase");
            this.tpXLSCellBase.BackgroundImage = null;
            this.tpXLSCellBase.Controls.Add(this.edXLSCellNumericFormat);
            this.tpXLSCellBase.Controls.Add(this.lbXLSCellNumericFormat);
            this.tpXLSCellBase.Controls.Add(this.edXLSCellDateTimeFormat);
            this.tpXLSCellBase.Controls.Add(this.lbXLSCellDateTimeFormat);
            this.tpXLSCellBase.Controls.Add(this.edXLSCellValue);
            this.tpXLSCellBase.Controls.Add(this.lbXLSCellValue);
            this.tpXLSCellBase.Controls.Add(this.cbXLSCellType);
            this.tpXLSCellBase.Controls.Add(this.lbXLSCellType);
            this.tpXLSCellBase.Controls.Add(this.edXLSCellRow);
            this.tpXLSCellBase.Controls.Add(this.edXLSCellCol);
            this.tpXLSCellBase.Controls.Add(this.lbXLSCellRow);
            this.tpXLSCellBase.Controls.Add(this.lbXLSCellCol);
            this.tpXLSCellBase.Font = null;
            this.tpXLSCellBase.Name = "tpXLSCellBase";
            // 
            // edXLSCellNumericFormat
            // 
            this.edXLSCellNumericFormat.AccessibleDescription = null;
            this.edXLSCellNumericFormat.AccessibleName = null;
            resources.ApplyResources(this.edXLSCellNumericFormat, "edXLSCellNumericFormat");
            this.edXLSCellNumericFormat.BackgroundImage = null;
            this.edXLSCellNumericFormat.Font = null;
            this.edXLSCellNumericFormat.Name = "edXLSCellNumericFormat";
            this.edXLSCellNumericFormat.TextChanged += new System.EventHandler(this.edXLSCellNumericFormat_TextChanged);
            // 
            // lbXLSCellNumericFormat
            // 
            this.lbXLSCellNumericFormat.AccessibleDescription = null;
            this.lbXLSCellNumericFormat.AccessibleName = null;
            resources.ApplyResources(this.lbXLSCellNumericFormat, "lbXLSCellNumericFormat");
            this.lbXLSCellNumericFormat.Font = null;
            this.lbXLSCellNumericFormat.Name = "lbXLSCellNumericFormat";
            // 
            // edXLSCellDateTimeFormat
            // 
            this.edXLSCellDateTimeFormat.AccessibleDescription = null;
            this.edXLSCellDateTimeFormat.AccessibleName = null;
            resources.ApplyResources(this.edXLSCellDateTimeFormat, "edXLSCellDateTimeFormat");
            this.edXLSCellDateTimeFormat.BackgroundImage = null;
            this.edXLSCellDateTimeFormat.Font = null;
            this.edXLSCellDateTimeFormat.Name = "edXLSCellDateTimeFormat";
            this.edXLSCellDateTimeFormat.TextChanged += new System.EventHandler(this.edXLSCellDateTimeFormat_TextChanged);
            // 
            // lbXLSCellDateTimeFormat
            // 
            this.lbXLSCellDateTimeFormat.AccessibleDescription = null;
            this.lbXLSCellDateTimeFormat.AccessibleName = null;
            resources.ApplyResources(this.lbXLSCellDateTimeFormat, "lbXLSCellDateTimeFormat");
            this.lbXLSCellDateTimeFormat.Font = null;
            this.lbXLSCellDateTimeFormat.Name = "lbXLSCellDateTimeFormat";
            // 
            // edXLSCellValue
            // 
            this.edXLSCellValue.AccessibleDescription = null;
            this.edXLSCellValue.AccessibleName = null;
            resources.ApplyResources(this.edXLSCellValue, "edXLSCellValue");
            this.edXLSCellValue.BackgroundImage = null;
            this.edXLSCellValue.Font = null;
            this.edXLSCellValue.Name = "edXLSCellValue";
            this.edXLSCellValue.TextChanged += new System.EventHandler(this.edXLSCellValue_TextChanged);
            // 
            // lbXLSCellValue
            // 
            this.lbXLSCellValue.AccessibleDescription = null;
            this.lbXLSCellValue.AccessibleName = null;
            resources.ApplyResources(this.lbXLSCellValue, "lbXLSCellValue");
            this.lbXLSCellValue.Font = null;
            this.lbXLSCellValue.Name = "lbXLSCellValue";
            // 
            // cbXLSCellType
            // 
            this.cbXLSCellType.AccessibleDescription = null;
            this.cbXLSCellType.AccessibleName = null;
            resources.ApplyResources(this.cbXLSCellType, "cbXLSCellType");
            this.cbXLSCellType.BackgroundImage = null;
            this.cbXLSCellType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXLSCellType.Font = null;
            this.cbXLSCellType.Items.AddRange(new object[] {
            resources.GetString("cbXLSCellType.Items"),
            resources.GetString("cbXLSCellType.Items1"),
            resources.GetString("cbXLSCellType.Items2"),
            resources.GetString("cbXLSCellType.Items3")});
            this.cbXLSCellType.Name = "cbXLSCellType";
            this.cbXLSCellType.SelectedIndexChanged += new System.EventHandler(this.cbXLSCellType_SelectedIndexChanged);
            // 
            // lbXLSCellType
            // 
            this.lbXLSCellType.AccessibleDescription = null;
            this.lbXLSCellType.AccessibleName = null;
            resources.ApplyResources(this.lbXLSCellType, "lbXLSCellType");
            this.lbXLSCellType.Font = null;
            this.lbXLSCellType.Name = "lbXLSCellType";
            // 
            // edXLSCellRow
            // 
            this.edXLSCellRow.AccessibleDescription = null;
            this.edXLSCellRow.AccessibleName = null;
            resources.ApplyResources(this.edXLSCellRow, "edXLSCellRow");
            this.edXLSCellRow.BackgroundImage = null;
            this.edXLSCellRow.Font = null;
            this.edXLSCellRow.Name = "edXLSCellRow";
            this.edXLSCellRow.Leave += new System.EventHandler(this.edXLSCellRow_Leave);
            // 
            // edXLSCellCol
            // 
            this.edXLSCellCol.AccessibleDescription = null;
            this.edXLSCellCol.AccessibleName = null;
            resources.ApplyResources(this.edXLSCellCol, "edXLSCellCol");
            this.edXLSCellCol.BackgroundImage = null;
            this.edXLSCellCol.Font = null;
            this.edXLSCellCol.Name = "edXLSCellCol";
            this.edXLSCellCol.Leave += new System.EventHandler(this.edXLSCellCol_Leave);
            // 
            // lbXLSCellRow
            // 
            this.lbXLSCellRow.AccessibleDescription = null;
            this.lbXLSCellRow.AccessibleName = null;
            resources.ApplyResources(this.lbXLSCellRow, "lbXLSCellRow");
            this.lbXLSCellRow.Font = null;
            this.lbXLSCellRow.Name = "lbXLSCellRow";
            // 
            // lbXLSCellCol
            // 
            this.lbXLSCellCol.AccessibleDescription = null;
            this.lbXLSCellCol.AccessibleName = null;
            resources.ApplyResources(this.lbXLSCellCol, "lbXLSCellCol");
            this.lbXLSCellCol.Font = null;
            this.lbXLSCellCol.Name = "lbXLSCellCol";
            // 
            // tpMergedCellFormat
            // 
            this.tpMergedCellFormat.AccessibleDescription = null;
            this.tpMergedCellFormat.AccessibleName = null;
            resources.ApplyResources(this.tpMergedCellFormat, "tpMergedCellFormat");
            this.tpMergedCellFormat.BackgroundImage = null;
            this.tpMergedCellFormat.Controls.Add(this.tcXLSMergedCells);
            this.tpMergedCellFormat.Font = null;
            this.tpMergedCellFormat.Name = "tpMergedCellFormat";
            // 
            // tcXLSMergedCells
            // 
            this.tcXLSMergedCells.AccessibleDescription = null;
            this.tcXLSMergedCells.AccessibleName = null;
            resources.ApplyResources(this.tcXLSMergedCells, "tcXLSMergedCells");
            this.tcXLSMergedCells.BackgroundImage = null;
            this.tcXLSMergedCells.Controls.Add(this.tpXLSMergedCellBase);
            this.tcXLSMergedCells.Font = null;
            this.tcXLSMergedCells.Name = "tcXLSMergedCells";
            this.tcXLSMergedCells.SelectedIndex = 0;
            this.tcXLSMergedCells.SelectedIndexChanged += new System.EventHandler(this.tcXLSMergedCells_SelectedIndexChanged);
            // 
            // tpXLSMergedCellBase
            // 
            this.tpXLSMergedCellBase.AccessibleDescription = null;
            this.tpXLSMergedCellBase.AccessibleName = null;
            resources.ApplyResources(this.tpXLSMergedCellBase, "tpXLSMergedCellBase");
            this.tpXLSMergedCellBase.BackgroundImage = null;
            this.tpXLSMergedCellBase.Controls.Add(this.edXLSMergedCellsLastRow);
            this.tpXLSMergedCellBase.Controls.Add(this.edXLSMergedCellsFirstRow);
            this.tpXLSMergedCellBase.Controls.Add(this.edXLSMergedCellsLastCol);
            this.tpXLSMergedCellBase.Controls.Add(this.edXLSMergedCellsFirstCol);
            this.tpXLSMergedCellBase.Controls.Add(this.lbXLSMergedCellsLastRow);
            this.tpXLSMergedCellBase.Controls.Add(this.lbXLSMergedCellsFirstRow);
            this.tpXLSMergedCellBase.Controls.Add(this.lbXLSMergedCellsLastCol);
            this.tpXLSMergedCellBase.Controls.Add(this.lbXLSMergedCellsFirstCol);
            this.tpXLSMergedCellBase.Font = null;
            this.tpXLSMergedCellBase.Name = "tpXLSMergedCellBase";
            // 
            // edXLSMergedCellsLastRow
            // 
            this.edXLSMergedCellsLastRow.AccessibleDescription = null;
            this.edXLSMergedCellsLastRow.AccessibleName = null;
            resources.ApplyResources(this.edXLSMergedCellsLastRow, "edXLSMergedCellsLastRow");
            this.edXLSMergedCellsLastRow.BackgroundImage = null;
            this.edXLSMergedCellsLastRow.Font = null;
            this.edXLSMergedCellsLastRow.Name = "edXLSMergedCellsLastRow";
            this.edXLSMergedCellsLastRow.Leave += new System.EventHandler(this.edXLSMergedCellsLastRow_Leave);
            // 
            // edXLSMergedCellsFirstRow
            // 
            this.edXLSMergedCellsFirstRow.AccessibleDescription = null;
            this.edXLSMergedCellsFirstRow.AccessibleName = null;
            resources.ApplyResources(this.edXLSMergedCellsFirstRow, "edXLSMergedCellsFirstRow");
            this.edXLSMergedCellsFirstRow.BackgroundImage = null;
            this.edXLSMergedCellsFirstRow.Font = null;
            this.edXLSMergedCellsFirstRow.Name = "edXLSMergedCellsFirstRow";
            this.edXLSMergedCellsFirstRow.Leave += new System.EventHandler(this.edXLSMergedCellsFirstRow_Leave);
            // 
            // edXLSMergedCellsLastCol
            // 
            this.edXLSMergedCellsLastCol.AccessibleDescription = null;
            this.edXLSMergedCellsLastCol.AccessibleName = null;
            resources.ApplyResources(this.edXLSMergedCellsLastCol, "edXLSMergedCellsLastCol");
            this.edXLSMergedCellsLastCol.BackgroundImage = null;
            this.edXLSMergedCellsLastCol.Font = null;
            this.edXLSMergedCellsLastCol.Name = "edXLSMergedCellsLastCol";
            this.edXLSMergedCellsLastCol.Leave += new System.EventHandler(this.edXLSMergedCellsLastCol_Leave);
            // 
            // edXLSMergedCellsFirstCol
            // 
            this.edXLSMergedCellsFirstCol.AccessibleDescription = null;
            this.edXLSMergedCellsFirstCol.AccessibleName = null;
            resources.ApplyResources(this.edXLSMergedCellsFirstCol, "edXLSMergedCellsFirstCol");
            this.edXLSMergedCellsFirstCol.BackgroundImage = null;
            this.edXLSMergedCellsFirstCol.Font = null;
            this.edXLSMergedCellsFirstCol.Name = "edXLSMergedCellsFirstCol";
            this.edXLSMergedCellsFirstCol.Leave += new System.EventHandler(this.edXLSMergedCellsFirstCol_Leave);
            // 
            // lbXLSMergedCellsLastRow
            // 
            this.lbXLSMergedCellsLastRow.AccessibleDescription = null;
            this.lbXLSMergedCellsLastRow.AccessibleName = null;
            resources.ApplyResources(this.lbXLSMergedCellsLastRow, "lbXLSMergedCellsLastRow");
            this.lbXLSMergedCellsLastRow.Font = null;
            this.lbXLSMergedCellsLastRow.Name = "lbXLSMergedCellsLastRow";
            // 
            // lbXLSMergedCellsFirstRow
            // 
            this.lbXLSMergedCellsFirstRow.AccessibleDescription = null;
            this.lbXLSMergedCellsFirstRow.AccessibleName = null;
            resources.ApplyResources(this.lbXLSMergedCellsFirstRow, "lbXLSMergedCellsFirstRow");
            this.lbXLSMergedCellsFirstRow.Font = null;
            this.lbXLSMergedCellsFirstRow.Name = "lbXLSMergedCellsFirstRow";
            // 
            // lbXLSMergedCellsLastCol
            // 
            this.lbXLSMergedCellsLastCol.AccessibleDescription = null;
            this.lbXLSMergedCellsLastCol.AccessibleName = null;
            resources.ApplyResources(this.lbXLSMergedCellsLastCol, "lbXLSMergedCellsLastCol");
            this.lbXLSMergedCellsLastCol.Font = null;
            this.lbXLSMergedCellsLastCol.Name = "lbXLSMergedCellsLastCol";
            // 
            // lbXLSMergedCellsFirstCol
            // 
            this.lbXLSMergedCellsFirstCol.AccessibleDescription = null;
            this.lbXLSMergedCellsFirstCol.AccessibleName = null;
            resources.ApplyResources(this.lbXLSMergedCellsFirstCol, "lbXLSMergedCellsFirstCol");
            this.lbXLSMergedCellsFirstCol.Font = null;
            this.lbXLSMergedCellsFirstCol.Name = "lbXLSMergedCellsFirstCol";
            // 
            // tcSheetOptions
            // 
            this.tcSheetOptions.AccessibleDescription = null;
            this.tcSheetOptions.AccessibleName = null;
            resources.ApplyResources(this.tcSheetOptions, "tcSheetOptions");
            this.tcSheetOptions.BackgroundImage = null;
            this.tcSheetOptions.Controls.Add(this.tpSheetCommon);
            this.tcSheetOptions.Controls.Add(this.tpHeader);
            this.tcSheetOptions.Controls.Add(this.tpFooter);
            this.tcSheetOptions.Controls.Add(this.tpFormats);
            this.tcSheetOptions.Controls.Add(this.tpFields);
            this.tcSheetOptions.Font = null;
            this.tcSheetOptions.Name = "tcSheetOptions";
            this.tcSheetOptions.SelectedIndex = 0;
            // 
            // tpSheetCommon
            // 
            this.tpSheetCommon.AccessibleDescription = null;
            this.tpSheetCommon.AccessibleName = null;
            resources.ApplyResources(this.tpSheetCommon, "tpSheetCommon");
            this.tpSheetCommon.BackgroundImage = null;
            this.tpSheetCommon.Controls.Add(this.lbCommonDelimiter);
            this.tpSheetCommon.Controls.Add(this.lbExportRecCount_02);
            this.tpSheetCommon.Controls.Add(this.edExportRecCount);
            this.tpSheetCommon.Controls.Add(this.rbExportOnly);
            this.tpSheetCommon.Controls.Add(this.rbExportAll);
            this.tpSheetCommon.Controls.Add(this.edStartDataCol);
            this.tpSheetCommon.Controls.Add(this.lbStartDataCol);
            this.tpSheetCommon.Controls.Add(this.lbSkipRecCount_02);
            this.tpSheetCommon.Controls.Add(this.edSkipRecCount);
            this.tpSheetCommon.Controls.Add(this.lbSkipRecCount_01);
            this.tpSheetCommon.Controls.Add(this.chbAutoCalcStrType);
            this.tpSheetCommon.Controls.Add(this.chbAllowCaptions);
            this.tpSheetCommon.Font = null;
            this.tpSheetCommon.Name = "tpSheetCommon";
            // 
            // lbCommonDelimiter
            // 
            this.lbCommonDelimiter.AccessibleDescription = null;
            this.lbCommonDelimiter.AccessibleName = null;
            resources.ApplyResources(this.lbCommonDelimiter, "lbCommonDelimiter");
            this.lbCommonDelimiter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbCommonDelimiter.Font = null;
            this.lbCommonDelimiter.Name = "lbCommonDelimiter";
            // 
            // lbExportRecCount_02
            // 
            this.lbExportRecCount_02.AccessibleDescription = null;
            this.lbExportRecCount_02.AccessibleName = null;
            resources.ApplyResources(this.lbExportRecCount_02, "lbExportRecCount_02");
            this.lbExportRecCount_02.Font = null;
            this.lbExportRecCount_02.Name = "lbExportRecCount_02";
            // 
            // edExportRecCount
            // 
            this.edExportRecCount.AccessibleDescription = null;
            this.edExportRecCount.AccessibleName = null;
            resources.ApplyResources(this.edExportRecCount, "edExportRecCount");
            this.edExportRecCount.BackgroundImage = null;
            this.edExportRecCount.Font = null;
            this.edExportRecCount.Name = "edExportRecCount";
            this.edExportRecCount.Leave += new System.EventHandler(this.edExportRecCount_Leave);
            // 
            // rbExportOnly
            // 
            this.rbExportOnly.AccessibleDescription = null;
            this.rbExportOnly.AccessibleName = null;
            resources.ApplyResources(this.rbExportOnly, "rbExportOnly");
            this.rbExportOnly.BackgroundImage = null;
            this.rbExportOnly.Font = null;
            this.rbExportOnly.Name = "rbExportOnly";
            this.rbExportOnly.CheckedChanged += new System.EventHandler(this.rbExportOnly_CheckedChanged);
            // 
            // rbExportAll
            // 
            this.rbExportAll.AccessibleDescription = null;
            this.rbExportAll.AccessibleName = null;
            resources.ApplyResources(this.rbExportAll, "rbExportAll");
            this.rbExportAll.BackgroundImage = null;
            this.rbExportAll.Font = null;
            this.rbExportAll.Name = "rbExportAll";
            this.rbExportAll.CheckedChanged += new System.EventHandler(this.rbExportAll_CheckedChanged);
            // 
            // edStartDataCol
            // 
            this.edStartDataCol.AccessibleDescription = null;
            this.edStartDataCol.AccessibleName = null;
            resources.ApplyResources(this.edStartDataCol, "edStartDataCol");
            this.edStartDataCol.BackgroundImage = null;
            this.edStartDataCol.Font = null;
            this.edStartDataCol.Name = "edStartDataCol";
            this.edStartDataCol.Leave += new System.EventHandler(this.edStartDataCol_Leave);
            // 
            // lbStartDataCol
            // 
            this.lbStartDataCol.AccessibleDescription = null;
            this.lbStartDataCol.AccessibleName = null;
            resources.ApplyResources(this.lbStartDataCol, "lbStartDataCol");
            this.lbStartDataCol.Font = null;
            this.lbStartDataCol.Name = "lbStartDataCol";
            // 
            // lbSkipRecCount_02
            // 
            this.lbSkipRecCount_02.AccessibleDescription = null;
            this.lbSkipRecCount_02.AccessibleName = null;
            resources.ApplyResources(this.lbSkipRecCount_02, "lbSkipRecCount_02");
            this.lbSkipRecCount_02.Font = null;
            this.lbSkipRecCount_02.Name = "lbSkipRecCount_02";
            // 
            // edSkipRecCount
            // 
            this.edSkipRecCount.AccessibleDescription = null;
            this.edSkipRecCount.AccessibleName = null;
            resources.ApplyResources(this.edSkipRecCount, "edSkipRecCount");
            this.edSkipRecCount.BackgroundImage = null;
            this.edSkipRecCount.Font = null;
            this.edSkipRecCount.Name = "edSkipRecCount";
            this.edSkipRecCount.Leave += new System.EventHandler(this.edSkipRecCount_Leave);
            // 
            // lbSkipRecCount_01
            // 
            this.lbSkipRecCount_01.AccessibleDescription = null;
            this.lbSkipRecCount_01.AccessibleName = null;
            resources.ApplyResources(this.lbSkipRecCount_01, "lbSkipRecCount_01");
            this.lbSkipRecCount_01.Font = null;
            this.lbSkipRecCount_01.Name = "lbSkipRecCount_01";
            // 
            // chbAutoCalcStrType
            // 
            this.chbAutoCalcStrType.AccessibleDescription = null;
            this.chbAutoCalcStrType.AccessibleName = null;
            resources.ApplyResources(this.chbAutoCalcStrType, "chbAutoCalcStrType");
            this.chbAutoCalcStrType.BackgroundImage = null;
            this.chbAutoCalcStrType.Font = null;
            this.chbAutoCalcStrType.Name = "chbAutoCalcStrType";
            this.chbAutoCalcStrType.CheckedChanged += new System.EventHandler(this.chbAutoCalcStrType_CheckedChanged);
            // 
            // chbAllowCaptions
            // 
            this.chbAllowCaptions.AccessibleDescription = null;
            this.chbAllowCaptions.AccessibleName = null;
            resources.ApplyResources(this.chbAllowCaptions, "chbAllowCaptions");
            this.chbAllowCaptions.BackgroundImage = null;
            this.chbAllowCaptions.Font = null;
            this.chbAllowCaptions.Name = "chbAllowCaptions";
            this.chbAllowCaptions.CheckedChanged += new System.EventHandler(this.chbAllowCaptions_CheckedChanged);
            // 
            // tpHeader
            // 
            this.tpHeader.AccessibleDescription = null;
            this.tpHeader.AccessibleName = null;
            resources.ApplyResources(this.tpHeader, "tpHeader");
            this.tpHeader.BackgroundImage = null;
            this.tpHeader.Controls.Add(this.mmHeader);
            this.tpHeader.Controls.Add(this.lbHeaderRowCount_02);
            this.tpHeader.Controls.Add(this.edHeaderRowCount);
            this.tpHeader.Controls.Add(this.rbOnlyHeaderRows);
            this.tpHeader.Controls.Add(this.rbAllHeaderRows);
            this.tpHeader.Font = null;
            this.tpHeader.Name = "tpHeader";
            // 
            // mmHeader
            // 
            this.mmHeader.AccessibleDescription = null;
            this.mmHeader.AccessibleName = null;
            resources.ApplyResources(this.mmHeader, "mmHeader");
            this.mmHeader.BackgroundImage = null;
            this.mmHeader.Font = null;
            this.mmHeader.Name = "mmHeader";
            this.mmHeader.TextChanged += new System.EventHandler(this.mmHeader_TextChanged);
            // 
            // lbHeaderRowCount_02
            // 
            this.lbHeaderRowCount_02.AccessibleDescription = null;
            this.lbHeaderRowCount_02.AccessibleName = null;
            resources.ApplyResources(this.lbHeaderRowCount_02, "lbHeaderRowCount_02");
            this.lbHeaderRowCount_02.Font = null;
            this.lbHeaderRowCount_02.Name = "lbHeaderRowCount_02";
            // 
            // edHeaderRowCount
            // 
            this.edHeaderRowCount.AccessibleDescription = null;
            this.edHeaderRowCount.AccessibleName = null;
            resources.ApplyResources(this.edHeaderRowCount, "edHeaderRowCount");
            this.edHeaderRowCount.BackgroundImage = null;
            this.edHeaderRowCount.Font = null;
            this.edHeaderRowCount.Name = "edHeaderRowCount";
            this.edHeaderRowCount.Leave += new System.EventHandler(this.edHeaderRowCount_Leave);
            // 
            // rbOnlyHeaderRows
            // 
            this.rbOnlyHeaderRows.AccessibleDescription = null;
            this.rbOnlyHeaderRows.AccessibleName = null;
            resources.ApplyResources(this.rbOnlyHeaderRows, "rbOnlyHeaderRows");
            this.rbOnlyHeaderRows.BackgroundImage = null;
            this.rbOnlyHeaderRows.Font = null;
            this.rbOnlyHeaderRows.Name = "rbOnlyHeaderRows";
            this.rbOnlyHeaderRows.CheckedChanged += new System.EventHandler(this.rbOnlyHeaderRows_CheckedChanged);
            // 
            // rbAllHeaderRows
            // 
            this.rbAllHeaderRows.AccessibleDescription = null;
            this.rbAllHeaderRows.AccessibleName = null;
            resources.ApplyResources(this.rbAllHeaderRows, "rbAllHeaderRows");
            this.rbAllHeaderRows.BackgroundImage = null;
            this.rbAllHeaderRows.Font = null;
            this.rbAllHeaderRows.Name = "rbAllHeaderRows";
            this.rbAllHeaderRows.CheckedChanged += new System.EventHandler(this.rbAllHeaderRows_CheckedChanged);
            // 
            // tpFooter
            // 
            this.tpFooter.AccessibleDescription = null;
            this.tpFooter.AccessibleName = null;
            resources.ApplyResources(this.tpFooter, "tpFooter");
            this.tpFooter.BackgroundImage = null;
            this.tpFooter.Controls.Add(this.mmFooter);
            this.tpFooter.Controls.Add(this.lbFooterRowCount_02);
            this.tpFooter.Controls.Add(this.edFooterRowCount);
            this.tpFooter.Controls.Add(this.rbOnlyFooterRows);
            this.tpFooter.Controls.Add(this.rbAllFooterRows);
            this.tpFooter.Font = null;
            this.tpFooter.Name = "tpFooter";
            // 
            // mmFooter
            // 
            this.mmFooter.AccessibleDescription = null;
            this.mmFooter.AccessibleName = null;
            resources.ApplyResources(this.mmFooter, "mmFooter");
            this.mmFooter.BackgroundImage = null;
            this.mmFooter.Font = null;
            this.mmFooter.Name = "mmFooter";
            this.mmFooter.TextChanged += new System.EventHandler(this.mmFooter_TextChanged);
            // 
            // lbFooterRowCount_02
            // 
            this.lbFooterRowCount_02.AccessibleDescription = null;
            this.lbFooterRowCount_02.AccessibleName = null;
            resources.ApplyResources(this.lbFooterRowCount_02, "lbFooterRowCount_02");
            this.lbFooterRowCount_02.Font = null;
            this.lbFooterRowCount_02.Name = "lbFooterRowCount_02";
            // 
            // edFooterRowCount
            // 
            this.edFooterRowCount.AccessibleDescription = null;
            this.edFooterRowCount.AccessibleName = null;
            resources.ApplyResources(this.edFooterRowCount, "edFooterRowCount");
            this.edFooterRowCount.BackgroundImage = null;
            this.edFooterRowCount.Font = null;
            this.edFooterRowCount.Name = "edFooterRowCount";
            this.edFooterRowCount.Leave += new System.EventHandler(this.edFooterRowCount_Leave);
            // 
            // rbOnlyFooterRows
            // 
            this.rbOnlyFooterRows.AccessibleDescription = null;
            this.rbOnlyFooterRows.AccessibleName = null;
            resources.ApplyResources(this.rbOnlyFooterRows, "rbOnlyFooterRows");
            this.rbOnlyFooterRows.BackgroundImage = null;
            this.rbOnlyFooterRows.Font = null;
            this.rbOnlyFooterRows.Name = "rbOnlyFooterRows";
            this.rbOnlyFooterRows.CheckedChanged += new System.EventHandler(this.rbOnlyFooterRows_CheckedChanged);
            // 
            // rbAllFooterRows
            // 
            this.rbAllFooterRows.AccessibleDescription = null;
            this.rbAllFooterRows.AccessibleName = null;
            resources.ApplyResources(this.rbAllFooterRows, "rbAllFooterRows");
            this.rbAllFooterRows.BackgroundImage = null;
            this.rbAllFooterRows.Font = null;
            this.rbAllFooterRows.Name = "rbAllFooterRows";
            this.rbAllFooterRows.CheckedChanged += new System.EventHandler(this.rbAllFooterRows_CheckedChanged);
            // 
            // tpFormats
            // 
            this.tpFormats.AccessibleDescription = null;
            this.tpFormats.AccessibleName = null;
            resources.ApplyResources(this.tpFormats, "tpFormats");
            this.tpFormats.BackgroundImage = null;
            this.tpFormats.Controls.Add(this.btnResetFormats);
            this.tpFormats.Controls.Add(this.lbBooleanFalse);
            this.tpFormats.Controls.Add(this.lbCurrencyFormat);
            this.tpFormats.Controls.Add(this.lbTimeFormat);
            this.tpFormats.Controls.Add(this.lbFloatFormat);
            this.tpFormats.Controls.Add(this.edBooleanFalse);
            this.tpFormats.Controls.Add(this.edCurrencyFormat);
            this.tpFormats.Controls.Add(this.edTimeFormat);
            this.tpFormats.Controls.Add(this.edFloatFormat);
            this.tpFormats.Controls.Add(this.lbNullString);
            this.tpFormats.Controls.Add(this.lbBooleanTrue);
            this.tpFormats.Controls.Add(this.lbDateTimeFormat);
            this.tpFormats.Controls.Add(this.lbIntegerFormat);
            this.tpFormats.Controls.Add(this.edNullString);
            this.tpFormats.Controls.Add(this.edBooleanTrue);
            this.tpFormats.Controls.Add(this.edDateTimeFormat);
            this.tpFormats.Controls.Add(this.edIntegerFormat);
            this.tpFormats.Font = null;
            this.tpFormats.Name = "tpFormats";
            // 
            // btnResetFormats
            // 
            this.btnResetFormats.AccessibleDescription = null;
            this.btnResetFormats.AccessibleName = null;
            resources.ApplyResources(this.btnResetFormats, "btnResetFormats");
            this.btnResetFormats.BackgroundImage = null;
            this.btnResetFormats.Font = null;
            this.btnResetFormats.Name = "btnResetFormats";
            this.btnResetFormats.Click += new System.EventHandler(this.btnResetFormats_Click);
            // 
            // lbBooleanFalse
            // 
            this.lbBooleanFalse.AccessibleDescription = null;
            this.lbBooleanFalse.AccessibleName = null;
            resources.ApplyResources(this.lbBooleanFalse, "lbBooleanFalse");
            this.lbBooleanFalse.Font = null;
            this.lbBooleanFalse.Name = "lbBooleanFalse";
            // 
            // lbCurrencyFormat
            // 
            this.lbCurrencyFormat.AccessibleDescription = null;
            this.lbCurrencyFormat.AccessibleName = null;
            resources.ApplyResources(this.lbCurrencyFormat, "lbCurrencyFormat");
            this.lbCurrencyFormat.Font = null;
            this.lbCurrencyFormat.Name = "lbCurrencyFormat";
            // 
            // lbTimeFormat
            // 
            this.lbTimeFormat.AccessibleDescription = null;
            this.lbTimeFormat.AccessibleName = null;
            resources.ApplyResources(this.lbTimeFormat, "lbTimeFormat");
            this.lbTimeFormat.Font = null;
            this.lbTimeFormat.Name = "lbTimeFormat";
            // 
            // lbFloatFormat
            // 
            this.lbFloatFormat.AccessibleDescription = null;
            this.lbFloatFormat.AccessibleName = null;
            resources.ApplyResources(this.lbFloatFormat, "lbFloatFormat");
            this.lbFloatFormat.Font = null;
            this.lbFloatFormat.Name = "lbFloatFormat";
            // 
            // edBooleanFalse
            // 
            this.edBooleanFalse.AccessibleDescription = null;
            this.edBooleanFalse.AccessibleName = null;
            resources.ApplyResources(this.edBooleanFalse, "edBooleanFalse");
            this.edBooleanFalse.BackgroundImage = null;
            this.edBooleanFalse.Font = null;
            this.edBooleanFalse.Name = "edBooleanFalse";
            this.edBooleanFalse.TextChanged += new System.EventHandler(this.edBooleanFalse_TextChanged);
            // 
            // edCurrencyFormat
            // 
            this.edCurrencyFormat.AccessibleDescription = null;
            this.edCurrencyFormat.AccessibleName = null;
            resources.ApplyResources(this.edCurrencyFormat, "edCurrencyFormat");
            this.edCurrencyFormat.BackgroundImage = null;
            this.edCurrencyFormat.Font = null;
            this.edCurrencyFormat.Name = "edCurrencyFormat";
            this.edCurrencyFormat.TextChanged += new System.EventHandler(this.edCurrencyFormat_TextChanged);
            // 
            // edTimeFormat
            // 
            this.edTimeFormat.AccessibleDescription = null;
            this.edTimeFormat.AccessibleName = null;
            resources.ApplyResources(this.edTimeFormat, "edTimeFormat");
            this.edTimeFormat.BackgroundImage = null;
            this.edTimeFormat.Font = null;
            this.edTimeFormat.Name = "edTimeFormat";
            this.edTimeFormat.TextChanged += new System.EventHandler(this.edTimeFormat_TextChanged);
            // 
            // edFloatFormat
            // 
            this.edFloatFormat.AccessibleDescription = null;
            this.edFloatFormat.AccessibleName = null;
            resources.ApplyResources(this.edFloatFormat, "edFloatFormat");
            this.edFloatFormat.BackgroundImage = null;
            this.edFloatFormat.Font = null;
            this.edFloatFormat.Name = "edFloatFormat";
            this.edFloatFormat.TextChanged += new System.EventHandler(this.edFloatFormat_TextChanged);
            // 
            // lbNullString
            // 
            this.lbNullString.AccessibleDescription = null;
            this.lbNullString.AccessibleName = null;
            resources.ApplyResources(this.lbNullString, "lbNullString");
            this.lbNullString.Font = null;
            this.lbNullString.Name = "lbNullString";
            // 
            // lbBooleanTrue
            // 
            this.lbBooleanTrue.AccessibleDescription = null;
            this.lbBooleanTrue.AccessibleName = null;
            resources.ApplyResources(this.lbBooleanTrue, "lbBooleanTrue");
            this.lbBooleanTrue.Font = null;
            this.lbBooleanTrue.Name = "lbBooleanTrue";
            // 
            // lbDateTimeFormat
            // 
            this.lbDateTimeFormat.AccessibleDescription = null;
            this.lbDateTimeFormat.AccessibleName = null;
            resources.ApplyResources(this.lbDateTimeFormat, "lbDateTimeFormat");
            this.lbDateTimeFormat.Font = null;
            this.lbDateTimeFormat.Name = "lbDateTimeFormat";
            // 
            // lbIntegerFormat
            // 
            this.lbIntegerFormat.AccessibleDescription = null;
            this.lbIntegerFormat.AccessibleName = null;
            resources.ApplyResources(this.lbIntegerFormat, "lbIntegerFormat");
            this.lbIntegerFormat.Font = null;
            this.lbIntegerFormat.Name = "lbIntegerFormat";
            // 
            // edNullString
            // 
            this.edNullString.AccessibleDescription = null;
            this.edNullString.AccessibleName = null;
            resources.ApplyResources(this.edNullString, "edNullString");
            this.edNullString.BackgroundImage = null;
            this.edNullString.Font = null;
            this.edNullString.Name = "edNullString";
            this.edNullString.TextChanged += new System.EventHandler(this.edNullString_TextChanged);
            // 
            // edBooleanTrue
            // 
            this.edBooleanTrue.AccessibleDescription = null;
            this.edBooleanTrue.AccessibleName = null;
            resources.ApplyResources(this.edBooleanTrue, "edBooleanTrue");
            this.edBooleanTrue.BackgroundImage = null;
            this.edBooleanTrue.Font = null;
            this.edBooleanTrue.Name = "edBooleanTrue";
            this.edBooleanTrue.TextChanged += new System.EventHandler(this.edBooleanTrue_TextChanged);
            // 
            // edDateTimeFormat
            // 
            this.edDateTimeFormat.AccessibleDescription = null;
            this.edDateTimeFormat.AccessibleName = null;
            resources.ApplyResources(this.edDateTimeFormat, "edDateTimeFormat");
            this.edDateTimeFormat.BackgroundImage = null;
            this.edDateTimeFormat.Font = null;
            this.edDateTimeFormat.Name = "edDateTimeFormat";
            this.edDateTimeFormat.TextChanged += new System.EventHandler(this.edDateTimeFormat_TextChanged);
            // 
            // edIntegerFormat
            // 
            this.edIntegerFormat.AccessibleDescription = null;
            this.edIntegerFormat.AccessibleName = null;
            resources.ApplyResources(this.edIntegerFormat, "edIntegerFormat");
            this.edIntegerFormat.BackgroundImage = null;
            this.edIntegerFormat.Font = null;
            this.edIntegerFormat.Name = "edIntegerFormat";
            this.edIntegerFormat.TextChanged += new System.EventHandler(this.edIntegerFormat_TextChanged);
            // 
            // tpFields
            // 
            this.tpFields.AccessibleDescription = null;
            this.tpFields.AccessibleName = null;
            resources.ApplyResources(this.tpFields, "tpFields");
            this.tpFields.BackgroundImage = null;
            this.tpFields.Controls.Add(this.tcFields);
            this.tpFields.Font = null;
            this.tpFields.Name = "tpFields";
            // 
            // tcFields
            // 
            this.tcFields.AccessibleDescription = null;
            this.tcFields.AccessibleName = null;
            resources.ApplyResources(this.tcFields, "tcFields");
            this.tcFields.BackgroundImage = null;
            this.tcFields.Controls.Add(this.tpExportedFields);
            this.tcFields.Controls.Add(this.tpFieldWidths);
            this.tcFields.Controls.Add(this.tpFieldCaptions);
            this.tcFields.Controls.Add(this.tpUserFormats);
            this.tcFields.Font = null;
            this.tcFields.Name = "tcFields";
            this.tcFields.SelectedIndex = 0;
            // 
            // tpExportedFields
            // 
            this.tpExportedFields.AccessibleDescription = null;
            this.tpExportedFields.AccessibleName = null;
            resources.ApplyResources(this.tpExportedFields, "tpExportedFields");
            this.tpExportedFields.BackgroundImage = null;
            this.tpExportedFields.Controls.Add(this.mmExportedFields);
            this.tpExportedFields.Font = null;
            this.tpExportedFields.Name = "tpExportedFields";
            // 
            // mmExportedFields
            // 
            this.mmExportedFields.AccessibleDescription = null;
            this.mmExportedFields.AccessibleName = null;
            resources.ApplyResources(this.mmExportedFields, "mmExportedFields");
            this.mmExportedFields.BackgroundImage = null;
            this.mmExportedFields.Font = null;
            this.mmExportedFields.Name = "mmExportedFields";
            this.mmExportedFields.TextChanged += new System.EventHandler(this.mmExportedFields_TextChanged);
            // 
            // tpFieldWidths
            // 
            this.tpFieldWidths.AccessibleDescription = null;
            this.tpFieldWidths.AccessibleName = null;
            resources.ApplyResources(this.tpFieldWidths, "tpFieldWidths");
            this.tpFieldWidths.BackgroundImage = null;
            this.tpFieldWidths.Controls.Add(this.mmFieldWidths);
            this.tpFieldWidths.Controls.Add(this.chbAutoCalcColWidth);
            this.tpFieldWidths.Font = null;
            this.tpFieldWidths.Name = "tpFieldWidths";
            // 
            // mmFieldWidths
            // 
            this.mmFieldWidths.AccessibleDescription = null;
            this.mmFieldWidths.AccessibleName = null;
            resources.ApplyResources(this.mmFieldWidths, "mmFieldWidths");
            this.mmFieldWidths.BackgroundImage = null;
            this.mmFieldWidths.Font = null;
            this.mmFieldWidths.Name = "mmFieldWidths";
            this.mmFieldWidths.TextChanged += new System.EventHandler(this.mmFieldWidths_TextChanged);
            // 
            // chbAutoCalcColWidth
            // 
            this.chbAutoCalcColWidth.AccessibleDescription = null;
            this.chbAutoCalcColWidth.AccessibleName = null;
            resources.ApplyResources(this.chbAutoCalcColWidth, "chbAutoCalcColWidth");
            this.chbAutoCalcColWidth.BackgroundImage = null;
            this.chbAutoCalcColWidth.Font = null;
            this.chbAutoCalcColWidth.Name = "chbAutoCalcColWidth";
            this.chbAutoCalcColWidth.CheckedChanged += new System.EventHandler(this.chbAutoCalcColWidth_CheckedChanged);
            // 
            // tpFieldCaptions
            // 
            this.tpFieldCaptions.AccessibleDescription = null;
            this.tpFieldCaptions.AccessibleName = null;
            resources.ApplyResources(this.tpFieldCaptions, "tpFieldCaptions");
            this.tpFieldCaptions.BackgroundImage = null;
            this.tpFieldCaptions.Controls.Add(this.mmFieldCaptions);
            this.tpFieldCaptions.Font = null;
            this.tpFieldCaptions.Name = "tpFieldCaptions";
            // 
            // mmFieldCaptions
            // 
            this.mmFieldCaptions.AccessibleDescription = null;
            this.mmFieldCaptions.AccessibleName = null;
            resources.ApplyResources(this.mmFieldCaptions, "mmFieldCaptions");
            this.mmFieldCaptions.BackgroundImage = null;
            this.mmFieldCaptions.Font = null;
            this.mmFieldCaptions.Name = "mmFieldCaptions";
            this.mmFieldCaptions.TextChanged += new System.EventHandler(this.mmFieldCaptions_TextChanged);
            // 
            // tpUserFormats
            // 
            this.tpUserFormats.AccessibleDescription = null;
            this.tpUserFormats.AccessibleName = null;
            resources.ApplyResources(this.tpUserFormats, "tpUserFormats");
            this.tpUserFormats.BackgroundImage = null;
            this.tpUserFormats.Controls.Add(this.mmUserFormats);
            this.tpUserFormats.Font = null;
            this.tpUserFormats.Name = "tpUserFormats";
            // 
            // mmUserFormats
            // 
            this.mmUserFormats.AccessibleDescription = null;
            this.mmUserFormats.AccessibleName = null;
            resources.ApplyResources(this.mmUserFormats, "mmUserFormats");
            this.mmUserFormats.BackgroundImage = null;
            this.mmUserFormats.Font = null;
            this.mmUserFormats.Name = "mmUserFormats";
            this.mmUserFormats.TextChanged += new System.EventHandler(this.mmUserFormats_TextChanged);
            // 
            // sdFileName
            // 
            this.sdFileName.DefaultExt = "xls";
            resources.ApplyResources(this.sdFileName, "sdFileName");
            // 
            // QExportXLSEditor
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.paMain);
            this.Controls.Add(this.paSheets);
            this.Controls.Add(this.paButtons);
            this.Controls.Add(this.paCommon);
            this.Font = null;
            this.Name = "QExportXLSEditor";
            this.Load += new System.EventHandler(this.QExportXLSEditor_Load);
            this.paCommon.ResumeLayout(false);
            this.paCommon.PerformLayout();
            this.paButtons.ResumeLayout(false);
            this.paSheets.ResumeLayout(false);
            this.paSheets.PerformLayout();
            this.tcFormats.ResumeLayout(false);
            this.tpFieldFormats.ResumeLayout(false);
            this.tpFieldFormats.PerformLayout();
            this.tpOptions.ResumeLayout(false);
            this.tpStyles.ResumeLayout(false);
            this.tpStyles.PerformLayout();
            this.gbStripType.ResumeLayout(false);
            this.tpExtensions.ResumeLayout(false);
            this.tpExtensions.PerformLayout();
            this.paMain.ResumeLayout(false);
            this.tcFormatsEx.ResumeLayout(false);
            this.tpStdFormat.ResumeLayout(false);
            this.tcXLSDataFormat.ResumeLayout(false);
            this.tpXLSFont.ResumeLayout(false);
            this.tpXLSFont.PerformLayout();
            this.tpXLSBorders.ResumeLayout(false);
            this.tpXLSBorders.PerformLayout();
            this.tpXLSFill.ResumeLayout(false);
            this.tpXLSAggregate.ResumeLayout(false);
            this.gbXLSFunction.ResumeLayout(false);
            this.tpNoteFormat.ResumeLayout(false);
            this.tcXLSNotes.ResumeLayout(false);
            this.tpXLSNoteBase.ResumeLayout(false);
            this.tpXLSNoteBase.PerformLayout();
            this.tpXLSNoteFill.ResumeLayout(false);
            this.gbXLSNoteFillType.ResumeLayout(false);
            this.paXLSNoteFillType.ResumeLayout(false);
            this.trXLSNoteTransparency.EndInit();
            this.tpHyperlinkFormat.ResumeLayout(false);
            this.tcXLSHyperlinks.ResumeLayout(false);
            this.tpXLSHyperlinkBase.ResumeLayout(false);
            this.tpXLSHyperlinkBase.PerformLayout();
            this.gbXLSHyperlinkStyle.ResumeLayout(false);
            this.tpChartFormat.ResumeLayout(false);
            this.tcXLSCharts.ResumeLayout(false);
            this.tpXLSChartBase.ResumeLayout(false);
            this.tpXLSChartBase.PerformLayout();
            this.gbXLSChartLegendPosition.ResumeLayout(false);
            this.tpXLSChartPosition.ResumeLayout(false);
            this.gbXLSChartPosition2.ResumeLayout(false);
            this.gbXLSChartPosition2.PerformLayout();
            this.gbXLSChartPosition1.ResumeLayout(false);
            this.tpXLSChartCategoryLabels.ResumeLayout(false);
            this.gbXLSChartCustomCategoryLabel.ResumeLayout(false);
            this.gbXLSChartCustomCategoryLabel.PerformLayout();
            this.tpSeriesFormat.ResumeLayout(false);
            this.tcXLSSeries.ResumeLayout(false);
            this.tpXLSSeriesBase.ResumeLayout(false);
            this.tpXLSSeriesBase.PerformLayout();
            this.gbXLSSeriesDataRange.ResumeLayout(false);
            this.gbXLSSeriesDataRange.PerformLayout();
            this.tpCellFormat.ResumeLayout(false);
            this.tcXLSCells.ResumeLayout(false);
            this.tpXLSCellBase.ResumeLayout(false);
            this.tpXLSCellBase.PerformLayout();
            this.tpMergedCellFormat.ResumeLayout(false);
            this.tcXLSMergedCells.ResumeLayout(false);
            this.tpXLSMergedCellBase.ResumeLayout(false);
            this.tpXLSMergedCellBase.PerformLayout();
            this.tcSheetOptions.ResumeLayout(false);
            this.tpSheetCommon.ResumeLayout(false);
            this.tpSheetCommon.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpFooter.ResumeLayout(false);
            this.tpFooter.PerformLayout();
            this.tpFormats.ResumeLayout(false);
            this.tpFormats.PerformLayout();
            this.tpFields.ResumeLayout(false);
            this.tcFields.ResumeLayout(false);
            this.tpExportedFields.ResumeLayout(false);
            this.tpExportedFields.PerformLayout();
            this.tpFieldWidths.ResumeLayout(false);
            this.tpFieldWidths.PerformLayout();
            this.tpFieldCaptions.ResumeLayout(false);
            this.tpFieldCaptions.PerformLayout();
            this.tpUserFormats.ResumeLayout(false);
            this.tpUserFormats.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}

/*
 * Connects a QExportXLS component to this editor control and copies its settings back.
 * RunQExportXLSEditor has two paths. Without an editor, it wraps a new one in a modal dialog and
 * calls itself. With an editor, it records the component, finds the export sources, adds a first
 * sheet when there is none, and fills the controls through LoadSheets. GetChange writes the file
 * options back, closes the sheets' open connections and folds a single sheet back into the
 * component. The _loading flag is true while controls are filled from code and is reset in finally
 * blocks. The Get_/Set_ pairs map radio button groups to enum values, each with a default for
 * unmatched input.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design; 
using ZalleVia.Xls; 
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Delegates;
using ZalleVia.QExport.Forms;
using ZalleVia.QExport.Localization;
using ZalleVia.QExport.XLS;


namespace ZalleVia.QExport.Forms
{
	public partial class QExportXLSEditor : UserControl
	{
        #region Public

        /// <summary>
        /// Opens the editor on a QExportXLS component. A null component throws before the editor is
        /// touched. Given an editor, the method returns true whenever it finishes without an
        /// exception.
        /// </summary>
        public static bool RunQExportXLSEditor(QExportXLS QExportXLS, QExportXLSEditor xlsEditor)
        {
            // A null component throws the base Exception type, whose message names this method and
            // class.
            if (QExportXLS == null)
            {
                throw new Exception(
                    "The QExportXLS parameter is not assigned!" +
                    "\r\nmtd:RunQExportXLSEditor, cls:QExportXLSEditor");
            }
            // The designer hands in no editor: the dialog is made here, OK keeps the changes and the
            // result tells whether it was OK. A cancelled dialog drops the sheet it added.
            if (xlsEditor == null)
            {
                using (Form Dialog = new Form())
                {
                    // The count is taken before the nested call, which adds a sheet when there are
                    // none. OldCount of 0 therefore means any sheet present on cancel was added by
                    // this call.
                    int OldCount = QExportXLS.Sheets.Count;
                    xlsEditor = new QExportXLSEditor();
                    Dialog.Text = "QExportXLS Editor";
                    // The client area takes the editor's size before docking, so the dialog opens
                    // at the editor's own size and the editor then fills it.
                    Dialog.ClientSize = xlsEditor.Size;
                    Dialog.StartPosition = FormStartPosition.CenterScreen;
                    xlsEditor.Dock = DockStyle.Fill;
                    Dialog.Controls.Add(xlsEditor);
                    // Enter presses btnOK and Escape presses btnCancel.
                    Dialog.AcceptButton = xlsEditor.btnOK;
                    Dialog.CancelButton = xlsEditor.btnCancel;
                    // The nested call takes the non-null path below and fills the new editor
                    // before the dialog is shown. Its result is ignored. An exception from it
                    // leaves through the using block, which disposes the dialog.
                    RunQExportXLSEditor(QExportXLS, xlsEditor);
                    bool Result = Dialog.ShowDialog() == DialogResult.OK;
                    if (Result)
                    {
                        // Values are read back from the editor's controls while the dialog still
                        // exists, before the using block disposes it.
                        GetChange(QExportXLS, xlsEditor);
                    }
                    else if (OldCount == 0)
                    {
                        // A cancel only clears when the component began with no sheets. If sheets
                        // were already there, the collection is not touched here.
                        QExportXLS.Sheets.Clear();
                    }
                    return Result;
                }
            }
            // From here the editor is filled. This path always returns true unless an exception is
            // thrown.
            xlsEditor._qExportXLS = QExportXLS;
            // The designer host is looked up only when the component is sited in design mode.
            // Otherwise it is not set here, and FillExportSourceList may then return without
            // collecting anything.
            if (QExportXLS.Site != null)
            {
                if (QExportXLS.Site.DesignMode)
                {
                    xlsEditor._designerHost =
                        QExportXLS.Site.GetService(typeof(
                            IDesignerHost)) as IDesignerHost;
                }
            }
            xlsEditor.FillExportSourceList();
            try
            {
                XlsSheet NewSheet = null;
                // A component with no sheets gets one new sheet, loaded from the component's own
                // settings. GetChange reverses this: with exactly one sheet, it saves that sheet
                // back into the component and clears the collection.
                bool NewFlag = QExportXLS.Sheets.Count == 0;
                if (NewFlag)
                {
                    NewSheet = new XlsSheet();
                    QExportXLS.Sheets.Add(NewSheet);
                    NewSheet.LoadFromQExportXLS();
                }
                xlsEditor.LoadSheets();
                if (NewFlag)
                {
                    if (NewSheet != null)
                    {
                        // The source check runs after LoadSheets, so it sees the export source the
                        // sheet holds once LoadSheets has assigned one.
                        QExportCommon.QExportCheckSource(
                            NewSheet.ExportSource, NewSheet.Command,
                            NewSheet.DataTable, NewSheet.ListView);
                    }
                }
            }
            catch
            {
                // Any failure while loading clears the whole Sheets collection, including sheets
                // that were present before the call, and then rethrows the original exception.
                QExportXLS.Sheets.Clear();
                throw;
            }
            return true;
        }

        /// <summary>
        /// Copies the editor state into the component. RunQExportXLSEditor calls it after OK.
        /// </summary>
        public static void GetChange(QExportXLS QExportXLS, QExportXLSEditor xlsEditor)
        {
            // Each sheet whose command has a connection in the Open state gets it closed. Closed
            // connections and sheets with no command are skipped.
            foreach (XlsSheet xlsSheet in QExportXLS.Sheets)
            {
                if (xlsSheet.Command != null && xlsSheet.Command.Connection != null)
                {
                    if (xlsSheet.Command.Connection.State == ConnectionState.Open)
                    {
                        xlsSheet.Command.Connection.Close();
                    }
                }
            }
            // The file name and the show/print choices, loaded from the component, go back to it.
            QExportXLS.FileName = xlsEditor.edFileName.Text;
            QExportXLS.ShowFile = xlsEditor.chbShowFile.Checked;
            QExportXLS.PrintFile = xlsEditor.chbPrintFile.Checked;
            // Exactly one sheet is stored on the component itself and removed from the collection.
            // With two or more sheets the collection is kept as it is. With none, nothing happens
            // here.
            if (QExportXLS.Sheets.Count == 1)
            {
                QExportXLS.Sheets[0].SaveToQExportXLS();
                QExportXLS.Sheets.Clear();
            }
        }

        #endregion

        #region Inernal - tcFormatsInit, tcSheetOptionsInit, tcFieldsInit, tcFormatsExInit, tcXLSDataFormatInit, tcXLSNotesInit, tcXLSChartsInit, Get_gbXLSFunction

        /// <summary>
        /// Rebuilds the tabs in a fixed order: field formats, options, styles, extensions.
        /// StartPage is selected only if it is one of these pages. Otherwise the selection is left
        /// to the control. _loading stays true during the rebuild.
        /// </summary>
        private void tcFormatsInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcFormats.TabPages.Clear();
                tcFormats.TabPages.Add(tpFieldFormats);
                tcFormats.TabPages.Add(tpOptions);
                tcFormats.TabPages.Add(tpStyles);
                tcFormats.TabPages.Add(tpExtensions);
                if (tcFormats.TabPages.Contains(StartPage))
                {
                    tcFormats.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern as tcFormatsInit, for the five sheet option pages, in order: common,
        /// header, footer, formats, fields.
        /// </summary>
        private void tcSheetOptionsInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcSheetOptions.TabPages.Clear();
                tcSheetOptions.TabPages.Add(tpSheetCommon);
                tcSheetOptions.TabPages.Add(tpHeader);
                tcSheetOptions.TabPages.Add(tpFooter);
                tcSheetOptions.TabPages.Add(tpFormats);
                tcSheetOptions.TabPages.Add(tpFields);
                if (tcSheetOptions.TabPages.Contains(StartPage))
                {
                    tcSheetOptions.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern, for the four field pages: exported fields, captions, widths, user formats.
        /// </summary>
        private void tcFieldsInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcFields.TabPages.Clear();
                tcFields.TabPages.Add(tpExportedFields);
                tcFields.TabPages.Add(tpFieldCaptions);
                tcFields.TabPages.Add(tpFieldWidths);
                tcFields.TabPages.Add(tpUserFormats);
                if (tcFields.TabPages.Contains(StartPage))
                {
                    tcFields.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern, for the seven extension format pages, from the standard format page to the
        /// merged cell format page.
        /// </summary>
        private void tcFormatsExInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcFormatsEx.TabPages.Clear();
                tcFormatsEx.TabPages.Add(tpStdFormat);
                tcFormatsEx.TabPages.Add(tpNoteFormat);
                tcFormatsEx.TabPages.Add(tpHyperlinkFormat);
                tcFormatsEx.TabPages.Add(tpChartFormat);
                tcFormatsEx.TabPages.Add(tpSeriesFormat);
                tcFormatsEx.TabPages.Add(tpCellFormat);
                tcFormatsEx.TabPages.Add(tpMergedCellFormat);
                if (tcFormatsEx.TabPages.Contains(StartPage))
                {
                    tcFormatsEx.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern, for the four data format pages: font, borders, fill, aggregate.
        /// </summary>
        private void tcXLSDataFormatInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcXLSDataFormat.TabPages.Clear();
                tcXLSDataFormat.TabPages.Add(tpXLSFont);
                tcXLSDataFormat.TabPages.Add(tpXLSBorders);
                tcXLSDataFormat.TabPages.Add(tpXLSFill);
                tcXLSDataFormat.TabPages.Add(tpXLSAggregate);
                if (tcXLSDataFormat.TabPages.Contains(StartPage))
                {
                    tcXLSDataFormat.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern, with just the base and fill pages for notes.
        /// </summary>
        private void tcXLSNotesInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcXLSNotes.TabPages.Clear();
                tcXLSNotes.TabPages.Add(tpXLSNoteBase);
                tcXLSNotes.TabPages.Add(tpXLSNoteFill);
                if (tcXLSNotes.TabPages.Contains(StartPage))
                {
                    tcXLSNotes.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern, for the chart base, position and category label pages.
        /// </summary>
        private void tcXLSChartsInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcXLSCharts.TabPages.Clear();
                tcXLSCharts.TabPages.Add(tpXLSChartBase);
                tcXLSCharts.TabPages.Add(tpXLSChartPosition);
                tcXLSCharts.TabPages.Add(tpXLSChartCategoryLabels);
                if (tcXLSCharts.TabPages.Contains(StartPage))
                {
                    tcXLSCharts.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// The radio buttons are tested in order and the first checked one wins. With none checked,
        /// for example after Clear_gbXLSFunction, the result is aggNone.
        /// </summary>
        private XlsAggregate Get_gbXLSFunction()
        {
            if (rbAggNone.Checked)
            {
                return XlsAggregate.aggNone;
            }
            if (rbAggSum.Checked)
            {
                return XlsAggregate.aggSum;
            }
            if (rbAggAvg.Checked)
            {
                return XlsAggregate.aggAvg;
            }
            if (rbAggMin.Checked)
            {
                return XlsAggregate.aggMin;
            }
            if (rbAggMax.Checked)
            {
                return XlsAggregate.aggMax;
            }
            return XlsAggregate.aggNone;
        }

        #endregion

        #region Internal - Set_gbXLSFunction, Clear_gbXLSFunction, Get_gbXLSHyperlinkStyle, Set_gbXLSHyperlinkStyle

        /// <summary>
        /// Checking one button unchecks the others in its group. A value outside the five known
        /// cases falls back to checking None. The caller decides whether _loading is set around
        /// this call.
        /// </summary>
        private void Set_gbXLSFunction(XlsAggregate Agg)
        {
            switch (Agg)
            {
                case XlsAggregate.aggNone:
                    rbAggNone.Checked = true;
                    break;
                case XlsAggregate.aggSum:
                    rbAggSum.Checked = true;
                    break;
                case XlsAggregate.aggAvg:
                    rbAggAvg.Checked = true;
                    break;
                case XlsAggregate.aggMin:
                    rbAggMin.Checked = true;
                    break;
                case XlsAggregate.aggMax:
                    rbAggMax.Checked = true;
                    break;
                default:
                    rbAggNone.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Unchecks all five buttons under _loading, leaving the group with no choice.
        /// Get_gbXLSFunction reads that state as aggNone.
        /// </summary>
        private void Clear_gbXLSFunction()
        {
            _loading = true;
            try
            {
                rbAggNone.Checked = false;
                rbAggSum.Checked = false;
                rbAggAvg.Checked = false;
                rbAggMin.Checked = false;
                rbAggMax.Checked = false;
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// With neither button checked, the result falls back to hlsURL, the same default
        /// Set_gbXLSHyperlinkStyle uses for unknown values.
        /// </summary>
        private XlsHyperlinkStyle Get_gbXLSHyperlinkStyle()
        {
            if (rbHyperlinkStyleURL.Checked)
            {
                return XlsHyperlinkStyle.hlsURL;
            }
            if (rbHyperlinkStyleLocalFile.Checked)
            {
                return XlsHyperlinkStyle.hlsLocalFile;
            }
            return XlsHyperlinkStyle.hlsURL;
        }

        private void Set_gbXLSHyperlinkStyle(XlsHyperlinkStyle Style)
        {
            switch (Style)
            {
                case XlsHyperlinkStyle.hlsURL:
                    rbHyperlinkStyleURL.Checked = true;
                    break;
                case XlsHyperlinkStyle.hlsLocalFile:
                    rbHyperlinkStyleLocalFile.Checked = true;
                    break;
                default:
                    rbHyperlinkStyleURL.Checked = true;
                    break;
            }
        }

        #endregion

        #region Internal - Get_gbXLSChartLegendPosition, Set_gbXLSChartLegendPosition, Get_gbStripType, Set_gbStripType

        /// <summary>
        /// Tests bottom, corner, top, right and left in that order. With none checked, the result
        /// is clpBottom.
        /// </summary>
        private XlsChartLegendPlacement Get_gbXLSChartLegendPosition()
        {
            if (rbLegendPositionBottom.Checked)
            {
                return XlsChartLegendPlacement.clpBottom; 
            }
            if (rbLegendPositionCorner.Checked)
            {
                return XlsChartLegendPlacement.clpCorner;
            }
            if (rbLegendPositionTop.Checked)
            {
                return XlsChartLegendPlacement.clpTop;
            }
            if (rbLegendPositionRight.Checked)
            {
                return XlsChartLegendPlacement.clpRight;
            }
            if (rbLegendPositionLeft.Checked)
            {
                return XlsChartLegendPlacement.clpLeft;
            }
            return XlsChartLegendPlacement.clpBottom;
        }

        /// <summary>
        /// Unknown placements check the Bottom button, matching the getter's fallback.
        /// </summary>
        private void Set_gbXLSChartLegendPosition(XlsChartLegendPlacement Placement)
        {
            switch (Placement)
            {
                case XlsChartLegendPlacement.clpBottom:
                    rbLegendPositionBottom.Checked = true;
                    break;
                case XlsChartLegendPlacement.clpCorner:
                    rbLegendPositionCorner.Checked = true;
                    break;
                case XlsChartLegendPlacement.clpTop:
                    rbLegendPositionTop.Checked = true;
                    break;
                case XlsChartLegendPlacement.clpRight:
                    rbLegendPositionRight.Checked = true;
                    break;
                case XlsChartLegendPlacement.clpLeft:
                    rbLegendPositionLeft.Checked = true;
                    break;
                default:
                    rbLegendPositionBottom.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// With no button checked, the result is ssNone.
        /// </summary>
        private XlsStripType Get_gbStripType()
        {
            if (rbSTNone.Checked)
            {
                return XlsStripType.ssNone; 
            }
            if (rbSTCol.Checked)
            {
                return XlsStripType.ssCol;
            }
            if (rbSTRow.Checked)
            {
                return XlsStripType.ssRow;
            }
            return XlsStripType.ssNone;
        }

        /// <summary>
        /// Unknown strip types check None, matching the getter's fallback.
        /// </summary>
        private void Set_gbStripType(XlsStripType SType)
        {
            switch (SType)
            {
                case XlsStripType.ssNone:
                    rbSTNone.Checked = true;
                    break;
                case XlsStripType.ssCol:
                    rbSTCol.Checked = true;
                    break;
                case XlsStripType.ssRow:
                    rbSTRow.Checked = true;
                    break;
                default:
                    rbSTNone.Checked = true;
                    break;
            }
        }

        #endregion

        #region Internal - ShowCurrSheet

        /// <summary>
        /// Enables the sheet tabs and their controls only when _currSheet and its Tag are both set,
        /// then fills them from that sheet.
        /// </summary>
        private void ShowCurrSheet()
        {
            bool Flag = _currSheet != null && _currSheet.Tag != null;
            tcSheetOptions.Enabled = Flag;
            tpSheetCommon.Enabled = Flag;
            chbAllowCaptions.Enabled = Flag;
            chbAutoCalcStrType.Enabled = Flag;
            lbSkipRecCount_01.Enabled = Flag;
            edSkipRecCount.Enabled = Flag;
            lbSkipRecCount_02.Enabled = Flag;
            rbExportAll.Enabled = Flag;
            rbExportOnly.Enabled = Flag;
            edExportRecCount.Enabled = Flag;
            lbExportRecCount_02.Enabled = Flag;
            lbStartDataCol.Enabled = Flag;
            edStartDataCol.Enabled = Flag;
            tpHeader.Enabled = Flag;
            rbAllHeaderRows.Enabled = Flag;
            rbOnlyHeaderRows.Enabled = Flag;
            edHeaderRowCount.Enabled = Flag;
            lbHeaderRowCount_02.Enabled = Flag;
            mmHeader.Enabled = Flag;
            tpFooter.Enabled = Flag;
            rbAllFooterRows.Enabled = Flag;
            rbOnlyFooterRows.Enabled = Flag;
            edFooterRowCount.Enabled = Flag;
            lbFooterRowCount_02.Enabled = Flag;
            mmFooter.Enabled = Flag;
            tpFormats.Enabled = Flag;
            lbIntegerFormat.Enabled = Flag;
            edIntegerFormat.Enabled = Flag;
            lbFloatFormat.Enabled = Flag;
            edFloatFormat.Enabled = Flag;
            lbTimeFormat.Enabled = Flag;
            edTimeFormat.Enabled = Flag;
            lbDateTimeFormat.Enabled = Flag;
            edDateTimeFormat.Enabled = Flag;
            lbCurrencyFormat.Enabled = Flag;
            edCurrencyFormat.Enabled = Flag;
            lbBooleanTrue.Enabled = Flag;
            edBooleanTrue.Enabled = Flag;
            lbBooleanFalse.Enabled = Flag;
            edBooleanFalse.Enabled = Flag;
            lbNullString.Enabled = Flag;
            edNullString.Enabled = Flag;
            btnResetFormats.Enabled = Flag;
            tpFields.Enabled = Flag;
            tcFields.Enabled = Flag;
            tpExportedFields.Enabled = Flag;
            mmExportedFields.Enabled = Flag;
            tpFieldCaptions.Enabled = Flag;
            mmFieldCaptions.Enabled = Flag;
            tpFieldWidths.Enabled = Flag;
            chbAutoCalcColWidth.Enabled = Flag;
            mmFieldWidths.Enabled = Flag;
            tpUserFormats.Enabled = Flag;
            mmUserFormats.Enabled = Flag;

            // When disabled, the method returns before ClearLists. The lists and text boxes keep
            // whatever they showed before.
            if (!Flag)
            {
                return;
            }

            // Clears the lists first, so entries from the previously shown sheet do not add up
            // with the new ones in FillLists.
            ClearLists();
            // If the Tag holds anything other than an XlsSheet, the controls stay enabled but the
            // lists stay empty.
            if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
            {
                XlsSheet _xlsSheet = (XlsSheet)_currSheet.Tag;
                FillLists(_xlsSheet);
                _loading = true;
                try
                {
                    chbAllowCaptions.Checked = _xlsSheet.AllowCaptions;
                    // This overrides the Enabled value set above. The option is usable only for a
                    // ListView source, and it shows as checked only when it is usable and the
                    // sheet's flag is set.
                    chbAutoCalcStrType.Enabled = _xlsSheet.ExportSource == QExportSource.esListView;
                    chbAutoCalcStrType.Checked = chbAutoCalcStrType.Enabled && _xlsSheet.AutoCalcStrType;
                    edSkipRecCount.Text = _xlsSheet.SkipRecCount.ToString();
                    // An ExportRecCount of 0 means all records. For example, 50 checks Only and
                    // puts "50" in the box, while 0 checks All and leaves the box text unchanged.
                    // A negative count checks neither button.
                    rbExportAll.Checked = (_xlsSheet.ExportRecCount == 0);
                    rbExportOnly.Checked = (_xlsSheet.ExportRecCount > 0);
                    if (rbExportOnly.Checked)
                    {
                        edExportRecCount.Text = _xlsSheet.ExportRecCount.ToString();
                    }
                    edStartDataCol.Text = _xlsSheet.StartDataCol.ToString();
                    // HeaderRows follows the same 0-means-all rule as ExportRecCount, and
                    // FooterRows below does too.
                    rbAllHeaderRows.Checked = (_xlsSheet.HeaderRows == 0);
                    rbOnlyHeaderRows.Checked = (_xlsSheet.HeaderRows > 0);
                    if (rbOnlyHeaderRows.Checked)
                    {
                        edHeaderRowCount.Text = _xlsSheet.HeaderRows.ToString();
                    }
                    mmHeader.Text = _xlsSheet.Header.Text;
                    rbAllFooterRows.Checked = (_xlsSheet.FooterRows == 0);
                    rbOnlyFooterRows.Checked = (_xlsSheet.FooterRows > 0);
                    if (rbOnlyFooterRows.Checked)
                    {
                        edFooterRowCount.Text = _xlsSheet.FooterRows.ToString();
                    }
                    mmFooter.Text = _xlsSheet.Footer.Text;
                    edIntegerFormat.Text = _xlsSheet.Formats.IntegerFormat;
                    edFloatFormat.Text = _xlsSheet.Formats.FloatFormat;
                    edDateTimeFormat.Text = _xlsSheet.Formats.DateTimeFormat;
                    edTimeFormat.Text = _xlsSheet.Formats.TimeFormat;
                    edDateTimeFormat.Text = _xlsSheet.Formats.DateTimeFormat;
                    edCurrencyFormat.Text = _xlsSheet.Formats.CurrencyFormat;
                    edBooleanTrue.Text = _xlsSheet.Formats.BooleanTrue;
                    edBooleanFalse.Text = _xlsSheet.Formats.BooleanFalse;
                    edNullString.Text = _xlsSheet.Formats.NullString;
                    chbAutoCalcColWidth.Checked = _xlsSheet.AutoCalcColWidth;
                    mmExportedFields.Text = _xlsSheet.ExportedFields.Text;
                    mmFieldCaptions.Text = _xlsSheet.Captions.Text;
                    mmFieldWidths.Text = _xlsSheet.ColumnsWidth.Text;
                    mmUserFormats.Text = _xlsSheet.UserFormats.Text;
                    Set_gbStripType(_xlsSheet.StripType);
                }
                finally
                {
                    _loading = false;
                }
                // These run after _loading is back to false, so they see the values just loaded.
                TuneExportRecCount();
                TuneHeader();
                TuneFooter();
            }
        }

        #endregion

        #region Internal - UnselectItem, SelectItem, SetSelectedToFocused, DeleteFormatItem, DownloadDataFormat, UploadDataFormat, DeleteStyleItem, StyleRenumber

        /// <summary>
        /// Has the ListItemProc shape. FillLists passes it to ForAllListViewItems to clear the
        /// selection on lvOptions.
        /// </summary>
        private void UnselectItem(ListViewItem Item)
        {
            if (Item.Selected)
            {
                Item.Selected = false;
            }
        }

        private void SelectItem(ListViewItem Item)
        {
            if (!Item.Selected)
            {
                Item.Selected = true; 
            }
        }

        /// <summary>
        /// Used with UnselectItem in FillLists. After both passes, only the focused row of
        /// lvOptions, if any, stays selected.
        /// </summary>
        private void SetSelectedToFocused(ListViewItem Item)
        {
            if (Item.Focused)
            {
                Item.Selected = true;
            }
        }

        /// <summary>
        /// Acts only when exactly one sheet row is selected in lvSheets. A selected item tagged
        /// with an XlsFieldFormat is removed from that sheet's FieldFormats, if the format is
        /// there, and from the list view.
        /// </summary>
        private void DeleteFormatItem(ListViewItem Item)
        {
            if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
            {
                XlsSheet Sheet = (XlsSheet)lvSheets.SelectedItems[0].Tag;
                if (Item.Selected && Item.Tag != null && Item.Tag is XlsFieldFormat)
                {
                    XlsFieldFormat xlsFieldFormat = (XlsFieldFormat)Item.Tag;
                    if (Sheet.FieldFormats.Contains(xlsFieldFormat))
                    {
                        Sheet.FieldFormats.Remove(xlsFieldFormat);
                    }
                    Item.Remove();
                }
            }
        }

        /// <summary>
        /// lvOptions row 2 holds the sheet's DataFormat, as set in FillLists. A selected item
        /// receives a clone of it, so later edits to either object do not reach the other.
        /// </summary>
        private void DownloadDataFormat(ListViewItem Item)
        {
            if (Item.Selected && lvOptions.Items.Count >= 3 && lvOptions.Items[2].Tag != null && lvOptions.Items[2].Tag is XlsFormat)
            {
                Item.Tag = ((XlsFormat)lvOptions.Items[2].Tag).Clone();
            }
        }

        /// <summary>
        /// The reverse of DownloadDataFormat: the selected and focused item's format is cloned into
        /// lvOptions row 2's Tag. That Tag then holds a different object from the one FillLists
        /// stored there.
        /// </summary>
        private void UploadDataFormat(ListViewItem Item)
        {
            if (Item.Selected && Item.Focused && lvOptions.Items.Count >= 3 && Item.Tag != null && Item.Tag is XlsFormat)
            {
                lvOptions.Items[2].Tag = ((XlsFormat)Item.Tag).Clone();
            }
        }

        /// <summary>
        /// Works like DeleteFormatItem, but with XlsFormat tags and the sheet's StripStyles.
        /// </summary>
        private void DeleteStyleItem(ListViewItem Item)
        {
            if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
            {
                XlsSheet Sheet = (XlsSheet)lvSheets.SelectedItems[0].Tag;
                if (Item.Selected && Item.Tag != null && Item.Tag is XlsFormat)
                {
                    XlsFormat xlsFormat = (XlsFormat)Item.Tag;
                    if (Sheet.StripStyles.Contains(xlsFormat))
                    {
                        Sheet.StripStyles.Remove(xlsFormat);
                    }
                    Item.Remove();
                }
            }
        }

        /// <summary>
        /// The name comes from the item's position, using the same STYLE_n scheme as FillLists. For
        /// example, after STYLE_2 of three is removed, the item at index 1 is renamed from STYLE_3
        /// to STYLE_2.
        /// </summary>
        private void StyleRenumber(ListViewItem Item)
        {
            Item.Text = string.Format("STYLE_{0}", Item.Index + 1);
        }

        #endregion

        #region Internal - FillLists

        /// <summary>
        /// Fills the list views, the extension tree and the column combo boxes from one sheet. A
        /// null sheet returns at once. ShowCurrSheet calls ClearLists first, because this method
        /// only adds entries.
        /// </summary>
        private void FillLists(XlsSheet Sheet)
        {
            if (Sheet == null)
            {
                return;
            }
            _loading = true;
            try
            {
                ListViewItem Itm = null;
                lvFieldFormats.BeginUpdate();
                try
                {
                    foreach (XlsFieldFormat xlsFieldFormat in Sheet.FieldFormats)
                    {
                        // Each field format row shows the field name with image 1 and keeps the
                        // format object in Tag. The first row is then selected and focused.
                        Itm = lvFieldFormats.Items.Add(xlsFieldFormat.FieldName, 1);
                        Itm.Tag = xlsFieldFormat;
                    }
                    if (lvFieldFormats.Items.Count > 0)
                    {
                        lvFieldFormats.Items[0].Selected = true;
                        lvFieldFormats.Items[0].Focused = true;
                    }
                }
                finally
                {
                    lvFieldFormats.EndUpdate();
                }
                lvStyles.BeginUpdate();
                try
                {
                    for (int Counter = 0; Counter < Sheet.StripStyles.Count; Counter++)
                    {
                        // Styles are named by position from 1 with image 3. For example, the third
                        // strip style becomes STYLE_3.
                        Itm = lvStyles.Items.Add(string.Format("STYLE_{0}", Counter + 1), 3);
                        Itm.Tag = Sheet.StripStyles[Counter];
                    }
                    if (lvStyles.Items.Count > 0)
                    {
                        lvStyles.Items[0].Selected = true;
                        lvStyles.Items[0].Focused = true;
                    }
                }
                finally
                {
                    lvStyles.EndUpdate();
                }

                lvOptions.BeginUpdate();
                try
                {
                    // lvOptions must already hold at least seven rows, or the indexing throws.
                    // Each row's Tag gets one of the sheet's seven formats, and each format's Tag
                    // gets its row number plus one, from 1 for the header format to 7 for the note
                    // format.
                    lvOptions.Items[0].Tag = Sheet.Options.HeaderFormat;
                    Sheet.Options.HeaderFormat.Tag = 1;
                    lvOptions.Items[1].Tag = Sheet.Options.CaptionsFormat;
                    Sheet.Options.CaptionsFormat.Tag = 2;
                    lvOptions.Items[2].Tag = Sheet.Options.DataFormat;
                    Sheet.Options.DataFormat.Tag = 3;
                    lvOptions.Items[3].Tag = Sheet.Options.AggregateFormat;
                    Sheet.Options.AggregateFormat.Tag = 4;
                    lvOptions.Items[4].Tag = Sheet.Options.FooterFormat;
                    Sheet.Options.FooterFormat.Tag = 5;
                    lvOptions.Items[5].Tag = Sheet.Options.HyperlinkFormat;
                    Sheet.Options.HyperlinkFormat.Tag = 6;
                    lvOptions.Items[6].Tag = Sheet.Options.NoteFormat;
                    Sheet.Options.NoteFormat.Tag = 7;
                    QExportCommon.ForAllListViewItems(lvOptions, new ListItemProc(UnselectItem), false, true);
                    QExportCommon.ForAllListViewItems(lvOptions, new ListItemProc(SetSelectedToFocused), false, true);
                    Set_gbStripType(Sheet.StripType);
                }
                finally
                {
                    lvOptions.EndUpdate();
                }

                tvExtensions.BeginUpdate();
                try
                {
                    TreeNode _node = null, _childNode = null;
                    foreach (XlsHyperlink xlsHyperlink in Sheet.Hyperlinks)
                    {
                        if (_hyperlinkNode != null)
                        {
                            // Hyperlinks are added under the group node created by
                            // InitExtensionsTreeView, titled by the hyperlink, with image 7.
                            _node = _hyperlinkNode.Nodes.Add(xlsHyperlink.Title);
                            _node.ImageIndex = 7;
                            _node.SelectedImageIndex = 7;
                            _node.Tag = xlsHyperlink;
                        }
                    }
                    _hyperlinkNode.ExpandAll();

                    for (int Counter = 0; Counter < Sheet.Notes.Count; Counter++)
                    {
                        if (_noteNode != null)
                        {
                            // Notes have no title here, so they are named by position, for example
                            // Note_1 for the first.
                            _node = _noteNode.Nodes.Add(string.Format("Note_{0}", Counter + 1));
                            _node.ImageIndex = 8;
                            _node.SelectedImageIndex = 8;
                            _node.Tag = Sheet.Notes[Counter];
                        }
                    }
                    _noteNode.ExpandAll();

                    foreach (XlsChart xlsChart in Sheet.Charts)
                    {
                        if (_chartNode != null)
                        {
                            _node = _chartNode.Nodes.Add(xlsChart.Title);
                            _node.ImageIndex = 9;
                            _node.SelectedImageIndex = 9;
                            _node.Tag = xlsChart;
                            // Each chart node gets a fixed "Series" child, and the chart's series
                            // sit under that child.
                            _childNode = _node.Nodes.Add("Series");
                            _childNode.ImageIndex = _xlsSeries;
                            _childNode.SelectedImageIndex = _xlsSeries;
                            foreach (XlsChartSeries xlsChartSeries in xlsChart.Series)
                            {
                                _node = _childNode.Nodes.Add(xlsChartSeries.Title);
                                _node.ImageIndex = _xlsSeries;
                                _node.SelectedImageIndex = _xlsSeries;
                                _node.Tag = xlsChartSeries;
                            }
                        }
                    }
                    // Only the chart group is expanded. Each chart node, with its Series child,
                    // stays collapsed.
                    _chartNode.Expand();

                    for (int Counter = 0; Counter < Sheet.Cells.Count; Counter++)
                    {
                        if (_cellNode != null)
                        {
                            XlsCell xlsCell = Sheet.Cells[Counter];
                            _node = _cellNode.Nodes.Add(xlsCell.DisplayName);
                            _node.ImageIndex = _xlsCell;
                            _node.SelectedImageIndex = _xlsCell;
                            _node.Tag = xlsCell;
                        }
                    }
                    _cellNode.ExpandAll();

                    for (int Counter = 0; Counter < Sheet.MergedCells.Count; Counter++)
                    {
                        if (_mergedCellNode != null)
                        {
                            XlsMergedCells xlsMergedCells = Sheet.MergedCells[Counter];
                            _node = _mergedCellNode.Nodes.Add(xlsMergedCells.DisplayName);
                            _node.ImageIndex = _xlsMergedCell;
                            _node.SelectedImageIndex = _xlsMergedCell;
                            _node.Tag = xlsMergedCells;
                        }
                    }
                    _mergedCellNode.ExpandAll();
                }
                finally
                {
                    tvExtensions.EndUpdate();
                }

                // Both combo boxes are rebuilt with the same column names in the same order, taken
                // from the sheet's columns.
                cbXLSChartCategoryLabelColumn.Items.Clear();
                cbXLSSeriesColumn.Items.Clear();
                QExportColumns _xlsColumns = new QExportColumns(
                    Sheet, null);
                _xlsColumns.Fill(true);
                foreach (QExportColumn c in _xlsColumns)
                {
                    cbXLSChartCategoryLabelColumn.Items.Add(c.Name);
                    cbXLSSeriesColumn.Items.Add(c.Name);
                }
            }
            finally
            {
                _loading = false;
            }
        }

        #endregion

        #region Internal - ClearLists

        /// <summary>
        /// Empties everything FillLists fills. The caller's _loading value is saved and restored
        /// rather than reset to false, so a caller that already set it keeps it.
        /// </summary>
        private void ClearLists()
        {
            bool OldLoading = _loading;
            _loading = true;

            try
            {
                lvFieldFormats.BeginUpdate();
                try
                {
                    lvFieldFormats.Items.Clear();
                }
                finally
                {
                    lvFieldFormats.EndUpdate();
                }
                lvStyles.BeginUpdate();
                try
                {
                    lvStyles.Items.Clear();
                }
                finally
                {
                    lvStyles.EndUpdate();
                }
                lvOptions.BeginUpdate();
                try
                {
                    // Resets rows 0 to 6, so lvOptions needs at least seven rows. Each row loses
                    // its format Tag and goes back to image 2.
                    for (int Counter = 0; Counter <= 6; Counter++)
                    {
                        lvOptions.Items[Counter].Tag = null;
                        lvOptions.Items[Counter].ImageIndex = 2;
                    }
                }
                finally
                {
                    lvOptions.EndUpdate();
                }
                tvExtensions.BeginUpdate();
                try
                {
                    // Only the children are removed. The five group nodes and the fields that
                    // point to them remain for the next FillLists.
                    if (_hyperlinkNode != null) { _hyperlinkNode.Nodes.Clear(); }
                    if (_noteNode != null) { _noteNode.Nodes.Clear(); }
                    if (_chartNode != null) { _chartNode.Nodes.Clear(); }
                    if (_cellNode != null) { _cellNode.Nodes.Clear(); }
                    if (_mergedCellNode != null) { _mergedCellNode.Nodes.Clear(); }
                }
                finally
                {
                    tvExtensions.EndUpdate();
                }
            }
            finally
            {
                _loading = OldLoading;
            }
        }

        #endregion

        #region Inernal - FillExportSourceList

        /// <summary>
        /// Collects, by site name, the designer components a sheet can export from. IDbCommand is
        /// matched by the interface's full name, and DataTable and ListView by type. Without a
        /// designer host, the existing list is left untouched.
        /// </summary>
        private void FillExportSourceList()
        {
            if (_designerHost == null)
            {
                return;
            }
            _exportSourceList.Clear();
            foreach (IComponent component in _designerHost.Container.Components)
            {
                if (component.GetType().GetInterface(
                    "System.Data.IDbCommand") != null ||
                    component is DataTable ||
                    component is ListView)
                {
                    _exportSourceList.Add(
                        component.Site.Name, component);
                }
            }
        }

        #endregion

        #region Internal - InitExtensionsTreeView

        /// <summary>
        /// Clears the tree and creates the five group nodes. FillLists adds children under them,
        /// and ClearLists empties them. The fields must hold these nodes before FillLists runs.
        /// </summary>
        private void InitExtensionsTreeView()
        {
            tvExtensions.BeginUpdate();
            try
            {
                tvExtensions.Nodes.Clear();
                _hyperlinkNode = tvExtensions.Nodes.Add("Hyperlinks");
                _hyperlinkNode.ImageIndex = 7;
                _hyperlinkNode.SelectedImageIndex = 7;
                _noteNode = tvExtensions.Nodes.Add("Notes");
                _noteNode.ImageIndex = 8;
                _noteNode.SelectedImageIndex = 8;
                _chartNode = tvExtensions.Nodes.Add("Charts");
                _chartNode.ImageIndex = 9;
                _chartNode.SelectedImageIndex = 9;
                _cellNode = tvExtensions.Nodes.Add("Cells");
                _cellNode.ImageIndex = _xlsCell;
                _cellNode.SelectedImageIndex = _xlsCell;
                _mergedCellNode = tvExtensions.Nodes.Add("Merged Cells");
                _mergedCellNode.ImageIndex = _xlsMergedCell;
                _mergedCellNode.SelectedImageIndex = _xlsMergedCell;
            }
            finally
            {
                tvExtensions.EndUpdate();
            }
        }

        #endregion

        #region Internal - LoadSheets

        /// <summary>
        /// Copies the component's file options into the controls, rebuilds the extension tree with
        /// the hyperlink group selected, and lists one row per sheet.
        /// </summary>
        private void LoadSheets()
        {
            edFileName.Text = _qExportXLS.FileName;
            chbShowFile.Checked = _qExportXLS.ShowFile;
            chbPrintFile.Checked = _qExportXLS.PrintFile;
            tvExtensions.BeginUpdate();
            try
            {
                InitExtensionsTreeView();
            }
            finally
            {
                tvExtensions.EndUpdate();
            }
            tvExtensions.SelectedNode = _hyperlinkNode;
            lvSheets.BeginUpdate();
            _loading = true;
            try
            {
                lvSheets.Items.Clear();
                foreach (XlsSheet xlsSheet in _qExportXLS.Sheets)
                {
                    IComponent _exportSource =
                            QExportCommon.QExportSourceAsComponent(
                            xlsSheet.ExportSource, xlsSheet.Command,
                                xlsSheet.DataTable, xlsSheet.ListView);
                    // A sheet with no usable source prompts a choice from the collected candidates
                    // through RunQExportSourceList.
                    if (_exportSource == null && _exportSourceList.Count > 0)
                    {
                        _exportSource = QExportSourceList.
                            RunQExportSourceList(_exportSourceList);
                    }
                    // A sheet that still has no source gets no row, but it stays in the
                    // component's Sheets collection.
                    if (_exportSource != null)
                    {
                        // The row is added before its fields are set. The second column shows the
                        // source component's type name, and Tag holds the sheet, which
                        // ShowCurrSheet and the delete methods read.
                        ListViewItem _newItem = new ListViewItem();
                        lvSheets.Items.Add(_newItem);
                        SetSheetExportSource(xlsSheet,
                            _exportSource);
                        _newItem.SubItems.Add(_exportSource.GetType().Name);
                        _newItem.ImageIndex = 0;
                        _newItem.Text = xlsSheet.Title;
                        _newItem.Tag = xlsSheet;
                    }
                }
            }
            finally
            {
                _loading = false;
                lvSheets.EndUpdate();
            }
        }

        #endregion

        #region Internal - SaveSheets
        private void SaveSheets()
        {
        }

        #endregion

	}
}

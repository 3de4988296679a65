/*
 * Event handlers for the XLS export editor control copy what the user types or picks into the
 * format item being edited. Most handlers fetch the item from GetCurrFmtItem, leave if it is null
 * or of another ItemType, then cast it to its concrete class and set one property. Text boxes and
 * combo boxes write on every change, while numeric boxes write only on Leave: they parse with
 * Convert, store 0 on any parse failure and put the stored number back into the box. Tab page
 * handlers save the selected page index in fields unless _loading is set. Cell and merged-cell
 * coordinate edits also refresh the label of the selected node in tvExtensions.
 */
namespace ZalleVia.QExport.Forms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ZalleVia.QExport.Common;
    using ZalleVia.QExport.Delegates;
    using ZalleVia.QExport.Localization;
    using ZalleVia.QExport.XLS;
    using ZalleVia.Xls.Common;

    public partial class QExportXLSEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Lets the user pick a new foreground colour for the current fill in the colour editor,
        /// then updates the format list, the pattern combo box and the button's colour to match.
        /// </summary>
        private void btnFillForeground_Click(object sender, System.EventArgs e)
        {
            // GetCurrFill returns null when there is no fill to edit, and nothing happens in that
            // case.
            XlsFill xlsFill = GetCurrFill();
            if (xlsFill == null)
            {
                return;
            }

            XlsColor xlsColor = xlsFill.Foreground;
            // The editor opens with the current colour. Its result is stored as is, so the fill
            // and the button show whatever the editor returns.
            XlsColor xlsNewColor = QExportXLSColorEditor.RunXLSColorEditor(xlsColor);
            xlsFill.Foreground = xlsNewColor;

            // Runs XLSUpdateItemFillForeground on each custom item in the current format list, so
            // the items in the list show the fill that was just changed.
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemFillForeground), false, false);

            // TuneFormats runs after the list update. Invalidating cbPattern makes it repaint,
            // since its drawn pattern uses the fill colours.
            TuneFormats();
            cbPattern.Invalidate();

            // Converts the new XLS colour to a screen colour so the button shows the colour that
            // was chosen.
            btnFillForeground.BackColor = QExportCommon.ColorByXLSColor(xlsNewColor);
        }

        /// <summary>
        /// Commits the note's column when the box loses focus, and only if the current item is a
        /// note.
        /// </summary>
        private void edXLSNoteCol_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itNote)
            {
                return;
            }

            // Any parse failure stores 0. For example "abc" or an empty box gives 0, while "-3" is
            // kept as -3 because the target is Int32.
            try
            {
                ((XlsNote)xlsItem).Col = Convert.ToInt32(edXLSNoteCol.Text);
            }
            catch
            {
                ((XlsNote)xlsItem).Col = 0;
            }

            // The stored column is written back only when its text differs from the box. For
            // example " 7" parses to 7 and the box then shows "7", and "abc" becomes "0".
            string tmpStr = ((XlsNote)xlsItem).Col.ToString();
            if (tmpStr != edXLSNoteCol.Text)
            {
                edXLSNoteCol.Text = tmpStr;
            }
        }

        /// <summary>
        /// Works like the note column handler but for Row. Unparsable or empty text stores 0 and
        /// the box is rewritten to "0".
        /// </summary>
        private void edXLSNoteRow_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itNote)
            {
                return;
            }

            try
            {
                ((XlsNote)xlsItem).Row = Convert.ToInt32(edXLSNoteRow.Text);
            }
            catch
            {
                ((XlsNote)xlsItem).Row = 0;
            }

            string tmpStr = ((XlsNote)xlsItem).Row.ToString();
            if (tmpStr != edXLSNoteRow.Text)
            {
                edXLSNoteRow.Text = tmpStr;
            }
        }

        /// <summary>
        /// Copies the whole memo text into the note's Lines on every change, so the note always
        /// holds the current memo text.
        /// </summary>
        private void mmXLSNoteLines_TextChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itNote)
            {
                return;
            }

            ((XlsNote)xlsItem).Lines.Text = mmXLSNoteLines.Text;
        }

        /// <summary>
        /// Applies the trackbar position as transparency to a note's own Format or to a standalone
        /// note format.
        /// </summary>
        private void trXLSNoteTransparency_Scroll(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null)
            {
                return;
            }

            // The label is updated before the type is checked, so it changes for any non-null
            // item. A value of 40 shows "Transparency - 40%".
            lbXLSNoteTransparency.Text = String.Format("Transparency - {0}%", trXLSNoteTransparency.Value);

            // Only these two item types take the value, and any other item type leaves the item
            // unchanged. The int value is narrowed to byte when it is stored.
            switch (xlsItem.ItemType)
            {
                case XlsItemType.itNote:
                    ((XlsNote)xlsItem).Format.Transparency = (byte)trXLSNoteTransparency.Value;
                    break;

                case XlsItemType.itNoteFormat:
                    ((XlsNoteFormat)xlsItem).Transparency = (byte)trXLSNoteTransparency.Value;
                    break;
            }
        }

        /// <summary>
        /// Stores the strip type chosen in the radio group on the sheet selected in lvSheets. The
        /// sender is cast to RadioButton, so any radio button wired to this handler can use it.
        /// </summary>
        private void rbSTNone_CheckedChanged(object sender, System.EventArgs e)
        {
            // While _loading is set, radio changes do not reach the sheet.
            if (_loading)
            {
                return;
            }

            // Changing the choice in a radio group raises CheckedChanged twice: once for the
            // button that is cleared and once for the one that is checked. Only the checked button
            // goes on.
            if (!((RadioButton)sender).Checked)
            {
                return;
            }

            // Applies only when exactly one sheet row is selected and its Tag is an XlsSheet. With
            // several or no rows selected, nothing is written.
            if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
            {
                ((XlsSheet)lvSheets.SelectedItems[0].Tag).StripType = Get_gbStripType();
            }
        }

        /// <summary>
        /// Commits the hyperlink's column on Leave, only when the current item is a hyperlink.
        /// Int32 parsing means negative numbers are kept and bad text becomes 0.
        /// </summary>
        private void edXLSHyperlinkCol_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itHyperlink)
            {
                return;
            }

            try
            {
                ((XlsHyperlink)xlsItem).Col = Convert.ToInt32(edXLSHyperlinkCol.Text);
            }
            catch
            {
                ((XlsHyperlink)xlsItem).Col = 0;
            }

            // Writes the stored column back to the box when the texts differ, so an invalid entry
            // shows up as "0".
            string tmpStr = ((XlsHyperlink)xlsItem).Col.ToString();
            if (tmpStr != edXLSHyperlinkCol.Text)
            {
                edXLSHyperlinkCol.Text = tmpStr;
            }
        }

        /// <summary>
        /// Works like the hyperlink column handler but for Row. Unparsable text stores 0 and the
        /// box is rewritten.
        /// </summary>
        private void edXLSHyperlinkRow_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itHyperlink)
            {
                return;
            }

            try
            {
                ((XlsHyperlink)xlsItem).Row = Convert.ToInt32(edXLSHyperlinkRow.Text);
            }
            catch
            {
                ((XlsHyperlink)xlsItem).Row = 0;
            }

            string tmpStr = ((XlsHyperlink)xlsItem).Row.ToString();
            if (tmpStr != edXLSHyperlinkRow.Text)
            {
                edXLSHyperlinkRow.Text = tmpStr;
            }
        }

        /// <summary>
        /// Copies the title text into the hyperlink on every change, with no parsing.
        /// </summary>
        private void edXLSHyperlinkTitle_TextChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itHyperlink)
            {
                return;
            }

            ((XlsHyperlink)xlsItem).Title = edXLSHyperlinkTitle.Text;
        }

        /// <summary>
        /// Copies the target text into the hyperlink on every change, as typed, with no check.
        /// </summary>
        private void edXLSHyperlinkTarget_TextChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itHyperlink)
            {
                return;
            }

            ((XlsHyperlink)xlsItem).Target = edXLSHyperlinkTarget.Text;
        }

        /// <summary>
        /// Copies the chart title on every change, only when the current item is a chart.
        /// </summary>
        private void edXLSChartTitle_TextChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            ((XlsChart)xlsItem).Title = edXLSChartTitle.Text;
        }

        /// <summary>
        /// The combo box index is cast straight to XlsChartStyle, so the order of the combo items
        /// must match the order of the enum members.
        /// </summary>
        private void cbXLSChartStyle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            ((XlsChart)xlsItem).Style = (XlsChartStyle)cbXLSChartStyle.SelectedIndex;
        }

        /// <summary>
        /// Sets the chart's ShowLegend flag from the check box each time the check box changes.
        /// </summary>
        private void chbXLSChartShowLegend_CheckedChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            ((XlsChart)xlsItem).ShowLegend = chbXLSChartShowLegend.Checked;
        }

        /// <summary>
        /// Sets the chart's AutoColor flag from the check box each time the check box changes.
        /// </summary>
        private void chbXLSChartAutoColor_CheckedChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            ((XlsChart)xlsItem).AutoColor = chbXLSChartAutoColor.Checked;
        }

        /// <summary>
        /// Saves the selected hyperlink tab page in _hyperlinkPageIndex. While _loading is set, the
        /// saved index keeps its old value.
        /// </summary>
        private void tcXLSHyperlinks_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_loading)
            {
                return;
            }

            _hyperlinkPageIndex = tcXLSHyperlinks.SelectedIndex;
        }

        /// <summary>
        /// The index is cast to XlsChartPlacement and stored in AutoPosition, whatever the chart's
        /// current PositionType is. The combo item order must match the enum order.
        /// </summary>
        private void cbXLSChartPlacement_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            ((XlsChart)xlsItem).Position.AutoPosition.Placement = (XlsChartPlacement)cbXLSChartPlacement.SelectedIndex;
        }

        /// <summary>
        /// The same box edits a different field depending on the chart's position mode:
        /// AutoPosition.Left in auto mode, CustomPosition.X1 otherwise.
        /// </summary>
        private void edXLSChartLeft_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            string tmpStr = String.Empty;

            // Auto mode parses to Int32, so values such as 500 or -10 are kept and only text that
            // is not a number becomes 0.
            if (((XlsChart)xlsItem).Position.PositionType == XlsChartPositionType.cptAuto)
            {
                try
                {
                    ((XlsChart)xlsItem).Position.AutoPosition.Left = Convert.ToInt32(edXLSChartLeft.Text);
                }
                catch
                {
                    ((XlsChart)xlsItem).Position.AutoPosition.Left = 0;
                }

                tmpStr = ((XlsChart)xlsItem).Position.AutoPosition.Left.ToString();
                if (tmpStr != edXLSChartLeft.Text)
                {
                    edXLSChartLeft.Text = tmpStr;
                }
            }
            else
            {
                // Custom mode parses to a byte, so only 0 to 255 is accepted. For example "300"
                // overflows and "-1" is out of range, and both store 0.
                try
                {
                    ((XlsChart)xlsItem).Position.CustomPosition.X1 = Convert.ToByte(edXLSChartLeft.Text);
                }
                catch
                {
                    ((XlsChart)xlsItem).Position.CustomPosition.X1 = 0;
                }

                // The stored custom value is written back, so an entry of "300" turns into "0" in
                // the box.
                tmpStr = ((XlsChart)xlsItem).Position.CustomPosition.X1.ToString();
                if (tmpStr != edXLSChartLeft.Text)
                {
                    edXLSChartLeft.Text = tmpStr;
                }
            }
        }

        /// <summary>
        /// In auto mode this box sets AutoPosition.Height as an Int32. Otherwise it sets
        /// CustomPosition.X2 as a byte, where values above 255, negatives and non-numbers store 0.
        /// </summary>
        private void edXLSChartHeight_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            string tmpStr = String.Empty;

            if (((XlsChart)xlsItem).Position.PositionType == XlsChartPositionType.cptAuto)
            {
                try
                {
                    ((XlsChart)xlsItem).Position.AutoPosition.Height = Convert.ToInt32(edXLSChartHeight.Text);
                }
                catch
                {
                    ((XlsChart)xlsItem).Position.AutoPosition.Height = 0;
                }

                // Writes the stored height back when its text differs from the box.
                tmpStr = ((XlsChart)xlsItem).Position.AutoPosition.Height.ToString();
                if (tmpStr != edXLSChartHeight.Text)
                {
                    edXLSChartHeight.Text = tmpStr;
                }
            }
            else
            {
                try
                {
                    ((XlsChart)xlsItem).Position.CustomPosition.X2 = Convert.ToByte(edXLSChartHeight.Text);
                }
                catch
                {
                    ((XlsChart)xlsItem).Position.CustomPosition.X2 = 0;
                }

                tmpStr = ((XlsChart)xlsItem).Position.CustomPosition.X2.ToString();
                if (tmpStr != edXLSChartHeight.Text)
                {
                    edXLSChartHeight.Text = tmpStr;
                }
            }
        }

        /// <summary>
        /// In auto mode this box sets AutoPosition.Top as an Int32. Otherwise it sets
        /// CustomPosition.Y1 as a byte, and out-of-range or invalid text stores 0.
        /// </summary>
        private void edXLSChartTop_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            string tmpStr = String.Empty;

            if (((XlsChart)xlsItem).Position.PositionType == XlsChartPositionType.cptAuto)
            {
                try
                {
                    ((XlsChart)xlsItem).Position.AutoPosition.Top = Convert.ToInt32(edXLSChartTop.Text);
                }
                catch
                {
                    ((XlsChart)xlsItem).Position.AutoPosition.Top = 0;
                }

                // Writes the stored top value back when its text differs from the box.
                tmpStr = ((XlsChart)xlsItem).Position.AutoPosition.Top.ToString();
                if (tmpStr != edXLSChartTop.Text)
                {
                    edXLSChartTop.Text = tmpStr;
                }
            }
            else
            {
                try
                {
                    ((XlsChart)xlsItem).Position.CustomPosition.Y1 = Convert.ToByte(edXLSChartTop.Text);
                }
                catch
                {
                    ((XlsChart)xlsItem).Position.CustomPosition.Y1 = 0;
                }

                tmpStr = ((XlsChart)xlsItem).Position.CustomPosition.Y1.ToString();
                if (tmpStr != edXLSChartTop.Text)
                {
                    edXLSChartTop.Text = tmpStr;
                }
            }
        }

        /// <summary>
        /// In auto mode this box sets AutoPosition.Width as an Int32. Otherwise it sets
        /// CustomPosition.Y2 as a byte, and any failed conversion stores 0.
        /// </summary>
        private void edXLSChartWidth_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            string tmpStr = String.Empty;

            if (((XlsChart)xlsItem).Position.PositionType == XlsChartPositionType.cptAuto)
            {
                try
                {
                    ((XlsChart)xlsItem).Position.AutoPosition.Width = Convert.ToInt32(edXLSChartWidth.Text);
                }
                catch
                {
                    ((XlsChart)xlsItem).Position.AutoPosition.Width = 0;
                }

                // Writes the stored width back when its text differs from the box.
                tmpStr = ((XlsChart)xlsItem).Position.AutoPosition.Width.ToString();
                if (tmpStr != edXLSChartWidth.Text)
                {
                    edXLSChartWidth.Text = tmpStr;
                }
            }
            else
            {
                try
                {
                    ((XlsChart)xlsItem).Position.CustomPosition.Y2 = Convert.ToByte(edXLSChartWidth.Text);
                }
                catch
                {
                    ((XlsChart)xlsItem).Position.CustomPosition.Y2 = 0;
                }

                tmpStr = ((XlsChart)xlsItem).Position.CustomPosition.Y2.ToString();
                if (tmpStr != edXLSChartWidth.Text)
                {
                    edXLSChartWidth.Text = tmpStr;
                }
            }
        }

        /// <summary>
        /// Stores the combo box's Text, not its index, as the name of the category label column.
        /// </summary>
        private void cbXLSChartCategoryLabelColumn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            ((XlsChart)xlsItem).CategoryLabelsColumn = cbXLSChartCategoryLabelColumn.Text;
        }

        /// <summary>
        /// Category label bounds are bytes, so only 0 to 255 is kept. For example "12" stays 12,
        /// while "256" or "x" stores 0 and the box then shows "0".
        /// </summary>
        private void edXLSChartCategoryLabelsCol1_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            try
            {
                ((XlsChart)xlsItem).CategoryLabels.Col1 = Convert.ToByte(edXLSChartCategoryLabelsCol1.Text);
            }
            catch
            {
                ((XlsChart)xlsItem).CategoryLabels.Col1 = 0;
            }

            string tmpStr = ((XlsChart)xlsItem).CategoryLabels.Col1.ToString();
            if (tmpStr != edXLSChartCategoryLabelsCol1.Text)
            {
                edXLSChartCategoryLabelsCol1.Text = tmpStr;
            }
        }

        /// <summary>
        /// Same byte rule for Col2 of the category label range: values above 255, negatives and
        /// non-numbers all become 0.
        /// </summary>
        private void edXLSChartCategoryLabelsCol2_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            try
            {
                ((XlsChart)xlsItem).CategoryLabels.Col2 = Convert.ToByte(edXLSChartCategoryLabelsCol2.Text);
            }
            catch
            {
                ((XlsChart)xlsItem).CategoryLabels.Col2 = 0;
            }

            string tmpStr = ((XlsChart)xlsItem).CategoryLabels.Col2.ToString();
            if (tmpStr != edXLSChartCategoryLabelsCol2.Text)
            {
                edXLSChartCategoryLabelsCol2.Text = tmpStr;
            }
        }

        /// <summary>
        /// Same byte rule for Row1 of the category label range. The stored value is echoed back to
        /// the box.
        /// </summary>
        private void edXLSChartCategoryLabelsRow1_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            try
            {
                ((XlsChart)xlsItem).CategoryLabels.Row1 = Convert.ToByte(edXLSChartCategoryLabelsRow1.Text);
            }
            catch
            {
                ((XlsChart)xlsItem).CategoryLabels.Row1 = 0;
            }

            string tmpStr = ((XlsChart)xlsItem).CategoryLabels.Row1.ToString();
            if (tmpStr != edXLSChartCategoryLabelsRow1.Text)
            {
                edXLSChartCategoryLabelsRow1.Text = tmpStr;
            }
        }

        /// <summary>
        /// Same byte rule for Row2 of the category label range. The stored value is echoed back to
        /// the box.
        /// </summary>
        private void edXLSChartCategoryLabelsRow2_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itChart)
            {
                return;
            }

            try
            {
                ((XlsChart)xlsItem).CategoryLabels.Row2 = Convert.ToByte(edXLSChartCategoryLabelsRow2.Text);
            }
            catch
            {
                ((XlsChart)xlsItem).CategoryLabels.Row2 = 0;
            }

            string tmpStr = ((XlsChart)xlsItem).CategoryLabels.Row2.ToString();
            if (tmpStr != edXLSChartCategoryLabelsRow2.Text)
            {
                edXLSChartCategoryLabelsRow2.Text = tmpStr;
            }
        }

        /// <summary>
        /// Saves the selected series tab page in _seriesPageIndex, except while _loading is set.
        /// </summary>
        private void tcXLSSeries_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_loading)
            {
                return;
            }

            _seriesPageIndex = tcXLSSeries.SelectedIndex;
        }

        /// <summary>
        /// Copies the series title on every change, only when the current item is a series.
        /// </summary>
        private void edXLSSeriesTitle_TextChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itSeries)
            {
                return;
            }

            ((XlsChartSeries)xlsItem).Title = edXLSSeriesTitle.Text;
        }

        /// <summary>
        /// Stores the combo box's Text as the name of the series data column.
        /// </summary>
        private void cbXLSSeriesColumn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itSeries)
            {
                return;
            }

            ((XlsChartSeries)xlsItem).DataColumn = cbXLSSeriesColumn.Text;
        }

        /// <summary>
        /// Series data range bounds are bytes: 0 to 255 is kept, anything else stores 0 and the box
        /// is corrected to match.
        /// </summary>
        private void edXLSSeriesDataRangeCol1_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itSeries)
            {
                return;
            }

            try
            {
                ((XlsChartSeries)xlsItem).DataRange.Col1 = Convert.ToByte(edXLSSeriesDataRangeCol1.Text);
            }
            catch
            {
                ((XlsChartSeries)xlsItem).DataRange.Col1 = 0;
            }

            string tmpStr = ((XlsChartSeries)xlsItem).DataRange.Col1.ToString();
            if (tmpStr != edXLSSeriesDataRangeCol1.Text)
            {
                edXLSSeriesDataRangeCol1.Text = tmpStr;
            }
        }

        /// <summary>
        /// Col2 of the series data range, with the same byte parsing and the same write-back as
        /// Col1.
        /// </summary>
        private void edXLSSeriesDataRangeCol2_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itSeries)
            {
                return;
            }

            try
            {
                ((XlsChartSeries)xlsItem).DataRange.Col2 = Convert.ToByte(edXLSSeriesDataRangeCol2.Text);
            }
            catch
            {
                ((XlsChartSeries)xlsItem).DataRange.Col2 = 0;
            }

            string tmpStr = ((XlsChartSeries)xlsItem).DataRange.Col2.ToString();
            if (tmpStr != edXLSSeriesDataRangeCol2.Text)
            {
                edXLSSeriesDataRangeCol2.Text = tmpStr;
            }
        }

        /// <summary>
        /// Row1 of the series data range, with the same byte parsing and the same write-back.
        /// </summary>
        private void edXLSSeriesDataRangeRow1_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itSeries)
            {
                return;
            }

            try
            {
                ((XlsChartSeries)xlsItem).DataRange.Row1 = Convert.ToByte(edXLSSeriesDataRangeRow1.Text);
            }
            catch
            {
                ((XlsChartSeries)xlsItem).DataRange.Row1 = 0;
            }

            string tmpStr = ((XlsChartSeries)xlsItem).DataRange.Row1.ToString();
            if (tmpStr != edXLSSeriesDataRangeRow1.Text)
            {
                edXLSSeriesDataRangeRow1.Text = tmpStr;
            }
        }

        /// <summary>
        /// Row2 of the series data range, with the same byte parsing and the same write-back.
        /// </summary>
        private void edXLSSeriesDataRangeRow2_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itSeries)
            {
                return;
            }

            try
            {
                ((XlsChartSeries)xlsItem).DataRange.Row2 = Convert.ToByte(edXLSSeriesDataRangeRow2.Text);
            }
            catch
            {
                ((XlsChartSeries)xlsItem).DataRange.Row2 = 0;
            }

            string tmpStr = ((XlsChartSeries)xlsItem).DataRange.Row2.ToString();
            if (tmpStr != edXLSSeriesDataRangeRow2.Text)
            {
                edXLSSeriesDataRangeRow2.Text = tmpStr;
            }
        }

        /// <summary>
        /// Saves the selected cell tab page in _cellPageIndex, except while _loading is set.
        /// </summary>
        private void tcXLSCells_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_loading)
            {
                return;
            }

            _cellPageIndex = tcXLSCells.SelectedIndex;
        }

        /// <summary>
        /// Commits the cell's column on Leave, using Int32 parsing with 0 as the fallback.
        /// </summary>
        private void edXLSCellCol_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itCell)
            {
                return;
            }

            try
            {
                ((XlsCell)xlsItem).Col = Convert.ToInt32(edXLSCellCol.Text);
            }
            catch
            {
                ((XlsCell)xlsItem).Col = 0;
            }

            string tmpStr = ((XlsCell)xlsItem).Col.ToString();
            if (tmpStr != edXLSCellCol.Text)
            {
                edXLSCellCol.Text = tmpStr;
            }

            // Resets the selected tree node's text from the cell's DisplayName after the column
            // change. With no selected node, only the item changes.
            if (tvExtensions.SelectedNode != null)
            {
                tvExtensions.SelectedNode.Text = ((XlsCell)xlsItem).DisplayName;
            }
        }

        /// <summary>
        /// Works like the cell column handler but for Row, and also refreshes the selected tree
        /// node's text.
        /// </summary>
        private void edXLSCellRow_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itCell)
            {
                return;
            }

            try
            {
                ((XlsCell)xlsItem).Row = Convert.ToInt32(edXLSCellRow.Text);
            }
            catch
            {
                ((XlsCell)xlsItem).Row = 0;
            }

            string tmpStr = ((XlsCell)xlsItem).Row.ToString();
            if (tmpStr != edXLSCellRow.Text)
            {
                edXLSCellRow.Text = tmpStr;
            }

            // Resets the selected tree node's text from the cell's DisplayName after the row
            // change.
            if (tvExtensions.SelectedNode != null)
            {
                tvExtensions.SelectedNode.Text = ((XlsCell)xlsItem).DisplayName;
            }
        }

        /// <summary>
        /// The index is cast to XlsCellType, so the combo item order must match the enum order.
        /// </summary>
        private void cbXLSCellType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itCell)
            {
                return;
            }

            ((XlsCell)xlsItem).CellType = (XlsCellType)cbXLSCellType.SelectedIndex;
        }

        /// <summary>
        /// Stores the raw text as the cell's value on every change. It is not parsed here, whatever
        /// CellType is chosen.
        /// </summary>
        private void edXLSCellValue_TextChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itCell)
            {
                return;
            }

            ((XlsCell)xlsItem).Value = edXLSCellValue.Text;
        }

        /// <summary>
        /// Stores the date/time format string as typed, without checking it.
        /// </summary>
        private void edXLSCellDateTimeFormat_TextChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itCell)
            {
                return;
            }

            ((XlsCell)xlsItem).DateTimeFormat = edXLSCellDateTimeFormat.Text;
        }

        /// <summary>
        /// Stores the numeric format string as typed, without checking it.
        /// </summary>
        private void edXLSCellNumericFormat_TextChanged(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itCell)
            {
                return;
            }

            ((XlsCell)xlsItem).NumericFormat = edXLSCellNumericFormat.Text;
        }

        /// <summary>
        /// Saves the selected merged-cells tab page in _mergedCellPageIndex, except while _loading
        /// is set.
        /// </summary>
        private void tcXLSMergedCells_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_loading)
            {
                return;
            }

            _mergedCellPageIndex = tcXLSMergedCells.SelectedIndex;
        }

        /// <summary>
        /// Commits the first column of the merged range. Int32 parsing stores 0 on failure, and
        /// nothing here checks it against LastCol.
        /// </summary>
        private void edXLSMergedCellsFirstCol_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itMergedCells)
            {
                return;
            }

            try
            {
                ((XlsMergedCells)xlsItem).FirstCol = Convert.ToInt32(edXLSMergedCellsFirstCol.Text);
            }
            catch
            {
                ((XlsMergedCells)xlsItem).FirstCol = 0;
            }

            string tmpStr = ((XlsMergedCells)xlsItem).FirstCol.ToString();
            if (tmpStr != edXLSMergedCellsFirstCol.Text)
            {
                edXLSMergedCellsFirstCol.Text = tmpStr;
            }

            // Resets the selected tree node's text from the merged range's DisplayName after the
            // change.
            if (tvExtensions.SelectedNode != null)
            {
                tvExtensions.SelectedNode.Text = ((XlsMergedCells)xlsItem).DisplayName;
            }
        }

        /// <summary>
        /// Commits the first row of the merged range, with the same parsing, write-back and tree
        /// node refresh as the first column.
        /// </summary>
        private void edXLSMergedCellsFirstRow_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itMergedCells)
            {
                return;
            }

            try
            {
                ((XlsMergedCells)xlsItem).FirstRow = Convert.ToInt32(edXLSMergedCellsFirstRow.Text);
            }
            catch
            {
                ((XlsMergedCells)xlsItem).FirstRow = 0;
            }

            string tmpStr = ((XlsMergedCells)xlsItem).FirstRow.ToString();
            if (tmpStr != edXLSMergedCellsFirstRow.Text)
            {
                edXLSMergedCellsFirstRow.Text = tmpStr;
            }

            if (tvExtensions.SelectedNode != null)
            {
                tvExtensions.SelectedNode.Text = ((XlsMergedCells)xlsItem).DisplayName;
            }
        }

        /// <summary>
        /// Commits the last column of the merged range, with the same parsing, write-back and tree
        /// node refresh.
        /// </summary>
        private void edXLSMergedCellsLastCol_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itMergedCells)
            {
                return;
            }

            try
            {
                ((XlsMergedCells)xlsItem).LastCol = Convert.ToInt32(edXLSMergedCellsLastCol.Text);
            }
            catch
            {
                ((XlsMergedCells)xlsItem).LastCol = 0;
            }

            string tmpStr = ((XlsMergedCells)xlsItem).LastCol.ToString();
            if (tmpStr != edXLSMergedCellsLastCol.Text)
            {
                edXLSMergedCellsLastCol.Text = tmpStr;
            }

            if (tvExtensions.SelectedNode != null)
            {
                tvExtensions.SelectedNode.Text = ((XlsMergedCells)xlsItem).DisplayName;
            }
        }

        /// <summary>
        /// Commits the last row of the merged range, with the same parsing, write-back and tree
        /// node refresh.
        /// </summary>
        private void edXLSMergedCellsLastRow_Leave(object sender, System.EventArgs e)
        {
            XlsCustomItem xlsItem = GetCurrFmtItem();
            if (xlsItem == null || xlsItem.ItemType != XlsItemType.itMergedCells)
            {
                return;
            }

            try
            {
                ((XlsMergedCells)xlsItem).LastRow = Convert.ToInt32(edXLSMergedCellsLastRow.Text);
            }
            catch
            {
                ((XlsMergedCells)xlsItem).LastRow = 0;
            }

            string tmpStr = ((XlsMergedCells)xlsItem).LastRow.ToString();
            if (tmpStr != edXLSMergedCellsLastRow.Text)
            {
                edXLSMergedCellsLastRow.Text = tmpStr;
            }

            if (tvExtensions.SelectedNode != null)
            {
                tvExtensions.SelectedNode.Text = ((XlsMergedCells)xlsItem).DisplayName;
            }
        }
    }
}

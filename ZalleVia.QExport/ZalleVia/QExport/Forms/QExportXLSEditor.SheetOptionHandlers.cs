/*
 * Event handlers that copy what the user edits into the XlsSheet stored in the Tag of _currSheet,
 * the list item being edited. When more than one row of lvSheets is selected, most sheet options
 * are then passed on by walking lvSheets with a ListItemProc callback named after the option.
 * Number boxes are read on Leave, fall back to 0 when the text cannot be converted, and are then
 * rewritten to show the stored value. Format-item handlers act on what GetCurrFmtList,
 * GetCurrFont, GetCurrBorders or GetCurrFmtItem return, and walk the format list with
 * XlsCustomItemProc callbacks. Memo handlers ignore changes while _loading is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Delegates;

namespace ZalleVia.QExport.Forms
{
	public partial class QExportXLSEditor : System.Windows.Forms.UserControl
	{
		private void chbAllowCaptions_CheckedChanged(object sender, System.EventArgs e)
		{
			// The Tag is type-checked as XlsSheet before every cast. With no current sheet, or a
			// Tag of another type, the change has no effect.
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).AllowCaptions = chbAllowCaptions.Checked;
				// With one sheet selected, only the sheet of _currSheet is changed. With two or
				// more selected, lvSheets is walked with SheetAllowCaptions as the per-item
				// callback.
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetAllowCaptions), false, false);
				}
			}
		}

		private void chbAutoCalcStrType_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).AutoCalcStrType = chbAutoCalcStrType.Checked;
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetAutoCalcStrType), false, false);
				}
			}
		}

		private void edSkipRecCount_Leave(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				// Convert.ToInt32 throws FormatException for text such as "abc" or an empty box,
				// and OverflowException for values beyond Int32. Either case falls back to 0.
				try
				{
					((XlsSheet)_currSheet.Tag).SkipRecCount = Convert.ToInt32(edSkipRecCount.Text);
				}
				catch
				{
					((XlsSheet)_currSheet.Tag).SkipRecCount = 0;
				}

				// The box is rewritten from the value read back from the sheet, so a rejected or
				// padded entry is normalised. For example, " 12 " parses as 12 and is shown as
				// "12", and "abc" is shown as "0".
				string recCount = ((XlsSheet)_currSheet.Tag).SkipRecCount.ToString();
				if (edSkipRecCount.Text != recCount)
				{
					edSkipRecCount.Text = recCount;
				}
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetSkipRecCount), false, false);
				}
			}
		}

		private void edStartDataCol_Leave(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				// Convert.ToByte accepts only 0 to 255. Entering "300" or "-1" throws
				// OverflowException and the column becomes 0, as does any non-numeric text.
				try
				{
					((XlsSheet)_currSheet.Tag).StartDataCol = Convert.ToByte(edStartDataCol.Text);
				}
				catch
				{
					((XlsSheet)_currSheet.Tag).StartDataCol = 0;
				}

				// Example: entering "07" stores 7, and the box then reads "7".
				string startColCount = ((XlsSheet)_currSheet.Tag).StartDataCol.ToString();
				if (edStartDataCol.Text != startColCount)
				{
					edStartDataCol.Text = startColCount;
				}
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetStartDataCol), false, false);
				}
			}
		}

		private void edExportRecCount_Leave(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				// Same parse-and-fallback rule as SkipRecCount: anything Convert.ToInt32 rejects
				// is stored as 0.
				try
				{
					((XlsSheet)_currSheet.Tag).ExportRecCount = Convert.ToInt32(edExportRecCount.Text);
				}
				catch
				{
					((XlsSheet)_currSheet.Tag).ExportRecCount = 0;
				}

				string recCount = ((XlsSheet)_currSheet.Tag).ExportRecCount.ToString();
				if (edExportRecCount.Text != recCount)
				{
					edExportRecCount.Text = recCount;
				}
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetExportRecCount), false, false);
				}
			}
		}
		private void edHeaderRowCount_Leave(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				// HeaderRows follows the same rule. An entry of 3000000000 overflows Int32 and is
				// stored as 0.
				try
				{
					((XlsSheet)_currSheet.Tag).HeaderRows = Convert.ToInt32(edHeaderRowCount.Text);
				}
				catch
				{
					((XlsSheet)_currSheet.Tag).HeaderRows = 0;
				}

				string hdrRows = ((XlsSheet)_currSheet.Tag).HeaderRows.ToString();
				if (edHeaderRowCount.Text != hdrRows)
				{
					edHeaderRowCount.Text = hdrRows;
				}
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetHeaderRows), false, false);
				}
			}
		}

		private void mmHeader_TextChanged(object sender, System.EventArgs e)
		{
			// While _loading is true, text changes are ignored, so nothing is written to the sheet
			// or passed on to other selected sheets.
			if (_loading) return;

			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).Header.Text = mmHeader.Text;
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetHeader), false, false);
				}
			}
		}

		private void edFooterRowCount_Leave(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				// FooterRows uses the same Int32 conversion, with 0 as the fallback.
				try
				{
					((XlsSheet)_currSheet.Tag).FooterRows = Convert.ToInt32(edFooterRowCount.Text);
				}
				catch
				{
					((XlsSheet)_currSheet.Tag).FooterRows = 0;
				}

				string ftRows = ((XlsSheet)_currSheet.Tag).FooterRows.ToString();
				if (edFooterRowCount.Text != ftRows)
				{
					edFooterRowCount.Text = ftRows;
				}
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetFooterRows), false, false);
				}
			}
		}

		private void mmFooter_TextChanged(object sender, System.EventArgs e)
		{
			// Same _loading guard as mmHeader_TextChanged.
			if (_loading) return;

			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).Footer.Text = mmFooter.Text;
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetFooter), false, false);
				}
			}
		}

		private void edIntegerFormat_TextChanged(object sender, System.EventArgs e)
		{
			// Unlike the memo handlers, the format boxes have no _loading guard. Every text
			// change, including one made in code, is stored in Formats. With several sheets
			// selected, the change is also passed on through SheetIntegerFormat.
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).Formats.IntegerFormat = edIntegerFormat.Text;
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetIntegerFormat), false, false);
				}
			}
		}

		private void edFloatFormat_TextChanged(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).Formats.FloatFormat = edFloatFormat.Text;
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetFloatFormat), false, false);
				}
			}
		}

		private void edDateTimeFormat_TextChanged(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).Formats.DateTimeFormat = edDateTimeFormat.Text;
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetDateTimeFormat), false, false);
				}
			}
		}

		private void edTimeFormat_TextChanged(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).Formats.TimeFormat = edTimeFormat.Text;
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetTimeFormat), false, false);
				}
			}
		}

		private void edCurrencyFormat_TextChanged(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).Formats.CurrencyFormat = edCurrencyFormat.Text;
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetCurrencyFormat), false, false);
				}
			}
		}

		private void edBooleanTrue_TextChanged(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).Formats.BooleanTrue = edBooleanTrue.Text;
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetBooleanTrue), false, false);
				}
			}
		}

		private void edBooleanFalse_TextChanged(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).Formats.BooleanFalse = edBooleanFalse.Text;
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetBooleanFalse), false, false);
				}
			}
		}

		private void edNullString_TextChanged(object sender, System.EventArgs e)
		{
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).Formats.NullString = edNullString.Text;
				if (lvSheets.SelectedItems.Count > 1)
				{
					QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetNullString), false, false);
				}
			}
		}

		private void btnResetFormats_Click(object sender, System.EventArgs e)
		{
			// Acts only when exactly one sheet is selected, and takes that sheet from
			// lvSheets.SelectedItems rather than from _currSheet. With zero or several sheets
			// selected, the button does nothing.
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
			{
				QExportFormats formats = ((XlsSheet)lvSheets.SelectedItems[0].Tag).Formats;
				// ResetFormats is handed the sheet object itself as its argument.
				formats.ResetFormats(lvSheets.SelectedItems[0].Tag);
				// Assigning the boxes can raise their TextChanged handlers, which store the same
				// strings back into Formats. Because a single sheet is selected, those handlers
				// start no walk over lvSheets.
				edIntegerFormat.Text = formats.IntegerFormat;
				edFloatFormat.Text = formats.FloatFormat;
				edDateTimeFormat.Text = formats.DateTimeFormat;
				edTimeFormat.Text = formats.TimeFormat;
				edCurrencyFormat.Text = formats.CurrencyFormat;
				edBooleanTrue.Text = formats.BooleanTrue;
				edBooleanFalse.Text = formats.BooleanFalse;
				edNullString.Text = formats.NullString;
			}
		}

		/// <summary>
		/// The exported fields, captions, column widths and user formats apply to the current sheet
		/// only. None of these handlers walks lvSheets.
		/// </summary>
		private void mmExportedFields_TextChanged(object sender, System.EventArgs e)
		{
			if (_loading) return;

			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).ExportedFields.Text = mmExportedFields.Text;
			}
		}

		private void mmFieldCaptions_TextChanged(object sender, System.EventArgs e)
		{
			if (_loading) return;

			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).Captions.Text = mmFieldCaptions.Text;
			}
		}

		private void chbAutoCalcColWidth_CheckedChanged(object sender, System.EventArgs e)
		{
			// Requires exactly one selected item and takes the sheet from the selection, not from
			// _currSheet. The width memo stays enabled only while automatic width is off, so
			// checking the box disables mmFieldWidths.
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null)
			{
				((XlsSheet)lvSheets.SelectedItems[0].Tag).AutoCalcColWidth = chbAutoCalcColWidth.Checked;
				mmFieldWidths.Enabled = !chbAutoCalcColWidth.Checked;
			}
		}

		private void mmFieldWidths_TextChanged(object sender, System.EventArgs e)
		{
			if (_loading) return;
			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).ColumnsWidth.Text = mmFieldWidths.Text;
			}
		}

		private void mmUserFormats_TextChanged(object sender, System.EventArgs e)
		{
			if (_loading) return;

			if (_currSheet != null && _currSheet.Tag != null && _currSheet.Tag is XlsSheet)
			{
				((XlsSheet)_currSheet.Tag).UserFormats.Text = mmUserFormats.Text;
			}
		}

		private void btnXLSResetItem_Click(object sender, System.EventArgs e)
		{
			// With no current format list, the button returns before the question is asked, so
			// nothing is reset.
			ListView lvLst = GetCurrFmtList();
			if (lvLst == null) return;

			// Only a Yes answer resets anything, and Button1, the Yes button, is the default.
			if (MessageBox.Show("All selected item formats will be set default.\n\rWould you like to continue?",
				"Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				SetCurrDefault();
				// The final false is the only difference from btnXLSResetAll_Click, which passes
				// true there. The two prompts speak of selected items and of all items
				// respectively.
				QExportCommon.ForAllListViewCustomItems(lvLst, new XlsCustomItemProc(XLSUpdateItemSetDefault), false, false);
				TuneFormats();
			}
		}

		private void btnXLSResetAll_Click(object sender, System.EventArgs e)
		{
			ListView lvLst = GetCurrFmtList();
			if (lvLst == null) return;

			if (MessageBox.Show("All item formats will be set default.\n\rWould you like to continue?",
				"Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				SetCurrDefault();
				QExportCommon.ForAllListViewCustomItems(lvLst, new XlsCustomItemProc(XLSUpdateItemSetDefault), false, true);
				TuneFormats();
			}
		}

		private void btnFontColor_Click(object sender, System.EventArgs e)
		{
			XlsFont currFont = GetCurrFont();
			// A null font ends the click before the color editor opens.
			if (currFont == null) return;

			ZalleVia.Xls.Common.XlsColor prevColor = currFont.Color;
			ZalleVia.Xls.Common.XlsColor newColor = QExportXLSColorEditor.RunXLSColorEditor(prevColor);
			// The font color, the list walk and the button face change only when the editor
			// returns a different color. Returning the same color leaves everything as it was.
			if (newColor != prevColor)
			{
				currFont.Color = newColor;
				QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(this.XLSUpdateItemFontColor), false, false);
				// ColorByXLSColor converts the XlsColor into a System.Drawing color so the button
				// face can show it.
				btnFontColor.BackColor = QExportCommon.ColorByXLSColor(newColor);
			}
		}

		private void btnBorderTopColor_Click(object sender, System.EventArgs e)
		{
			XlsBorders borders = GetCurrBorders();
			if (borders == null) return;

			ZalleVia.Xls.Common.XlsColor prevColor = borders.Top.Color;
			ZalleVia.Xls.Common.XlsColor newColor = QExportXLSColorEditor.RunXLSColorEditor(prevColor);
			// Unlike btnFontColor_Click, the border handlers store the editor's result and walk
			// the format list even when the color is unchanged.
			borders.Top.Color = newColor;
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(this.XLSUpdateItemBorderTopColor), false, false);
			// Invalidating cbBorderTop makes it repaint after the border color changes.
			cbBorderTop.Invalidate();
			btnBorderTopColor.BackColor = QExportCommon.ColorByXLSColor(newColor);
		}

		private void btnBorderBottomColor_Click(object sender, System.EventArgs e)
		{
			XlsBorders borders = GetCurrBorders();
			if (borders == null) return;

			ZalleVia.Xls.Common.XlsColor prevColor = borders.Bottom.Color;
			ZalleVia.Xls.Common.XlsColor newColor = QExportXLSColorEditor.RunXLSColorEditor(prevColor);
			// Same steps as the top border, applied to the bottom edge, with
			// XLSUpdateItemBorderBottomColor as the callback and cbBorderBottom repainted.
			borders.Bottom.Color = newColor;
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(this.XLSUpdateItemBorderBottomColor), false, false);
			cbBorderBottom.Invalidate();
			btnBorderBottomColor.BackColor = QExportCommon.ColorByXLSColor(newColor);
		}

		private void btnBorderLeftColor_Click(object sender, System.EventArgs e)
		{
			XlsBorders borders = GetCurrBorders();
			if (borders == null) return;

			ZalleVia.Xls.Common.XlsColor prevColor = borders.Left.Color;
			ZalleVia.Xls.Common.XlsColor newColor = QExportXLSColorEditor.RunXLSColorEditor(prevColor);
			// Same steps for the left edge, with its own callback and combo box.
			borders.Left.Color = newColor;
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(this.XLSUpdateItemBorderLeftColor), false, false);
			cbBorderLeft.Invalidate();
			btnBorderLeftColor.BackColor = QExportCommon.ColorByXLSColor(newColor);
		}

		private void btnBorderRightColor_Click(object sender, System.EventArgs e)
		{
			XlsBorders borders = GetCurrBorders();
			if (borders == null) return;

			ZalleVia.Xls.Common.XlsColor prevColor = borders.Right.Color;
			ZalleVia.Xls.Common.XlsColor newColor = QExportXLSColorEditor.RunXLSColorEditor(prevColor);
			// Same steps for the right edge, with its own callback and combo box.
			borders.Right.Color = newColor;
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(this.XLSUpdateItemBorderRightColor), false, false);
			cbBorderRight.Invalidate();
			btnBorderRightColor.BackColor = QExportCommon.ColorByXLSColor(newColor);
		}

		private void btnXLSNoteBackgroundColor_Click(object sender, System.EventArgs e)
		{
			XlsCustomItem currItem = GetCurrFmtItem();
			if (currItem == null) return;

			// Black is the starting value for both colors. It remains the dialog's starting color
			// when the item is neither a note format nor a note.
			Color prevColor = Color.Black;
			Color newColor = Color.Black;
			// A note format holds BackgroundColor directly, while a note reaches it through its
			// Format.
			switch (currItem.ItemType)
			{
				case XlsItemType.itNoteFormat:
					prevColor = ((XlsNoteFormat)currItem).BackgroundColor;
					break;
				case XlsItemType.itNote:
					prevColor = ((XlsNote)currItem).Format.BackgroundColor;
					break;
			}
			colorDialog.Color = prevColor;
			if (colorDialog.ShowDialog() == DialogResult.OK)
			{
				newColor = colorDialog.Color;
				// The item is written only when the chosen color differs, and only for the two
				// note item types. No walk over the format list follows.
				if (newColor != prevColor)
				{
					switch (currItem.ItemType)
					{
						case XlsItemType.itNoteFormat:
							((XlsNoteFormat)currItem).BackgroundColor = newColor;
							break;
						case XlsItemType.itNote:
							((XlsNote)currItem).Format.BackgroundColor = newColor;
							break;
					}
				}
				// The button face takes the chosen color whenever the dialog ends with OK, even if
				// it equals the previous color.
				btnXLSNoteBackgroundColor.BackColor = newColor;
			}
		}

		private void btnXLSNoteForegroundColor_Click(object sender, System.EventArgs e)
		{
			XlsCustomItem currItem = GetCurrFmtItem();
			if (currItem == null) return;

			Color prevColor = Color.Black;
			Color newColor = Color.Black;
			switch (currItem.ItemType)
			{
				case XlsItemType.itNoteFormat:
					prevColor = ((XlsNoteFormat)currItem).ForegroundColor;
					break;
				case XlsItemType.itNote:
					prevColor = ((XlsNote)currItem).Format.ForegroundColor;
					break;
			}
			// Mirrors the background handler for ForegroundColor: the same Black default, the same
			// two item types and the same update on OK only.
			colorDialog.Color = prevColor;
			if (colorDialog.ShowDialog() == DialogResult.OK)
			{
				newColor = colorDialog.Color;
				if (newColor != prevColor)
				{
					switch (currItem.ItemType)
					{
						case XlsItemType.itNoteFormat:
							((XlsNoteFormat)currItem).ForegroundColor = newColor;
							break;
						case XlsItemType.itNote:
							((XlsNote)currItem).Format.ForegroundColor = newColor;
							break;
					}
				}
				btnXLSNoteForegroundColor.BackColor = newColor;
			}
		}
	}
}

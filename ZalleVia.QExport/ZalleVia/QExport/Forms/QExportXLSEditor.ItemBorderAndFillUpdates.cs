/*
 * Private helpers of the XLS editor control that copy one setting from a reference object onto
 * another and refresh which controls are enabled. The item helpers take a target item, fetch the
 * reference from GetCurrFmtItem, and copy one border, fill, aggregate or default setting, but only
 * when both items are of compatible kinds. The sheet helpers copy one XlsSheet property from the
 * sheet behind _currSheet onto the sheet behind a selected list row. SheetDeleteSelected drops a
 * row's sheet from both _qExportXLS.Sheets and the list view. The Tune methods enable buttons and
 * inputs from the current selection or radio state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalleVia.QExport.Localization;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Common;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.Forms
{
	public partial class QExportXLSEditor : System.Windows.Forms.UserControl
	{
		#region private
		//
		// PRIVATE
		//
		
		private void XLSUpdateItemBorderLeftColor(XlsCustomItem Item)
		{
			// The reference item comes from GetCurrFmtItem; the identity check returns early so
			// the reference is never written onto itself.
			XlsCustomItem item = this.GetCurrFmtItem();
			if (Item == item)
				return;

			// itFormat and itFieldFormat share one branch and both are cast to XlsFormat, so a
			// value can pass between a plain format and a field format. A hyperlink only takes the
			// value from another hyperlink, and any mismatched pair leaves the target unchanged.
			switch (Item.ItemType)
			{
				case XlsItemType.itFormat: 
				case XlsItemType.itFieldFormat: 
					if (item.ItemType == XlsItemType.itFormat || item.ItemType == XlsItemType.itFieldFormat)
						((XlsFormat)Item).Borders.Left.Color = ((XlsFormat)item).Borders.Left.Color;
					break;
				
				case XlsItemType.itHyperlink: 
					if (item.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink)Item).Format.Borders.Left.Color = ((XlsHyperlink)item).Format.Borders.Left.Color;
					break;

				case XlsItemType.itNoteFormat: 
					break;
			}
		}
		
		/// <summary>
		/// Same pattern as the left-color helper, but this one copies the line Style of the right
		/// border rather than its color.
		/// </summary>
		private void XLSUpdateItemBorderRight(XlsCustomItem Item)
		{
			XlsCustomItem item = this.GetCurrFmtItem();
			if (Item == item)
				return;

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat: 
				case XlsItemType.itFieldFormat: 
					if (item.ItemType == XlsItemType.itFormat || item.ItemType == XlsItemType.itFieldFormat)
						((XlsFormat)Item).Borders.Right.Style = ((XlsFormat)item).Borders.Right.Style;
					break;
				
				case XlsItemType.itHyperlink: 
					if (item.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink)Item).Format.Borders.Right.Style = ((XlsHyperlink)item).Format.Borders.Right.Style;
					break;

				case XlsItemType.itNoteFormat: 
					break;
			}
		}
		
		/// <summary>
		/// Copies the right border color, with the same kind pairing: format or field format from
		/// either, hyperlink from hyperlink.
		/// </summary>
		private void XLSUpdateItemBorderRightColor(XlsCustomItem Item)
		{
			XlsCustomItem item = this.GetCurrFmtItem();
			if (Item == item)
				return;

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat: 
				case XlsItemType.itFieldFormat: 
					if (item.ItemType == XlsItemType.itFormat || item.ItemType == XlsItemType.itFieldFormat)
						((XlsFormat)Item).Borders.Right.Color = ((XlsFormat)item).Borders.Right.Color;
					break;
				
				case XlsItemType.itHyperlink: 
					if (item.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink)Item).Format.Borders.Right.Color = ((XlsHyperlink)item).Format.Borders.Right.Color;
					break;

				case XlsItemType.itNoteFormat: 
					break;
			}
		}
		
		/// <summary>
		/// Copies the fill pattern; for hyperlinks the fill sits under the nested Format object
		/// rather than on the item itself.
		/// </summary>
		private void XLSUpdateItemFillPattern(XlsCustomItem Item)
		{
			XlsCustomItem item = this.GetCurrFmtItem();
			if (Item == item)
				return;

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat: 
				case XlsItemType.itFieldFormat: 
					if (item.ItemType == XlsItemType.itFormat || item.ItemType == XlsItemType.itFieldFormat)
						((XlsFormat)Item).Fill.Pattern = ((XlsFormat)item).Fill.Pattern;
					break;
				
				case XlsItemType.itHyperlink: 
					if (item.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink)Item).Format.Fill.Pattern = ((XlsHyperlink)item).Format.Fill.Pattern;
					break;

				case XlsItemType.itNoteFormat: 
					break;
			}
		}

		/// <summary>
		/// Copies the fill background color under the same kind rules as the pattern helper.
		/// </summary>
		private void XLSUpdateItemFillBackground(XlsCustomItem Item)
		{
			XlsCustomItem item = this.GetCurrFmtItem();
			if (Item == item)
				return;

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat: 
				case XlsItemType.itFieldFormat: 
					if (item.ItemType == XlsItemType.itFormat || item.ItemType == XlsItemType.itFieldFormat)
						((XlsFormat)Item).Fill.Background = ((XlsFormat)item).Fill.Background;
					break;
				
				case XlsItemType.itHyperlink: 
					if (item.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink)Item).Format.Fill.Background = ((XlsHyperlink)item).Format.Fill.Background;
					break;

				case XlsItemType.itNoteFormat: 
					break;
			}
		}

		/// <summary>
		/// Copies the fill foreground color under the same kind rules as the pattern helper.
		/// </summary>
		private void XLSUpdateItemFillForeground(XlsCustomItem Item)
		{
			XlsCustomItem item = this.GetCurrFmtItem();
			if (Item == item)
				return;

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat: 
				case XlsItemType.itFieldFormat: 
					if (item.ItemType == XlsItemType.itFormat || item.ItemType == XlsItemType.itFieldFormat)
						((XlsFormat)Item).Fill.Foreground = ((XlsFormat)item).Fill.Foreground;
					break;
				
				case XlsItemType.itHyperlink: 
					if (item.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink)Item).Format.Fill.Foreground = ((XlsHyperlink)item).Format.Fill.Foreground;
					break;

				case XlsItemType.itNoteFormat: 
					break;
			}
		}
		
		/// <summary>
		/// Only field formats carry Aggregate, so both the target and the reference must be
		/// itFieldFormat; for any other pair nothing is copied.
		/// </summary>
		private void XLSUpdateItemAggregate(XlsCustomItem Item)
		{
			XlsCustomItem item = this.GetCurrFmtItem();
			if (Item == item)
				return;

			if (Item.ItemType == XlsItemType.itFieldFormat)
			{
				if (item.ItemType == XlsItemType.itFieldFormat)
					((XlsFieldFormat)Item).Aggregate = ((XlsFieldFormat)item).Aggregate;
			}
		}
		
		/// <summary>
		/// Unlike the copy helpers there is no identity check, so the reference item itself is
		/// reset as well. A reset happens only when both items fall in the same kind group.
		/// </summary>
		private void XLSUpdateItemSetDefault(XlsCustomItem Item)
		{
			XlsCustomItem item = this.GetCurrFmtItem();

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat: 
				case XlsItemType.itFieldFormat: 
					if (item.ItemType == XlsItemType.itFormat || item.ItemType == XlsItemType.itFieldFormat)
					{
						((XlsFormat)Item).SetDefault();
						// After SetDefault, the Tag adds extra styling: Tag 2 sets the bold font
						// style through XLSCustomFormatEditFontStyle, and Tag 6 sets a blue font
						// with a single underline. Any other Tag keeps the plain defaults.
						switch (Item.Tag)
						{
							case 2: 
								QExportCommon.XLSCustomFormatEditFontStyle(
									Item, XlsFontStyle.xfsBold, true);
								break;
								
							case 6:
								((XlsFormat)Item).Font.Color = XlsColor.xc8_Blue;
								((XlsFormat)Item).Font.Underline = XlsFontUnderline.fulSingle;
								break;
						}
					}
					break;
				
				// A note format resets itself, while a hyperlink or a note resets its nested
				// Format object. Each of these needs a reference item of exactly the same kind.
				case XlsItemType.itNoteFormat: 
					if (item.ItemType == XlsItemType.itNoteFormat)
						((XlsNoteFormat)Item).SetDefault();
					break;
				
				case XlsItemType.itHyperlink: 
					if (item.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink)Item).Format.SetDefault();
					break;
				
				case XlsItemType.itNote: 
					if (item.ItemType == XlsItemType.itNote)
						((XlsNote)Item).Format.SetDefault();
					break;
			}
		}

		/// <summary>
		/// Each sheet helper copies one property only when the row is selected and is not
		/// _currSheet. Both Tags are cast directly to XlsSheet, so a row whose Tag holds anything
		/// else throws InvalidCastException.
		/// </summary>
		private void SheetAllowCaptions(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).AllowCaptions =
						((XlsSheet)_currSheet.Tag).AllowCaptions;
		}
		
		private void SheetAutoCalcStrType(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).AutoCalcStrType =
						((XlsSheet)_currSheet.Tag).AutoCalcStrType;
		}

		private void SheetSkipRecCount(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).SkipRecCount =
						((XlsSheet)_currSheet.Tag).SkipRecCount;
		}
		
		private void SheetExportRecCount(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).ExportRecCount =
						((XlsSheet)_currSheet.Tag).ExportRecCount;
		}
		
		private void SheetStartDataCol(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).StartDataCol =
						((XlsSheet)_currSheet.Tag).StartDataCol;
		}

		/// <summary>
		/// The row count and the Header value are copied by separate helpers, so the count and the
		/// content are carried over independently.
		/// </summary>
		private void SheetHeaderRows(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).HeaderRows =
						((XlsSheet)_currSheet.Tag).HeaderRows;
		}

		private void SheetHeader(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).Header =
						((XlsSheet)_currSheet.Tag).Header;
		}
		
		private void SheetFooterRows(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).FooterRows =
						((XlsSheet)_currSheet.Tag).FooterRows;
		}

		private void SheetFooter(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).Footer =
						((XlsSheet)_currSheet.Tag).Footer;
		}
		
		/// <summary>
		/// These helpers reach into the sheet's Formats object and copy one entry of it, with the
		/// same selection and current-row checks.
		/// </summary>
		private void SheetIntegerFormat(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).Formats.IntegerFormat =
						((XlsSheet)_currSheet.Tag).Formats.IntegerFormat;
		}
		
		private void SheetFloatFormat(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).Formats.FloatFormat =
						((XlsSheet)_currSheet.Tag).Formats.FloatFormat;
		}
		
		private void SheetTimeFormat(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).Formats.TimeFormat =
						((XlsSheet)_currSheet.Tag).Formats.TimeFormat;
		}
		
		private void SheetDateTimeFormat(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).Formats.DateTimeFormat =
						((XlsSheet)_currSheet.Tag).Formats.DateTimeFormat;
		}
		
		private void SheetCurrencyFormat(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).Formats.CurrencyFormat =
						((XlsSheet)_currSheet.Tag).Formats.CurrencyFormat;
		}
		
		/// <summary>
		/// The boolean true and false texts and the null text are copied one at a time, so each can
		/// be applied to other sheets without the others.
		/// </summary>
		private void SheetBooleanTrue(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).Formats.BooleanTrue =
						((XlsSheet)_currSheet.Tag).Formats.BooleanTrue;
		}
		
		private void SheetBooleanFalse(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).Formats.BooleanFalse =
						((XlsSheet)_currSheet.Tag).Formats.BooleanFalse;
		}
		
		private void SheetNullString(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item != _currSheet)
					((XlsSheet)Item.Tag).Formats.NullString =
						((XlsSheet)_currSheet.Tag).Formats.NullString;
		}

		/// <summary>
		/// Only selected rows whose Tag is an XlsSheet are handled; other rows are left untouched.
		/// </summary>
		private void SheetDeleteSelected(ListViewItem Item)
		{
			if (Item.Selected)
				if (Item.Tag != null && Item.Tag is XlsSheet)
				{
					XlsSheet xlsSheet = (XlsSheet)Item.Tag;
					// The Contains check means Remove only runs for a sheet still held in
					// _qExportXLS.Sheets. The list row is removed in either case, so the view
					// drops the row even when the collection no longer had its sheet.
					if (_qExportXLS.Sheets.Contains(xlsSheet))
						_qExportXLS.Sheets.Remove(xlsSheet);
					Item.Remove();
				}
		}

		/// <summary>
		/// Edit and Delete need exactly one selected row. Up and Down then depend on its position.
		/// The &amp;&amp; short-circuits, so SelectedItems[0] is only read when exactly one row is
		/// selected.
		/// </summary>
		private void TuneSheetButtons()
		{
			tbbSheetEdit.Enabled = lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null;
			tbbSheetDel.Enabled = tbbSheetEdit.Enabled;
			// Example: with 3 rows and row 2 selected, Up is enabled because 2 > 0, and Down is
			// disabled because 2 < 2 is false.
			tbbSheetUp.Enabled = tbbSheetEdit.Enabled && lvSheets.SelectedItems[0].Index > 0;
			tbbSheetDown.Enabled = tbbSheetEdit.Enabled && (lvSheets.SelectedItems[0].Index < lvSheets.Items.Count -1);
		}
		
		/// <summary>
		/// The export count box and its second label are usable only while the "export only" radio
		/// button is checked.
		/// </summary>
		private void TuneExportRecCount()
		{
			edExportRecCount.Enabled = this.rbExportOnly.Checked;
			lbExportRecCount_02.Enabled = this.rbExportOnly.Checked;
		}

		/// <summary>
		/// The header row count input and its label follow the rbOnlyHeaderRows radio button.
		/// </summary>
		private void TuneHeader()
		{
			edHeaderRowCount.Enabled = this.rbOnlyHeaderRows.Checked;
			lbHeaderRowCount_02.Enabled = this.rbOnlyHeaderRows.Checked;
		}

		/// <summary>
		/// The footer row count input and its label follow the rbOnlyFooterRows radio button.
		/// </summary>
		private void TuneFooter()
		{
			edFooterRowCount.Enabled = this.rbOnlyFooterRows.Checked;
			lbFooterRowCount_02.Enabled = this.rbOnlyFooterRows.Checked;
		}
		#endregion
	}
}

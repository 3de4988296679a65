/*
 * Drives the property panels and toolbars of the XLS export editor. `_currList` (0 field formats,
 * 1 options, 2 styles, 3 extensions tree) picks the control whose selection is the item being
 * edited, and `GetCurrFmtItem` reads that item from the selected entry's `Tag`. The font,
 * alignment, borders, fill and reset helpers then branch on `ItemType` to reach the matching
 * sub-object. The `Tune*` and `Show*Buttons` methods enable or disable controls from the current
 * item and the selection counts. The toolbar handlers change the list views and the `_qExportXLS`
 * model together, so each list item's `Tag` stays tied to its model object.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

using ZalleVia.QExport.Delegates;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport;
using ZalleVia.QExport.Common;

using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.Forms
{
	/// <summary>
	/// UserControl designer for QExport XLS.
	/// </summary>
	public partial class QExportXLSEditor : System.Windows.Forms.UserControl
	{
		#region Designer

		/// <summary>
		/// Tunes property editor Chart Placement state.
		/// </summary>
		private void TuneXLSChartPosition()
		{
			// Both `ItemType` and the runtime type are checked before the casts below, so a
			// non-chart item, or a tag whose type disagrees with its `ItemType`, leaves the
			// controls untouched.
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null || item.ItemType != XlsItemType.itChart || !(item is XlsChart))
				return;
			// The placement label and combo only apply to automatic positioning, so they are
			// enabled only for `cptAuto`.
			lbXLSChartPlacement.Enabled = (((XlsChart)item).Position.PositionType == XlsChartPositionType.cptAuto);
			cbXLSChartPlacement.Enabled = (((XlsChart)item).Position.PositionType == XlsChartPositionType.cptAuto);
			// The same four labels and edit boxes serve both modes. `cptAuto` shows
			// Left/Top/Height/Width, and every other position type falls to `default` and shows
			// X1/Y1/X2/Y2. In that case the Height box holds X2 and the Width box holds Y2, and
			// the relabelling matches this.
			switch (((XlsChart)item).Position.PositionType)
			{
				case XlsChartPositionType.cptAuto:
				{
					lbXLSChartLeft.Text = "Left";
					lbXLSChartTop.Text = "Top";
					lbXLSChartHeight.Text = "Height";
					lbXLSChartWidth.Text = "Width";
					edXLSChartLeft.Text = ((XlsChart)item).Position.AutoPosition.Left.ToString();
					edXLSChartTop.Text = ((XlsChart)item).Position.AutoPosition.Top.ToString();
					edXLSChartHeight.Text = ((XlsChart)item).Position.AutoPosition.Height.ToString();
					edXLSChartWidth.Text = ((XlsChart)item).Position.AutoPosition.Width.ToString();
					break;
				}
				default:
				{
					lbXLSChartLeft.Text = "X1";
					lbXLSChartTop.Text = "Y1";
					lbXLSChartHeight.Text = "X2";
					lbXLSChartWidth.Text = "Y2";
					edXLSChartLeft.Text = ((XlsChart)item).Position.CustomPosition.X1.ToString();
					edXLSChartTop.Text = ((XlsChart)item).Position.CustomPosition.Y1.ToString();
					edXLSChartHeight.Text = ((XlsChart)item).Position.CustomPosition.X2.ToString();
					edXLSChartWidth.Text = ((XlsChart)item).Position.CustomPosition.Y2.ToString();
					break;
				}
			}
		}

		/// <summary>
		/// Tunes property editor Chart Category Labels state.
		/// </summary>
		private void TuneXLSChartCategoryLabel()
		{
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null || item.ItemType != XlsItemType.itChart || !(item is XlsChart))
				return;
			// The column combo is enabled only for `rtColumn`, and the custom group with its four
			// column and row editors only for `rtCustom`. Any other range type disables both.
			cbXLSChartCategoryLabelColumn.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtColumn;
			gbXLSChartCustomCategoryLabel.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
			
			lbXLSChartCategoryLabelsCol1.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
			edXLSChartCategoryLabelsCol1.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
			
			lbXLSChartCategoryLabelsCol2.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
			edXLSChartCategoryLabelsCol2.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
			
			lbXLSChartCategoryLabelsRow1.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
			edXLSChartCategoryLabelsRow1.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
			
			lbXLSChartCategoryLabelsRow2.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
			edXLSChartCategoryLabelsRow2.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
		}

		/// <summary>
		/// Tunes chart series as properties editor
		/// </summary>
		private void TuneXLSSeriesDataRange()
		{
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null || item.ItemType != XlsItemType.itSeries || !(item is XlsChartSeries))
				return;
			// Same rule as the chart category labels: the column combo is enabled only for
			// `rtColumn`, and the four custom range editors only for `rtCustom`.
			cbXLSSeriesColumn.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtColumn;

			lbXLSSeriesDataRangeCol1.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
			edXLSSeriesDataRangeCol1.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
			
			lbXLSSeriesDataRangeCol2.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
			edXLSSeriesDataRangeCol2.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
			
			lbXLSSeriesDataRangeRow1.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
			edXLSSeriesDataRangeRow1.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
			
			lbXLSSeriesDataRangeRow2.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
			edXLSSeriesDataRangeRow2.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
		}
		#endregion Designer

		/// <summary>
		/// Returns currently displayed formats list.
		/// </summary>
		/// <returns>Returns active format listbox.</returns>
		private ListView GetCurrFmtList()
		{
			// Case 3, the extensions tree, is not a ListView, so it returns null here just like
			// any unknown value.
			switch (_currList)
			{
				case 0:
					return lvFieldFormats;
				case 1:
					return lvOptions;
				case 2:
					return lvStyles;
				default:
					return null;
			}
		}

		/// <summary>
		/// Returns currently displayed format instance.
		/// </summary>
		/// <returns>format instance.</returns>
		private XlsCustomItem GetCurrFmtItem()
		{
			// With exactly one selected entry, that entry's tag is returned. When several are
			// selected in the field-format or style list, the focused entry's tag is used, so the
			// panels show one item. The options list accepts only a single selection, and the
			// extensions tree uses its selected node. A missing entry or a tag that is not an
			// `XlsCustomItem` yields null.
			switch (_currList)
			{
				case 0:
				{
					if (lvFieldFormats.SelectedItems.Count == 1 && lvFieldFormats.SelectedItems[0] != null &&
						lvFieldFormats.SelectedItems[0].Tag != null && lvFieldFormats.SelectedItems[0].Tag is XlsCustomItem)
						return (XlsCustomItem)lvFieldFormats.SelectedItems[0].Tag;
					else if (lvFieldFormats.SelectedItems.Count > 1 && lvFieldFormats.FocusedItem != null &&
						lvFieldFormats.FocusedItem.Tag != null && lvFieldFormats.FocusedItem.Tag is XlsCustomItem)
						return (XlsCustomItem)lvFieldFormats.FocusedItem.Tag;
					break;
				}
				case 1:
				{
					if (lvOptions.SelectedItems.Count == 1 && lvOptions.SelectedItems[0] != null &&
						lvOptions.SelectedItems[0].Tag != null && lvOptions.SelectedItems[0].Tag is XlsCustomItem)
						return (XlsCustomItem)lvOptions.SelectedItems[0].Tag;
					break;
				}
				case 2:
				{
					if (lvStyles.SelectedItems.Count == 1 && lvStyles.SelectedItems[0] != null &&
						lvStyles.SelectedItems[0].Tag != null && lvStyles.SelectedItems[0].Tag is XlsCustomItem)
						return (XlsCustomItem)lvStyles.SelectedItems[0].Tag;
					else if (lvStyles.SelectedItems.Count > 1 && lvStyles.FocusedItem != null &&
						lvStyles.FocusedItem.Tag != null && lvStyles.FocusedItem.Tag is XlsCustomItem)
						return (XlsCustomItem)lvStyles.FocusedItem.Tag;
					break;
				}
				case 3:
				{
					if (tvExtensions.SelectedNode != null && tvExtensions.SelectedNode.Tag != null && 
						tvExtensions.SelectedNode.Tag is XlsCustomItem)
						return (XlsCustomItem)tvExtensions.SelectedNode.Tag;
					break;
				}
				default:
					return null;
			}
			// Reached by every `break` above, when no qualifying selection was found.
			return null;
		}

		/// <summary>
		/// Returns currently displayed format font instance.
		/// </summary>
		/// <returns>font instance.</returns>
		private XlsFont GetCurrFont()
		{
			// Format and field-format items are both expected to be `XlsFormat`, and note formats
			// expose `Font` themselves. Hyperlinks, notes and cells reach it through their
			// `Format` property. Any other item type, such as a chart, gets null.
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null)
				return null;
			switch (item.ItemType)
			{
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
				{
					if (item is XlsFormat)
						return ((XlsFormat)item).Font;
					break;
				}
				case XlsItemType.itNoteFormat:
				{
					if (item is XlsNoteFormat)
						return ((XlsNoteFormat)item).Font;
					break;
				}
				case XlsItemType.itHyperlink:
				{
					if (item is XlsHyperlink)
						return ((XlsHyperlink)item).Format.Font;
					break;
				}
				case XlsItemType.itNote:
				{
					if (item is XlsNote)
						return ((XlsNote)item).Format.Font;
					break;
				}
				case XlsItemType.itCell:
				{
					if (item is XlsCell)
						return ((XlsCell)item).Format.Font;
					break;
				}
				default:
					return null;
			}
			return null;
		}

		/// <summary>
		/// Returns currently displayed format alignment instance.
		/// </summary>
		/// <returns>alignment instance.</returns>
		private XlsAlignment GetCurrAlignment()
		{
			// Resolves the alignment with the same type-to-member mapping that `GetCurrFont` uses
			// for the font.
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null)
				return null;
			switch (item.ItemType)
			{
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
				{
					if (item is XlsFormat)
						return ((XlsFormat)item).Alignment;
					break;
				}
				case XlsItemType.itNoteFormat:
				{
					if (item is XlsNoteFormat)
						return ((XlsNoteFormat)item).Alignment;
					break;
				}
				case XlsItemType.itHyperlink:
				{
					if (item is XlsHyperlink)
						return ((XlsHyperlink)item).Format.Alignment;
					break;
				}
				case XlsItemType.itNote:
				{
					if (item is XlsNote)
						return ((XlsNote)item).Format.Alignment;
					break;
				}
				case XlsItemType.itCell:
				{
					if (item is XlsCell)
						return ((XlsCell)item).Format.Alignment;
					break;
				}
				default:
					return null;
			}
			return null;
		}

		/// <summary>
		/// Returns currently displayed format borders instance.
		/// </summary>
		/// <returns>borders instance.</returns>
		private XlsBorders GetCurrBorders()
		{
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null)
				return null;
			// Unlike the font and alignment lookups, only format, field format, hyperlink and cell
			// items have a case here. Note formats and notes fall to `default` and return null.
			switch (item.ItemType)
			{
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
				{
					if (item is XlsFormat)
						return ((XlsFormat)item).Borders;
					break;
				}
				case XlsItemType.itHyperlink:
				{
					if (item is XlsHyperlink)
						return ((XlsHyperlink)item).Format.Borders;
					break;
				}
				case XlsItemType.itCell:
				{
					if (item is XlsCell)
						return ((XlsCell)item).Format.Borders;
					break;
				}
				default:
					return null;
			}
			return null;
		}

		/// <summary>
		/// Returns currently displayed format fill instance.
		/// </summary>
		/// <returns>fill instance.</returns>
		private XlsFill GetCurrFill()
		{
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null)
				return null;
			// Covers the same four item types as `GetCurrBorders`; every other type returns null.
			switch (item.ItemType)
			{
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
				{
					if (item is XlsFormat)
						return ((XlsFormat)item).Fill;
					break;
				}
				case XlsItemType.itHyperlink:
				{
					if (item is XlsHyperlink)
						return ((XlsHyperlink)item).Format.Fill;
					break;
				}
				case XlsItemType.itCell:
				{
					if (item is XlsCell)
						return ((XlsCell)item).Format.Fill;
					break;
				}
				default:
					return null;
			}
			return null;
		}

		/// <summary>
		/// Resets the current item's format through `SetDefault`. Item types without a case here,
		/// including cells and charts, are left unchanged, and a null selection does nothing.
		/// </summary>
		private void SetCurrDefault()
		{
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null)
				return;
			switch (item.ItemType)
			{
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
				{
					if (item is XlsFormat)
						((XlsFormat)item).SetDefault();
					break;
				}
				case XlsItemType.itNoteFormat:
				{
					if (item is XlsNoteFormat)
						((XlsNoteFormat)item).SetDefault();
					break;
				}
				case XlsItemType.itHyperlink:
				{
					if (item is XlsHyperlink)
						((XlsHyperlink)item).Format.SetDefault();
					break;
				}
				case XlsItemType.itNote:
				{
					if (item is XlsNote)
						((XlsNote)item).Format.SetDefault();
					break;
				}
			}
		}

		/// <summary>
		/// Tunes tbbAddFieldFormat, tbbEditFieldFormat and tbbDelFieldFormat buttons
		/// </summary>
		private void ShowColumnButtons()
		{
			// Adding needs exactly one sheet. Edit, download and upload also need exactly one
			// selected field format, while delete accepts any non-empty selection.
			tbbAddFieldFormat.Enabled = lvSheets.SelectedItems.Count == 1;
			tbbEditFieldFormat.Enabled = lvSheets.SelectedItems.Count == 1 && 
				lvFieldFormats.SelectedItems.Count == 1 && lvFieldFormats.Items.Count > 0;
			tbbDelFieldFormat.Enabled = lvSheets.SelectedItems.Count == 1 && 
				lvFieldFormats.SelectedItems.Count > 0 && lvFieldFormats.Items.Count > 0;
			tbbDownloadDataFormat.Enabled = lvSheets.SelectedItems.Count == 1 && 
				lvFieldFormats.SelectedItems.Count == 1 && lvFieldFormats.Items.Count > 0;
			tbbUploadDataFormat.Enabled = lvSheets.SelectedItems.Count == 1 && 
				lvFieldFormats.SelectedItems.Count == 1 && lvFieldFormats.Items.Count > 0;
		}

		/// <summary>
		/// Tunes tbbStyleAdd, tbbStyleDel, tbbStyleUp and tbbStyleDown buttons
		/// Tunes also gbStripType
		/// </summary>
		private void ShowStyleButtons()
		{
			// Up is disabled for the first entry (index 0) and Down for the last, so a move never
			// leaves the list bounds.
			tbbStyleAdd.Enabled = lvSheets.SelectedItems.Count == 1;
			tbbStyleDel.Enabled = lvStyles.SelectedItems.Count > 0 && lvStyles.Items.Count > 0;
			tbbStyleUp.Enabled = lvStyles.SelectedItems.Count == 1 && lvStyles.Items.Count > 0 && 
				lvStyles.SelectedItems[0].Index > 0;
			tbbStyleDown.Enabled = lvStyles.SelectedItems.Count == 1 && lvStyles.Items.Count > 0 && 
				lvStyles.SelectedItems[0].Index < lvStyles.Items.Count - 1;
			gbStripType.Enabled = (lvSheets.SelectedItems.Count == 1 && lvStyles.Items.Count > 0);
			// When the strip-type group is disabled, the "none" radio is forced on, so no strip
			// type stays chosen while there is no sheet or no style.
			if (!gbStripType.Enabled) rbSTNone.Checked = true;
		}

		/// <summary>
		/// Tunes visible page at Formats panel.
		/// </summary>
		/// <param name="Value">page index</param>
		private void SetFormatsActivePage(TabPage Value)
		{
			// Does nothing when the requested page is already shown. Otherwise it first stores the
			// inner tab index of the page being left, so that page can later reopen on the same
			// inner tab.
			if (tcFormatsEx.SelectedTab != Value)
			{
				if (tcFormatsEx.SelectedTab == tpStdFormat)
					_standardFormatPageIndex = tcXLSDataFormat.SelectedIndex;
				else if (tcFormatsEx.SelectedTab == tpNoteFormat)
				{
					// The note page holds both note and note-format editing. Whether
					// `tpXLSNoteBase` is enabled decides which of the two remembered indexes
					// receives the inner tab.
					if (tpXLSNoteBase.Enabled)
						_notePageIndex = tcXLSNotes.SelectedIndex;
					else
						_noteFormatPageIndex = tcXLSNotes.SelectedIndex;
				}
				else if (tcFormatsEx.SelectedTab == tpHyperlinkFormat)
					_hyperlinkPageIndex = tcXLSHyperlinks.SelectedIndex;
				else if (tcFormatsEx.SelectedTab == tpChartFormat)
					_chartPageIndex = tcXLSCharts.SelectedIndex;
				else if (tcFormatsEx.SelectedTab == tpCellFormat)
					_cellPageIndex = tcXLSCells.SelectedIndex;
				else if (tcFormatsEx.SelectedTab == tpMergedCellFormat)
					_mergedCellPageIndex = tcXLSMergedCells.SelectedIndex;
				tcFormatsEx.SelectedTab = Value;
			}
		}

		/// <summary>
		/// toolbar button add sheet handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbSheetAddClick(ToolBarButton Button)
		{
			// Finds the lowest unused "New Sheet N" number, comparing case-insensitively. A match
			// bumps `i` and clears `run`, so the outer loop rescans; a full pass without a match
			// leaves `run` true and breaks. With "New Sheet 1" and "New Sheet 2" present, `i` goes
			// 1→2→3, giving "New Sheet 3". With only "New Sheet 2" present, `i` stays 1.
			int i = 1;
			for (bool run = true; run; run = true)
			{
				foreach (ListViewItem itm in lvSheets.Items)
				{
					if (String.Compare(string.Format("New Sheet {0}", i), itm.Text, true) == 0)
					{
						i++;
						run = false;
						break;
					}
				}
				if (run) break;
			}
			string caption = string.Format("New Sheet {0}", i);
			// A cancelled title prompt ends the handler. A null component from the source list
			// dialog also adds nothing, so a sheet only exists once it has both a title and a
			// source.
			if (QExportCommon.InputQuery(null, "Add new sheet", "Define the new sheet title", ref caption))
			{
				IComponent component = QExportSourceList.RunQExportSourceList(_exportSourceList);
				if (component != null)
				{
					XlsSheet sheet = new XlsSheet();
					sheet.Title = caption;
					SetSheetExportSource(sheet, component);
					// The sheet is added to the model and the list in step, and the new list item
					// keeps the sheet in its `Tag`. Its sub-item shows the source component's type
					// name, and it becomes the focused, selected entry.
					_qExportXLS.Sheets.Add(sheet);
					ListViewItem newItem = lvSheets.Items.Add(caption, 0);
					newItem.Tag = sheet;
					newItem.SubItems.Add(component.GetType().Name);
					newItem.ImageIndex = 0;
					newItem.Focused = true;
					newItem.Selected = true;
				}
			}
		}

		/// <summary>
		/// toolbar button edit sheet handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbSheetEditClick(ToolBarButton Button)
		{
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null)
			{
				// An empty result is rejected with an error box, and the old title stays both in
				// the list and on the sheet.
				string caption = QExportCommon.InputBox("Edit sheet", "Edit the sheet title", lvSheets.SelectedItems[0].Text);
				if (caption != String.Empty)
				{
					lvSheets.SelectedItems[0].Text = caption;
					if (lvSheets.SelectedItems[0].Tag != null)
						((XlsSheet)lvSheets.SelectedItems[0].Tag).Title = caption;
				}
				else
					MessageBox.Show("Sheet title cannot be empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// toolbar button del sheet handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbSheetDelClick(ToolBarButton Button)
		{
			// Remembers the index only for a single selection; otherwise it stays -1.
			int Index = -1;
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null)
				Index = lvSheets.SelectedItems[0].Index;
			QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetDeleteSelected), true, true);
			if (lvSheets.Items.Count > 0)
			{
				// Reselects at the old position, clamped to the new last index. For example,
				// deleting index 4 of 5 items leaves 4, and Min(4, 3) = 3. A -1 (multi-selection)
				// becomes 0.
				Index = Math.Min(Index, lvSheets.Items.Count - 1);
				if (Index == -1)
					Index = 0;
				lvSheets.Items[Index].Focused = true;
				lvSheets.Items[Index].Selected = true;
			}
			else
			{
				// With no sheets left, the dependent lists and tree are emptied and `_currSheet`
				// is cleared before the panels are refreshed, so nothing still points at a deleted
				// sheet.
				lvFieldFormats.Items.Clear();
				lvStyles.Items.Clear();
				InitExtensionsTreeView();
				_currSheet = null;
				ShowCurrSheet();
				TuneSheetButtons();
				TuneFormats();
			}
		}

		/// <summary>
		/// toolbar button sheet up handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbSheetUpClick(ToolBarButton Button)
		{
			MoveListItemUp(lvSheets);
		}

		/// <summary>
		/// toolbar button sheet down handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbSheetDownClick(ToolBarButton Button)
		{
			MoveListItemDown(lvSheets);
		}

		/// <summary>
		/// toolbar button add field format handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbAddFieldFormatClick(ToolBarButton Button)
		{
			// Requires exactly one selected sheet whose tag is an `XlsSheet`. The prompt starts
			// with placeholder text, and the selected sheet is passed to `InputQuery` together
			// with it.
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null &&
				lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
			{
				bool valid = true;
				string caption = "Please select or type column name...";
				if (!QExportCommon.InputQuery((XlsSheet)lvSheets.SelectedItems[0].Tag, "Add field format", "Define name for the column", ref caption))
					return;
				valid = false;
                // `valid` turns true on the first case-insensitive name match. An error box is
                // then shown and the handler returns before anything is added, so column names
                // stay unique per list.
                foreach (ListViewItem itm in lvFieldFormats.Items)
				{
					valid |= (String.Compare(itm.Text, caption, true) == 0);
					if (valid)
					{
						MessageBox.Show(String.Format("Column with name {0} already exists.", caption), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
				// The field format joins the sheet's `FieldFormats` first and then gets its name.
				// Its list item (image 1) keeps it in `Tag`, and all other items are unselected so
				// that only the new one is selected.
				XlsFieldFormat fieldFormat = new XlsFieldFormat();
				((XlsSheet)lvSheets.SelectedItems[0].Tag).FieldFormats.Add(fieldFormat);
				fieldFormat.FieldName = caption;
				ListViewItem newItem = lvFieldFormats.Items.Add(caption, 1);
				newItem.Tag = fieldFormat;
				QExportCommon.ForAllListViewItems(lvFieldFormats, new ListItemProc(UnselectItem), false, true);
				newItem.Selected = true;
				newItem.Focused = true;
				// The aggregate page is usable only while at least one field format exists.
				tpXLSAggregate.Enabled = lvFieldFormats.Items.Count > 0;
			}
			// Runs even when no sheet qualified, so the button states still match the selection.
			ShowColumnButtons();
		}

		/// <summary>
		/// toolbar button edit field format handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbEditFieldFormatClick(ToolBarButton Button)
		{
			// Requires one `XlsSheet` selected and one `XlsFieldFormat` selected.
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null &&
				lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet && 
				lvFieldFormats.SelectedItems.Count == 1 && lvFieldFormats.SelectedItems[0] != null && 
				lvFieldFormats.SelectedItems[0].Tag != null && lvFieldFormats.SelectedItems[0].Tag is XlsFieldFormat)
			{
				string caption = ((XlsFieldFormat)lvFieldFormats.SelectedItems[0].Tag).FieldName;
				if (!QExportCommon.InputQuery((XlsSheet)lvSheets.SelectedItems[0].Tag, "Edit field name", "Define name for the column", ref caption))
					return;
				bool valid = false;
				// The duplicate check skips the entry being renamed, so keeping its name or
				// changing only its case is accepted.
				foreach (ListViewItem itm in lvFieldFormats.Items)
				{
					if (itm != lvFieldFormats.SelectedItems[0])
					{
						valid |= (String.Compare(itm.Text, caption, true) == 0);
						if (valid)
						{
							MessageBox.Show(string.Format("Column with name {0} already exists.", caption), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
					}
				}
				// Both the list text and the model's `FieldName` are updated, keeping the display
				// and the exported column name the same.
				lvFieldFormats.SelectedItems[0].Text = caption;
				((XlsFieldFormat)lvFieldFormats.SelectedItems[0].Tag).FieldName = caption;
			}
		}

		/// <summary>
		/// toolbar button delete field format handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbDelFieldFormatClick(ToolBarButton Button)
		{
			// `BeginUpdate`/`EndUpdate` in try/finally batch the list changes and restore
			// redrawing even if a callback throws.
			lvFieldFormats.BeginUpdate();
			try
			{
				// Deletes through the `DeleteFormatItem` callback, then `SetSelectedToFocused`
				// reselects among the remaining entries.
				QExportCommon.ForAllListViewItems(lvFieldFormats, new ListItemProc(DeleteFormatItem), true, false);
				QExportCommon.ForAllListViewItems(lvFieldFormats, new ListItemProc(SetSelectedToFocused), false, true);
			}
			finally
			{
				lvFieldFormats.EndUpdate();
			}
			// Re-evaluated after the deletion, so the aggregate page is disabled once the last
			// field format is gone.
			tpXLSAggregate.Enabled = lvFieldFormats.Items.Count > 0;
			ShowColumnButtons();
			TuneFormats();
		}

		/// <summary>
		/// toolbar button force download BLOB data handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbDownloadDataFormatClick(ToolBarButton Button)
		{
			// Applies the `DownloadDataFormat` callback over the field-format list, then refreshes
			// the format panels.
			QExportCommon.ForAllListViewItems(lvFieldFormats, new ListItemProc(DownloadDataFormat), false, false);
			TuneFormats();
		}

		/// <summary>
		/// toolbar button force upload BLOB data handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbUploadDataFormatClick(ToolBarButton Button)
		{
			// Applies the `UploadDataFormat` callback over the field-format list; no panel refresh
			// follows here.
			QExportCommon.ForAllListViewItems(lvFieldFormats, new ListItemProc(UploadDataFormat), false, false);
		}

		/// <summary>
		/// toolbar button add style handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbStyleAddClick(ToolBarButton Button)
		{
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null &&
				lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
			{
				// The style is added to the selected sheet's `StripStyles` before its list entry
				// exists.
				XlsStripStyle style = new XlsStripStyle();
				XlsSheet sheet = (XlsSheet)lvSheets.SelectedItems[0].Tag;
				sheet.StripStyles.Add(style);
				lvStyles.BeginUpdate();
				try
				{
					ListViewItem newStyle = new ListViewItem();
					lvStyles.Items.Add(newStyle);
					// The name uses the item count after the add, so the third style becomes
					// "STYLE_3".
					newStyle.Text = string.Format("STYLE_{0}", lvStyles.Items.Count);
					newStyle.ImageIndex = 3;
					newStyle.Tag = style;
					QExportCommon.ForAllListViewItems(lvStyles, new ListItemProc(UnselectItem), false, true);
					newStyle.Focused = true;
					newStyle.Selected = true;
					// Focus moves to the style list, so the new selection is the active one.
					this.ActiveControl = lvStyles;
				}
				finally
				{
					lvStyles.EndUpdate();
				}
				ShowStyleButtons();
			}
		}

		/// <summary>
		/// toolbar button delete style handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbStyleDelClick(ToolBarButton Button)
		{
			lvStyles.BeginUpdate();
			try
			{
				// After deletion and reselection, `StyleRenumber` runs over the remaining entries.
				QExportCommon.ForAllListViewItems(lvStyles, new ListItemProc(DeleteStyleItem), true, false);
				QExportCommon.ForAllListViewItems(lvStyles, new ListItemProc(SetSelectedToFocused), false, true);
				QExportCommon.ForAllListViewItems(lvStyles, new ListItemProc(StyleRenumber), false, true);
			}
			finally
			{
				lvStyles.EndUpdate();
				// The button and panel refresh sit in `finally`, so they run even if one of the
				// callbacks throws.
				ShowStyleButtons();
				TuneFormats();
			}
		}

		/// <summary>
		/// toolbar button style up handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbStyleUpClick(ToolBarButton Button)
		{
			// `RenumStyles` follows the move, as `StyleRenumber` does after deletion.
			MoveListItemUp(lvStyles);
			RenumStyles();
		}

		/// <summary>
		/// toolbar button style down handler
		/// </summary>
		/// <param name="Button">button instance</param>
		private void tbbStyleDownClick(ToolBarButton Button)
		{
			MoveListItemDown(lvStyles);
			RenumStyles();
		}

		/// <summary>
		/// Returns the lowest number from 1 upward that, formatted into `Fmt`, matches no child
		/// node text. A match clears `run` and bumps `result` for a rescan. The comparison is
		/// case-sensitive, unlike the sheet-name search. For example, with `Fmt` "Chart {0}" and
		/// children "Chart 1" and "Chart 2", the result is 3; with only "Chart 2", it is 1.
		/// </summary>
		private int GetFreeNodeIndex(TreeNode Node, string Fmt)
		{
			int result = 1;
			for (bool run = true; run; run = true)
			{
				for (int j = 0; j < Node.Nodes.Count; j++)
				{
					if (String.Compare(Node.Nodes[j].Text, string.Format(Fmt, result)) == 0)
						{ run = false; break; }
				}
				if (run) break;
				result++;
			}
			return result;
		}
	}
}

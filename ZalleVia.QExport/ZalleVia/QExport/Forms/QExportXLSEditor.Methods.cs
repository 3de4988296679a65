/*
 * Brings the format editor's nested tab pages and controls in line with the item currently picked
 * in the editor's lists. TuneFormats takes the item from GetCurrFmtItem and uses _currList (and,
 * for extensions, the selected tree node's image index) to choose a top-level page in tcFormatsEx.
 * It then moves the shared Font, Borders, Fill and Aggregate pages into that page's inner tab
 * control and records the kind in _currFormat. Next it enables or disables the controls of the
 * selected page, depending on whether an item exists. Last, it copies the item's font, alignment,
 * borders, fill and type-specific values into those controls, holding the _loading flag around
 * page moves so that nested calls return at once.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Localization;


namespace ZalleVia.QExport.Forms
{
	public partial class QExportXLSEditor : UserControl
	{

		#region /// --- Private Methods --- ///

                /// <summary>
		/// Настраивает вкладки форматов
		/// </summary>
		private void TuneFormats()
		{
			// While _setSheet is set the method does nothing, so the page layout and control
			// values are left as they are.
			if (_setSheet)
				return;

			// This guard makes the method non-reentrant: every tab rearrangement below sets
			// _loading, so any TuneFormats call raised by those UI changes returns here.
			if (_loading)
				return;

			// The item may be null when nothing is selected; that case skips the page switch and
			// leads to the disabling pass further down.
			XLS.XlsCustomItem _item = this.GetCurrFmtItem();

			if (_item != null)
			{
				// _currList picks the source list of the item: 0 and 2 always show the standard
				// data-format page, 1 depends on the item's type, and 3 depends on the selected
				// extension node.
				switch (this._currList)
				{
					//документ
					case 0:
						this.SetFormatsActivePage(this.tpStdFormat);
						// _currFormat records which editor is shown: 0 standard, 1 note, 2
						// hyperlink, 3 chart or series, 4 cell, 5 merged cells; the load section
						// at the end checks it.
						this._currFormat = 0;
						_loading = true;
						try
						{
							// A TabPage can belong to only one TabControl, so the shared pages are
							// detached from whichever control holds them before being added here
							// in a fixed order.
							this.tpXLSFont.Parent = null;
							this.tpXLSBorders.Parent = null;
							this.tpXLSFill.Parent = null;
							this.tpXLSAggregate.Parent = null;
							// Pages are re-added as Font, Borders, Fill, Aggregate, and
							// _standardFormatPageIndex selects by this position, so changing the
							// order changes which page it restores.
							this.tcXLSDataFormat.TabPages.Clear();
							this.tcXLSDataFormat.TabPages.Add(this.tpXLSFont);
							this.tcXLSDataFormat.TabPages.Add(this.tpXLSBorders);
							this.tcXLSDataFormat.TabPages.Add(this.tpXLSFill);
							this.tcXLSDataFormat.TabPages.Add(this.tpXLSAggregate);
						}
						finally
						{
							// Reset in finally so that an exception during the move cannot leave
							// _loading set, which would make every later TuneFormats call return
							// early.
							_loading = false;
						}

						this.tcXLSDataFormat.SelectedTab = this.tcXLSDataFormat.TabPages[this._standardFormatPageIndex];

						break;

					//форматы данных из шаблона
					case 1:
						// Only itNoteFormat and itFormat are handled; for any other item type no
						// page is switched and _currFormat keeps its previous value.
						switch (_item.ItemType)
						{
							case XLS.XlsItemType.itNoteFormat:
								this.SetFormatsActivePage(tpNoteFormat);
								this._currFormat = 1;

								// For a note format from the template the base page is disabled
								// here, while the extension branch for notes (image index 8) turns
								// it on.
								if (this.tpXLSNoteBase.Enabled)
									this.tpXLSNoteBase.Enabled = false;

								_loading = true;
								try
								{
									// Font is taken out of the data-format control and placed
									// between the note base and note fill pages, giving the order
									// base, Font, fill.
									this.tpXLSNoteBase.Parent = null;
									this.tpXLSFont.Parent = null;
									this.tpXLSNoteFill.Parent = null;
									this.tcXLSNotes.TabPages.Clear();
									this.tcXLSNotes.TabPages.Add(this.tpXLSNoteBase);
									this.tcXLSNotes.TabPages.Add(this.tpXLSFont);
									this.tcXLSNotes.TabPages.Add(this.tpXLSNoteFill);
								}
								finally
								{
									_loading = false;
								}
								// The selection index for this case comes from
								// _noteFormatPageIndex, which is separate from _notePageIndex used
								// for notes from the extensions tree.
								this.tcXLSNotes.SelectedTab = this.tcXLSNotes.TabPages[this._noteFormatPageIndex];
								break;

							case XLS.XlsItemType.itFormat:
								this.SetFormatsActivePage(this.tpStdFormat);
								this._currFormat = 0;
								_loading = true;
								try
								{
									this.tpXLSFont.Parent = null;
									this.tpXLSBorders.Parent = null;
									this.tpXLSFill.Parent = null;
									this.tpXLSAggregate.Parent = null;
									this.tcXLSDataFormat.TabPages.Clear();
									this.tcXLSDataFormat.TabPages.Add(this.tpXLSFont);
									this.tcXLSDataFormat.TabPages.Add(this.tpXLSBorders);
									this.tcXLSDataFormat.TabPages.Add(this.tpXLSFill);
									this.tcXLSDataFormat.TabPages.Add(this.tpXLSAggregate);
								}
								finally
								{
									_loading = false;
								}
								// If the remembered page is now disabled, the selection falls back
								// to index 0, the Font page; for example, a disabled Aggregate
								// page at index 3 leads to Font being shown.
								if (!this.tcXLSDataFormat.TabPages[this._standardFormatPageIndex].Enabled)
									this._standardFormatPageIndex = 0;
								this.tcXLSDataFormat.SelectedTab = this.tcXLSDataFormat.TabPages[this._standardFormatPageIndex];
								break;
						}
						break;

					case 2:
						this.SetFormatsActivePage(this.tpStdFormat);
						this._currFormat = 0;
						_loading = true;
						try
						{
							this.tpXLSFont.Parent = null;
							this.tpXLSBorders.Parent = null;
							this.tpXLSFill.Parent = null;
							this.tpXLSAggregate.Parent = null;
							this.tcXLSDataFormat.TabPages.Clear();
							this.tcXLSDataFormat.TabPages.Add(this.tpXLSFont);
							this.tcXLSDataFormat.TabPages.Add(this.tpXLSBorders);
							this.tcXLSDataFormat.TabPages.Add(this.tpXLSFill);
							this.tcXLSDataFormat.TabPages.Add(this.tpXLSAggregate);
						}
						finally
						{
							_loading = false;
						}
						this.tcXLSDataFormat.SelectedTab = this.tcXLSDataFormat.TabPages[this._standardFormatPageIndex];
						break;

					//расширенные форматы
					case 3:
						// With no node selected in the extensions tree, no page is switched at
						// all.
						if (this.tvExtensions.SelectedNode != null)
						{
							// The node's image index tells the extension kind: 7 hyperlink, 8
							// note, 9 chart, 10 series, 11 cell, 12 merged cells; other indexes
							// leave the pages unchanged.
							switch (this.tvExtensions.SelectedNode.ImageIndex)
							{
								case 7:
									this.SetFormatsActivePage(tpHyperlinkFormat);
									this._currFormat = 2;
									_loading = true;
									try
									{
										// The hyperlink control gets its own base page followed by
										// Font, Borders and Fill, but no Aggregate page.
										this.tpXLSHyperlinkBase.Parent = null;
										this.tpXLSFont.Parent = null;
										this.tpXLSBorders.Parent = null;
										this.tpXLSFill.Parent = null;								
										this.tcXLSHyperlinks.TabPages.Clear();
										this.tcXLSHyperlinks.TabPages.Add(this.tpXLSHyperlinkBase);
										this.tcXLSHyperlinks.TabPages.Add(this.tpXLSFont);
										this.tcXLSHyperlinks.TabPages.Add(this.tpXLSBorders);
										this.tcXLSHyperlinks.TabPages.Add(this.tpXLSFill);
									}
									finally
									{
										_loading = false;
									}
									this.tcXLSHyperlinks.SelectedTab = this.tcXLSHyperlinks.TabPages[this._hyperlinkPageIndex];
									break;

								case 8:
									this.SetFormatsActivePage(tpNoteFormat);
									this._currFormat = 1;

									if (!this.tpXLSNoteBase.Enabled)
										this.tpXLSNoteBase.Enabled = true;

									_loading = true;
									try
									{
										this.tpXLSNoteBase.Parent = null;
										this.tpXLSFont.Parent = null;
										this.tpXLSNoteFill.Parent = null;
										this.tcXLSNotes.TabPages.Clear();
										this.tcXLSNotes.TabPages.Add(this.tpXLSNoteBase);
										this.tcXLSNotes.TabPages.Add(this.tpXLSFont);
										this.tcXLSNotes.TabPages.Add(this.tpXLSNoteFill);
									}
									finally
									{
										_loading = false;
									}
									this.tcXLSNotes.SelectedTab = this.tcXLSNotes.TabPages[this._notePageIndex];
									break;

								case 9:
									// Chart and series pages hold only their own inner pages, so
									// no shared page is moved and only the stored page index is
									// restored.
									this.SetFormatsActivePage(tpChartFormat);
									this._currFormat = 3;
									this.tcXLSCharts.SelectedTab = this.tcXLSCharts.TabPages[this._chartPageIndex];
									break;

								case 10:
									this.SetFormatsActivePage(this.tpSeriesFormat);
									this._currFormat = 3;
									this.tcXLSSeries.SelectedTab = this.tcXLSSeries.TabPages[this._seriesPageIndex];
									break;

								case 11:
									this.SetFormatsActivePage(this.tpCellFormat);
									this._currFormat = 4;
									_loading = true;
									try
									{
										// The cell control is built like the hyperlink one: its
										// base page first, then Font, Borders and Fill.
										this.tpXLSCellBase.Parent = null;
										this.tpXLSFont.Parent = null;
										this.tpXLSBorders.Parent = null;
										this.tpXLSFill.Parent = null;								
										this.tcXLSCells.TabPages.Clear();
										this.tcXLSCells.TabPages.Add(this.tpXLSCellBase);
										this.tcXLSCells.TabPages.Add(this.tpXLSFont);
										this.tcXLSCells.TabPages.Add(this.tpXLSBorders);
										this.tcXLSCells.TabPages.Add(this.tpXLSFill);
									}
									finally
									{
										_loading = false;
									}
									this.tcXLSCells.SelectedTab = this.tcXLSCells.TabPages[this._cellPageIndex];
									break;

								case 12:
									// Merged cells also keep their own pages; only the remembered
									// page index is restored.
									this.SetFormatsActivePage(this.tpMergedCellFormat);
									this._currFormat = 5;
									this.tcXLSMergedCells.SelectedTab = this.tcXLSMergedCells.TabPages[this._mergedCellPageIndex];
									break;
							}
						}
						break;
				}
				//top-level tab pages
				for (int i=0; i<this.tcFormatsEx.TabPages.Count; i++)
				{
					// Every top-level page except the selected one is disabled, so the user stays
					// on the editor that fits the current item.
					this.tcFormatsEx.TabPages[i].Enabled = (this.tcFormatsEx.TabPages[i] == this.tcFormatsEx.SelectedTab);
				}
			}

			// From here on the code also runs when no item exists; then the whole format tab
			// control and the selected page's controls are disabled.
			bool _formatEnabled = (_item != null);
			this.tcFormatsEx.Enabled = _formatEnabled;

			//bottom-level tab pages - Font
			if (this.tcFormatsEx.SelectedTab == this.tpStdFormat ||
				this.tcFormatsEx.SelectedTab == this.tpNoteFormat ||
				this.tcFormatsEx.SelectedTab == this.tpHyperlinkFormat ||
				this.tcFormatsEx.SelectedTab == this.tpCellFormat)
			{
				// This block applies to the pages that host tpXLSFont at this point: standard,
				// note, hyperlink and cell.
				this.tpXLSFont.Enabled = _formatEnabled;
				this.lbXLSFont.Enabled = _formatEnabled;
				this.cbXLSFont.Enabled = _formatEnabled;
				this.lbXLSFontSize.Enabled = _formatEnabled;
				this.cbXLSFontSize.Enabled = _formatEnabled;
				this.lbFontColor.Enabled = _formatEnabled;
				this.btnFontColor.Enabled = _formatEnabled;
				this.tbbFontBold.Enabled = _formatEnabled;
				this.tbbFontItalic.Enabled = _formatEnabled;
				this.tbbFontStrikeOut.Enabled = _formatEnabled;
				this.tbbUnderlineSingle.Enabled = _formatEnabled;
				this.tbbUnderlineSingleAccounting.Enabled = _formatEnabled;
				this.tbbUnderlineDouble.Enabled = _formatEnabled;
				this.tbbUnderlineDoubleAccounting.Enabled = _formatEnabled;
				this.tbbHorizontalLeft.Enabled = _formatEnabled;
				this.tbbHorizontalCenter.Enabled = _formatEnabled;
				this.tbbHorizontalRight.Enabled = _formatEnabled;
				this.tbbHorizontalFill.Enabled = _formatEnabled;				
				this.tbbVerticalTop.Enabled = _formatEnabled;
				this.tbbVerticalCenter.Enabled = _formatEnabled;
				this.tbbVerticalBottom.Enabled = _formatEnabled;
			}

			//bottom-level tab pages - Borders + Fill
			if (this.tcFormatsEx.SelectedTab == this.tpStdFormat ||
				this.tcFormatsEx.SelectedTab == this.tpHyperlinkFormat ||
				this.tcFormatsEx.SelectedTab == this.tpCellFormat)
			{
				// Only standard, hyperlink and cell pages host Borders and Fill; the note page is
				// left out because its tab control has no such pages.
				this.tcXLSDataFormat.Enabled = _formatEnabled;
				this.tpStdFormat.Enabled = _formatEnabled;
				this.tpXLSBorders.Enabled = _formatEnabled;
				this.tbbBorderTop.Enabled = _formatEnabled;
				this.cbBorderTop.Enabled = _formatEnabled;
				this.lbBorderTopColor.Enabled = _formatEnabled;
				this.btnBorderTopColor.Enabled = _formatEnabled;				
				this.tbbBorderBottom.Enabled = _formatEnabled;
				this.cbBorderBottom.Enabled = _formatEnabled;
				this.lbBorderBottomColor.Enabled = _formatEnabled;
				this.btnBorderBottomColor.Enabled = _formatEnabled;
				this.tbbBorderLeft.Enabled = _formatEnabled;
				this.cbBorderLeft.Enabled = _formatEnabled;
				this.lbBorderLeftColor.Enabled = _formatEnabled;
				this.btnBorderLeftColor.Enabled = _formatEnabled;
				this.tbbBorderRight.Enabled = _formatEnabled;				
				this.cbBorderRight.Enabled = _formatEnabled;
				this.lbBorderRightColor.Enabled = _formatEnabled;
				this.btnBorderRightColor.Enabled = _formatEnabled;
				this.tpXLSFill.Enabled = _formatEnabled;
				this.lbFillBackground.Enabled = _formatEnabled;
				this.btnFillBackground.Enabled = _formatEnabled;
				this.cbPattern.Enabled = _formatEnabled;
				this.lbFillForeground.Enabled = _formatEnabled;
				this.btnFillForeground.Enabled = _formatEnabled;
				// The AND lets this line turn the Aggregate page off but never on, so a page that
				// is already disabled stays that way even when an item exists.
				this.tpXLSAggregate.Enabled = this.tpXLSAggregate.Enabled & _formatEnabled;
				this.gbXLSFunction.Enabled = _formatEnabled;
			}

			//bottom-level tab pages - Note's parameters
			if (this.tcFormatsEx.SelectedTab == this.tpNoteFormat)
			{
				// Once the note page is the selected one, these note controls follow the item
				// flag, which includes the base page's Enabled state.
				this.tpXLSNoteBase.Enabled = _formatEnabled;
				this.lbXLSNoteCol.Enabled = _formatEnabled;
				this.edXLSNoteCol.Enabled = _formatEnabled;
				this.lbXLSNoteRow.Enabled = _formatEnabled;
				this.edXLSNoteRow.Enabled = _formatEnabled;
				this.mmXLSNoteLines.Enabled = _formatEnabled;
				this.tpXLSNoteFill.Enabled = _formatEnabled;
				this.gbXLSNoteFillType.Enabled = _formatEnabled;
				this.rbXLSNoteFillSolid.Enabled = _formatEnabled;
				this.rbXLSNoteFillGradient.Enabled = _formatEnabled;
				this.rbXLSNoteGradientHorizontal.Enabled = _formatEnabled;
				this.rbXLSNoteGradientVertical.Enabled = _formatEnabled;
				this.rbXLSNoteGradientDiagonalUp.Enabled = _formatEnabled;
				this.rbXLSNoteGradientDiagonalDown.Enabled = _formatEnabled;
				this.rbXLSNoteGradientFromCorner.Enabled = _formatEnabled;
				this.rbXLSNoteGradientFromCenter.Enabled = _formatEnabled;
				this.lbXLSNoteTransparency.Enabled = _formatEnabled;
				this.lbXLSNoteBackgroundColor.Enabled = _formatEnabled;
				this.btnXLSNoteBackgroundColor.Enabled = _formatEnabled;
				this.lbXLSNoteForegroundColor.Enabled = _formatEnabled;
				this.btnXLSNoteForegroundColor.Enabled = _formatEnabled;
			}
			//bottom-level tab pages - Hyperlink's parameters
			else if (this.tcFormatsEx.SelectedTab == this.tpHyperlinkFormat)
			{
				// The hyperlink, chart, series, cell and merged-cell branches each change only
				// their own page's controls, so only one of them runs per call.
				this.tcXLSHyperlinks.Enabled = _formatEnabled;
				this.tpXLSHyperlinkBase.Enabled = _formatEnabled;
				this.lbXLSHyperlinkCol.Enabled = _formatEnabled;
				this.edXLSHyperlinkCol.Enabled = _formatEnabled;
				this.lbXLSHyperlinkRow.Enabled = _formatEnabled;
				this.edXLSHyperlinkRow.Enabled = _formatEnabled;
				this.gbXLSHyperlinkStyle.Enabled = _formatEnabled;
				this.lbXLSHyperlinkTitle.Enabled = _formatEnabled;
				this.edXLSHyperlinkTitle.Enabled = _formatEnabled;
				this.lbXLSHyperlinkTarget.Enabled = _formatEnabled;
				this.edXLSHyperlinkTarget.Enabled = _formatEnabled;
			}
			//bottom-level tab pages - Chart's parameters
			else if (this.tcFormatsEx.SelectedTab == this.tpChartFormat)
			{
				this.tcXLSCharts.Enabled = _formatEnabled;
				this.tpXLSChartBase.Enabled = _formatEnabled;
				this.lbXLSChartTitle.Enabled = _formatEnabled;
				this.edXLSChartTitle.Enabled = _formatEnabled;
				this.lbXLSChartStyle.Enabled = _formatEnabled;
				this.cbXLSChartStyle.Enabled = _formatEnabled;
				this.gbXLSChartLegendPosition.Enabled = _formatEnabled;
				this.chbXLSChartShowLegend.Enabled = _formatEnabled;
				this.chbXLSChartAutoColor.Enabled = _formatEnabled;
				this.tpXLSChartPosition.Enabled = _formatEnabled;
				this.gbXLSChartPosition1.Enabled = _formatEnabled;
				this.rbXLSChartAutoPosition.Enabled = _formatEnabled;
				this.lbXLSChartPlacement.Enabled = _formatEnabled;
				this.cbXLSChartPlacement.Enabled = _formatEnabled;
				this.rbXLSChartCustomPosition.Enabled = _formatEnabled;
				this.gbXLSChartPosition2.Enabled = _formatEnabled;
				this.lbXLSChartLeft.Enabled = _formatEnabled;
				this.edXLSChartLeft.Enabled = _formatEnabled;
				this.lbXLSChartTop.Enabled = _formatEnabled;
				this.edXLSChartTop.Enabled = _formatEnabled;
				this.lbXLSChartHeight.Enabled = _formatEnabled;
				this.edXLSChartHeight.Enabled = _formatEnabled;
				this.lbXLSChartWidth.Enabled = _formatEnabled;
				this.edXLSChartWidth.Enabled = _formatEnabled;
				this.tpXLSChartCategoryLabels.Enabled = _formatEnabled;
				this.rbXLSChartCategoryLabelColumn.Enabled = _formatEnabled;
				this.cbXLSChartCategoryLabelColumn.Enabled = _formatEnabled;
				this.rbXLSChartCategoryLabelCustom.Enabled = _formatEnabled;
				this.gbXLSChartCustomCategoryLabel.Enabled = _formatEnabled;
				this.lbXLSChartCategoryLabelsCol1.Enabled = _formatEnabled;
				this.edXLSChartCategoryLabelsCol1.Enabled = _formatEnabled;
				this.lbXLSChartCategoryLabelsCol2.Enabled = _formatEnabled;
				this.edXLSChartCategoryLabelsCol2.Enabled = _formatEnabled;
				this.lbXLSChartCategoryLabelsRow1.Enabled = _formatEnabled;
				this.edXLSChartCategoryLabelsRow1.Enabled = _formatEnabled;
				this.lbXLSChartCategoryLabelsRow2.Enabled = _formatEnabled;
				this.edXLSChartCategoryLabelsRow2.Enabled = _formatEnabled;
			}
			//bottom-level tab pages - Series's parameters
			else if (this.tcFormatsEx.SelectedTab == this.tpSeriesFormat)
			{
				this.tcXLSSeries.Enabled = _formatEnabled;
				this.tpXLSSeriesBase.Enabled = _formatEnabled;
				this.lbXLSSeriesTitle.Enabled = _formatEnabled;
				this.edXLSSeriesTitle.Enabled = _formatEnabled;
				this.gbXLSSeriesDataRange.Enabled = _formatEnabled;
				this.rbXLSSeriesColumn.Enabled = _formatEnabled;
				this.cbXLSSeriesColumn.Enabled = _formatEnabled;
				this.rbXLSSeriesCustom.Enabled = _formatEnabled;
				this.lbXLSSeriesDataRangeCol1.Enabled = _formatEnabled;
				this.edXLSSeriesDataRangeCol1.Enabled = _formatEnabled;
				this.lbXLSSeriesDataRangeCol2.Enabled = _formatEnabled;
				this.edXLSSeriesDataRangeCol2.Enabled = _formatEnabled;
				this.lbXLSSeriesDataRangeRow1.Enabled = _formatEnabled;
				this.edXLSSeriesDataRangeRow1.Enabled = _formatEnabled;
				this.lbXLSSeriesDataRangeRow2.Enabled = _formatEnabled;
				this.edXLSSeriesDataRangeRow2.Enabled = _formatEnabled;
			}
			//bottom-level tab pages - Cell's parameters
			else if (this.tcFormatsEx.SelectedTab == this.tpCellFormat)
			{
				this.tcXLSCells.Enabled = _formatEnabled;
				this.tpXLSCellBase.Enabled = _formatEnabled;
				this.lbXLSCellCol.Enabled = _formatEnabled;
				this.edXLSCellCol.Enabled = _formatEnabled;
				this.lbXLSCellRow.Enabled = _formatEnabled;
				this.edXLSCellRow.Enabled = _formatEnabled;
				this.lbXLSCellType.Enabled = _formatEnabled;
				this.cbXLSCellType.Enabled = _formatEnabled;
				this.lbXLSCellValue.Enabled = _formatEnabled;
				this.edXLSCellValue.Enabled = _formatEnabled;
				this.lbXLSCellDateTimeFormat.Enabled = _formatEnabled;
				this.edXLSCellDateTimeFormat.Enabled = _formatEnabled;
				this.lbXLSCellNumericFormat.Enabled = _formatEnabled;
				this.edXLSCellNumericFormat.Enabled = _formatEnabled;
			}
			//bottom-level tab pages - MergedCell's parameters
			else if (this.tcFormatsEx.SelectedTab == this.tpMergedCellFormat)
			{
				this.tcXLSMergedCells.Enabled = _formatEnabled;
				this.tpXLSMergedCellBase.Enabled = _formatEnabled;
				this.lbXLSMergedCellsFirstCol.Enabled = _formatEnabled;
				this.edXLSMergedCellsFirstCol.Enabled = _formatEnabled;
				this.lbXLSMergedCellsFirstRow.Enabled = _formatEnabled;
				this.edXLSMergedCellsFirstRow.Enabled = _formatEnabled;
				this.lbXLSMergedCellsLastCol.Enabled = _formatEnabled;
				this.edXLSMergedCellsLastCol.Enabled = _formatEnabled;
				this.lbXLSMergedCellsLastRow.Enabled = _formatEnabled;
				this.edXLSMergedCellsLastRow.Enabled = _formatEnabled;
			}

			// With no item there is nothing to load, and the method stops after disabling.
			if (!_formatEnabled)
				return;

			// The test covers every code from 0 to 5 that the switch above can set.
			if (this._currFormat == 0 || this._currFormat == 1 || this._currFormat == 2 || this._currFormat == 3 ||
				this._currFormat == 3 || this._currFormat == 4 || this._currFormat == 5)
			{
				// The four getters read parts of the current item; each one may return null, and
				// its block below is then skipped.
				XLS.XlsFont f = this.GetCurrFont();
				XLS.XlsAlignment a = this.GetCurrAlignment();
				XLS.XlsBorders b = this.GetCurrBorders();
				XLS.XlsFill l = this.GetCurrFill();

				if (f != null)
				{
					// Setting SelectedIndex on an empty combo box would throw, hence the count
					// check; IndexOf returns -1 for a font name that is not listed, which clears
					// the selection.
					if (this.cbXLSFont.Items.Count > 0)
						this.cbXLSFont.SelectedIndex = this.cbXLSFont.Items.IndexOf(f.Name);

					this.cbXLSFontSize.Text = f.Size.ToString();
					// ColorByXLSColor converts the library's color value into the
					// System.Drawing.Color that the button's background needs.
					this.btnFontColor.BackColor = QExportCommon.ColorByXLSColor(f.Color);							

					this.tbbFontBold.Pushed = f.Bold;
					this.tbbFontItalic.Pushed = f.Italic;
					this.tbbFontStrikeOut.Pushed = f.Strikeout;
					// Only one of the four underline buttons can be pushed, the one matching the
					// font's underline kind; with any other kind all four stay released.
					this.tbbUnderlineSingle.Pushed = f.Underline == XLS.XlsFontUnderline.fulSingle;
					this.tbbUnderlineSingleAccounting.Pushed = f.Underline == XLS.XlsFontUnderline.fulSingleAccounting;
					this.tbbUnderlineDouble.Pushed = f.Underline == XLS.XlsFontUnderline.fulDouble;
					this.tbbUnderlineDoubleAccounting.Pushed = f.Underline == XLS.XlsFontUnderline.fulDoubleAccounting;			
				}
	
				if (a != null)
				{
					// At most one horizontal and one vertical alignment button ends up pushed;
					// with a value that matches none of them, all buttons in that group are
					// released.
					this.tbbHorizontalLeft.Pushed = a.Horizontal == XLS.XlsHorizontalAlignment.halLeft;
					this.tbbHorizontalCenter.Pushed = a.Horizontal == XLS.XlsHorizontalAlignment.halCenter;
					this.tbbHorizontalRight.Pushed = a.Horizontal == XLS.XlsHorizontalAlignment.halRight;
					this.tbbHorizontalFill.Pushed = a.Horizontal == XLS.XlsHorizontalAlignment.halFill;
					this.tbbVerticalTop.Pushed = a.Vertical == XLS.XlsVerticalAlignment.valTop;
					this.tbbVerticalCenter.Pushed = a.Vertical == XLS.XlsVerticalAlignment.valCenter;
					this.tbbVerticalBottom.Pushed = a.Vertical == XLS.XlsVerticalAlignment.valBottom;
				}

				if (b != null)
				{
					// A border side's button is pushed whenever its style is anything other than
					// bstNone.
					this.tbbBorderTop.Pushed = b.Top.Style != XLS.XlsBorderStyle.bstNone;
					if (this.cbBorderTop.Items.Count > 0)
						this.cbBorderTop.SelectedIndex = (int)b.Top.Style;
					this.tbbBorderBottom.Pushed = b.Bottom.Style != XLS.XlsBorderStyle.bstNone;
					if (this.cbBorderBottom.Items.Count > 0)
						this.cbBorderBottom.SelectedIndex = (int)b.Bottom.Style;
					this.tbbBorderLeft.Pushed = b.Left.Style != XLS.XlsBorderStyle.bstNone;
					if (this.cbBorderLeft.Items.Count > 0)
						this.cbBorderLeft.SelectedIndex = (int)b.Left.Style;
					this.tbbBorderRight.Pushed = b.Right.Style != XLS.XlsBorderStyle.bstNone;				
					if (this.cbBorderRight.Items.Count > 0)
						this.cbBorderRight.SelectedIndex = (int)b.Right.Style;

					this.btnBorderTopColor.BackColor = QExportCommon.ColorByXLSColor(b.Top.Color);
					this.btnBorderBottomColor.BackColor = QExportCommon.ColorByXLSColor(b.Bottom.Color);
					this.btnBorderLeftColor.BackColor = QExportCommon.ColorByXLSColor(b.Left.Color);
					this.btnBorderRightColor.BackColor = QExportCommon.ColorByXLSColor(b.Right.Color);
				}


				if (l != null)
				{
					// Like the border styles, the pattern enum value is used as a list position in
					// cbPattern.
					if (this.cbPattern.Items.Count > 0)
						this.cbPattern.SelectedIndex = (int)l.Pattern;
					this.btnFillBackground.BackColor = QExportCommon.ColorByXLSColor(l.Background);
					this.btnFillForeground.BackColor = QExportCommon.ColorByXLSColor(l.Foreground);

					// Update forces cbPattern to repaint right away with the new selection.
					this.cbPattern.Update();
				}

				if (_item != null)
				{
					switch (_item.ItemType)
					{
						case XLS.XlsItemType.itNoteFormat:
							// Note colors are assigned to BackColor directly, without the
							// ColorByXLSColor conversion used for font, border and fill colors.
							this.btnXLSNoteBackgroundColor.BackColor = ((XLS.XlsNoteFormat)_item).BackgroundColor;
							this.btnXLSNoteForegroundColor.BackColor = ((XLS.XlsNoteFormat)_item).ForegroundColor;
							break;
						// A note carries its colors in its Format object, while a note format
						// stores them itself.
						case XLS.XlsItemType.itNote:
							this.btnXLSNoteBackgroundColor.BackColor = ((XLS.XlsNote)_item).Format.BackgroundColor;
							this.btnXLSNoteForegroundColor.BackColor = ((XLS.XlsNote)_item).Format.ForegroundColor;
							break;
					}
				}

				// The aggregate group is filled under _loading, so any TuneFormats call set off by
				// its controls returns early; only items that are XlsFieldFormat supply a value.
				if (this.tpXLSAggregate.Enabled)
				{
					_loading = true;
					try
					{
						if (_item is XLS.XlsFieldFormat)
							this.Set_gbXLSFunction(((XLS.XlsFieldFormat)_item).Aggregate);
					}
					finally
					{
						_loading = false;
					}
				}
				else
				{
					// When the Aggregate page is disabled, the function group is cleared instead
					// of being left with the previous item's choice.
					this.Clear_gbXLSFunction();
				}

				// This switch fills the fields specific to each item type; pictures, images and
				// graphics have none beyond the common format values loaded above.
				switch (_item.ItemType)
				{
					case XLS.XlsItemType.itPicture:
					case XLS.XlsItemType.itImage:
					case XLS.XlsItemType.itGraphic:
						break;
					
					case XLS.XlsItemType.itNoteFormat:
						if (_item is XLS.XlsNoteFormat)
						{
							// Each radio button is checked only if its value matches, so a fill
							// type or gradient outside these lists leaves all of its buttons
							// unchecked.
							this.rbXLSNoteFillSolid.Checked = ((XLS.XlsNoteFormat)_item).FillType == XLS.XlsNoteFillType.nftSolid;
							this.rbXLSNoteFillGradient.Checked = ((XLS.XlsNoteFormat)_item).FillType == XLS.XlsNoteFillType.nftGradient;
							this.rbXLSNoteGradientHorizontal.Checked = ((XLS.XlsNoteFormat)_item).Gradient == XLS.XlsNoteGradient.ngrHorizontal;
							this.rbXLSNoteGradientVertical.Checked = ((XLS.XlsNoteFormat)_item).Gradient == XLS.XlsNoteGradient.ngrVertical;
							this.rbXLSNoteGradientDiagonalUp.Checked = ((XLS.XlsNoteFormat)_item).Gradient == XLS.XlsNoteGradient.ngrDiagonalUp;
							this.rbXLSNoteGradientDiagonalDown.Checked = ((XLS.XlsNoteFormat)_item).Gradient == XLS.XlsNoteGradient.ngrDiagonalDown;
							this.rbXLSNoteGradientFromCorner.Checked = ((XLS.XlsNoteFormat)_item).Gradient == XLS.XlsNoteGradient.ngrFromCorner;
							this.rbXLSNoteGradientFromCenter.Checked = ((XLS.XlsNoteFormat)_item).Gradient == XLS.XlsNoteGradient.ngrFromCenter;
							// The transparency is cast to int for the track bar, so it must lie
							// within the bar's Minimum and Maximum or the assignment throws.
							this.trXLSNoteTransparency.Value = (int)((XLS.XlsNoteFormat)_item).Transparency;
						}
						break;

					case XLS.XlsItemType.itHyperlink:
						if (_item is XLS.XlsHyperlink)
						{
							// Every cast in these branches is guarded by an is check, so an item
							// whose type code and class do not match loads nothing.
							this.edXLSHyperlinkCol.Text = ((XLS.XlsHyperlink)_item).Col.ToString();
							this.edXLSHyperlinkRow.Text = ((XLS.XlsHyperlink)_item).Row.ToString();
							this.Set_gbXLSHyperlinkStyle(((XLS.XlsHyperlink)_item).Style);			
							this.edXLSHyperlinkTitle.Text = ((XLS.XlsHyperlink)_item).Title;
							this.edXLSHyperlinkTarget.Text = ((XLS.XlsHyperlink)_item).Target;
						}
						break;

					case XLS.XlsItemType.itNote:
						if (_item is XLS.XlsNote)
						{
							this.edXLSNoteCol.Text = ((XLS.XlsNote)_item).Col.ToString();
							this.edXLSNoteRow.Text = ((XLS.XlsNote)_item).Row.ToString();
							// Lines.Text places all the note's lines in the memo as a single text.
							this.mmXLSNoteLines.Text = ((XLS.XlsNote)_item).Lines.Text;
							this.rbXLSNoteFillSolid.Checked = ((XLS.XlsNote)_item).Format.FillType == XLS.XlsNoteFillType.nftSolid;
							this.rbXLSNoteFillGradient.Checked = ((XLS.XlsNote)_item).Format.FillType == XLS.XlsNoteFillType.nftGradient;
							this.rbXLSNoteGradientHorizontal.Checked = ((XLS.XlsNote)_item).Format.Gradient == XLS.XlsNoteGradient.ngrHorizontal;
							this.rbXLSNoteGradientVertical.Checked = ((XLS.XlsNote)_item).Format.Gradient == XLS.XlsNoteGradient.ngrVertical;
							this.rbXLSNoteGradientDiagonalUp.Checked = ((XLS.XlsNote)_item).Format.Gradient == XLS.XlsNoteGradient.ngrDiagonalUp;
							this.rbXLSNoteGradientDiagonalDown.Checked = ((XLS.XlsNote)_item).Format.Gradient == XLS.XlsNoteGradient.ngrDiagonalDown;
							this.rbXLSNoteGradientFromCorner.Checked = ((XLS.XlsNote)_item).Format.Gradient == XLS.XlsNoteGradient.ngrFromCorner;
							this.rbXLSNoteGradientFromCenter.Checked = ((XLS.XlsNote)_item).Format.Gradient == XLS.XlsNoteGradient.ngrFromCenter;
							this.trXLSNoteTransparency.Value = (int)((XLS.XlsNote)_item).Format.Transparency;
						}
						break;

					case XLS.XlsItemType.itChart:
						if (_item is XLS.XlsChart)
						{
							this.edXLSChartTitle.Text = ((XLS.XlsChart)_item).Title;
							if (this.cbXLSChartStyle.Items.Count > 0)
								this.cbXLSChartStyle.SelectedIndex = (int)((XLS.XlsChart)_item).Style;
							this.Set_gbXLSChartLegendPosition(((XLS.XlsChart)_item).LegendPlacement);
							this.chbXLSChartShowLegend.Checked = ((XLS.XlsChart)_item).ShowLegend;
							this.chbXLSChartAutoColor.Checked = ((XLS.XlsChart)_item).AutoColor;
							this.rbXLSChartAutoPosition.Checked = ((XLS.XlsChart)_item).Position.PositionType == XLS.XlsChartPositionType.cptAuto;
							if (this.cbXLSChartPlacement.Items.Count > 0)
								this.cbXLSChartPlacement.SelectedIndex = (int)((XLS.XlsChart)_item).Position.AutoPosition.Placement;
							this.rbXLSChartCustomPosition.Checked = ((XLS.XlsChart)_item).Position.PositionType == XLS.XlsChartPositionType.cptCustom;
							this.rbXLSChartCategoryLabelColumn.Checked = ((XLS.XlsChart)_item).CategoryLabelsType == XLS.XlsRangeType.rtColumn;
							if (this.cbXLSChartCategoryLabelColumn.Items.Count > 0)
								this.cbXLSChartCategoryLabelColumn.SelectedIndex = this.cbXLSChartCategoryLabelColumn.Items.IndexOf(((XLS.XlsChart)_item).CategoryLabelsColumn);
							this.rbXLSChartCategoryLabelCustom.Checked = ((XLS.XlsChart)_item).CategoryLabelsType == XLS.XlsRangeType.rtCustom;
							// Both label sources are loaded, the column choice and the custom
							// range, so switching the radio button later still shows this item's
							// values.
							this.edXLSChartCategoryLabelsCol1.Text = ((XLS.XlsChart)_item).CategoryLabels.Col1.ToString();
							this.edXLSChartCategoryLabelsCol2.Text = ((XLS.XlsChart)_item).CategoryLabels.Col2.ToString();
							this.edXLSChartCategoryLabelsRow1.Text = ((XLS.XlsChart)_item).CategoryLabels.Row1.ToString();
							this.edXLSChartCategoryLabelsRow2.Text = ((XLS.XlsChart)_item).CategoryLabels.Row2.ToString();

							// These helpers run after the radio buttons and edits are filled, so
							// they act on this item's position and label settings.
							this.TuneXLSChartPosition();
							this.TuneXLSChartCategoryLabel();
						}
						break;

					case XLS.XlsItemType.itSeries:
						if (_item is XLS.XlsChartSeries)
						{
							this.edXLSSeriesTitle.Text = ((XLS.XlsChartSeries)_item).Title;
							this.rbXLSSeriesColumn.Checked = ((XLS.XlsChartSeries)_item).DataRangeType == XLS.XlsRangeType.rtColumn;
							if (this.cbXLSSeriesColumn.Items.Count > 0)
								this.cbXLSSeriesColumn.SelectedIndex = this.cbXLSSeriesColumn.Items.IndexOf(((XLS.XlsChartSeries)_item).DataColumn);
							this.rbXLSSeriesCustom.Checked = ((XLS.XlsChartSeries)_item).DataRangeType == XLS.XlsRangeType.rtCustom;
							this.edXLSSeriesDataRangeCol1.Text = ((XLS.XlsChartSeries)_item).DataRange.Col1.ToString();
							this.edXLSSeriesDataRangeCol2.Text = ((XLS.XlsChartSeries)_item).DataRange.Col2.ToString();
							this.edXLSSeriesDataRangeRow1.Text = ((XLS.XlsChartSeries)_item).DataRange.Row1.ToString();
							this.edXLSSeriesDataRangeRow2.Text = ((XLS.XlsChartSeries)_item).DataRange.Row2.ToString();

							// Run after the data-range fields are set, so it reads this series'
							// choice.
							this.TuneXLSSeriesDataRange();
						}
						break;

					case XLS.XlsItemType.itCell:
						if (_item is XLS.XlsCell)
						{
							this.edXLSCellCol.Text = ((XLS.XlsCell)_item).Col.ToString();
							this.edXLSCellRow.Text = ((XLS.XlsCell)_item).Row.ToString();
							if (this.cbXLSCellType.Items.Count > 0)
								this.cbXLSCellType.SelectedIndex = (int)((XLS.XlsCell)_item).CellType;
							// The cell value is shown through ToString, whatever its type.
							this.edXLSCellValue.Text = ((XLS.XlsCell)_item).Value.ToString();
							this.edXLSCellDateTimeFormat.Text = ((XLS.XlsCell)_item).DateTimeFormat;
							this.edXLSCellNumericFormat.Text = ((XLS.XlsCell)_item).NumericFormat;
						}
						break;

					case XLS.XlsItemType.itMergedCells:
						if (_item is XLS.XlsMergedCells)
						{
							// All four bounds are shown as plain text, with no check that the
							// first column or row comes before the last.
							this.edXLSMergedCellsFirstCol.Text = ((XLS.XlsMergedCells)_item).FirstCol.ToString();
							this.edXLSMergedCellsFirstRow.Text = ((XLS.XlsMergedCells)_item).FirstRow.ToString();
							this.edXLSMergedCellsLastCol.Text = ((XLS.XlsMergedCells)_item).LastCol.ToString();
							this.edXLSMergedCellsLastRow.Text = ((XLS.XlsMergedCells)_item).LastRow.ToString();
						}
						break;
				}
			}
		}

		#endregion
	}
}

/*
 * Event handlers that let an editor control change XLS export settings. Radio-button handlers
 * ignore events while _loading is set or while the button is being unchecked. They then fetch the
 * current format item through GetCurrFmtItem, write one property chosen by the item's type, and
 * call a Tune* method so dependent controls match the new value. Selection handlers for lists and
 * trees store the chosen item in _currSheet, _currColumn, _currOption or _currStyle and then call
 * TuneFormats. Font, border and fill handlers edit the object returned by GetCurrFont,
 * GetCurrBorders or GetCurrFill, then pass an update delegate to
 * QExportCommon.ForAllListViewCustomItems over GetCurrFmtList() so the list items reflect the
 * change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalleVia.Xls.Common;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Localization;
using ZalleVia.QExport.Delegates;

namespace ZalleVia.QExport.Forms
{
	public partial class QExportXLSEditor : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Fill background that cbPattern_SelectedIndexChanged restores when pattern index 0 is
		/// picked. btnFillBackground_Click compares the chosen colour against it to decide whether
		/// a pattern of none should become solid.
		/// </summary>
		private const XlsColor DefaultFillBackground = (XlsColor)39;

		#region Private Methods

		private void rbXLSNoteGradientVertical_CheckedChanged(object sender, System.EventArgs e)
		{
			// While _loading is set, the change is ignored, so filling the controls from the model
			// does not write values back into the item.
			if (_loading)
				return;
			// CheckedChanged fires for the button being cleared as well as the one being set.
			// Acting only on the checked button means each switch in the group writes the model
			// once.
			if (!(sender as RadioButton).Checked)
				return;

			XlsCustomItem item = GetCurrFmtItem();
			if (item==null)
				return;
			// A note format takes the gradient directly and a note takes it on its Format.
			// Hyperlinks and any other item type are left unchanged.
			switch (item.ItemType)
			{
				case XlsItemType.itNoteFormat :
					(item as XlsNoteFormat).Gradient = XlsNoteGradient.ngrVertical;
					break;
				case XlsItemType.itNote :
					(item as XlsNote).Format.Gradient = XlsNoteGradient.ngrVertical;
					break;
				case XlsItemType.itHyperlink :
					break;
			}
		}

		private void rbXLSNoteGradientDiagonalUp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;

			XlsCustomItem item = GetCurrFmtItem();
			if (item==null)
				return;
			switch (item.ItemType)
			{
				case XlsItemType.itNoteFormat :
					(item as XlsNoteFormat).Gradient = XlsNoteGradient.ngrDiagonalUp;
					break;
				case XlsItemType.itNote :
					(item as XlsNote).Format.Gradient = XlsNoteGradient.ngrDiagonalUp;
					break;
				case XlsItemType.itHyperlink :
					break;
			}
		}

		private void rbXLSNoteGradientDiagonalDown_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;

			XlsCustomItem item = GetCurrFmtItem();
			if (item==null)
				return;
			switch (item.ItemType)
			{
				case XlsItemType.itNoteFormat :
					(item as XlsNoteFormat).Gradient = XlsNoteGradient.ngrDiagonalDown;
					break;
				case XlsItemType.itNote :
					(item as XlsNote).Format.Gradient = XlsNoteGradient.ngrDiagonalDown;
					break;
				case XlsItemType.itHyperlink :
					break;
			}
		}

		private void rbXLSNoteGradientFromCorner_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;

			XlsCustomItem item = GetCurrFmtItem();
			if (item==null)
				return;
			switch (item.ItemType)
			{
				case XlsItemType.itNoteFormat :
					(item as XlsNoteFormat).Gradient = XlsNoteGradient.ngrFromCorner;
					break;
				case XlsItemType.itNote :
					(item as XlsNote).Format.Gradient = XlsNoteGradient.ngrFromCorner;
					break;
				case XlsItemType.itHyperlink :
					break;
			}
		}

		private void rbXLSNoteGradientFromCenter_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;

			XlsCustomItem item = GetCurrFmtItem();
			if (item==null)
				return;
			switch (item.ItemType)
			{
				case XlsItemType.itNoteFormat :
					(item as XlsNoteFormat).Gradient = XlsNoteGradient.ngrFromCenter;
					break;
				case XlsItemType.itNote :
					(item as XlsNote).Format.Gradient = XlsNoteGradient.ngrFromCenter;
					break;
				case XlsItemType.itHyperlink :
					break;
			}
		}

		/// <summary>
		/// The legend placement is read from the whole group through Get_gbXLSChartLegendPosition
		/// rather than fixed to bottom. It applies only when the current item is a chart.
		/// </summary>
		private void rbLegendPositionBottom_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			XlsCustomItem item = GetCurrFmtItem();
			if ((item==null) || (item.ItemType!=XlsItemType.itChart))
				return;
			(item as XlsChart).LegendPlacement = Get_gbXLSChartLegendPosition();
		}

		/// <summary>
		/// After the position type is changed on the chart, TuneXLSChartPosition runs so that the
		/// position controls match the new type.
		/// </summary>
		private void rbXLSChartAutoPosition_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			XlsCustomItem item = GetCurrFmtItem();
			if ((item==null) || (item.ItemType!=XlsItemType.itChart))
				return;
			(item as XlsChart).Position.PositionType=XlsChartPositionType.cptAuto;
			TuneXLSChartPosition();
		}

		private void rbXLSChartCustomPosition_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			XlsCustomItem item = GetCurrFmtItem();
			if ((item==null) || (item.ItemType!=XlsItemType.itChart))
				return;
			(item as XlsChart).Position.PositionType=XlsChartPositionType.cptCustom;
			TuneXLSChartPosition();
		}

		/// <summary>
		/// Category labels switch between a column range and a custom range.
		/// TuneXLSChartCategoryLabel then brings the label controls in line with the chosen type.
		/// </summary>
		private void rbXLSChartCategoryLabelColumn_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			XlsCustomItem item = GetCurrFmtItem();
			if ((item==null) || (item.ItemType!=XlsItemType.itChart))
				return;
			(item as XlsChart).CategoryLabelsType=XlsRangeType.rtColumn;
			TuneXLSChartCategoryLabel();
		}

		private void rbXLSChartCategoryLabelCustom_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			XlsCustomItem item = GetCurrFmtItem();
			if ((item==null) || (item.ItemType!=XlsItemType.itChart))
				return;
			(item as XlsChart).CategoryLabelsType=XlsRangeType.rtCustom;
			TuneXLSChartCategoryLabel();
		}

		/// <summary>
		/// The hyperlink style is read back from the group by Get_gbXLSHyperlinkStyle. It applies
		/// only when a hyperlink item is current.
		/// </summary>
		private void rbHyperlinkStyleURL_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			XlsCustomItem item = GetCurrFmtItem();
			if ((item==null) || (item.ItemType!=XlsItemType.itHyperlink))
				return;
			(item as XlsHyperlink).Style = Get_gbXLSHyperlinkStyle();
		}

		/// <summary>
		/// The series data range type is set, then TuneXLSSeriesDataRange updates the range
		/// controls. Items that are not series are ignored.
		/// </summary>
		private void rbXLSSeriesColumn_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			XlsCustomItem item = GetCurrFmtItem();
			if ((item==null) || (item.ItemType!=XlsItemType.itSeries))
				return;
			(item as XlsChartSeries).DataRangeType=XlsRangeType.rtColumn;
			TuneXLSSeriesDataRange();
		}

		private void rbXLSSeriesCustom_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			XlsCustomItem item = GetCurrFmtItem();
			if ((item==null) || (item.ItemType!=XlsItemType.itSeries))
				return;
			(item as XlsChartSeries).DataRangeType=XlsRangeType.rtCustom;
			TuneXLSSeriesDataRange();
		}

		/// <summary>
		/// TuneExportRecCount runs first, then the count box is reset to "0" when all records are
		/// chosen. rbExportOnly_CheckedChanged leaves whatever count is already typed.
		/// </summary>
		private void rbExportAll_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			TuneExportRecCount();
			edExportRecCount.Text = "0";
		}

		private void rbExportOnly_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			TuneExportRecCount();
		}

		/// <summary>
		/// The footer and header pairs follow the same pattern as the export count. Choosing "all"
		/// retunes the controls and writes "0" into the row count, while "only" just retunes.
		/// </summary>
		private void rbAllFooterRows_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			TuneFooter();
			edFooterRowCount.Text = "0";
		}

		private void rbOnlyFooterRows_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			TuneFooter();
		}

		private void rbAllHeaderRows_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			TuneHeader();
			edHeaderRowCount.Text = "0";
		}

		private void rbOnlyHeaderRows_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_loading)
				return;
			if (!(sender as RadioButton).Checked)
				return;
			TuneHeader();
		}

		/// <summary>
		/// The clicked button is matched by reference against each sheet toolbar button. The first
		/// match runs its handler and returns, and a button that matches nothing does nothing.
		/// </summary>
		private void tbSheets_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button==tbbSheetAdd)
			{
				tbbSheetAddClick(e.Button);
				return;
			}
			if (e.Button==tbbSheetEdit)
			{
				tbbSheetEditClick(e.Button);
				return;
			}
			if (e.Button==tbbSheetDel)
			{
				tbbSheetDelClick(e.Button);
				return;
			}
			if (e.Button==tbbSheetUp)
			{
				tbbSheetUpClick(e.Button);
				return;
			}
			if (e.Button==tbbSheetDown)
			{
				tbbSheetDownClick(e.Button);
				return;
			}
		}

		/// <summary>
		/// _currSheet is cleared first and set again only for exactly one selection. With zero or
		/// several selected rows it stays null and neither the sheet view nor the buttons are
		/// refreshed.
		/// </summary>
		private void lvSheets_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_currSheet = null;
			if ((lvSheets.SelectedItems.Count==1) && (lvSheets.SelectedItems[0]!=null))
			{
				_currSheet = lvSheets.SelectedItems[0];
				ShowCurrSheet();
				TuneSheetButtons();
				TuneFormats();
			}
		}

		/// <summary>
		/// A double-click acts the same as the edit toolbar button, passing that button as the
		/// argument.
		/// </summary>
		private void lvSheets_DoubleClick(object sender, System.EventArgs e)
		{
			tbbSheetEditClick(tbbSheetEdit);
		}

		/// <summary>
		/// With exactly one row selected, that row becomes the current column.
		/// </summary>
		private void lvFieldFormats_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_currColumn=null;
			if ((lvFieldFormats.SelectedItems.Count==1) && (lvFieldFormats.SelectedItems[0]!=null))
			{
				_currColumn = lvFieldFormats.SelectedItems[0];
				ShowColumnButtons();
				TuneFormats();
			}
			else
			{
				// With several rows selected, the focused row is used as the current column. If
				// there is no focus, _currColumn stays null and no refresh happens.
				if ((lvFieldFormats.SelectedItems.Count>1) && (lvFieldFormats.FocusedItem!=null))
				{
					_currColumn = lvFieldFormats.FocusedItem;
					ShowColumnButtons();
					TuneFormats();
				}
			}
		}

		private void tbFieldFormats_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button==tbbAddFieldFormat)
			{
				tbbAddFieldFormatClick(e.Button);
				return;	
			}
			if (e.Button==tbbEditFieldFormat)
			{
				tbbEditFieldFormatClick(e.Button);
				return;
			}
			if (e.Button==tbbDelFieldFormat)
			{
				tbbDelFieldFormatClick(e.Button);
				return;
			}
			// The download and upload checks do not return early. The two buttons are distinct
			// objects, so at most one of their handlers runs.
			if (e.Button==tbbDownloadDataFormat)
				tbbDownloadDataFormatClick(e.Button);
			if (e.Button==tbbUploadDataFormat)
				tbbUploadDataFormatClick(e.Button);
		}
		

		private void lvFieldFormats_DoubleClick(object sender, System.EventArgs e)
		{
			tbbEditFieldFormatClick(tbbEditFieldFormat);
		}

		/// <summary>
		/// _currOption is set only for a single selection, and TuneFormats runs only in that case.
		/// </summary>
		private void lvOptions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_currOption=null;
			if ((lvOptions.SelectedItems.Count==1) && (lvOptions.SelectedItems[0]!=null))
			{
				_currOption=lvOptions.SelectedItems[0];
				TuneFormats();
			}
		}

		private void tbStyles_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button==tbbStyleAdd)
			{
				tbbStyleAddClick(e.Button);
				return;
			}
			if (e.Button==tbbStyleDel)
			{
				tbbStyleDelClick(e.Button);
				return;
			}
			if (e.Button==tbbStyleUp)
			{
				tbbStyleUpClick(e.Button);
				return;
			}
			if (e.Button==tbbStyleDown)
			{
				tbbStyleDownClick(e.Button);
				return;
			}
		}

		/// <summary>
		/// The two checks below are independent ifs, but their selection counts exclude each other,
		/// so at most one block runs. In both cases _currStyle ends as the single selected row or
		/// the focused row.
		/// </summary>
		private void lvStyles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_currStyle = null;
			if ((lvStyles.SelectedItems.Count==1) && (lvStyles.SelectedItems[0]!=null))
			{
				_currStyle = lvStyles.SelectedItems[0];
				ShowStyleButtons();
				TuneFormats();
			}
			if ((lvStyles.SelectedItems.Count>1) && (lvStyles.FocusedItem!=null))
			{
				_currStyle = lvStyles.FocusedItem;
				ShowStyleButtons();
				TuneFormats();
			}
		}

		/// <summary>
		/// Selecting a node changes nothing directly. TuneFormats then re-reads the current state.
		/// </summary>
		private void tvExtensions_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			TuneFormats();
		}

		/// <summary>
		/// Only add and delete are dispatched; any other extension toolbar button is ignored.
		/// </summary>
		private void tbExtensions_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button==tbbAddExtension)
			{
				tbbAddExtensionClick(e.Button);
				return;
			}
			if (e.Button==tbbDelExtension)
			{
				tbbDelExtensionClick(e.Button);
				return;
			}
		}
		#endregion

		#region XLS Font

		/// <summary>
		/// The typed or chosen font name is stored on the current font. XLSUpdateItemFont then
		/// updates every item of the current format list.
		/// </summary>
		private void cbXLSFont_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			XlsFont font=GetCurrFont();
			if (font==null)
				return;
			font.Name = cbXLSFont.Text;
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(),new XlsCustomItemProc(XLSUpdateItemFont),false,false);
		}

		private void cbXLSFontSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			XlsFont font=GetCurrFont();
			if (font==null)
				return;
			// Text such as "abc", an empty string or a number too large for Int32 makes
			// Convert.ToInt32 throw, and the size falls back to 10. For example, "12" gives size
			// 12, while "12.5" throws and gives 10.
			try 
			{
				font.Size = Convert.ToInt32(cbXLSFontSize.Text);
			}
			catch 
			{
				font.Size = 10;
			}	
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(),new XlsCustomItemProc(XLSUpdateItemFontSize),false,false);
		}

		/// <summary>
		/// Each font style and underline button is matched by reference and sent to its own
		/// handler. Unmatched buttons are ignored.
		/// </summary>
		private void tbFontProp_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button==tbbFontBold)
			{
				tbbFontBoldClick(e.Button);
				return;
			}
			if (e.Button==tbbFontItalic)
			{
				tbbFontItalicClick(e.Button);
				return;
			}
			if (e.Button==tbbFontStrikeOut)
			{
				tbbFontStrikeOutClick(e.Button);
				return;
			}
			if (e.Button==tbbUnderlineSingle)
			{
				tbbUnderlineSingleClick(e.Button);
				return;
			}
			if (e.Button==tbbUnderlineSingleAccounting)
			{
				tbbUnderlineSingleAccountingClick(e.Button);
				return;
			}
			if (e.Button==tbbUnderlineDouble)
			{
				tbbUnderlineDoubleClick(e.Button);
				return;
			}
			if (e.Button==tbbUnderlineDoubleAccounting)
			{
				tbbUnderlineDoubleAccountingClick(e.Button);
				return;
			}
		}

		/// <summary>
		/// Horizontal and vertical alignment buttons share one toolbar. Each is matched by
		/// reference and handled separately.
		/// </summary>
		private void tbFontAlign_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button==tbbHorizontalLeft)
			{
				tbbHorizontalLeftClick(e.Button);
				return;
			}
			if (e.Button==tbbHorizontalCenter)
			{
				tbbHorizontalCenterClick(e.Button);
				return;
			}
			if (e.Button==tbbHorizontalRight)
			{
				tbbHorizontalRightClick(e.Button);
				return;
			}
			if (e.Button==tbbHorizontalFill)
			{
				tbbHorizontalFillClick(e.Button);
				return;
			}
			if (e.Button==tbbVerticalTop)
			{
				tbbVerticalTopClick(e.Button);
				return;
			}
			if (e.Button==tbbVerticalCenter)
			{
				tbbVerticalCenterClick(e.Button);
				return;
			}
			if (e.Button==tbbVerticalBottom)
			{
				tbbVerticalBottomClick(e.Button);
				return;
			}
		}
		#endregion

		#region XLS Borders

		/// <summary>
		/// Background and focus are painted before the index check, so the empty entry (index -1)
		/// is still cleared. The combo's item order must match the XlsBorderStyle enum, because the
		/// index is cast straight to a style. A selected row is drawn in white on the highlight;
		/// other rows use black text and a pen in the top border's colour.
		/// </summary>
		private void cbBorderTop_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();
			e.DrawFocusRectangle();
			if(e.Index < 0)
				return;
			XlsBorders borders=GetCurrBorders();
			if (borders==null)
				return;
			Brush br = Brushes.White;
			Pen p=null;
			if ((e.State&DrawItemState.Selected)!=DrawItemState.Selected)
			{
				br = Brushes.Black;
				p = new Pen(QExportCommon.ColorByXLSColor(borders.Top.Color));
			}
			else
				p= new Pen(Color.White);
			QExportCommon.DrawBorderStyle((XlsBorderStyle)e.Index,e.Graphics,br,p,e.Font,e.Bounds);
		}

		/// <summary>
		/// The same drawing as the top border, but the pen colour comes from the bottom border.
		/// </summary>
		private void cbBorderBottom_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();
			e.DrawFocusRectangle();
			if(e.Index < 0)
				return;
			XlsBorders borders=GetCurrBorders();
			if (borders==null)
				return;
			Brush br = Brushes.White;
			Pen p=null;
			if ((e.State&DrawItemState.Selected)!=DrawItemState.Selected)
			{
				br = Brushes.Black;
				p = new Pen(QExportCommon.ColorByXLSColor(borders.Bottom.Color));
			}
			else
				p= new Pen(Color.White);
			QExportCommon.DrawBorderStyle((XlsBorderStyle)e.Index,e.Graphics,br,p,e.Font,e.Bounds);
		}

		/// <summary>
		/// The same drawing as the top border, using the left border's colour.
		/// </summary>
		private void cbBorderLeft_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();
			e.DrawFocusRectangle();
			if(e.Index < 0)
				return;
			XlsBorders borders=GetCurrBorders();
			if (borders==null)
				return;
			Brush br = Brushes.White;
			Pen p=null;
			if ((e.State&DrawItemState.Selected)!=DrawItemState.Selected)
			{
				br = Brushes.Black;
				p = new Pen(QExportCommon.ColorByXLSColor(borders.Left.Color));
			}
			else
				p= new Pen(Color.White);
			QExportCommon.DrawBorderStyle((XlsBorderStyle)e.Index,e.Graphics,br,p,e.Font,e.Bounds);
		}

		/// <summary>
		/// The same drawing as the top border, using the right border's colour.
		/// </summary>
		private void cbBorderRight_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();
			e.DrawFocusRectangle();
			if(e.Index < 0)
				return;
			XlsBorders borders=GetCurrBorders();
			if (borders==null)
				return;
			Brush br = Brushes.White;
			Pen p=null;
			if ((e.State&DrawItemState.Selected)!=DrawItemState.Selected)
			{
				br = Brushes.Black;
				p = new Pen(QExportCommon.ColorByXLSColor(borders.Right.Color));
			}
			else
				p= new Pen(Color.White);
			QExportCommon.DrawBorderStyle((XlsBorderStyle)e.Index,e.Graphics,br,p,e.Font,e.Bounds);
		}

		/// <summary>
		/// The toolbar button appears pushed only for index above 0, so the first style leaves it
		/// raised. The style is written only for index 0 or higher, because SelectedIndex is -1
		/// when nothing is chosen. The matching list items are updated either way.
		/// </summary>
		private void cbBorderTop_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			XlsBorders borders=GetCurrBorders();
			if (borders==null)
				return;
			tbbBorderTop.Pushed = cbBorderTop.SelectedIndex > 0;
			if (cbBorderTop.SelectedIndex>=0)
				borders.Top.Style = (XlsBorderStyle)cbBorderTop.SelectedIndex;
			
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(),new XlsCustomItemProc(XLSUpdateItemBorderTop),false,false);
		}

		private void cbBorderBottom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			XlsBorders borders=GetCurrBorders();
			if (borders==null)
				return;
			tbbBorderBottom.Pushed = cbBorderBottom.SelectedIndex >0;
			if (cbBorderBottom.SelectedIndex>=0)
				borders.Bottom.Style = (XlsBorderStyle)cbBorderBottom.SelectedIndex;
			
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(),new XlsCustomItemProc(XLSUpdateItemBorderBottom),false,false);
		}

		private void cbBorderLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			XlsBorders borders=GetCurrBorders();
			if (borders==null)
				return;
			tbbBorderLeft.Pushed = cbBorderLeft.SelectedIndex >0;
			if (cbBorderLeft.SelectedIndex>=0)
				borders.Left.Style = (XlsBorderStyle)cbBorderLeft.SelectedIndex;
			
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(),new XlsCustomItemProc(XLSUpdateItemBorderLeft),false,false);
		}

		private void cbBorderRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			XlsBorders borders=GetCurrBorders();
			if (borders==null)
				return;
			tbbBorderRight.Pushed = cbBorderRight.SelectedIndex >0;
			if (cbBorderRight.SelectedIndex>=0)
				borders.Right.Style = (XlsBorderStyle)cbBorderRight.SelectedIndex;
			
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(),new XlsCustomItemProc(XLSUpdateItemBorderRight),false,false);
		}

		/// <summary>
		/// The four border buttons are dispatched by reference. Each handler receives the clicked
		/// button.
		/// </summary>
		private void tbCellBorders_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button==tbbBorderTop)
			{
				tbbBorderTopClick(e.Button);
				return;
			}
			if (e.Button==tbbBorderBottom)
			{
				tbbBorderBottomClick(e.Button);
				return;
			}
			if (e.Button==tbbBorderLeft)
			{
				tbbBorderLeftClick(e.Button);
				return;
			}
			if (e.Button==tbbBorderRight)
			{
				tbbBorderRightClick(e.Button);
				return;
			}
		}
		#endregion

		#region XLS Fill

		/// <summary>
		/// Index 0 is drawn as a white row with the text "None". Higher indices fill the row with
		/// the fill's background colour and tile QExportCommon.DrawPattern every 4 pixels using the
		/// foreground pen.
		/// </summary>
		private void cbPattern_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();
			e.DrawFocusRectangle();
			if(e.Index < 0)
				return;
			XlsFill fill=GetCurrFill();
			if (fill==null)
				return;
			Brush br = new SolidBrush(QExportCommon.ColorByXLSColor(fill.Background));
			Pen p =new Pen(QExportCommon.ColorByXLSColor(fill.Foreground));
			if (e.Index>0) 
				e.Graphics.FillRectangle(br, e.Bounds);
			
			if (e.Index==0)
			{
				br = Brushes.White;
				e.Graphics.FillRectangle(br,e.Bounds);
				// The text starts one row-height plus 5 pixels from the left. Its top is
				// Bounds.Top plus the parity of the height gap, so a 16-pixel row with a 13-pixel
				// font gives 3 % 2 = 1, drawing at Top + 1.
				e.Graphics.DrawString("None",e.Font,Brushes.Black,e.Bounds.Height+5,((e.Bounds.Height-e.Font.Height)%2)+e.Bounds.Top);
				return;
			}
			// Rows of tiles stop 4 pixels before the bottom, while columns run up to Right
			// inclusive. For Top 0 and Bottom 16, tiles start at Y = 0, 4, 8 and 12.
			for(int Y=e.Bounds.Top;Y<=(e.Bounds.Bottom-4);Y+=4)
				for(int X=e.Bounds.Left;X<=e.Bounds.Right;X+=4)
					QExportCommon.DrawPattern(e.Graphics,p,e.Index,X,Y);
		}

		private void cbPattern_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			XlsFill fill=GetCurrFill();
			if (fill==null)
				return;
			// The index is cast straight to XlsPattern, so the combo order must match the enum.
			// The pattern is pushed to the list items first. Index 0 then also restores the
			// default background if it differs, and that change is pushed as a second pass.
			if (cbPattern.SelectedIndex>=0)
			{
				fill.Pattern = (XlsPattern)cbPattern.SelectedIndex;

				QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(),new XlsCustomItemProc(XLSUpdateItemFillPattern),false,false);
				if ((cbPattern.SelectedIndex==0) && (fill.Background!=DefaultFillBackground))
				{
					fill.Background=DefaultFillBackground;
					QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(),new XlsCustomItemProc(XLSUpdateItemFillBackground),false,false);
				}
			}	
		}

		/// <summary>
		/// The colour editor returns the colour to store, and it is applied even if unchanged. If
		/// that colour is not the default while the pattern is none, the pattern becomes solid. The
		/// list items are updated and TuneFormats refreshes the controls so the combo shows the new
		/// pattern.
		/// </summary>
		private void btnFillBackground_Click(object sender, System.EventArgs e)
		{
			XlsFill fill=GetCurrFill();
			if (fill==null)
				return;
			
			XlsColor OldColor = fill.Background;
			XlsColor NewColor = QExportXLSColorEditor.RunXLSColorEditor(OldColor);
			fill.Background = NewColor;
			
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(),new XlsCustomItemProc(XLSUpdateItemFillBackground),false,false);
			if ((fill.Background != DefaultFillBackground)&&(fill.Pattern==XlsPattern.ptNone))
			{
				fill.Pattern=XlsPattern.ptSolid;
				QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(),new XlsCustomItemProc(XLSUpdateItemFillPattern),false,false);
				TuneFormats();
			}

			// The combo is redrawn because cbPattern_DrawItem paints each row with
			// fill.Background. The button's own colour is then set to show the new choice.
			cbPattern.Invalidate();
			btnFillBackground.BackColor = QExportCommon.ColorByXLSColor(NewColor);
		}
		#endregion
	}
}

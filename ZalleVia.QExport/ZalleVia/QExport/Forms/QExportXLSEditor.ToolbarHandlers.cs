/*
 * Holds the toolbar, tab and radio-button handlers of the XLS export editor control. The add and
 * delete buttons keep the extensions tree and the selected sheet's model collections in step.
 * Adding creates a tree node under the node held in the matching field and, when exactly one sheet
 * is selected, adds a model object to that sheet and stores what the collection's Add returns in
 * the node's Tag. Deleting walks a subtree bottom-up, detaching each tagged model item from its
 * collection before removing its node; the walk is steered by the _startNode, _removeStartNode and
 * _removeSiblingNodes fields, which are set just before it starts. The formatting buttons edit the
 * current format item through QExportCommon and then refresh the current list through an update
 * delegate, while the change handlers return early while _loading is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.Forms
{
	public partial class QExportXLSEditor : UserControl
	{
        /// <summary>
        /// Adds an extension of the kind given by the selected node's image index: 7 hyperlink, 8
        /// note, 9 chart, 10 chart series, 11 cell and 12 merged cells; any other index does
        /// nothing. Hyperlink, note and chart nodes get the same image index as their kind, so
        /// selecting an existing item of that kind also adds a new one. Each branch checks that its
        /// parent node is still attached to tvExtensions before adding to it.
        /// </summary>
        private void tbbAddExtensionClick(ToolBarButton Button)
        {
            if (tvExtensions.SelectedNode == null) return;
            string NewTitle = string.Empty;                
            TreeNode tn = null;
            TreeNode tnp = null;
            switch (tvExtensions.SelectedNode.ImageIndex)
            {
                case 7:
                    if (_hyperlinkNode != null && _hyperlinkNode.TreeView == tvExtensions)
                    {
                        // The number comes from GetFreeNodeIndex, which is passed the parent node
                        // and the same pattern that formats the title.
                        NewTitle = string.Format("Hyperlink_{0}", GetFreeNodeIndex(_hyperlinkNode, "Hyperlink_{0}"));
                        // The tree node is added before the sheet check, so the model object, the
                        // Tag and the new selection follow only when exactly one list item is
                        // selected and its Tag is an XlsSheet.
                        tn = _hyperlinkNode.Nodes.Add(NewTitle);
                        tn.ImageIndex = 7;
                        tn.SelectedImageIndex = 7;
                        if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null &&
                            lvSheets.SelectedItems[0].Tag is XlsSheet)
                        {
                            XlsHyperlink hh = new XlsHyperlink();
                            // The Tag takes what Hyperlinks.Add returns, which is what
                            // RemoveCollectionItem later reads when the node is deleted.
                            tn.Tag = ((XlsSheet)lvSheets.SelectedItems[0].Tag).Hyperlinks.Add(hh);
                            // The new hyperlink's format is a Clone of the options item at index
                            // 5, used only when the list has at least six items and that Tag is an
                            // XlsFormat; otherwise hh keeps its own format.
                            if (lvOptions.Items.Count >= 6 && lvOptions.Items[5].Tag != null && lvOptions.Items[5].Tag is XlsFormat) hh.Format = (XlsFormat)((XlsFormat)lvOptions.Items[5].Tag).Clone();
                            hh.Title = NewTitle;
                            tvExtensions.SelectedNode = tn;
                        }
                    }
                    break;
                case 8:
                    if (_noteNode != null && _noteNode.TreeView == tvExtensions)
                    {
                        NewTitle = string.Format("Note_{0}", GetFreeNodeIndex(_noteNode, "Note_{0}"));
                        tn = _noteNode.Nodes.Add(NewTitle);
                        tn.ImageIndex = 8;
                        tn.SelectedImageIndex = 8;
                        if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null &&
                            lvSheets.SelectedItems[0].Tag is XlsSheet)
                        {
                            XlsNote fn = new XlsNote();
                            tn.Tag = ((XlsSheet)lvSheets.SelectedItems[0].Tag).Notes.Add(fn);
                            // Notes take their format the same way from the options item at index
                            // 6, which must be an XlsNoteFormat; notes get no Title here.
                            if (lvOptions.Items.Count >= 7 && lvOptions.Items[6].Tag != null && lvOptions.Items[6].Tag is XlsNoteFormat) fn.Format = (XlsNoteFormat)((XlsNoteFormat)lvOptions.Items[6].Tag).Clone();
                            tvExtensions.SelectedNode = tn;
                        }
                    }
                    break;
                case 9:
                    if (_chartNode != null && _chartNode.TreeView == tvExtensions)
                    {
                        NewTitle = string.Format("Chart_{0}", GetFreeNodeIndex(_chartNode, "Chart_{0}"));
                        tn = _chartNode.Nodes.Add(NewTitle);
                        tn.ImageIndex = 9;
                        tn.SelectedImageIndex = 9;
                        if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null && 
                            lvSheets.SelectedItems[0].Tag is XlsSheet)
                        {
                            XlsChart cc = new XlsChart();
                            tn.Tag = ((XlsSheet)lvSheets.SelectedItems[0].Tag).Charts.Add(cc);
                            cc.Title = NewTitle;
                            tvExtensions.SelectedNode = tn;
                        }
                    }
                    // Every new chart node gets a child named Series that later holds its series,
                    // and the chart node is expanded to show it; this depends only on tn, not on a
                    // sheet being selected.
                    if (tn != null)
                    {
                        tnp = tn.Nodes.Add("Series");
                        tnp.ImageIndex = _xlsSeries;
                        tnp.SelectedImageIndex = _xlsSeries;
                    }
                    if (tn != null) tn.Expand();
                    break;
                case 10:
                    // Series are added under a chart's Series node. A selected node at depth 2
                    // (the Series node) is used as is; a deeper one (an existing series) is
                    // replaced by its parent. At depth 0 or 1, tn stays null and nothing is added.
                    if (tvExtensions.SelectedNode != null && tvExtensions.SelectedNode.Parent != null && tvExtensions.SelectedNode.Parent.Parent != null)
                    {
                        tn = tvExtensions.SelectedNode;
                        if (tvExtensions.SelectedNode.Parent.Parent.Parent != null) tn = tvExtensions.SelectedNode.Parent;
                    }
                    if (tn != null)
                    {
                        NewTitle = string.Format("Series_{0}", GetFreeNodeIndex(tn, "Series_{0}"));
                        tnp = tn.Nodes.Add(NewTitle);
                        tnp.ImageIndex = _xlsSeries;
                        tnp.SelectedImageIndex = _xlsSeries;
                        XlsChartSeries se = new XlsChartSeries();
                        // The owning chart is found two levels up, from series node to Series node
                        // to chart node. If that Tag is not an XlsChart, the series object gets a
                        // title but is not added and the node has no Tag.
                        if (tnp.Parent != null && tnp.Parent.Parent != null && tnp.Parent.Parent.Tag != null && tnp.Parent.Parent.Tag is XlsChart) tnp.Tag = ((XlsChart)tnp.Parent.Parent.Tag).Series.Add(se);
                        se.Title = NewTitle;
                        tvExtensions.SelectedNode = tnp;
                    }
                    break;
                case 11:
                    if (_cellNode != null && _cellNode.TreeView == tvExtensions)
                    {
                        // NewTitle is still empty here; once the model object exists, the text is
                        // replaced by the cell's DisplayName.
                        tn = _cellNode.Nodes.Add(NewTitle);
                        tn.ImageIndex = _xlsCell;
                        tn.SelectedImageIndex = _xlsCell;
                        if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null &&
                            lvSheets.SelectedItems[0].Tag is XlsSheet)
                        {
                            XlsCell ch = new XlsCell();
                            tn.Tag = ((XlsSheet)lvSheets.SelectedItems[0].Tag).Cells.Add(ch);
                            tn.Text = ch.DisplayName;
                            tvExtensions.SelectedNode = tn;
                        }
                    }
                    break;
                case 12:
                    if (_mergedCellNode != null && _mergedCellNode.TreeView == tvExtensions)
                    {
                        // Merged cells follow the cell branch: empty title first, then DisplayName
                        // once the object is added to the sheet.
                        tn = _mergedCellNode.Nodes.Add(NewTitle);
                        tn.ImageIndex = _xlsMergedCell;
                        tn.SelectedImageIndex = _xlsMergedCell;
                        if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null &&
                            lvSheets.SelectedItems[0].Tag is XlsSheet)
                        {
                            XlsMergedCells mch = new XlsMergedCells();
                            tn.Tag = ((XlsSheet)lvSheets.SelectedItems[0].Tag).MergedCells.Add(mch);
                            tn.Text = mch.DisplayName;
                            tvExtensions.SelectedNode = tn;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the depth of Node by counting parents: 0 for a root, 1 for its child, 2 and 3
        /// below that. Any deeper node gives -1, which tbbDelExtensionClick treats as not
        /// deletable.
        /// </summary>
        private int GetTreeViewNodeLevel(TreeNode Node)
        {
            if (Node.Parent == null) return 0;
            if (Node.Parent.Parent == null) return 1;
            if (Node.Parent.Parent.Parent == null) return 2;
            if (Node.Parent.Parent.Parent.Parent == null) return 3;
            return -1;
        }

        /// <summary>
        /// Detaches the model object in the node's Tag from the collection that owns it. A node
        /// with no Tag, a Tag that is not a CollectionItem, or an item with no collection is left
        /// alone, so nodes without a model object pass through with no effect.
        /// </summary>
        private void RemoveCollectionItem(TreeNode Node)
        {
            if (Node.Tag != null && Node.Tag is CollectionItem)
            {
                CollectionItem ci = (CollectionItem)Node.Tag;
                if (ci.Collection != null)
                {
                    Collection ic = ci.Collection;
                    ic.Remove(ci);
                }
            }
        }

        /// <summary>
        /// Deletes bottom-up, one leaf per call: it descends along first children to a leaf,
        /// removes that leaf's model item and node, then recurses on the next node. With
        /// _removeSiblingNodes the next node is the leaf's next sibling, or its parent after the
        /// last sibling; otherwise it is always the parent, which is descended again while it still
        /// has children. The walk ends when the next node is _startNode.
        /// </summary>
        private void RecurceClearNodes(TreeNode Node)
        {
            if (Node == null) return;
            // _startNode must be null before the outer call, as tbbDelExtensionClick ensures; only
            // then does the first node passed in become the end point.
            if (_startNode == null) _startNode = Node;
            if (Node.FirstNode != null)
            {
                RecurceClearNodes(Node.FirstNode);
            }
            else
            {
                RemoveCollectionItem(Node);
                TreeNode NextNode = null;
                if (_removeSiblingNodes)
                {
                    NextNode = Node.NextNode;
                    // The parent is reached only from its last child; because siblings are walked
                    // in order and each is removed, the parent is then a leaf and is removed on
                    // the next call.
                    if (NextNode == null) NextNode = Node.Parent;
                }
                else
                {
                    // A childless start node is met here at once: it is removed with its model
                    // item only when _removeStartNode is set, and the walk ends either way.
                    if (Node == _startNode)
                    {
                        if (_removeStartNode)
                        {
                            RemoveCollectionItem(_startNode);
                            _startNode.Remove();
                        }
                        return;
                    }
                    else NextNode = Node.Parent;
                }
                // NextNode is found before Remove because a removed node no longer has a parent or
                // siblings to follow.
                Node.Remove();
                // Reaching the start node ends the walk, removing it only when _removeStartNode is
                // set. Example: a Series node with two series in sibling mode removes series 1,
                // moves to series 2, removes it, finds the parent is the start node and stops,
                // keeping the Series node.
                if (NextNode == _startNode)
                {
                    if (_removeStartNode)
                    {
                        RemoveCollectionItem(_startNode);
                        _startNode.Remove();
                    }
                }
                else RecurceClearNodes(NextNode);
            }
        }

        /// <summary>
        /// Deletes under the selected node. Nodes at depth 0 and 2 are kept and only lose their
        /// children, so a childless one does nothing. Nodes at depth 1 and 3 are removed together
        /// with everything below them, and so is each model item found.
        /// </summary>
        private void tbbDelExtensionClick(ToolBarButton Button)
        {
            if (tvExtensions.SelectedNode == null) return;
            int level = GetTreeViewNodeLevel(tvExtensions.SelectedNode);
            if (level == -1) return;
            if (level == 0 || level == 2)
            {
                if (tvExtensions.SelectedNode.FirstNode == null) return;
            }
            // Cleared so RecurceClearNodes takes the selected node as its start node.
            _startNode = null;
            // Depths 0 and 2 walk siblings and keep the start node; depths 1 and 3 climb through
            // parents and remove the start node at the end.
            switch (level)
            {
                case 0:
                    _removeStartNode = false;
                    _removeSiblingNodes = true;
                    break;
                case 1:
                    _removeStartNode = true;
                    _removeSiblingNodes = false;
                    break;
                case 2:
                    _removeStartNode = false;
                    _removeSiblingNodes = true;
                    break;
                case 3:
                    _removeStartNode = true;
                    _removeSiblingNodes = false;
                    break;
            }
            RecurceClearNodes(tvExtensions.SelectedNode);
        }

        /// <summary>
        /// Sets or clears bold on the current format item from the button's pushed state, then runs
        /// XLSUpdateItemFontBold over the current format list. Without a current font nothing
        /// changes. The italic and strike-out handlers below work the same way with their own style
        /// flag and update delegate.
        /// </summary>
        private void tbbFontBoldClick(ToolBarButton Button)
        {
            XlsFont cf = GetCurrFont();
            if (cf == null) return;
            QExportCommon.XLSCustomFormatEditFontStyle(GetCurrFmtItem(), XlsFontStyle.xfsBold, tbbFontBold.Pushed);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontBold), false, false);
        }

        private void tbbFontItalicClick(ToolBarButton Button)
        {
            XlsFont cf = GetCurrFont();
            if (cf == null) return;
            QExportCommon.XLSCustomFormatEditFontStyle(GetCurrFmtItem(), XlsFontStyle.xfsItalic, tbbFontItalic.Pushed);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontItalic), false, false);
        }

        private void tbbFontStrikeOutClick(ToolBarButton Button)
        {
            XlsFont cf = GetCurrFont();
            if (cf == null) return;
            QExportCommon.XLSCustomFormatEditFontStyle(GetCurrFmtItem(), XlsFontStyle.xfsStrikeOut, tbbFontStrikeOut.Pushed);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontStrikeOut), false, false);
        }

        /// <summary>
        /// The four underline buttons act as one choice: pushing one applies its underline and
        /// releases the other three, and releasing the pushed one sets no underline. In both cases
        /// the list items are then refreshed with XLSUpdateItemFontUnderline.
        /// </summary>
        private void tbbUnderlineSingleClick(ToolBarButton Button)
        {
            XlsFont cf = GetCurrFont();
            if (cf == null) return;
            if (tbbUnderlineSingle.Pushed)
            {
                QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulSingle);
                tbbUnderlineSingleAccounting.Pushed = false;
                tbbUnderlineDouble.Pushed = false;
                tbbUnderlineDoubleAccounting.Pushed = false;
            }
            else QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulNone);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontUnderline), false, false);
        }

        /// <summary>
        /// Same as single underline, with the single accounting style.
        /// </summary>
        private void tbbUnderlineSingleAccountingClick(ToolBarButton Button)
        {
            XlsFont cf = GetCurrFont();
            if (cf == null) return;
            if (tbbUnderlineSingleAccounting.Pushed)
            {
                QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulSingleAccounting);
                tbbUnderlineSingle.Pushed = false;
                tbbUnderlineDouble.Pushed = false;
                tbbUnderlineDoubleAccounting.Pushed = false;
            }
            else QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulNone);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontUnderline), false, false);
        }

        /// <summary>
        /// Same as single underline, with the double style.
        /// </summary>
        private void tbbUnderlineDoubleClick(ToolBarButton Button)
        {
            XlsFont cf = GetCurrFont();
            if (cf == null) return;
            if (tbbUnderlineDouble.Pushed)
            {
                QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulDouble);
                tbbUnderlineSingle.Pushed = false;
                tbbUnderlineSingleAccounting.Pushed = false;
                tbbUnderlineDoubleAccounting.Pushed = false;
            }
            else QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulNone);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontUnderline), false, false);
        }

        /// <summary>
        /// Same as single underline, with the double accounting style.
        /// </summary>
        private void tbbUnderlineDoubleAccountingClick(ToolBarButton Button)
        {
            XlsFont cf = GetCurrFont();
            if (cf == null) return;
            if (tbbUnderlineDoubleAccounting.Pushed)
            {
                QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulDoubleAccounting);
                tbbUnderlineSingle.Pushed = false;
                tbbUnderlineSingleAccounting.Pushed = false;
                tbbUnderlineDouble.Pushed = false;
            }
            else QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulNone);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontUnderline), false, false);
        }

        /// <summary>
        /// The four horizontal buttons act like the underline ones: at most one is pushed, and
        /// releasing it falls back to general alignment. Nothing happens without a current
        /// alignment.
        /// </summary>
        private void tbbHorizontalLeftClick(ToolBarButton Button)
        {
            XlsAlignment ca = GetCurrAlignment();
            if (ca == null) return;
            if (tbbHorizontalLeft.Pushed)
            {
                QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halLeft);
                tbbHorizontalCenter.Pushed = false;
                tbbHorizontalRight.Pushed = false;
                tbbHorizontalFill.Pushed = false;
            }
            else QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halGeneral);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemHorAlignment), false, false);
        }

        private void tbbHorizontalCenterClick(ToolBarButton Button)
        {
            XlsAlignment ca = GetCurrAlignment();
            if (ca == null) return;
            if (tbbHorizontalCenter.Pushed)
            {
                QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halCenter);
                tbbHorizontalLeft.Pushed = false;
                tbbHorizontalRight.Pushed = false;
                tbbHorizontalFill.Pushed = false;
            }
            else QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halGeneral);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemHorAlignment), false, false);
        }

        private void tbbHorizontalRightClick(ToolBarButton Button)
        {
            XlsAlignment ca = GetCurrAlignment();
            if (ca == null) return;
            if (tbbHorizontalRight.Pushed)
            {
                QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halRight);
                tbbHorizontalLeft.Pushed = false;
                tbbHorizontalCenter.Pushed = false;
                tbbHorizontalFill.Pushed = false;
            }
            else QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halGeneral);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemHorAlignment), false, false);
        }

        private void tbbHorizontalFillClick(ToolBarButton Button)
        {
            XlsAlignment ca = GetCurrAlignment();
            if (ca == null) return;
            if (tbbHorizontalFill.Pushed)
            {
                QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halFill);
                tbbHorizontalLeft.Pushed = false;
                tbbHorizontalCenter.Pushed = false;
                tbbHorizontalRight.Pushed = false;
            }
            else QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halGeneral);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemHorAlignment), false, false);
        }

        /// <summary>
        /// Vertical alignment always keeps a value: the clicked button is pushed again even if the
        /// click released it, and the other two are released, so the three act as a radio group.
        /// </summary>
        private void tbbVerticalTopClick(ToolBarButton Button)
        {
            XlsAlignment ca = GetCurrAlignment();
            if (ca == null) return;
            Button.Pushed = true;
            tbbVerticalCenter.Pushed = false;
            tbbVerticalBottom.Pushed = false;
            QExportCommon.XLSCustomItemSetVertAlignment(GetCurrFmtItem(), XlsVerticalAlignment.valTop);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemVertAlignment), false, false);
        }

        private void tbbVerticalCenterClick(ToolBarButton Button)
        {
            XlsAlignment ca = GetCurrAlignment();
            if (ca == null) return;
            Button.Pushed = true;
            tbbVerticalTop.Pushed = false;
            tbbVerticalBottom.Pushed = false;
            QExportCommon.XLSCustomItemSetVertAlignment(GetCurrFmtItem(), XlsVerticalAlignment.valCenter);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemVertAlignment), false, false);
        }

        private void tbbVerticalBottomClick(ToolBarButton Button)
        {
            XlsAlignment ca = GetCurrAlignment();
            if (ca == null) return;
            Button.Pushed = true;
            tbbVerticalTop.Pushed = false;
            tbbVerticalCenter.Pushed = false;
            QExportCommon.XLSCustomItemSetVertAlignment(GetCurrFmtItem(), XlsVerticalAlignment.valBottom);
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemVertAlignment), false, false);
        }

        /// <summary>
        /// Drives the top border through its combo box: when the button is pushed and the combo
        /// shows index 0, index 1 is picked; every other case sets index 0. The combo's handler is
        /// then called directly with null arguments, so the combo's value is applied.
        /// </summary>
        private void tbbBorderTopClick(ToolBarButton Button)
        {
            XlsBorders xbs = GetCurrBorders();
            if (xbs == null) return;
            if (tbbBorderTop.Pushed && cbBorderTop.SelectedIndex == 0) cbBorderTop.SelectedIndex = 1;
            else cbBorderTop.SelectedIndex = 0;
            cbBorderTop_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Same as the top border, for the bottom border and its combo box.
        /// </summary>
        private void tbbBorderBottomClick(ToolBarButton Button)
        {
            XlsBorders xbs = GetCurrBorders();
            if (xbs == null) return;
            if (tbbBorderBottom.Pushed && cbBorderBottom.SelectedIndex == 0) cbBorderBottom.SelectedIndex = 1;
            else cbBorderBottom.SelectedIndex = 0;
            cbBorderBottom_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Same as the top border, for the left border and its combo box.
        /// </summary>
        private void tbbBorderLeftClick(ToolBarButton Button)
        {
            XlsBorders xbs = GetCurrBorders();
            if (xbs == null) return;
            if (tbbBorderLeft.Pushed && cbBorderLeft.SelectedIndex == 0) cbBorderLeft.SelectedIndex = 1;
            else cbBorderLeft.SelectedIndex = 0;
            cbBorderLeft_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Same as the top border, for the right border and its combo box.
        /// </summary>
        private void tbbBorderRightClick(ToolBarButton Button)
        {
            XlsBorders xbs = GetCurrBorders();
            if (xbs == null) return;
            if (tbbBorderRight.Pushed && cbBorderRight.SelectedIndex == 0) cbBorderRight.SelectedIndex = 1;
            else cbBorderRight.SelectedIndex = 0;
            cbBorderRight_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Initialises each tab page, then sets the default radio buttons. While _loading is true,
        /// the CheckedChanged and tab handlers in this class return at once, so these defaults are
        /// not written into any format item; finally clears the flag even if a setter throws.
        /// </summary>
        private void QExportXLSEditor_Load(object sender, System.EventArgs e)
        {
            tcFormatsInit(tpFieldFormats);
            tcSheetOptionsInit(tpSheetCommon);
            tcFieldsInit(tpExportedFields);
            tcFormatsExInit(tpStdFormat);
            tcXLSDataFormatInit(tpXLSFont);
            tcXLSNotesInit(tpXLSNoteBase);
            tcXLSChartsInit(tpXLSChartBase);
            _loading = true;
            try
            {
                rbAggNone.Checked = true;
                rbXLSNoteFillSolid.Checked = true;
                rbXLSNoteGradientHorizontal.Checked = true;
                rbHyperlinkStyleURL.Checked = true;
                rbLegendPositionBottom.Checked = true;
                rbXLSChartAutoPosition.Checked = true;
                rbXLSChartCategoryLabelColumn.Checked = true;
                rbXLSSeriesColumn.Checked = true;
                rbExportAll.Checked = true;
                rbAllHeaderRows.Checked = true;
                rbAllFooterRows.Checked = true;
            }
            finally
            {
                _loading = false;
            }
            // _setSheet is raised while the first sheet is selected, and the finally block lowers
            // it again.
            _setSheet = true;
            try
            {
                if (lvSheets.Items.Count > 0)
                {
                    lvSheets.Items[0].Focused = true;
                    lvSheets.Items[0].Selected = true;
                }
            }
            finally
            {
                _setSheet = false;
            }
            ShowColumnButtons();
            ShowStyleButtons();
            // Called directly once _loading is false, so _currList and the aggregate page match
            // the formats tab shown at start.
            tcFormats_SelectedIndexChanged(tcFormats, null);
        }

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            // The dialog opens with the path already typed, and the text box changes only when the
            // dialog returns OK.
            sdFileName.FileName = edFileName.Text;
            if (sdFileName.ShowDialog() == DialogResult.OK) edFileName.Text = sdFileName.FileName;
        }

        private void tcFormats_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_loading) return;
            // _currList records which formats tab is active; the aggregate page is enabled only on
            // the field formats tab, and rbAggNone_CheckedChanged only writes to XlsFieldFormat
            // items.
            _currList = tcFormats.SelectedIndex;
            tpXLSAggregate.Enabled = tcFormats.SelectedTab == tpFieldFormats;        
            TuneFormats();
        }

        private void tcXLSDataFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_loading) return;
            _standardFormatPageIndex = tcXLSDataFormat.SelectedIndex;
        }

        private void tcXLSNotes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_loading) return;
            // One tab control serves two modes: when tpXLSNoteBase is enabled the index is kept as
            // _notePageIndex, otherwise as _noteFormatPageIndex, so each mode keeps its own page.
            if (tpXLSNoteBase.Enabled) _notePageIndex = tcXLSNotes.SelectedIndex;
            else _noteFormatPageIndex = tcXLSNotes.SelectedIndex;
        }

        private void tcXLSCharts_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_loading) return;
            _chartPageIndex = tcXLSCharts.SelectedIndex;
        }

        /// <summary>
        /// CheckedChanged fires for the radio button being cleared as well as the one being set, so
        /// only the newly checked one goes on. The value is read from Get_gbXLSFunction, not from
        /// this sender, and only XlsFieldFormat items take it.
        /// </summary>
        private void rbAggNone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem ci = GetCurrFmtItem();
            if (ci == null) return;
            if (ci is XlsFieldFormat)
            {
                ((XlsFieldFormat)ci).Aggregate = Get_gbXLSFunction();                                
                QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemAggregate), false, false);
            }
        }

        /// <summary>
        /// The current item can be a note format or a single note; for a note, the change goes to
        /// the note's own Format. Any other item type is ignored.
        /// </summary>
        private void rbXLSNoteFillSolid_CheckedChanged(object sender, System.EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem ci = GetCurrFmtItem();
            if (ci == null) return;
            switch (ci.ItemType)
            {
                case XlsItemType.itNoteFormat:
                    ((XlsNoteFormat)ci).FillType = XlsNoteFillType.nftSolid;
                    break;
                case XlsItemType.itNote:
                    ((XlsNote)ci).Format.FillType = XlsNoteFillType.nftSolid;
                    break;
            }
        }

        /// <summary>
        /// Same as the solid fill handler, with gradient fill.
        /// </summary>
        private void rbXLSNoteFillGradient_CheckedChanged(object sender, System.EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem ci = GetCurrFmtItem();
            if (ci == null) return;
            switch (ci.ItemType)
            {
                case XlsItemType.itNoteFormat:
                    ((XlsNoteFormat)ci).FillType = XlsNoteFillType.nftGradient;
                    break;
                case XlsItemType.itNote:
                    ((XlsNote)ci).Format.FillType = XlsNoteFillType.nftGradient;
                    break;
            }
        }

        /// <summary>
        /// Same item handling as the fill handlers, setting a horizontal gradient.
        /// </summary>
        private void rbXLSNoteGradientHorizontal_CheckedChanged(object sender, System.EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem ci = GetCurrFmtItem();
            if (ci == null) return;
            switch (ci.ItemType)
            {
                case XlsItemType.itNoteFormat:
                    ((XlsNoteFormat)ci).Gradient = XlsNoteGradient.ngrHorizontal;
                    break;
                case XlsItemType.itNote:
                    ((XlsNote)ci).Format.Gradient = XlsNoteGradient.ngrHorizontal;
                    break;
            }
        }       

    }
}

/*
 * Editing helpers for the XLS export editor control: they bind a sheet to a data source, swap
 * adjacent rows of a ListView, renumber the style list, pick the header or footer text box, and
 * copy single formatting values from the current formatting item onto another export item. Every
 * copy method follows one pattern: it fetches the source item with GetCurrFmtItem, returns when
 * the target is that same object, then switches on the target's ItemType and copies only when the
 * source is of a compatible kind. The row movers set the shared _loading flag for the length of a
 * swap and clear it in a finally block, so code reading the flag sees it set while rows are being
 * exchanged.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Drawing;

using System.Windows.Forms;

using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Localization;
using ZalleVia.QExport.Delegates;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.Forms
{
    public partial class QExportXLSEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Устанавливает источник и метод экспорта
        /// по типу объекта Source (DataTable, DbCommand, ListView)
        /// </summary>
        private void SetSheetExportSource(XlsSheet Sheet, IComponent Source)
        {
            // A null sheet or null source makes the call a no-op, so the sheet keeps its previous
            // source and ExportSource.
            if ((Sheet == null) || (Source == null))
                return;

            // The command test matches the interface by its full name through reflection rather
            // than a type check, so any provider's command class implementing
            // System.Data.IDbCommand qualifies. It runs first and each branch returns, so exactly
            // one source kind is set per call. An object of none of the three kinds leaves the
            // sheet unchanged.
            if (Source.GetType().GetInterface("System.Data.IDbCommand") != null)
            {
                // Only the property belonging to the new ExportSource is assigned; the sheet's
                // other source properties are not cleared here.
                Sheet.Command = (IDbCommand)Source;
                Sheet.ExportSource = QExportSource.esCommand;
                return;
            }

            if (Source is DataTable)
            {
                Sheet.DataTable = (DataTable)Source;
                Sheet.ExportSource = QExportSource.esDataTable;
                return;
            }

            if (Source is ListView)
            {
                Sheet.ListView = (ListView)Source;
                Sheet.ExportSource = QExportSource.esListView;
                return;
            }
        }

        /// <summary>
        /// Перемещение выделенного элемента ListView по позиции вверх
        /// </summary>
        private void MoveListItemUp(ListView ListView)
        {
            // The flag is raised before any check, so it is set and reset even when nothing ends
            // up moving.
            _loading = true;

            try
            {
                // Only a single selection is moved; with zero or several selected items the list
                // is left unchanged.
                if (ListView.SelectedItems.Count == 1 && ListView.SelectedItems[0] != null)
                {
                    // idx is the row the selected data leaves, and its upper neighbour idx - 1 is
                    // indexed directly below.
                    int idx = ListView.SelectedItems[0].Index;

                    // For the style list the moved format's own Index is decremented to match its
                    // new row, e.g. 3 becomes 2; the neighbouring format's Index is not changed in
                    // this method.
                    if (ListView == lvStyles)
                    {
                        ((XlsFormat)lvStyles.SelectedItems[0].Tag).Index = ((XlsFormat)lvStyles.SelectedItems[0].Tag).Index - 1;
                    }

                    // The swap exchanges row contents, not ListViewItem objects: the upper row's
                    // Text, Tag, Checked, ImageIndex and sub-item texts are saved first because
                    // the next block overwrites them.
                    ArrayList saveSubItems = new ArrayList();
                    string saveText = ListView.Items[idx - 1].Text;
                    object saveTag = ListView.Items[idx - 1].Tag;
                    bool saveChecked = ListView.Items[idx - 1].Checked;
                    int saveImageIndex = ListView.Items[idx - 1].ImageIndex;

                    // In WinForms SubItems[0] is the item's own text, so this loop saves Text once
                    // more; the later copy loops index both rows by the source row's sub-item
                    // count.
                    for (int i = 0; i < ListView.Items[idx - 1].SubItems.Count; i++)
                        saveSubItems.Add(ListView.Items[idx - 1].SubItems[i].Text);

                    // Second step: the selected row's values are written into the upper row.
                    ListView.Items[idx - 1].Text = ListView.Items[idx].Text;
                    ListView.Items[idx - 1].Tag = ListView.Items[idx].Tag;
                    ListView.Items[idx - 1].Checked = ListView.Items[idx].Checked;
                    ListView.Items[idx - 1].ImageIndex = ListView.Items[idx].ImageIndex;

                    for (int i = 0; i < ListView.Items[idx].SubItems.Count; i++)
                        ListView.Items[idx - 1].SubItems[i].Text = ListView.Items[idx].SubItems[i].Text;

                    // Third step: the saved upper-row values go into the old position. Traced for
                    // the selected row 3: row 2 is saved, row 3 is copied into row 2, and the
                    // saved data lands in row 3.
                    ListView.Items[idx].Text = saveText;
                    ListView.Items[idx].Tag = saveTag;
                    ListView.Items[idx].Checked = saveChecked;
                    ListView.Items[idx].ImageIndex = saveImageIndex;

                    for (int i = 0; i < saveSubItems.Count; i++)
                        ListView.Items[idx].SubItems[i].Text = (string)saveSubItems[i];

                    // Because the item objects stay where they are, the selection has to follow
                    // the data by hand; the old row is deselected first so SelectedItems again
                    // holds a single item, and focus goes with it.
                    ListView.Items[idx].Selected = false;
                    ListView.Items[idx - 1].Selected = true;
                    ListView.Items[idx - 1].Focused = true;
                }
            }
            finally
            {
                // Cleared in finally so the flag does not stay set if any step of the swap throws.
                _loading = false;
            }
        }

        /// <summary>
        /// Перемещение выделенного элемента ListView по позиции вниз
        /// </summary>
        private void MoveListItemDown(ListView ListView)
        {
            // Mirror of MoveListItemUp that exchanges the selected row with the one below it,
            // under the same flag handling.
            _loading = true;

            try
            {
                if (ListView.SelectedItems.Count == 1 && ListView.SelectedItems[0] != null)
                {
                    // The lower neighbour idx + 1 is indexed directly below.
                    int idx = ListView.SelectedItems[0].Index;

                    // The moved style format's Index is incremented to match its new row, e.g. 2
                    // becomes 3.
                    if (ListView == lvStyles)
                    {
                        ((XlsFormat)lvStyles.SelectedItems[0].Tag).Index = ((XlsFormat)lvStyles.SelectedItems[0].Tag).Index + 1;
                    }

                    // The lower row is saved before the selected row overwrites it.
                    ArrayList saveSubItems = new ArrayList();
                    string saveText = ListView.Items[idx + 1].Text;
                    object saveTag = ListView.Items[idx + 1].Tag;
                    bool saveChecked = ListView.Items[idx + 1].Checked;
                    int saveImageIndex = ListView.Items[idx + 1].ImageIndex;

                    for (int i = 0; i < ListView.Items[idx + 1].SubItems.Count; i++)
                        saveSubItems.Add(ListView.Items[idx + 1].SubItems[i].Text);

                    // The selected row's values are copied one row down.
                    ListView.Items[idx + 1].Text = ListView.Items[idx].Text;
                    ListView.Items[idx + 1].Tag = ListView.Items[idx].Tag;
                    ListView.Items[idx + 1].Checked = ListView.Items[idx].Checked;
                    ListView.Items[idx + 1].ImageIndex = ListView.Items[idx].ImageIndex;

                    for (int i = 0; i < ListView.Items[idx].SubItems.Count; i++)
                        ListView.Items[idx + 1].SubItems[i].Text = ListView.Items[idx].SubItems[i].Text;

                    // The saved lower-row data is restored into the old position. Traced for the
                    // selected row 1: row 2 is saved, row 1 is copied into row 2, and the saved
                    // data lands in row 1.
                    ListView.Items[idx].Text = saveText;
                    ListView.Items[idx].Tag = saveTag;
                    ListView.Items[idx].Checked = saveChecked;
                    ListView.Items[idx].ImageIndex = saveImageIndex;

                    for (int i = 0; i < saveSubItems.Count; i++)
                        ListView.Items[idx].SubItems[i].Text = (string)saveSubItems[i];

                    // Selection and focus move down with the data, keeping a single selected row.
                    ListView.Items[idx].Selected = false;
                    ListView.Items[idx + 1].Selected = true;
                    ListView.Items[idx + 1].Focused = true;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Перенумерация пунктов ListView
        /// </summary>
        private void RenumStyles()
        {
            // BeginUpdate holds back repainting while every item is visited; EndUpdate in finally
            // turns drawing back on even if the traversal throws.
            lvStyles.BeginUpdate();
            try
            {
                // Renumbering runs only when exactly one style is selected; otherwise the list is
                // left as it is.
                if (lvStyles.SelectedItems.Count == 1 && lvStyles.SelectedItems[0] != null)
                {
                    // The selected item is captured before the traversal so it can be selected and
                    // focused again afterwards.
                    ListViewItem li = lvStyles.SelectedItems[0];
                    // StyleRenumber is handed to ForAllListViewItems as a ListItemProc delegate
                    // and applied to lvStyles, with the two boolean arguments as given.
                    QExportCommon.ForAllListViewItems(lvStyles, new ListItemProc(StyleRenumber), false, true);

                    if (li != null)
                    {
                        li.Selected = true;
                        li.Focused = true;
                    }
                }
            }
            finally
            {
                lvStyles.EndUpdate();
            }
        }

        /// <summary>
        /// Maps the active tab of tcSheetOptions to its text box: header tab to mmHeader, footer
        /// tab to mmFooter; any other tab yields null, which callers have to allow for.
        /// </summary>
        private TextBox CurrentSheetMemo()
        {
            if (tcSheetOptions.SelectedTab == tpHeader)
            {
                return this.mmHeader;
            }

            if (tcSheetOptions.SelectedTab == tpFooter)
            {
                return this.mmFooter;
            }

            return null;
        }

        /// <summary>
        /// Copies the font name from the current formatting item onto Item; the methods that follow
        /// use the same shape for one property each.
        /// </summary>
        private void XLSUpdateItemFont(XlsCustomItem Item)
        {
            // curItem is the source of the value and Item the target.
            XlsCustomItem curItem = GetCurrFmtItem();

            // A reference check: when the target is the current item itself it already holds the
            // value, so nothing is copied.
            if (Item == curItem)
                return;

            // The target's kind picks the cast; when the source's kind does not match, or the
            // target's kind is not listed, nothing is copied.
            switch (Item.ItemType)
            {
                // Format and field format items are interchangeable here and both are cast to
                // XlsFormat. A field-format target takes the name from a plain-format source,
                // while a note source leaves it untouched.
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        ((XlsFormat)Item).Font.Name = ((XlsFormat)curItem).Font.Name;
                    }
                    break;
                // A note format takes values only from another note format.
                case XlsItemType.itNoteFormat:
                    if (curItem.ItemType == XlsItemType.itNoteFormat)
                    {
                        ((XlsNoteFormat)Item).Font.Name = ((XlsNoteFormat)curItem).Font.Name;
                    }
                    break;
                // Hyperlinks and notes keep their font inside a nested Format, so the value is
                // reached one level deeper.
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        ((XlsHyperlink)Item).Format.Font.Name = ((XlsHyperlink)curItem).Format.Font.Name;
                    }
                    break;
                case XlsItemType.itNote:
                    if (curItem.ItemType == XlsItemType.itNote)
                    {
                        ((XlsNote)Item).Format.Font.Name = ((XlsNote)curItem).Format.Font.Name;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same pattern as XLSUpdateItemFont, copying the font size instead of the name.
        /// </summary>
        private void XLSUpdateItemFontSize(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        ((XlsFormat)Item).Font.Size = ((XlsFormat)curItem).Font.Size;
                    }
                    break;
                case XlsItemType.itNoteFormat:
                    if (curItem.ItemType == XlsItemType.itNoteFormat)
                    {
                        ((XlsNoteFormat)Item).Font.Size = ((XlsNoteFormat)curItem).Font.Size;
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        ((XlsHyperlink)Item).Format.Font.Size = ((XlsHyperlink)curItem).Format.Font.Size;
                    }
                    break;
                case XlsItemType.itNote:
                    if (curItem.ItemType == XlsItemType.itNote)
                    {
                        ((XlsNote)Item).Format.Font.Size = ((XlsNote)curItem).Format.Font.Size;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same pattern, copying the font colour between compatible items.
        /// </summary>
        private void XLSUpdateItemFontColor(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        ((XlsFormat)Item).Font.Color = ((XlsFormat)curItem).Font.Color;
                    }
                    break;
                case XlsItemType.itNoteFormat:
                    if (curItem.ItemType == XlsItemType.itNoteFormat)
                    {
                        ((XlsNoteFormat)Item).Font.Color = ((XlsNoteFormat)curItem).Font.Color;
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        ((XlsHyperlink)Item).Format.Font.Color = ((XlsHyperlink)curItem).Format.Font.Color;
                    }
                    break;
                case XlsItemType.itNote:
                    if (curItem.ItemType == XlsItemType.itNote)
                    {
                        ((XlsNote)Item).Format.Font.Color = ((XlsNote)curItem).Format.Font.Color;
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the bold state. Instead of assigning the property, it passes the target, the
        /// xfsBold flag and the source's Bold value to QExportCommon.XLSCustomFormatEditFontStyle.
        /// </summary>
        private void XLSUpdateItemFontBold(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        // The source's Bold is read through an XlsFormat cast, so a plain-format
                        // or field-format source both work.
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsBold, ((XlsFormat)curItem).Font.Bold);
                    }
                    break;
                case XlsItemType.itNoteFormat:
                    if (curItem.ItemType == XlsItemType.itNoteFormat)
                    {
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsBold, ((XlsNoteFormat)curItem).Font.Bold);
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsBold, ((XlsHyperlink)curItem).Format.Font.Bold);
                    }
                    break;
                case XlsItemType.itNote:
                    if (curItem.ItemType == XlsItemType.itNote)
                    {
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsBold, ((XlsNote)curItem).Format.Font.Bold);
                    }
                    break;
            }
        }

        /// <summary>
        /// Italic follows the bold method, passing xfsItalic and the source's Italic value to the
        /// same helper.
        /// </summary>
        private void XLSUpdateItemFontItalic(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsItalic, ((XlsFormat)curItem).Font.Italic);
                    }
                    break;
                case XlsItemType.itNoteFormat:
                    if (curItem.ItemType == XlsItemType.itNoteFormat)
                    {
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsItalic, ((XlsNoteFormat)curItem).Font.Italic);
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsItalic, ((XlsHyperlink)curItem).Format.Font.Italic);
                    }
                    break;
                case XlsItemType.itNote:
                    if (curItem.ItemType == XlsItemType.itNote)
                    {
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsItalic, ((XlsNote)curItem).Format.Font.Italic);
                    }
                    break;
            }
        }

        /// <summary>
        /// Strikeout follows the same route, passing xfsStrikeOut and the source's Strikeout value.
        /// </summary>
        private void XLSUpdateItemFontStrikeOut(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsStrikeOut, ((XlsFormat)curItem).Font.Strikeout);
                    }
                    break;
                case XlsItemType.itNoteFormat:
                    if (curItem.ItemType == XlsItemType.itNoteFormat)
                    {
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsStrikeOut, ((XlsNoteFormat)curItem).Font.Strikeout);
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsStrikeOut, ((XlsHyperlink)curItem).Format.Font.Strikeout);
                    }
                    break;
                case XlsItemType.itNote:
                    if (curItem.ItemType == XlsItemType.itNote)
                    {
                        QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsStrikeOut, ((XlsNote)curItem).Format.Font.Strikeout);
                    }
                    break;
            }
        }

        /// <summary>
        /// Unlike bold, italic and strikeout, underline is assigned directly on the target font
        /// rather than through XLSCustomFormatEditFontStyle.
        /// </summary>
        private void XLSUpdateItemFontUnderline(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        ((XlsFormat)Item).Font.Underline = ((XlsFormat)curItem).Font.Underline;
                    }
                    break;
                case XlsItemType.itNoteFormat:
                    if (curItem.ItemType == XlsItemType.itNoteFormat)
                    {
                        ((XlsNoteFormat)Item).Font.Underline = ((XlsNoteFormat)curItem).Font.Underline;
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        ((XlsHyperlink)Item).Format.Font.Underline = ((XlsHyperlink)curItem).Format.Font.Underline;
                    }
                    break;
                case XlsItemType.itNote:
                    if (curItem.ItemType == XlsItemType.itNote)
                    {
                        ((XlsNote)Item).Format.Font.Underline = ((XlsNote)curItem).Format.Font.Underline;
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies horizontal alignment, including the nested Format path for hyperlinks and notes.
        /// </summary>
        private void XLSUpdateItemHorAlignment(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        ((XlsFormat)Item).Alignment.Horizontal = ((XlsFormat)curItem).Alignment.Horizontal;
                    }
                    break;
                case XlsItemType.itNoteFormat:
                    if (curItem.ItemType == XlsItemType.itNoteFormat)
                    {
                        ((XlsNoteFormat)Item).Alignment.Horizontal = ((XlsNoteFormat)curItem).Alignment.Horizontal;
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        ((XlsHyperlink)Item).Format.Alignment.Horizontal = ((XlsHyperlink)curItem).Format.Alignment.Horizontal;
                    }
                    break;
                case XlsItemType.itNote:
                    if (curItem.ItemType == XlsItemType.itNote)
                    {
                        ((XlsNote)Item).Format.Alignment.Horizontal = ((XlsNote)curItem).Format.Alignment.Horizontal;
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies vertical alignment under the same kind rules as horizontal alignment.
        /// </summary>
        private void XLSUpdateItemVertAlignment(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        ((XlsFormat)Item).Alignment.Vertical = ((XlsFormat)curItem).Alignment.Vertical;
                    }
                    break;
                case XlsItemType.itNoteFormat:
                    if (curItem.ItemType == XlsItemType.itNoteFormat)
                    {
                        ((XlsNoteFormat)Item).Alignment.Vertical = ((XlsNoteFormat)curItem).Alignment.Vertical;
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        ((XlsHyperlink)Item).Format.Alignment.Vertical = ((XlsHyperlink)curItem).Format.Alignment.Vertical;
                    }
                    break;
                case XlsItemType.itNote:
                    if (curItem.ItemType == XlsItemType.itNote)
                    {
                        ((XlsNote)Item).Format.Alignment.Vertical = ((XlsNote)curItem).Format.Alignment.Vertical;
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the top border style. Only format, field format and hyperlink targets are
        /// handled; note formats and notes fall through the switch unchanged.
        /// </summary>
        private void XLSUpdateItemBorderTop(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        ((XlsFormat)Item).Borders.Top.Style = ((XlsFormat)curItem).Borders.Top.Style;
                    }
                    break;
                // A hyperlink takes border values only from another hyperlink, through its nested
                // Format.
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        ((XlsHyperlink)Item).Format.Borders.Top.Style = ((XlsHyperlink)curItem).Format.Borders.Top.Style;
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the top border colour under the same restricted kinds as the top border style.
        /// </summary>
        private void XLSUpdateItemBorderTopColor(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        ((XlsFormat)Item).Borders.Top.Color = ((XlsFormat)curItem).Borders.Top.Color;
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        ((XlsHyperlink)Item).Format.Borders.Top.Color = ((XlsHyperlink)curItem).Format.Borders.Top.Color;
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the bottom border style for format, field format and hyperlink targets.
        /// </summary>
        private void XLSUpdateItemBorderBottom(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        ((XlsFormat)Item).Borders.Bottom.Style = ((XlsFormat)curItem).Borders.Bottom.Style;
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        ((XlsHyperlink)Item).Format.Borders.Bottom.Style = ((XlsHyperlink)curItem).Format.Borders.Bottom.Style;
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the bottom border colour; note formats and notes are left unchanged.
        /// </summary>
        private void XLSUpdateItemBorderBottomColor(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        ((XlsFormat)Item).Borders.Bottom.Color = ((XlsFormat)curItem).Borders.Bottom.Color;
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        ((XlsHyperlink)Item).Format.Borders.Bottom.Color = ((XlsHyperlink)curItem).Format.Borders.Bottom.Color;
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the left border style for format, field format and hyperlink targets, following
        /// the other border methods.
        /// </summary>
        private void XLSUpdateItemBorderLeft(XlsCustomItem Item)
        {
            XlsCustomItem curItem = GetCurrFmtItem();

            if (Item == curItem)
                return;

            switch (Item.ItemType)
            {
                case XlsItemType.itFormat:
                case XlsItemType.itFieldFormat:
                    if (curItem.ItemType == XlsItemType.itFormat || curItem.ItemType == XlsItemType.itFieldFormat)
                    {
                        ((XlsFormat)Item).Borders.Left.Style = ((XlsFormat)curItem).Borders.Left.Style;
                    }
                    break;
                case XlsItemType.itHyperlink:
                    if (curItem.ItemType == XlsItemType.itHyperlink)
                    {
                        ((XlsHyperlink)Item).Format.Borders.Left.Style = ((XlsHyperlink)curItem).Format.Borders.Left.Style;
                    }
                    break;
            }
        }
    }
}

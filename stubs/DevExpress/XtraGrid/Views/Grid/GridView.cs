// Stand-in for DevExpress.XtraGrid.Views.Grid (v9.3 API as the client calls it): the grid view with its option
// sets (plain properties, of which Editable, ShowBands and RowAutoHeight take effect), the RowCellStyle colouring
// event and ColumnWidthChanged.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public GridOptionsBehavior()
        {
            Editable = true;
        }

        public bool Editable { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; }
    }

    public class GridOptionsLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool PrintBandHeader { get; set; }
        public bool PrintFooter { get; set; }
        public bool UsePrintStyles { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
    }

    public class GridOptionsView
    {
        public GridOptionsView()
        {
            ShowBands = true;
            ShowGroupPanel = true;
            ColumnAutoWidth = true;
        }

        public bool ShowBands { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool AllowCellMerge { get; set; }
    }

    public class GridViewPrintAppearances
    {
        private readonly AppearanceObject headerPanel = new AppearanceObject();
        private readonly AppearanceObject row = new AppearanceObject();
        private readonly AppearanceObject bandPanel = new AppearanceObject();

        public AppearanceObject HeaderPanel { get { return headerPanel; } }
        public AppearanceObject Row { get { return row; } }
        public AppearanceObject BandPanel { get { return bandPanel; } }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridView : ColumnView
    {
        private readonly GridViewPrintAppearances appearancePrint = new GridViewPrintAppearances();
        private readonly GridGroupSummaryItemCollection groupSummary = new GridGroupSummaryItemCollection();
        private readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();
        private readonly GridOptionsCustomization optionsCustomization = new GridOptionsCustomization();
        private readonly GridOptionsLayout optionsLayout = new GridOptionsLayout();
        private readonly GridOptionsMenu optionsMenu = new GridOptionsMenu();
        private readonly GridOptionsPrint optionsPrint = new GridOptionsPrint();
        private readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        private readonly GridOptionsView optionsView = new GridOptionsView();

        public event RowCellStyleEventHandler RowCellStyle;
        public event ColumnEventHandler ColumnWidthChanged;

        public GridViewPrintAppearances AppearancePrint { get { return appearancePrint; } }
        public int ColumnPanelRowHeight { get; set; }
        public GridGroupSummaryItemCollection GroupSummary { get { return groupSummary; } }
        public GridOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public GridOptionsCustomization OptionsCustomization { get { return optionsCustomization; } }
        public GridOptionsLayout OptionsLayout { get { return optionsLayout; } }
        public GridOptionsMenu OptionsMenu { get { return optionsMenu; } }
        public GridOptionsPrint OptionsPrint { get { return optionsPrint; } }
        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public GridOptionsView OptionsView { get { return optionsView; } }

        public override void LayoutChanged()
        {
            if (GridControl != null)
            {
                foreach (GridColumn column in Columns)
                {
                    if (column.GridViewColumn != null)
                        column.GridViewColumn.Visible = column.Shown;
                }
                ApplyOptions(GridControl);
            }
            base.LayoutChanged();
        }

        internal override DataGridViewColumn CreateGridViewColumn(GridColumn column)
        {
            DataGridViewColumn shown = base.CreateGridViewColumn(column);
            if (column.ColumnEdit is RepositoryItemMemoEdit)
                shown.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            HorzAlignment align = column.AppearanceCell.TextOptions.HAlignment;
            if (align == HorzAlignment.Center)
                shown.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (align == HorzAlignment.Far)
                shown.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            return shown;
        }

        internal override void ApplyOptions(GridControl grid)
        {
            grid.ReadOnly = !optionsBehavior.Editable;
            // Here a read-only view switches the grid to whole-row selection, whereas in
            // DevExpress turning off Editable does not by itself change how rows or cells are
            // focused.
            grid.SelectionMode = optionsBehavior.Editable ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeRowsMode = optionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            // The header height is fixed here, at least 22 pixels plus 22 for bands, rather than
            // sized to the caption text as the library does.
            int header = Math.Max(ColumnPanelRowHeight, 22);
            if (HasBands)
                header += 22;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = header;
        }

        // True where a banded view shows band captions above the column headers.
        internal virtual bool HasBands { get { return false; } }

        // Formats one cell: display text, then the column's and RowCellStyle's colours.
        internal void FormatCell(GridColumn column, DataGridViewCellFormattingEventArgs e)
        {
            if (column == null)
                return;
            object value = e.Value;
            if (column.DisplayFormat.FormatType != FormatType.None || HasCustomDisplayText)
            {
                e.Value = GetDisplayText(column, value);
                e.FormattingApplied = true;
            }
            AppearanceObject appearance = new AppearanceObject();
            appearance.BackColor = column.AppearanceCell.BackColor;
            appearance.ForeColor = column.AppearanceCell.ForeColor;
            appearance.Font = column.AppearanceCell.Font;
            if (RowCellStyle != null)
                RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, column, value, appearance));
            // Only the back colour, fore colour and font that the handler sets reach the cell in
            // this stub, while DevExpress applies the whole appearance.
            if (!appearance.BackColor.IsEmpty)
                e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Font != null)
                e.CellStyle.Font = appearance.Font;
        }

        internal virtual void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
        }

        internal void OnGridColumnWidthChanged(GridColumn column, int width)
        {
            if (column == null || column.Width == width)
                return;
            column.SetWidthFromGrid(width);
            if (ColumnWidthChanged != null)
                ColumnWidthChanged(this, new ColumnEventArgs(column));
        }
    }
}

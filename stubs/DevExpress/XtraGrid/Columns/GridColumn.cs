// Stand-in for DevExpress.XtraGrid.Columns (v9.3 API as the client calls it): grid columns by field name with
// caption, visibility and width, kept in step with the DataGridView column that shows them.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public OptionsColumnFilter()
        {
            AllowFilter = true;
        }

        public bool AllowFilter { get; set; }
    }

    public class GridColumn : Component
    {
        private readonly AppearanceObject appearanceCell = new AppearanceObject();
        private readonly AppearanceObject appearanceHeader = new AppearanceObject();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly OptionsColumnFilter optionsFilter = new OptionsColumnFilter();
        private string caption;
        private int width = 75;
        private bool visible = true;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public OptionsColumnFilter OptionsFilter { get { return optionsFilter; } }
        public UnboundColumnType UnboundType { get; set; }
        public GridBand OwnerBand { get; internal set; }

        public string Caption
        {
            get { return caption ?? FieldName; }
            set
            {
                caption = value;
                if (GridViewColumn != null)
                    GridViewColumn.HeaderText = Caption;
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                if (GridViewColumn != null && GridViewColumn.Width != value)
                    GridViewColumn.Width = value;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (GridViewColumn != null)
                    GridViewColumn.Visible = Shown;
            }
        }

        // Visible, and not in a hidden band.
        internal bool Shown { get { return visible && (OwnerBand == null || OwnerBand.Visible); } }

        internal ColumnView View { get; set; }

        // The DataGridView column showing this column while the view is bound.
        internal DataGridViewColumn GridViewColumn { get; set; }

        internal void SetWidthFromGrid(int value)
        {
            width = value;
        }
    }

    public class GridColumnCollection : CollectionBase
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        // The column bound to a field, or null.
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in List)
                {
                    if (string.Equals(column.FieldName, fieldName, System.StringComparison.OrdinalIgnoreCase))
                        return column;
                }
                return null;
            }
        }

        public GridColumn Add(GridColumn column)
        {
            List.Add(column);
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                InnerList.Add(column);
            foreach (GridColumn column in columns)
                column.View = view;
            view.ColumnsChanged();
        }

        internal bool Contains(GridColumn column)
        {
            return InnerList.Contains(column);
        }

        // Adds a column without laying the view out again (used while the view lays itself out).
        internal void InnerAdd(GridColumn column)
        {
            InnerList.Add(column);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridColumn)value).View = view;
            view.ColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            view.ColumnsChanged();
        }

        protected override void OnClearComplete()
        {
            view.ColumnsChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : System.Collections.Generic.List<GridColumnSortInfo>
    {
    }
}

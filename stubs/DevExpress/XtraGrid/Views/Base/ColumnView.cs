// Stand-in for DevExpress.XtraGrid.Views.Base (v9.3 API as the client calls it): the view that lays a grid's
// columns out on its DataGridView, hands back the bound DataView, filters it (ActiveFilterString is the DataView's
// RowFilter), sorts it by SortInfo and gives each cell's display text (DisplayFormat, then CustomColumnDisplayText).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column)
        {
            Column = column;
        }

        public GridColumn Column { get; private set; }
    }

    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && value.MainView == null)
                    value.MainView = this;
            }
        }

        // The list the grid shows: the DataView for a DataSet, DataTable or DataView source.
        public object DataSource { get { return gridControl == null ? null : gridControl.BoundList; } }

        // Shows changed settings (column visibility, widths, cell colours) again.
        public virtual void LayoutChanged()
        {
            if (gridControl != null)
                gridControl.Invalidate();
        }

        public BaseExportLink CreateExportLink(IExportProvider provider)
        {
            return new GridViewExportLink(this as ColumnView, provider);
        }

        // Called when the grid's data source or this view's columns change.
        internal abstract void Bind();

        // True between BeginInit and EndInit: the designer's columns are still coming, so none are made from the data.
        internal bool Initializing;

        void ISupportInitialize.BeginInit() { Initializing = true; }
        // A DataSet bound without DataMember is looked at again once the view's columns are all named.
        void ISupportInitialize.EndInit()
        {
            Initializing = false;
            if (gridControl != null && gridControl.DataSource is DataSet && string.IsNullOrEmpty(gridControl.DataMember))
                gridControl.DataSource = gridControl.DataSource;
            else if (DataSource != null)
                Bind();
        }
    }

    public class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns;
        private readonly GridColumnSortInfoCollection sortInfo = new GridColumnSortInfoCollection();
        private string activeFilterString = string.Empty;

        public ColumnView()
        {
            columns = new GridColumnCollection(this);
        }

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public GridColumnCollection Columns { get { return columns; } }
        public GridColumnSortInfoCollection SortInfo { get { return sortInfo; } }

        // The filter, in DataView RowFilter syntax ("[A] = 1 AND 1=1").
        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                activeFilterString = value ?? string.Empty;
                // Only a DataView source is filtered here, while DevExpress filters any bound
                // list. The text also goes to RowFilter unchanged, so criteria-language functions
                // that DevExpress filters accept, such as StartsWith, make the DataView throw.
                DataView view = DataSource as DataView;
                if (view != null)
                    view.RowFilter = activeFilterString;
            }
        }

        // The columns in the order they are shown.
        internal virtual IList<GridColumn> OrderedColumns()
        {
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridColumn column in columns)
                list.Add(column);
            return list;
        }

        internal void ColumnsChanged()
        {
            if (DataSource != null)
                Bind();
        }

        internal override void Bind()
        {
            GridControl grid = GridControl;
            if (grid == null)
                return;
            DataView view = DataSource as DataView;
            if (view != null)
            {
                if (columns.Count == 0 && !Initializing)
                    Populate(view.Table);
                if (activeFilterString.Length > 0)
                    view.RowFilter = activeFilterString;
                // SortInfo is applied only to DataView sources, only when Bind runs and only while
                // the DataView has no Sort yet. SortInfo is a plain list, so changing it later
                // does not re-sort, unlike DevExpress.
                if (sortInfo.Count > 0 && string.IsNullOrEmpty(view.Sort))
                    view.Sort = SortString(view.Table);
            }
            grid.SuspendLayout();
            foreach (GridColumn column in columns)
                column.GridViewColumn = null;
            grid.Columns.Clear();
            foreach (GridColumn column in OrderedColumns())
            {
                DataGridViewColumn shown = CreateGridViewColumn(column);
                shown.Tag = column;
                shown.DataPropertyName = column.FieldName;
                shown.HeaderText = column.Caption;
                shown.Width = Math.Max(column.Width, Math.Max(column.MinWidth, 5));
                shown.MinimumWidth = Math.Max(column.MinWidth, 2);
                shown.Visible = column.Shown;
                shown.SortMode = DataGridViewColumnSortMode.Automatic;
                column.GridViewColumn = shown;
                grid.Columns.Add(shown);
            }
            ApplyOptions(grid);
            grid.ResumeLayout();
        }

        internal virtual DataGridViewColumn CreateGridViewColumn(GridColumn column)
        {
            return new DataGridViewTextBoxColumn();
        }

        internal virtual void ApplyOptions(GridControl grid)
        {
        }

        private void Populate(DataTable table)
        {
            foreach (DataColumn data in table.Columns)
            {
                GridColumn column = new GridColumn();
                column.Name = "col" + data.ColumnName;
                column.FieldName = data.ColumnName;
                column.Caption = data.Caption;
                column.View = this;
                columns.InnerAdd(column);
            }
        }

        private string SortString(DataTable table)
        {
            StringBuilder sort = new StringBuilder();
            foreach (GridColumnSortInfo info in sortInfo)
            {
                if (info.Column == null || info.Column.FieldName == null || !table.Columns.Contains(info.Column.FieldName) || info.SortOrder == ColumnSortOrder.None)
                    continue;
                if (sort.Length > 0)
                    sort.Append(", ");
                sort.Append('[').Append(info.Column.FieldName).Append(']');
                sort.Append(info.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC");
            }
            return sort.ToString();
        }

        internal bool HasCustomDisplayText { get { return CustomColumnDisplayText != null; } }

        // The text a cell shows: the column's display format, then the CustomColumnDisplayText handlers.
        internal string GetDisplayText(GridColumn column, object value)
        {
            string text = column.DisplayFormat.Format(value);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        // The shown columns' captions and the rows' display texts, in the order the grid shows them.
        internal void GetTable(out List<string> headers, out List<string[]> rows)
        {
            List<GridColumn> shown = new List<GridColumn>();
            foreach (GridColumn column in OrderedColumns())
            {
                if (column.Shown)
                    shown.Add(column);
            }
            headers = new List<string>();
            foreach (GridColumn column in shown)
                headers.Add(column.Caption);
            rows = new List<string[]>();
            IEnumerable list = DataSource as IEnumerable;
            if (list == null)
                return;
            foreach (object item in list)
            {
                string[] row = new string[shown.Count];
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                for (int i = 0; i < shown.Count; i++)
                {
                    PropertyDescriptor property = shown[i].FieldName == null ? null : properties.Find(shown[i].FieldName, true);
                    row[i] = GetDisplayText(shown[i], property == null ? null : property.GetValue(item));
                }
                rows.Add(row);
            }
        }
    }
}

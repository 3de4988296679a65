// Stand-in for DevExpress.XtraGrid.GridControl (v9.3 API as the client calls it): a DataGridView that binds a
// DataSet (DataMember, else the table holding most of the view's fields, else its first table), DataTable, DataView or list, and lets its MainView lay out the columns,
// filter, format and colour the cells.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Deriving from DataGridView gives this stub members such as Columns, Rows and CellFormatting,
    /// which the DevExpress GridControl does not have because it draws its views itself.
    /// </summary>
    public class GridControl : DataGridView
    {
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        private object dataSource;
        private string dataMember = string.Empty;
        private BaseView mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersWidth = 24;
            BackgroundColor = System.Drawing.SystemColors.Window;
        }

        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public ViewRepositoryCollection ViewCollection { get { return viewCollection; } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                    value.GridControl = this;
                if (mainView != null && dataSource != null)
                    mainView.Bind();
            }
        }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                base.DataSource = ResolveList(value, dataMember, mainView as ColumnView);
                if (mainView != null)
                    mainView.Bind();
            }
        }

        // The table of a DataSet source that the grid shows (its first table when empty).
        public new string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? string.Empty;
                if (dataSource != null)
                    DataSource = dataSource;
            }
        }

        // The list the rows come from: a DataView for ADO.NET sources, else the list itself.
        internal object BoundList { get { return base.DataSource; } }

        private static object ResolveList(object source, string member, ColumnView view)
        {
            DataSet set = source as DataSet;
            if (set != null)
            {
                if (set.Tables.Count == 0)
                    return null;
                source = !string.IsNullOrEmpty(member) && set.Tables.Contains(member) ? set.Tables[member] : BestTable(set, view);
            }
            DataTable table = source as DataTable;
            return table != null ? table.DefaultView : source;
        }

        // The table of a DataSet that holds the most of the view's column fields (the first table on a tie).
        private static DataTable BestTable(DataSet set, ColumnView view)
        {
            DataTable best = set.Tables[0];
            int most = 0;
            foreach (DataTable table in set.Tables)
            {
                int count = 0;
                if (view != null)
                {
                    foreach (GridColumn column in view.Columns)
                    {
                        if (column.FieldName != null && table.Columns.Contains(column.FieldName))
                            count++;
                    }
                }
                if (count > most)
                {
                    most = count;
                    best = table;
                }
            }
            return best;
        }

        private GridView GridView { get { return mainView as GridView; } }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (GridView != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                GridView.FormatCell(Columns[e.ColumnIndex].Tag as GridColumn, e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (GridView != null && !e.Handled)
                GridView.PaintCell(e);
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (GridView != null)
                GridView.OnGridColumnWidthChanged(e.Column.Tag as GridColumn, e.Column.Width);
        }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            SummaryType = type;
            FieldName = fieldName;
            ShowInColumn = showInColumn;
            DisplayFormat = displayFormat;
        }

        public GridColumn ShowInColumn { get; set; }
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
    }
}

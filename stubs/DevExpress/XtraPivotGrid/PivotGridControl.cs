// Stand-in for DevExpress.XtraPivotGrid (v9.3 API as the client calls it): a cross-tab on a DataGridView. The
// bound table's rows are grouped by the row-area fields (one grid row per value combination) and the column-area
// fields (one grid column per combination); each cell sums the data-area field (counts rows without one).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

    public class PivotGridFieldAppearances
    {
        private readonly AppearanceObject header = new AppearanceObject();

        public AppearanceObject Header { get { return header; } }
    }

    public class PivotGridField : Component
    {
        private readonly PivotGridFieldAppearances appearance = new PivotGridFieldAppearances();

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public PivotGridFieldAppearances Appearance { get { return appearance; } }
    }

    public class PivotGridFieldCollection : List<PivotGridField>
    {
    }

    public class PivotGridOptionsView
    {
        /// <summary>
        /// None of these view options is read by Fill, so this stub never shows row or column
        /// totals or separate header areas, which DevExpress draws by default.
        /// </summary>
        public bool ShowColumnHeaders { get; set; }
        public bool ShowColumnTotals { get; set; }
        public bool ShowDataHeaders { get; set; }
        public bool ShowFilterHeaders { get; set; }
        public bool ShowFilterSeparatorBar { get; set; }
        public bool ShowRowTotals { get; set; }
    }

    public class PivotGridControl : DataGridView
    {
        private readonly PivotGridFieldCollection fields = new PivotGridFieldCollection();
        private readonly PivotGridOptionsView optionsView = new PivotGridOptionsView();
        private object dataSource;

        public PivotGridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = true;
            RowHeadersWidth = 120;
        }

        public PivotGridFieldCollection Fields { get { return fields; } }
        public PivotGridOptionsView OptionsView { get { return optionsView; } }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Fill();
            }
        }

        private List<PivotGridField> InArea(PivotArea area, DataTable table)
        {
            List<PivotGridField> list = fields.FindAll(f => f.Area == area && f.FieldName != null && table.Columns.Contains(f.FieldName));
            list.Sort((a, b) => a.AreaIndex.CompareTo(b.AreaIndex));
            return list;
        }

        private static string Key(DataRow row, List<PivotGridField> group)
        {
            List<string> parts = new List<string>();
            foreach (PivotGridField field in group)
                parts.Add(Convert.ToString(row[field.FieldName]));
            return string.Join(" / ", parts.ToArray());
        }

        private void Fill()
        {
            Rows.Clear();
            Columns.Clear();
            DataTable table = dataSource as DataTable ?? (dataSource is DataView ? ((DataView)dataSource).ToTable() : null);
            if (table == null)
                return;
            List<PivotGridField> rowFields = InArea(PivotArea.RowArea, table);
            List<PivotGridField> columnFields = InArea(PivotArea.ColumnArea, table);
            // Only the first data-area field is summed, so further data fields are ignored,
            // whereas DevExpress shows one value column per data field; filter-area fields do no
            // filtering either.
            List<PivotGridField> dataFields = InArea(PivotArea.DataArea, table);
            // Row and column keys are sorted as joined text, so numeric values order like "10"
            // before "9", unlike the pivot grid, which sorts by field value.
            SortedDictionary<string, Dictionary<string, decimal>> cells = new SortedDictionary<string, Dictionary<string, decimal>>();
            SortedSet<string> columnKeys = new SortedSet<string>();
            foreach (DataRow row in table.Rows)
            {
                string rowKey = Key(row, rowFields);
                string columnKey = Key(row, columnFields);
                columnKeys.Add(columnKey);
                Dictionary<string, decimal> line;
                if (!cells.TryGetValue(rowKey, out line))
                    cells[rowKey] = line = new Dictionary<string, decimal>();
                decimal amount = 1;
                if (dataFields.Count > 0)
                {
                    object value = row[dataFields[0].FieldName];
                    amount = value == DBNull.Value ? 0 : Convert.ToDecimal(value);
                }
                decimal sum;
                line.TryGetValue(columnKey, out sum);
                line[columnKey] = sum + amount;
            }
            foreach (string columnKey in columnKeys)
                Columns.Add(new DataGridViewTextBoxColumn { HeaderText = columnKey, SortMode = DataGridViewColumnSortMode.NotSortable });
            foreach (KeyValuePair<string, Dictionary<string, decimal>> line in cells)
            {
                DataGridViewRow shown = new DataGridViewRow();
                shown.CreateCells(this);
                shown.HeaderCell.Value = line.Key;
                int c = 0;
                foreach (string columnKey in columnKeys)
                {
                    decimal sum;
                    shown.Cells[c++].Value = line.Value.TryGetValue(columnKey, out sum) ? (object)sum : null;
                }
                Rows.Add(shown);
            }
        }
    }
}

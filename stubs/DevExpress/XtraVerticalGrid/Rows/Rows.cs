// Stand-in for DevExpress.XtraVerticalGrid.Rows (v9.3 API as the client calls it): vertical grid rows, each bound
// to one field of the records, found by name.
using System;
using System.Collections;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class BaseRow
    {
        private readonly RowProperties properties = new RowProperties();

        public string Name { get; set; }
        public RowProperties Properties { get { return properties; } }
        public VGridControl Grid { get; internal set; }
    }

    public class EditorRow : BaseRow
    {
    }

    public class VGridRows : CollectionBase
    {
        private readonly VGridControl grid;

        internal VGridRows(VGridControl grid)
        {
            this.grid = grid;
        }

        public BaseRow this[int index] { get { return (BaseRow)List[index]; } }

        // The row with this name, or null.
        public BaseRow this[string name]
        {
            get
            {
                foreach (BaseRow row in List)
                {
                    if (row.Name == name)
                        return row;
                }
                return null;
            }
        }

        public BaseRow Add(BaseRow row)
        {
            List.Add(row);
            return row;
        }

        public void AddRange(BaseRow[] rows)
        {
            foreach (BaseRow row in rows)
                List.Add(row);
        }

        internal int IndexOf(BaseRow row)
        {
            return InnerList.IndexOf(row);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((BaseRow)value).Grid = grid;
            grid.Refill();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            grid.Refill();
        }
    }
}

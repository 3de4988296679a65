// Stand-in for DevExpress.XtraTreeList.Columns (v9.3 API as the client calls it): the tree list's columns, found
// by name or field name when a node's value is read or set; the first column is the text the tree shows.
using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }

        // The column's position among the tree list's columns.
        public int AbsoluteIndex { get; internal set; }
    }

    public class TreeListColumnCollection : CollectionBase
    {
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }

        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn column in List)
                {
                    if (string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                        return column;
                }
                return null;
            }
        }

        public TreeListColumn Add(TreeListColumn column)
        {
            List.Add(column);
            return column;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
                List.Add(column);
        }

        // The index of the column a caller names by column object, index, name or field name; -1 if none.
        internal int IndexOf(object column)
        {
            if (column is int)
                return (int)column;
            if (column is TreeListColumn)
                return List.IndexOf(column);
            string name = column as string;
            for (int i = 0; name != null && i < List.Count; i++)
            {
                TreeListColumn c = (TreeListColumn)List[i];
                if (string.Equals(c.FieldName, name, StringComparison.OrdinalIgnoreCase) || string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            for (int i = 0; i < List.Count; i++)
                ((TreeListColumn)List[i]).AbsoluteIndex = i;
        }
    }
}

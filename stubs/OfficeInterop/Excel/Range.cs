// Stand-in for Microsoft.Office.Interop.Excel.Range: cell values by 1-based row and column.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private Dictionary<KeyValuePair<object, object>, object> values = new Dictionary<KeyValuePair<object, object>, object>();

        public object this[object row, object column]
        {
            get
            {
                object value;
                this.values.TryGetValue(new KeyValuePair<object, object>(row, column), out value);
                return value;
            }
            set { this.values[new KeyValuePair<object, object>(row, column)] = value; }
        }
    }
}

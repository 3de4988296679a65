/*
 * Holds the id and the name of one database table column, as two plain strings.
 */
using System;
using System.Collections.Generic;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 数据表的列
    /// </summary>
    [Serializable]
    public class DBTableColumn
    {
        public string ColumnId { get; set; }
        public string ColumnName { get; set; }
    }
}

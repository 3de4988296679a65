/*
 * Holds one pair of column names, Col1 and Col2, that link two tables.
 */
using System;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 两表之间的一对列
    /// </summary>
    [Serializable]
    public class ColumnRelation
    {
        public string Col1 { get; set; }
        public string Col2 { get; set; }
    }
}

using System;
using System.Collections.Generic;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 数据表 (a table reports may use)
    /// </summary>
    [Serializable]
    public class DBTable
    {
        public string TableId { get; set; }
        public string TableName { get; set; }
        public List<DBTableColumn> TableColumns { get; set; }
    }
}

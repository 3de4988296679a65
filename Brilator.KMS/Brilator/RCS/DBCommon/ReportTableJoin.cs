using System;

namespace Brilator.RCS.DBCommon
{
    /// <summary>
    /// 报表表连接 (how a report joins two related tables)
    /// </summary>
    [Serializable]
    public class ReportTableJoin
    {
        public string ReportId { get; set; }
        public string TableRelationId { get; set; }
        // 连接方式: inner, right, full, else left
        public int ShowStyle { get; set; }
        public string Key { get; set; }
    }
}

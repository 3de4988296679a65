using System;

namespace Brilator.KMS.Common.ReportDefine
{
    /// <summary>
    /// 报表条件 (one condition of a report's WHERE, with its brackets and joiner)
    /// </summary>
    [Serializable]
    public class ReportInfoWhere
    {
        public string ReportId { get; set; }
        public string DefineId { get; set; }
        public string CalId { get; set; }
        public string CalValue { get; set; }
        public string CalValueparentID { get; set; }
        public string JoinId { get; set; }
        // "0" = 顶层条件
        public string ParentItemID { get; set; }
        public int HasLeftBra { get; set; }
        public int HasRightBra { get; set; }
        public int Seq { get; set; }
    }
}

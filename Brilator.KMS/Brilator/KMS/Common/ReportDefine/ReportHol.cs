using System;

namespace Brilator.KMS.Common.ReportDefine
{
    /// <summary>
    /// 报表的行转列列 (a column whose values become columns)
    /// </summary>
    [Serializable]
    public class ReportHol
    {
        public string ReportID { get; set; }
        public string DefineId { get; set; }
        public string SplitValue { get; set; }

        public ReportHol(string reportID, string defineId)
        {
            ReportID = reportID;
            DefineId = defineId;
        }
    }
}

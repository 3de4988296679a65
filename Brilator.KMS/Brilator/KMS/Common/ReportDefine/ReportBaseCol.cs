using System;

namespace Brilator.KMS.Common.ReportDefine
{
    /// <summary>
    /// 报表的基本列 (a column kept as it is)
    /// </summary>
    [Serializable]
    public class ReportBaseCol
    {
        public string ReportID { get; set; }
        public string DefineId { get; set; }
        public string SplitValue { get; set; }

        public ReportBaseCol(string reportID, string defineId)
        {
            ReportID = reportID;
            DefineId = defineId;
        }
    }
}

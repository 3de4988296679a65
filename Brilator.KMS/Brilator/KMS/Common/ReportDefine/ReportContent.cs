using System;

namespace Brilator.KMS.Common.ReportDefine
{
    /// <summary>
    /// 报表的内容列 (the values shown under the turned columns, SplitValue between them)
    /// </summary>
    [Serializable]
    public class ReportContent
    {
        public string ReportID { get; set; }
        public string DefineId { get; set; }
        public string SplitValue { get; set; }

        public ReportContent(string reportID, string defineId, string splitValue)
        {
            ReportID = reportID;
            DefineId = defineId;
            SplitValue = splitValue;
        }
    }
}

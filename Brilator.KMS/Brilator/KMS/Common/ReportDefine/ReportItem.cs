using System;

namespace Brilator.KMS.Common.ReportDefine
{
    /// <summary>
    /// 报表使用的项目 (an item shown by a report, in Sequence order)
    /// </summary>
    [Serializable]
    public class ReportItem
    {
        public string ReportID { get; set; }
        public string DefineId { get; set; }
        public string SplitValue { get; set; }
        public string Sequence { get; set; }

        public ReportItem(string reportID, string defineId, string sequence)
        {
            ReportID = reportID;
            DefineId = defineId;
            Sequence = sequence;
        }
    }
}

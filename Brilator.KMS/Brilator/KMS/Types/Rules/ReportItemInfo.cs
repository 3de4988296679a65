using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 报表项目 (the name a report shows for an item)
    /// </summary>
    [Serializable]
    public class ReportItemInfo
    {
        public string ItemName { get; set; }
    }
}

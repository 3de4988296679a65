using System;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 非正常日 (a calendar date made a working day, a rest day or a holiday)
    /// </summary>
    [Serializable]
    public class UnNormalDayInfo
    {
        public long RuleID { get; set; }
        public DateTime UnNormalDate { get; set; }
        public DAY_TYPE DayType { get; set; }
    }
}

using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 时段基类 (a span of time: a work period or an adjustment)
    /// </summary>
    [Serializable]
    public class PeriodBase
    {
        public int PeriodID { get; set; }
        public string PeriodName { get; set; }
        public DateTime PeriodBegin { get; set; }
        public DateTime PeriodEnd { get; set; }
        public bool PeriodBeginChk { get; set; }
        public bool PeriodEndChk { get; set; }
        // 签到有效范围 (minutes before/after PeriodBegin)
        public int BeginSpanBegin { get; set; }
        public int BeginSpanEnd { get; set; }
        // 签退有效范围 (minutes before/after PeriodEnd)
        public int EndSpanBegin { get; set; }
        public int EndSpanEnd { get; set; }
        // 时长 (minutes)
        public int PeriodLen { get; set; }
        public PRD_TYPE PrdType { get; set; }
        public OVERTIMESTATUS PrdStatus { get; set; }
        public ADJUSTSOURCE IsCheck { get; set; }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }
}

using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 加班类型 (a kind of overtime and its ratio)
    /// </summary>
    [Serializable]
    public class OverTimeShiftRatioInfo
    {
        // SHIFTOVERTIME_RATIO_TYPE as int
        public int OverTimeType { get; set; }
    }
}

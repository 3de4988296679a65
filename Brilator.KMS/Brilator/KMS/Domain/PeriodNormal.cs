using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 正常时段 (a work period of a normal shift). Export.cs reads its public properties by reflection.
    /// </summary>
    [Serializable]
    public class PeriodNormal : PeriodBase
    {
        public bool IsDayAdjust { get; set; }
        public int RestType { get; set; }
    }
}

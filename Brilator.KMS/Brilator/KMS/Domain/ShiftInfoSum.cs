using System;
using System.Collections.Generic;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 归并班次: the day's on-work time is summed. Export.cs reads its public properties by reflection.
    /// </summary>
    [Serializable]
    public class ShiftInfoSum : ShiftInfoBase
    {
        public List<PeriodBase> ListDecPrd { get; set; }
        // 上班时长 (minutes)
        public int OnWorkTime { get; set; }

        public ShiftInfoSum()
        {
            ShiftType = SHIFT_TYPE.SUM;
            ListDecPrd = new List<PeriodBase>();
        }

        public override object Clone()
        {
            ShiftInfoSum copy = (ShiftInfoSum)base.Clone();
            copy.ListDecPrd = ClonePeriods(ListDecPrd);
            return copy;
        }
    }
}

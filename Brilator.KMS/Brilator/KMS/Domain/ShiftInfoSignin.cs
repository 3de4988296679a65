using System;
using System.Collections.Generic;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 签卡班次: punches only. Export.cs reads its public properties by reflection.
    /// </summary>
    [Serializable]
    public class ShiftInfoSignin : ShiftInfoBase
    {
        public List<PeriodBase> ListPrd { get; set; }
        // 工作时长 (minutes; 0 = not set)
        public int WorkTime { get; set; }

        public ShiftInfoSignin()
        {
            ShiftType = SHIFT_TYPE.SIGNIN;
            ListPrd = new List<PeriodBase>();
        }

        public override object Clone()
        {
            ShiftInfoSignin copy = (ShiftInfoSignin)base.Clone();
            copy.ListPrd = ClonePeriods(ListPrd);
            return copy;
        }
    }
}

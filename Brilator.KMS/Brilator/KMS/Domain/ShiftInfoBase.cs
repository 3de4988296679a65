using System;
using System.Collections.Generic;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 班次基类 (what every kind of shift holds)
    /// </summary>
    [Serializable]
    public abstract class ShiftInfoBase
    {
        public long ShiftID { get; set; }
        public string ShiftName { get; set; }
        public SHIFT_TYPE ShiftType { get; set; }
        // 周期长度 (length of the cycle, in PeriodUnit)
        public int Period { get; set; }
        public PERIOD_UNIT PeriodUnit { get; set; }
        // >0: 节假日加班编号 (holiday overtime)
        public int FestaID { get; set; }
        // >0: 周末加班编号 (weekend overtime)
        public int WeekendID { get; set; }

        /// <summary>
        /// 复制班次: the copy holds its own period lists, so editing it leaves this shift as it is
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// 复制时段列表 (each period copied)
        /// </summary>
        protected static List<PeriodBase> ClonePeriods(List<PeriodBase> periods)
        {
            if (periods == null)
            {
                return null;
            }
            List<PeriodBase> copy = new List<PeriodBase>();
            foreach (PeriodBase period in periods)
            {
                copy.Add(period == null ? null : (PeriodBase)period.Clone());
            }
            return copy;
        }
    }
}

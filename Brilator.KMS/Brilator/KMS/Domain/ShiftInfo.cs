using System;
using System.Collections.Generic;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 正常班次: a cycle of Period days (weeks, months), each with its list of work periods. Export.cs reads its public properties by reflection.
    /// </summary>
    [Serializable]
    public class ShiftInfo : ShiftInfoBase
    {
        public List<List<PeriodBase>> ListPrdList { get; set; }
        // 旷工一天的分钟数
        public int Absent2Day { get; set; }
        // 旷工半天的分钟数
        public int Absent2HalfDay { get; set; }
        public bool IsLeak2Absent { get; set; }
        public DateTime BeginDate { get; set; }

        public ShiftInfo()
        {
            ShiftType = SHIFT_TYPE.NORMAL;
            ListPrdList = new List<List<PeriodBase>>();
        }

        public override object Clone()
        {
            ShiftInfo copy = (ShiftInfo)base.Clone();
            if (ListPrdList != null)
            {
                copy.ListPrdList = new List<List<PeriodBase>>();
                foreach (List<PeriodBase> day in ListPrdList)
                {
                    copy.ListPrdList.Add(ClonePeriods(day));
                }
            }
            return copy;
        }
    }
}

using System;
using System.Collections.Generic;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 部门的班次 (the shifts of a branch and its default one)
    /// </summary>
    [Serializable]
    public class ArrangeBrchShift
    {
        public List<ShiftInfoBase> ListShift { get; set; }
        // 默认班次的序号 (-1 = none)
        public int IdxDefault { get; set; }

        public ArrangeBrchShift()
        {
            ListShift = new List<ShiftInfoBase>();
            IdxDefault = -1;
        }
    }
}

using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 部门排班 (a shift arranged to a branch)
    /// </summary>
    [Serializable]
    public class ArrangeBrch
    {
        public long BrchID { get; set; }
        public long ShiftID { get; set; }
        public SHIFT_TYPE ShiftType { get; set; }
        public bool IsDefault { get; set; }
    }
}

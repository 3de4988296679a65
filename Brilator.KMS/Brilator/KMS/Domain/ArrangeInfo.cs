using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 排班 (one shift arranged to one employee over a date range)
    /// </summary>
    [Serializable]
    public class ArrangeInfo
    {
        public long ID { get; set; }
        public long EmployeeID { get; set; }
        public long ShiftID { get; set; }
        public SHIFT_TYPE ShiftType { get; set; }
        public DateTime ShiftBeginTime { get; set; }
        public DateTime ShiftEndTime { get; set; }
        public DateTime BeginPeriodDate { get; set; }
        public bool IsDefault { get; set; }
    }
}

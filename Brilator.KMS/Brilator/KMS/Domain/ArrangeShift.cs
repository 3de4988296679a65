using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 员工排班 (an arrangement joined with its employee and shift)
    /// </summary>
    [Serializable]
    public class ArrangeShift
    {
        public EmployeeShortInfo employeeShortInfo { get; set; }
        public ShiftInfoBase Shift { get; set; }
        public DateTime ShiftBeginTime { get; set; }
        public DateTime ShiftEndTime { get; set; }
        public DateTime BeginPeriodDate { get; set; }
        // 起始周期 (day of the cycle the range starts on)
        public int BeginPeriod { get; set; }
        public bool IsDefault { get; set; }
    }
}

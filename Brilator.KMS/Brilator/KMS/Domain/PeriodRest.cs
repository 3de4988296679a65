using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 休息类时段: leave, out, trip or break of one employee
    /// </summary>
    [Serializable]
    public class PeriodRest : PeriodBase
    {
        public long EmployeeID { get; set; }
        public int RestType { get; set; }
        public bool IsDayAdjust { get; set; }
        public DateTime ShiftDate { get; set; }
    }
}

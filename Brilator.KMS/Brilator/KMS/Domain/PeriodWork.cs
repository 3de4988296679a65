using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 加班/附加时段 (overtime or additional work of one employee)
    /// </summary>
    [Serializable]
    public class PeriodWork : PeriodNormal
    {
        public long EmployeeID { get; set; }
        public OVER_SETTYPE OverSetType { get; set; }
    }
}

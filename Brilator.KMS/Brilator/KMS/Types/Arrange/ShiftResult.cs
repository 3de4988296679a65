using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Arrange
{
    /// <summary>
    /// 一天的班次结果 (the periods of one day matched to punches)
    /// </summary>
    [Serializable]
    public class ShiftResult
    {
        public ShiftInfoBase Shift { get; set; }
        public DateTime ShiftDate { get; set; }
        public List<PeriodResultWork> WorkPeriods { get; set; }

        public ShiftResult()
        {
            WorkPeriods = new List<PeriodResultWork>();
        }
    }
}

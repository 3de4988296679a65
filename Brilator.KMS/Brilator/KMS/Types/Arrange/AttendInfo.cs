/*
 * Collects one employee's attendance from BeginDate to EndDate: the arranged shifts, plus the
 * per-day collections DictShiftRet, DictAdd, DictOverTime, DictOut, DictBreak and DictVacation.
 * The constructor creates every collection empty. Rules and the dates stay unset until filled.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Arrange
{
    /// <summary>
    /// 考勤结果 (one employee over a date range)
    /// </summary>
    [Serializable]
    public class AttendInfo
    {
        public string EmployeeCode { get; set; }
        public string RealEmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public string BrchName { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public EmployeeInfo Rules { get; set; }
        public List<ArrangeShift> ListShift { get; set; }
        /// <summary>
        /// Keys are DateTime values matched exactly, time of day included. A lookup must therefore
        /// use the same time part the entries were stored with, for example midnight for a plain
        /// date.
        /// </summary>
        public Dictionary<DateTime, ShiftResult> DictShiftRet { get; set; }
        public Dictionary<DateTime, List<PeriodResultWork>> DictAdd { get; set; }
        public Dictionary<DateTime, List<PeriodResultWork>> DictOverTime { get; set; }
        public Dictionary<DateTime, List<PeriodRest>> DictOut { get; set; }
        public Dictionary<DateTime, List<PeriodRest>> DictBreak { get; set; }
        public Dictionary<DateTime, List<PeriodRest>> DictVacation { get; set; }

        public AttendInfo()
        {
            ListShift = new List<ArrangeShift>();
            DictShiftRet = new Dictionary<DateTime, ShiftResult>();
            DictAdd = new Dictionary<DateTime, List<PeriodResultWork>>();
            DictOverTime = new Dictionary<DateTime, List<PeriodResultWork>>();
            DictOut = new Dictionary<DateTime, List<PeriodRest>>();
            DictBreak = new Dictionary<DateTime, List<PeriodRest>>();
            DictVacation = new Dictionary<DateTime, List<PeriodRest>>();
        }
    }
}

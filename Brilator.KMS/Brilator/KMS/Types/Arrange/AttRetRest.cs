/*
 * Holds one day's totals for one kind of rest (leave, out or trip): the periods involved, the
 * minutes and a count. Only ListPrd is created; the two type fields stay null unless assigned.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Types.Arrange
{
    /// <summary>
    /// 休息类结果 (leave, out or trip totals of one day)
    /// </summary>
    [Serializable]
    public class AttRetRest
    {
        public List<PeriodRest> ListPrd { get; set; }
        // 分钟
        public int RestTime { get; set; }
        public int Count { get; set; }
        public int NewPrdLen { get; set; }
        public OutShiftRatioInfo outRestTye { get; set; }
        public VacationShiftRatioInfo vacationRestType { get; set; }

        public AttRetRest()
        {
            ListPrd = new List<PeriodRest>();
        }
    }
}

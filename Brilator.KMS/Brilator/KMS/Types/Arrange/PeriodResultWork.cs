/*
 * Holds one work period matched with the punches that begin and end it, their check statuses, and
 * the adjusted times and length. Nothing is initialised, so the reference fields are null until
 * set.
 */
using System;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Arrange
{
    /// <summary>
    /// 时段结果 (one period matched to its punches)
    /// </summary>
    [Serializable]
    public class PeriodResultWork
    {
        public PeriodBase Period { get; set; }
        public RcdInfo BeginRcd { get; set; }
        public RcdInfo EndRcd { get; set; }
        // <=0: 不检查
        public int BeginChkStatus { get; set; }
        public int EndChkStatus { get; set; }
        public DateTime NewBeginTime { get; set; }
        public DateTime NewEndTime { get; set; }
        public int NewPrdLen { get; set; }
    }
}

using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 早退级别 (from LeaveEarlyTime minutes on, a leaving early is of LvEarlyLevel)
    /// </summary>
    [Serializable]
    public class LeaveEarlyLevelInfo
    {
        public int LeaveEarlyTime { get; set; }
        public LATE_LEVEL LvEarlyLevel { get; set; }
    }
}

using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 迟到级别 (from LateTime minutes on, a lateness is of LateLevel)
    /// </summary>
    [Serializable]
    public class LateLevelInfo
    {
        public int LateTime { get; set; }
        public LATE_LEVEL LateLevel { get; set; }
    }
}

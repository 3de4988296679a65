using System;

namespace Brilator.KMS.Config
{
    /// <summary>
    /// 自动校时周期 (how often a terminal's clock is set)
    /// </summary>
    public enum SynTimeStyle
    {
        Daily = 0,
        Weekly,
        Monthly
    }
}

using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 跨零点 (a period crosses midnight)
    /// </summary>
    public enum SPANMIDNIGHT
    {
        OFF = 0,
        ON
    }
}

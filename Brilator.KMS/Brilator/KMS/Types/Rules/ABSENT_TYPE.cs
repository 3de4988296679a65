using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 旷工类型 (absence level of a day)
    /// </summary>
    public enum ABSENT_TYPE
    {
        NONE = 0,
        /// <summary>present: no absence, as the salary page reads it (NONE)</summary>
        PRESENT = NONE,
        ABSENT2HALFDAY = 2,
        ABSENT2DAY
    }
}

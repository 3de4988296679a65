using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 旷工类型 (absence level of a day)
    /// </summary>
    public enum ABSENT_TYPE
    {
        NONE = 0,
        PRESENT,
        ABSENT2HALFDAY,
        ABSENT2DAY
    }
}

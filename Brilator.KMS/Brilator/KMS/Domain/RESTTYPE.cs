using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 外出类型 (kind of time away)
    /// </summary>
    public enum RESTTYPE
    {
        OUT = 1,
        TRIP
    }
}

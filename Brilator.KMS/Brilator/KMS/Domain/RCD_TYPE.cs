using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 记录类型 (kind of punch record)
    /// </summary>
    public enum RCD_TYPE
    {
        NORMAL = 0,
        OUT
    }
}

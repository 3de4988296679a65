using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 时间格式类型 (how a time is written)
    /// </summary>
    public enum TIME_TYPE
    {
        DATE = 0
    }
}

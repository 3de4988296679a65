using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 日期类型 (kind of a calendar day)
    /// </summary>
    public enum DAY_TYPE
    {
        /// <summary>工作日</summary>
        WORKDAY = 0,
        /// <summary>休息日 (a weekend, or a day made a rest day)</summary>
        WEEKEND,
        /// <summary>节假日 (festival)</summary>
        HOLIDAY
    }
}

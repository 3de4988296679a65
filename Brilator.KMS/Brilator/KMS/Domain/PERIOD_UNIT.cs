using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 班次周期单位 (unit of a shift cycle)
    /// </summary>
    public enum PERIOD_UNIT
    {
        DAY = 0,
        WEEK,
        MONTH
    }
}

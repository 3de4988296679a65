/*
 * Has one member, SUM_DAY, which is 0 and so also every new field's default.
 */
using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 归并班次计算方式
    /// </summary>
    public enum SUM_SHIFT_CALC_TYPE
    {
        SUM_DAY = 0
    }
}

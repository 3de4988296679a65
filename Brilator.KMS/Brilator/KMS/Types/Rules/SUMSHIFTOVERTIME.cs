/*
 * Has one member, NODEAL, which is 0 and so also the default value.
 */
using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 归并班次加班处理
    /// </summary>
    public enum SUMSHIFTOVERTIME
    {
        NODEAL = 0
    }
}

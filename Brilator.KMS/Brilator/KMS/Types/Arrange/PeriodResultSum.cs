using System;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Arrange
{
    /// <summary>
    /// 归并班次的时段结果
    /// </summary>
    [Serializable]
    public class PeriodResultSum : PeriodResultWork
    {
    }
}

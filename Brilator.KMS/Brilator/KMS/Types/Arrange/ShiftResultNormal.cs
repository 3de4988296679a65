using System;

namespace Brilator.KMS.Types.Arrange
{
    /// <summary>
    /// 正常班次的一天结果
    /// </summary>
    [Serializable]
    public class ShiftResultNormal : ShiftResult
    {
        // 当天在周期中的序号
        public int ShiftOrder { get; set; }
    }
}

using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 外出类型 (a kind of out and its report name)
    /// </summary>
    [Serializable]
    public class OutShiftRatioInfo
    {
        public int OutType { get; set; }
        public string AbItemName { get; set; }
        public int VacaType { get; set; }
    }
}

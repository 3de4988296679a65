using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 假期类型 (a kind of leave and its report name)
    /// </summary>
    [Serializable]
    public class VacationShiftRatioInfo
    {
        public int VacaType { get; set; }
        public string AbItemName { get; set; }
        public int OutType { get; set; }
    }
}

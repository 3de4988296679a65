using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 缺卡处理 (a missing punch counts as absence or as late minutes)
    /// </summary>
    public enum MISSSIGNIN
    {
        Absent = 0,
        LateMin
    }
}

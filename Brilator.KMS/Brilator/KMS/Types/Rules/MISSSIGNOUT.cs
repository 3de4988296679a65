using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 缺签退处理 (a missing sign-out counts as absence or as leaving early)
    /// </summary>
    public enum MISSSIGNOUT
    {
        Absent = 0,
        LeaveEarly
    }
}

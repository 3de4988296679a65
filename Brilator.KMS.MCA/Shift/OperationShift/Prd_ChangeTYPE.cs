/*
 * Codes for kinds of period change, with NoChange as zero and the other values running from 1 to
 * 3.
 */
using System;

namespace Brilator.KMS.MCA.Shift.OperationShift
{
    /// <summary>
    /// 时段变更类型
    /// </summary>
    [Flags]
    public enum Prd_ChangeTYPE
    {
        NoChange = 0,
        Add_Period = 1,
        Modify_Period = 2,
        Delete_Period = 3
    }
}

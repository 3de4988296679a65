/*
 * Chooses how a working day is counted: TIME is 0 and pattornShiftTime is 1.
 */
using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 工作日计算方式
    /// </summary>
    public enum DAYPATTERN
    {
        TIME = 0,
        pattornShiftTime
    }
}

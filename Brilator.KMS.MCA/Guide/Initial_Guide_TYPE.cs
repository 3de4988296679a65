/*
 * Flags for the three top-level guide groups, with No as zero, so the groups combine freely.
 */
using System;

namespace Brilator.KMS.MCA.Guide
{
    /// <summary>
    /// 类描述：数据模式支助类[窗体引导]
    /// 创建日期：2010/09/03
    /// </summary>
    [Flags]
    public enum Initial_Guide_TYPE
    {
        No = 0,
        PrepareWork = 1,
        PeriodShiftArrange = 2,
        DownData_AttRecAdjust_Report = 4
    }
}

/*
 * Flags for report configuration actions (show all, hide all, save, load, show detail) that can be
 * combined, with Null as zero.
 */
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.MCA.Employee.OperateBranchEmployee;
using System;
using System.Windows.Forms;

namespace Brilator.KMS.MCA.Report.Business
{
    /// <summary>
    /// 类描述：报表配置类型
    /// 创建日期：2010-12-10
    /// </summary>
    [Flags]
    public enum ReportConfig_TYPE
    {
        Null = 0,
        DisplayALL = 1,
        HideALL = 2,
        SaveConfig = 4,
        LoadConfig = 8,
        DisplayDetail = 16
    }
}

using Brilator.KMS.Client.Cmd.WcfHelper;
using Brilator.KMS.Common.ClientData;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.MCA.Employee.OperateBranchEmployee;
using Brilator.KMS.MCA.Employee.UserControls.BranchListTree;
using Brilator.KMS.MCA.Employee.UserControls.SelectEmployee;
using Brilator.KMS.MCA.Language;
using Brilator.KMS.MCA.Report.DimensionManage;
using Brilator.KMS.MCA.Report.Utils;
using Brilator.KMS.MCA.ReportDefine;
using Brilator.KMS.MCA.Utils.Forget;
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
        /// <summary>
        /// Bits combine with OR; DisplayALL and HideALL are separate bits even though they are
        /// opposites.
        /// </summary>
        Null = 0,
        DisplayALL = 1,
        HideALL = 2,
        SaveConfig = 4,
        LoadConfig = 8,
        DisplayDetail = 16
    }
}

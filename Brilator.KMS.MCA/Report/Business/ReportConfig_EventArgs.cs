/*
 * Carries which report-configuration operation took place, as a ReportConfig_TYPE value, to
 * handlers of that event.
 */
using System;

namespace Brilator.KMS.MCA.Report.Business
{
    /// <summary>
    /// 报表配置操作事件参数
    /// </summary>
    public class ReportConfig_EventArgs : EventArgs
    {
        public ReportConfig_TYPE operate_TYPE;

        public ReportConfig_EventArgs(ReportConfig_TYPE operate_TYPE)
        {
            this.operate_TYPE = operate_TYPE;
        }
    }
}

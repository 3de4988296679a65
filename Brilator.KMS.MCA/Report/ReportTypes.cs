using System.Windows.Forms;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.Domain;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表提示子项
    /// </summary>
    internal struct ReportToolTipSubItem
    {
        /// <summary>
        /// A title and body for one report hint.
        /// </summary>
        public string ToolTipTitle;
        public string ToolTipText;
    }

    /// <summary>
    /// 类描述：报表类型
    /// 创建日期：2010-06-25
    /// </summary>
    public enum ReportType
    {
        /// <summary>
        /// The numbers are fixed, so new report types must take new values and not reuse old ones.
        /// </summary>
        None = 0,            //无意义
        PersonDailyReport = 1,    //个人日考勤表
        PersonMonthlyReport = 2,    //个人月考勤表
        PersonDailyReportEx = 3,    //个人日考勤表(新)
        PersonReport = 4,    //个人考勤报表
        SumReport = 5,    //汇总表
        SigninReport = 6,    //签到表
        BranchReport = 7, //当日考勤统计报表
        SpecialAttendanceReport = 8,//当月异常考勤汇总
        WorkOvertimeReport = 9, //加班异常统计报表
        VacationReport = 10,//当月假别出勤统计报表 
        SalaryCalculateReport = 11, //月工资统计报表
        OvertimeMealReport = 12, //加班就餐统计报表
        BrchMonthReport = 13, //月度出勤统计报表
        AbnormalReport = 14, //考勤异常统计表
    }

    /// <summary>
    /// 类描述：解释单位
    /// 创建日期：2010-06-25
    /// </summary>
    public enum ReportUnit
    {
        /// <summary>
        /// Each value is the unit's length in minutes, so dividing a minute count by it converts,
        /// e.g. 180 / Hour gives 3.
        /// </summary>
        Minute = 1,    //分钟
        Hour = 60,    //小时
        Day = 1440    //天
    }
}

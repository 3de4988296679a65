using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 当前登录的管理员 (set by Login)
        /// </summary>
        public static AdminInfo onlineUser;

        /// <summary>
        /// 当前考勤规则 (loaded by Login; a field, so it can be passed by ref)
        /// </summary>
        public static AttRuleInfo AttRules_Current;
    }
}

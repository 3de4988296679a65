using Brilator.KMS.Remoting;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Login_Out
{
    /// <summary>
    /// 登录窗口
    /// </summary>
    public partial class Login : Hangul_Form
    {
        /// <summary>
        /// 服务器代理
        /// </summary>
        public static IRemoteServer remoteServer;

        /// <summary>
        /// 本机用户设置
        /// </summary>
        public static UserNativeInfo userNativeInfo;

        public Login(LoginData loginData, MainForm form)
        {
        }

        public bool ReLogin { get; private set; }

        public LoginData LoginData_Temp { get; private set; }
    }
}

using System;
using System.Configuration;
using System.Drawing;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Login_Out
{
    /// <summary>
    /// 登录窗口
    /// </summary>
    public partial class Login : Hangul_Form
    {
        /// <summary>
        /// 服务器地址 when the client's settings (appSettings ServerUrl) name none
        /// </summary>
        private const string DefaultServerUrl = "tcp://127.0.0.1:9010/KmsServer";

        /// <summary>
        /// 服务器代理
        /// </summary>
        public static IRemoteServer remoteServer;

        /// <summary>
        /// 本机用户设置
        /// </summary>
        public static UserNativeInfo userNativeInfo;

        /// <param name="loginData">the entries and window position of the last try (null on the first)</param>
        /// <param name="form">the main window shown after a successful login</param>
        public Login(LoginData loginData, MainForm form)
        {
            InitializeComponent();
            if (loginData != null)
            {
                this.textBoxName.Text = loginData.LoginName;
                this.textBoxPassword.Text = loginData.LoginPWD;
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(loginData.PointX, loginData.PointY);
            }
        }

        /// <summary>
        /// 重新登录: the dialog closed because the server could not be reached; Program opens a new one
        /// </summary>
        public bool ReLogin { get; private set; }

        /// <summary>
        /// 重新登录时的输入和窗口位置
        /// </summary>
        public LoginData LoginData_Temp { get; private set; }

        private static string ServerUrl
        {
            get
            {
                string url = ConfigurationManager.AppSettings["ServerUrl"];
                return string.IsNullOrEmpty(url) ? DefaultServerUrl : url;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            AdminInfo admin;
            try
            {
                remoteServer = (IRemoteServer)Activator.GetObject(typeof(IRemoteServer), ServerUrl);
                remoteServer.Admin_GetByAdminName(this.textBoxName.Text, out admin);
            }
            catch (Exception ex) when (ex is SocketException || ex is RemotingException)
            {
                // 连不上服务器: Program opens a new dialog at the same place with the same entries
                MessageBox.Show(this, ResPub.RemotingConnErr + ex.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.LoginData_Temp = new LoginData();
                this.LoginData_Temp.LoginName = this.textBoxName.Text;
                this.LoginData_Temp.LoginPWD = this.textBoxPassword.Text;
                this.LoginData_Temp.PointX = this.Location.X;
                this.LoginData_Temp.PointY = this.Location.Y;
                this.ReLogin = true;
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // 密码存为 MD5(AdminID + 密码)
            if (admin == null || admin.Password != DBCommon.GetMd5Hash(admin.AdminID + this.textBoxPassword.Text))
            {
                MessageBox.Show(this, ResPub.Login_Fail, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            MainForm.onlineUser = admin;
            remoteServer.AttRule_GetByID(AttRuleInfo.CURRENT_VALUE, out MainForm.AttRules_Current);
            StaticMetods.GetAttBeginEndTime(MainForm.AttRules_Current);
            userNativeInfo = new UserNativeInfo();
            this.DialogResult = DialogResult.OK;
        }
    }
}

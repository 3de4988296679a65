using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Utils;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels;
using DevExpress.XtraPrinting.Localization;
using Brilator.KMS.MCA.Report;

namespace Brilator.KMS.MCA
{
    static class Program
    {
        /// <summary>
        /// Shared with the exit handler, which unregisters it only while its ChannelData is set.
        /// </summary>
        static TcpChannel channel;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (Brilator.KMS.Common.SingleInstance.HandleRunningInstance())
            {
                return;
            }
            // The callback channel listens on this machine only
            IDictionary properties = new Hashtable();
            properties["port"] = 9011;
            properties["bindTo"] = "127.0.0.1";
            channel = new TcpChannel(properties, null, null);
            ChannelServices.RegisterChannel(channel, false);
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            Localizer.Active = new DevResLocalizer.ChineseLocalizer();
          
            PreviewLocalizer.Active = new ChsPreviewLocalizer();
            
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            // Must run before any form is built, so the login and main forms pick up the chosen
            // language.
            PublicStaticMethod.SetLanguage("SOFTWARE\\Brilator\\FaceAtt\\Client");
            bool reLogin = false;
            Login_Out.LoginData loginData = null;
            do
            {
                // A fresh MainForm is made on each pass because the login dialog is handed the
                // form it will open, and both are disposed before the next attempt.
                using (MainForm form = new MainForm())
                {
                    using (Login login = new Login(loginData, form))
                    {
                        if (login.ShowDialog() == DialogResult.OK)
                        {
                            Application.Run(form);
                            break;
                        }
                        else
                        {
                            // When ReLogin is false the loop ends and the program exits.
                            reLogin = login.ReLogin;
                            loginData = login.LoginData_Temp;
                        }
                    }
                }
            }
            while (reLogin);
            Application_ApplicationExit(null, null);
        }


        static void Application_ApplicationExit(object sender, EventArgs e)
        {
            if (channel.ChannelData != null)
            {
                ChannelServices.UnregisterChannel(channel);
            }
            System.Environment.Exit(-1);
        }
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // A socket failure shows the remoting-connection message and ends the process; any
            // other exception is shown, its stack trace is logged, and the application keeps
            // running.
            if (e.Exception is System.Net.Sockets.SocketException)
            {
                MessageBox.Show(ResPub.RemotingConnErr + e.Exception.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                System.Environment.Exit(-1);
            }
            else
            {
                MessageBox.Show(e.Exception.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);

                //写日记
                DBCommon.writeLog("", e.Exception.StackTrace);
            }
        }
    }
}

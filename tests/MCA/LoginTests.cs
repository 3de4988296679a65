/*
 * Logs in through the login dialog against the shared server fixture and checks what each outcome
 * leaves behind. A right password sets the online user, the current attendance rules and the
 * attendance start time. A wrong password shows a hint and logs nobody in. An unreachable server
 * cancels the dialog and asks for a re-login. A backup taken and restored through the remote
 * server undoes later changes. LogIn drives the dialog synchronously and is shared with the other
 * test classes, whose constructors use it to start logged in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Brilator.KMS;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Login_Out;
using Xunit;

namespace Brilator.Tests.MCA
{
    public class LoginTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture server;

        public LoginTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void TheRightPasswordLogsInAndLoadsTheCurrentRules()
        {
            // Static state from earlier tests is cleared, so the assertions below pass only if
            // this log-in set it.
            MainForm.onlineUser = null;
            MainForm.AttRules_Current = null;
            string told;

            Assert.Equal(DialogResult.OK, LogIn("admin", out told).DialogResult);
            Assert.Null(told);
            Assert.Equal("admin", MainForm.onlineUser.AdminName);
            Assert.NotEmpty(MainForm.AttRules_Current.listBasicInfo);
            Assert.NotEqual(DateTime.MinValue, StaticMetods.AttBeginTime);
        }

        [Fact]
        public void AWrongPasswordIsToldAndLogsNobodyIn()
        {
            MainForm.onlineUser = null;
            string told;

            Login login = LogIn("nimda", out told);
            Assert.Equal(DialogResult.None, login.DialogResult);
            Assert.Equal(ResPub.Hint, told);
            Assert.Null(MainForm.onlineUser);
            Assert.False(login.ReLogin);
        }

        [Fact]
        public void AnUnreachableServerIsToldAndANewDialogGetsTheEntriesAndPlace()
        {
            string told;
            // One fixture instance is shared by every test of the class, so the finally block
            // restores its reachability whatever the assertions do.
            server.Reachable = false;
            try
            {
                Login login = LogIn("admin", out told);
                Assert.Equal(DialogResult.Cancel, login.DialogResult);
                Assert.Equal(ResPub.Hint, told);
                Assert.True(login.ReLogin);
                // The re-login data keeps what LogIn opened the dialog with: name and password
                // both "admin", and the position 40, 50.
                Assert.Equal(new object[] { "admin", "admin", 40, 50 }, new object[] { login.LoginData_Temp.LoginName,
                    login.LoginData_Temp.LoginPWD, login.LoginData_Temp.PointX, login.LoginData_Temp.PointY });
            }
            finally
            {
                server.Reachable = true;
            }
        }

        [Fact]
        public void RestoringABackupUndoesLaterChangesAndAMissingBackupFileReachesTheClient()
        {
            string told;
            Assert.Equal(DialogResult.OK, LogIn("admin", out told).DialogResult);
            string backup = Path.Combine(Path.GetTempPath(), "kms-backup-" + Guid.NewGuid().ToString("N") + ".db");
            try
            {
                // as DBManage calls the server
                Login.remoteServer.BackupDB(backup, null);
                Login.remoteServer.Brch_Add(new BranchInfo { BrchName = "After the backup", PID = BranchInfo.TOP_BRCH_ID });
                Assert.Contains(BranchNames(), name => name == "After the backup");

                Login.remoteServer.RestoreDB(backup, null);
                Assert.DoesNotContain(BranchNames(), name => name == "After the backup");
                // A restore from an absent file surfaces at the caller as FileNotFoundException.
                Assert.Throws<FileNotFoundException>(() => Login.remoteServer.RestoreDB(backup + ".missing", null));
            }
            finally
            {
                // File.Delete does not throw for an absent file, so this cleanup holds even if the
                // backup was never written.
                File.Delete(backup);
            }
        }

        /// <summary>
        /// Presses OK on a Login filled as a re-login fills it; a message box it shows is closed and its caption told.
        /// </summary>
        internal static Login LogIn(string password, out string told)
        {
            // caption stays null when no other form opens, which is how a clean log-in reports
            // that nothing was told.
            string caption = null;
            using (MainForm form = new MainForm())
            using (Login login = new Login(new LoginData { LoginName = "admin", LoginPWD = password, PointX = 40, PointY = 50 }, form))
            using (Timer timer = new Timer { Interval = 300 })
            {
                // PerformClick below runs the OK handler on this thread. A message box it shows
                // runs its own modal loop, which still dispatches this timer's ticks. So every 300
                // ms, any open form other than the login and main forms is closed and its caption
                // kept. The forms are collected first because closing one changes
                // Application.OpenForms while it is being enumerated.
                timer.Tick += delegate
                {
                    List<Form> others = new List<Form>();
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open != login && open != form)
                        {
                            others.Add(open);
                        }
                    }
                    foreach (Form other in others)
                    {
                        caption = other.Text;
                        other.Close();
                    }
                };
                login.Show();
                timer.Start();
                login.AcceptButton.PerformClick();
                timer.Stop();
                // If several forms were closed, only the caption of the last one is returned.
                told = caption;
                return login;
            }
        }

        private static List<string> BranchNames()
        {
            List<BranchInfo> branches;
            Login.remoteServer.Brch_GetAll(out branches);
            return branches.ConvertAll(branch => branch.BrchName);
        }
    }
}

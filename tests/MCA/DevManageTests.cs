/*
 * Drives the device screen, a DevManage hosted in a shown form, by calling its toolbar handlers
 * directly: downloading punch records, syncing a terminal's clock, connecting terminals and
 * uploading administrators. Each terminal is a folder named after its IP address under the data
 * directory set on DeviceOperation. The tests write text files such as records.txt and device.txt
 * there beforehand and read files such as admins.txt afterwards. Terminal registers a device with
 * the server and creates its folder, and Answering runs a handler while a timer answers the
 * dialogs it opens and collects message-box texts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Brilator.FaceID.HWDeviceOperation;
using Brilator.KMS;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Dev;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Types;
using Xunit;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// The device screen after a log-in, against the server stand-in and the terminal stand-in (a folder per
    /// terminal under a temporary data directory); the dialogs it opens are answered as a user would.
    /// </summary>
    public class DevManageTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// Gives DevManage a visible parent so its controls are created. Dispose closes it.
        /// </summary>
        private readonly Form host = new Form();
        private readonly DevManage manage;
        /// <summary>
        /// Each test gets its own data directory, which Dispose removes.
        /// </summary>
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "devices-" + Guid.NewGuid().ToString("N"));

        public DevManageTests(ServerFixture server)
        {
            string told;
            Assert.Equal(DialogResult.OK, LoginTests.LogIn("admin", out told).DialogResult);
            // DataDir is set before DevManage is created and before any terminal folder exists, so
            // all terminal access resolves under this test's directory.
            DeviceOperation.DataDir = this.dataDir;
            this.manage = new DevManage();
            this.manage.Dock = DockStyle.Fill;
            this.host.Controls.Add(this.manage);
            this.host.Show();
        }

        public void Dispose()
        {
            this.host.Close();
            // DoEvents processes the messages posted by the close before the directory is deleted.
            Application.DoEvents();
            Directory.Delete(this.dataDir, true);
        }

        [Fact]
        public void ADownloadStoresAndShowsTheNewRecordsOnceAndASecondAddsNone()
        {
            Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = "801", EmployeeName = "Ann", BrchID = BranchInfo.TOP_BRCH_ID });
            // day is yesterday, and the terminal's last record time is the day before it, so both
            // punches are newer than that time.
            DateTime day = DateTime.Today.AddDays(-1);
            string folder = Terminal(81, "10.0.8.1", day.AddDays(-1));
            // Each line holds the code and the time separated by a tab, and the second line
            // carries an extra OUT field.
            File.WriteAllLines(Path.Combine(folder, "records.txt"), new[]
            {
                "801\t" + day.AddHours(8).ToString("yyyy-MM-dd HH:mm:ss"),
                "801\t" + day.AddHours(17).ToString("yyyy-MM-dd HH:mm:ss") + "\tOUT",
            });
            // Init runs after the terminal is registered, so the device list includes it.
            this.manage.Init();

            // Each run's first message-box text is checked: the first download reports 2 new
            // records and the second, over the same file, reports 0.
            Assert.Contains(string.Format(ResPub.Dev_DownRcdNew, 2), Answering(null, () => this.manage.barBtnDownRecord_ItemClick(null, null))[0]);
            Assert.Contains(string.Format(ResPub.Dev_DownRcdNew, 0), Answering(null, () => this.manage.barBtnDownRecord_ItemClick(null, null))[0]);
            // After both downloads the list still shows two rows, and column 3 shows the name
            // found from code 801.
            Assert.Equal(2, this.manage.listViewRecord.Items.Count);
            Assert.Equal("Ann", this.manage.listViewRecord.Items[0].SubItems[3].Text);
            List<EmployeeInfo> found;
            Login.remoteServer.Employee_GetByEmployCode("801", out found, false);
            List<RcdInfo> rcds;
            Login.remoteServer.Rcd_GetByEmployeeIDs(new List<long> { found[0].EmployeeID }, day, day.AddDays(1), out rcds);
            // The stored times must match both punches, in order.
            Assert.Equal(new[] { day.AddHours(8), day.AddHours(17) }, rcds.ConvertAll(r => r.RcdTime).ToArray());
        }

        [Fact]
        public void TheClockSyncSetsTheTerminalsClock()
        {
            // The terminal's device.txt starts with an offset of 3600 for the sync to change.
            string folder = Terminal(82, "10.0.8.2", DateTime.Today);
            File.WriteAllText(Path.Combine(folder, "device.txt"), "ClockOffset=3600\n");
            this.manage.Init();
            // Device rows are keyed by the DevID as a string.
            this.manage.deviceListView1.listViewDev.Items[82.ToString()].Selected = true;

            List<string> told = Answering(form =>
            {
                if (form is SynDevTime)
                {
                    // clicked after this tick, so the next ticks answer the message box it shows
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        ((Button)form.Controls.Find("btnSynTime", true)[0]).PerformClick();
                        form.Close();
                    });
                }
            }, () => this.manage.barBtnSynTime_ItemClick(null, null));
            // The sync must show exactly one message box, and its text must start with
            // Dev_TimeSync.
            Assert.StartsWith(ResPub.Dev_TimeSync, Assert.Single(told));
            string offset = Array.Find(File.ReadAllLines(Path.Combine(folder, "device.txt")), l => l.StartsWith("ClockOffset="));
            // After the sync the offset may be at most 2 either way, so the starting 3600 must
            // have been replaced.
            Assert.InRange(Math.Abs(int.Parse(offset.Substring("ClockOffset=".Length))), 0, 2);
        }

        [Fact]
        public void ATerminalWithoutItsFolderIsShownAsNotAnswering()
        {
            // Device 83 gets its folder, while device 84 is only registered with the server, with
            // State 0.
            Terminal(83, "10.0.8.3", DateTime.Today);
            DevInfo missing = new DevInfo { DevID = 84, DevName = "Gate 84", DevType = "Brilator.FaceID.DEV_C340", IPAddress = "10.0.8.4", CommType = COMMUNICATE_TYPE.IP, State = 0 };
            Login.remoteServer.Dev_Modify(missing);
            this.manage.Init();

            // Connecting opens no dialog here, so the handler is called without Answering.
            this.manage.barBtnConnDev_ItemClick(null, null);
            ListViewItem present = this.manage.deviceListView1.listViewDev.Items["83"];
            ListViewItem absent = this.manage.deviceListView1.listViewDev.Items["84"];
            // Column 2 of a device row shows whether it is connected.
            Assert.Equal(ResPub.Dev_Connected, present.SubItems[2].Text);
            Assert.Equal(ResPub.Dev_UnConnected, absent.SubItems[2].Text);
            // The absent terminal's State in its row's Tag must no longer be 0.
            Assert.NotEqual(0, ((DevInfoEx)absent.Tag).State);
        }

        [Fact]
        public void AnAdministratorUploadToAnFK628RefusesACodeAboveItsFiveDigits()
        {
            const string Fk628 = "Brilator.FaceID.DEV_FK628";
            Login.remoteServer.Dev_Modify(new DevInfo { DevID = 85, DevName = "Gate 85", DevType = Fk628, IPAddress = "10.0.8.5", DevPwd = "", CommType = COMMUNICATE_TYPE.IP });
            string folder = Directory.CreateDirectory(Path.Combine(this.dataDir, "10.0.8.5")).FullName;
            // One administrator code has five digits (12345) and the other has nine (123456789);
            // both are of the FK628 type.
            Login.remoteServer.DevAdmin_Modify(new DevAdminInfo { DevAdminCode = "12345", DevAdminName = "Boss", DevAdminType = Manager_TYPE.MANAGER_SUPERVISOR, DevType = Fk628 });
            Login.remoteServer.DevAdmin_Modify(new DevAdminInfo { DevAdminCode = "123456789", DevAdminName = "Long", DevAdminType = Manager_TYPE.MANAGER_ENROLLER, DevType = Fk628 });
            this.manage.Init();
            this.manage.deviceListView1.listViewDev.Items["85"].Selected = true;

            List<string> told = Answering(form =>
            {
                // Only UploadAdm is answered, and every other form passes through untouched.
                if (!(form is UploadAdm))
                {
                    return;
                }
                foreach (ListViewItem lvi in ((ListView)form.Controls.Find("lvLocalAdm", true)[0]).Items)
                {
                    lvi.Selected = true;
                }
                // pressed after this tick, so that the upload's message box is answered by the next ones
                form.BeginInvoke((MethodInvoker)delegate
                {
                    ((Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
                    form.Close();
                });
            }, () => this.manage.barBtnUpAdmMod_ItemClick(null, null));
            // A single failure message is expected, formatted with device 85 and the counts 2, 1
            // and 1: two administrators sent and the nine-digit one refused.
            Assert.Equal(new[] { string.Format(ResPub.Dev_UpAdmFail, 85, 2, 1, 1) }, told);
            // Ignoring lines that start with '#', admins.txt holds only the five-digit
            // administrator, as a tab-separated code, name and type.
            Assert.Equal(new[] { "12345\tBoss\tSUPERVISOR" }, Array.FindAll(File.ReadAllLines(Path.Combine(folder, "admins.txt")), l => !l.StartsWith("#")));
        }

        /// <summary>
        /// A terminal the server knows, with its folder under the data directory.
        /// </summary>
        private string Terminal(long devID, string ip, DateTime lastRcdTime)
        {
            Login.remoteServer.Dev_Modify(new DevInfo
            {
                DevID = devID, DevName = "Gate " + devID, DevType = "Brilator.FaceID.DEV_C340", IPAddress = ip,
                DevPwd = "", CommType = COMMUNICATE_TYPE.IP, LastRcdTime = lastRcdTime
            });
            // CreateDirectory also returns a folder that already exists. The folder's name is the
            // device's IP address, which is how the terminal is found under the data directory.
            return Directory.CreateDirectory(Path.Combine(this.dataDir, ip)).FullName;
        }

        /// <summary>
        /// Runs the action; a dialog it opens is answered (a message box is closed with its first button and its
        /// text told).
        /// </summary>
        private static List<string> Answering(Action<Form> answer, Action action)
        {
            List<string> told = new List<string>();
            // The list serves both as the snapshot of forms already open and as the set of forms
            // handled: any form added to it is skipped on later ticks.
            List<Form> before = new List<Form>();
            foreach (Form open in Application.OpenForms)
            {
                before.Add(open);
            }
            // A WinForms timer ticks only while a message loop pumps, so answers happen inside the
            // modal loops the action opens.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    // OpenForms is copied first because answering closes forms, which would change
                    // the collection while it is being enumerated.
                    List<Form> forms = new List<Form>();
                    foreach (Form open in Application.OpenForms)
                    {
                        forms.Add(open);
                    }
                    foreach (Form open in forms)
                    {
                        if (before.Contains(open) || !open.Visible)
                        {
                            continue;
                        }
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            before.Add(open);
                            // The text is read before the first button is clicked, because the
                            // click closes the box.
                            told.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                            ((Button[])open.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open))[0].PerformClick();
                        }
                        else if (answer != null)
                        {
                            before.Add(open);
                            answer(open);
                        }
                    }
                };
                timer.Start();
                action();
                // The timer stops once the action returns, and the collected texts are returned in
                // the order the boxes appeared.
                timer.Stop();
            }
            return told;
        }
    }
}

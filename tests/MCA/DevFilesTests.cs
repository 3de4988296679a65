/*
 * Drives the device-file dialogs in a logged-in session and checks the results against what the
 * server then returns. Employees and administrators are exported to text files in a temporary
 * folder made for each test, then read back into the database, and punch-record files are
 * imported. Every dialog run goes through Answering, whose WinForms timer answers the modal forms
 * the action opens, while AnswerTypeAndFolder fills in the device-type and folder prompts.
 * AddEmployee, Devices and Stored set up and read back the state the tests share, which is the
 * server reached through Login.remoteServer and the files in the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brilator.FaceID.HWDeviceOperation;
using Brilator.KMS;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Dev;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Types;
using Brilator.KMS.Utils;
using Xunit;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// The device files of a U-disk after a log-in: employees and administrators exported by the 052 dialogs and read
    /// back into the database, punch records imported from a file; the dialogs they open are answered as a user would.
    /// </summary>
    public class DevFilesTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// Every employee, administrator and device in these tests gets this device type, and
        /// AnswerTypeAndFolder looks up its localized name to pick it in the type combo.
        /// </summary>
        private const string DevType = "Brilator.FaceID.DEV_C340";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, and the
        /// GUID in "N" format keeps folders apart. Dispose deletes the folder together with
        /// everything written into it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "devfiles-" + Guid.NewGuid().ToString("N"));

        public DevFilesTests(ServerFixture server)
        {
            string told;
            // Each test starts from a successful log-in as admin, which sets up the
            // Login.remoteServer used by every helper. The assertion fails the test at once if the
            // log-in dialog does not end with OK.
            Assert.Equal(DialogResult.OK, LoginTests.LogIn("admin", out told).DialogResult);
            Directory.CreateDirectory(this.folder);
        }

        public void Dispose()
        {
            Directory.Delete(this.folder, true);
        }

        [Fact]
        public void EmployeesExportedToUserTxtAreReadBackAddingTheNewCodesAndGivingAStoredCodeItsTemplate()
        {
            // Ann and Bob get templates, while Cid's null template leaves his HdcpInfo null, which
            // is what brings up the missing-template tip on export.
            EmployeeInfo ann = AddEmployee("U1", "Ann", "template-ann");
            EmployeeInfo bob = AddEmployee("U2", "Bob", "template-bob");
            EmployeeInfo cid = AddEmployee("U3", "Cid", null);

            // Cid has no template: the tip is answered "go on", and the others are exported.
            using (UploadEmpToUPan export = new UploadEmpToUPan(new List<EmployeeInfo> { ann, bob, cid }))
            {
                export.Show();
                Answering(AnswerTypeAndFolder, () => Press(export, "btnOK"));
            }
            string file = Path.Combine(this.folder, "USER.txt");
            // Of three employees Cid is skipped for lacking a template, so USER.txt holds two
            // lines.
            Assert.Equal(2, File.ReadAllLines(file).Length);

            // Bob leaves the database and Ann's template changes; reading the file back adds Bob and restores Ann's.
            Login.remoteServer.Employee_delete_by_employeeIDs(bob.EmployeeID.ToString());
            // The changed bytes only count once Employee_Modify stores them, because Stored later
            // reads the server's copy and not this object.
            ann.HdcpInfo = Encoding.UTF8.GetBytes("other");
            Login.remoteServer.Employee_Modify(ann);
            List<string> told = null;
            // EmpChooseDevId reads the exported file, and the one device from Devices() is picked
            // by index 0 before the import button is pressed.
            using (EmpChooseDevId choose = new EmpChooseDevId(file, Devices()))
            {
                choose.Show();
                told = Answering(form =>
                {
                    ChooseEmp2DBForm save = form as ChooseEmp2DBForm;
                    if (save != null)
                    {
                        // pressed after the tick, so that the message box it opens is answered by the next ones
                        save.BeginInvoke(new MethodInvoker(delegate
                        {
                            Press(save, "button_Save");
                            Press(save, "btnOK");
                        }));
                    }
                }, () =>
                {
                    ((ComboBox)choose.Controls.Find("cbDevIds", true)[0]).SelectedIndex = 0;
                    Press(choose, "btnImp");
                });
            }
            // Re-adding Bob and updating Ann give the counts 1 and 1 in the saved message, and it
            // must be the only message box shown.
            Assert.Equal(new[] { string.Format(ResPub.Dev_EmpSaved, 1, 1) }, told);
            Assert.Equal("template-ann", Encoding.UTF8.GetString(Stored("U1").HdcpInfo));
            // Ann keeps the top branch she was added with, while Bob, re-created from the file,
            // lands in the unclassed branch. Stored searches both branches, so either is found.
            Assert.Equal(BranchInfo.TOP_BRCH_ID, Stored("U1").BrchID);
            Assert.Equal(BranchInfo.UNCLASSED_ID, Stored("U2").BrchID);
            Assert.Equal("template-bob", Encoding.UTF8.GetString(Stored("U2").HdcpInfo));
            // Cid was never written to USER.txt, so reading the file back leaves his template
            // null.
            Assert.Null(Stored("U3").HdcpInfo);
        }

        [Fact]
        public void AdministratorsExportedToManagerTxtAreReadBackReplacingTheStoredOnes()
        {
            // Two administrators of the test type are set up: M1 is an enroller and M2 a
            // supervisor.
            Login.remoteServer.DevAdmin_Modify(new DevAdminInfo { DevAdminCode = "M1", DevAdminName = "Enroller", DevAdminType = Manager_TYPE.MANAGER_ENROLLER, DevType = DevType });
            Login.remoteServer.DevAdmin_Modify(new DevAdminInfo { DevAdminCode = "M2", DevAdminName = "Boss", DevAdminType = Manager_TYPE.MANAGER_SUPERVISOR, DevType = DevType });
            using (UploadAdm export = new UploadAdm())
            {
                export.Show();
                Answering(AnswerTypeAndFolder, () => Press(export, "btnOK"));
            }
            string file = Path.Combine(this.folder, "MANAGER.txt");
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(2, lines.Length);
            // The first exported line must hold M2, so the file is not written in the order the
            // administrators were added.
            Assert.Contains("\"M2\"", lines[0]);

            // The read-back must undo this change to M1's name and type.
            Login.remoteServer.DevAdmin_Modify(new DevAdminInfo { DevAdminCode = "M1", DevAdminName = "Renamed", DevAdminType = Manager_TYPE.MANAGER_SUPERVISOR, DevType = DevType });
            using (ChooseAdm2DBForm save = new ChooseAdm2DBForm())
            {
                // The parsed list fills the list view directly, without the choose-device dialog.
                // The third argument is passed as null.
                save.chooseAdm2DB1.AddListViewItems(HdcpParser.ParseFileToAdmInfoList(file, DevType, null));
                save.Show();
                // SaveCheckedAdministrators returns how many it saved, and 2 requires both parsed
                // rows to come in checked.
                Assert.Equal(2, save.chooseAdm2DB1.SaveCheckedAdministrators());
            }
            List<DevAdminInfo> stored;
            // The search string "M" matches both codes. stored[0] is taken as M1, with its
            // exported name and enroller type back in place.
            Login.remoteServer.DevAdmin_GetByStr("M", out stored);
            Assert.Equal(2, stored.Count);
            Assert.Equal("Enroller", stored[0].DevAdminName);
            Assert.Equal(Manager_TYPE.MANAGER_ENROLLER, stored[0].DevAdminType);
        }

        [Fact]
        public void PunchRecordsOfAFileAreImportedOnce()
        {
            // Rita's code R1 matches the id field of both lines written to RECORD.txt.
            AddEmployee("R1", "Rita", "t");
            string file = Path.Combine(this.folder, "RECORD.txt");
            File.WriteAllLines(file, new[]
            {
                "Record(id=\"R1\" name=\"Rita\" time=\"2024-03-01 08:01:00\")",
                "Record(id=\"R1\" name=\"Rita\" time=\"2024-03-01 17:30:00\")"
            });
            // the window behind: the progress window's modal loop disables it, and its end enables it again
            Form main = new Form();
            main.Show();
            // The same file is imported twice. A final count of 2 rather than 4 shows that the
            // second import adds nothing.
            for (int i = 0; i < 2; i++)
            {
                using (RcdChooseDevId import = new RcdChooseDevId(file, Devices()))
                {
                    import.Show();
                    // With a null answer only message boxes are answered, and every other dialog
                    // is left alone.
                    Answering(null, () =>
                    {
                        ((ComboBox)import.Controls.Find("cbDevIds", true)[0]).SelectedIndex = 0;
                        Press(import, "btnImp");
                    });
                }
            }
            // main must still be enabled after both runs, so each progress loop has re-enabled
            // what it disabled.
            Assert.True(main.Enabled);
            main.Dispose();
            List<RcdInfo> rcds;
            // The one-day range starting on the records' day covers both punch times in the file.
            Login.remoteServer.Rcd_GetByEmployeeIDs(new List<long> { Stored("R1").EmployeeID }, new DateTime(2024, 3, 1), new DateTime(2024, 3, 2), out rcds);
            Assert.Equal(2, rcds.Count);
        }

        [Fact]
        public void EachOfSeveralRecordFilesKeepsTheDeviceChosenInItsRow()
        {
            // Two devices, 91 and 92, give the row drop-down something to choose between.
            Login.remoteServer.Dev_Modify(new DevInfo { DevID = 91, DevName = "Gate 91", DevType = DevType, IPAddress = "10.0.9.91", DevPwd = "", CommType = COMMUNICATE_TYPE.IP });
            Login.remoteServer.Dev_Modify(new DevInfo { DevID = 92, DevName = "Gate 92", DevType = DevType, IPAddress = "10.0.9.92", DevPwd = "", CommType = COMMUNICATE_TYPE.IP });
            List<string> files = new List<string> { Path.Combine(this.folder, "a.txt"), Path.Combine(this.folder, "b.txt") };
            // Empty files are enough, since only one list-view row per file path is needed.
            files.ForEach(file => File.WriteAllText(file, ""));
            using (Form host = new Form())
            {
                FileInfoInUPan fileInfo = new FileInfoInUPan(files);
                fileInfo.Dock = DockStyle.Fill;
                host.Controls.Add(fileInfo);
                host.Show();
                // The device combo stays hidden until a row's device cell is clicked.
                Assert.False(fileInfo.cbListViewCombo.Visible);
                // The devices are chosen in reverse order, 92 for the first row and 91 for the
                // second, so a selection shared between rows would fail the second check.
                long[] chosen = { 92, 91 };
                for (int i = 0; i < chosen.Length; i++)
                {
                    // a click in the row's device cell opens the drop-down, where a device is chosen
                    System.Drawing.Rectangle row = fileInfo.listView1.Items[i].Bounds;
                    // OnMouseUp is protected, so it is invoked through reflection on Control. The
                    // x coordinate lies 5 pixels past column 0's width, inside the second column,
                    // and y is the row's vertical middle, so the click hits that row's device
                    // cell.
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fileInfo.listView1,
                        new object[] { new MouseEventArgs(MouseButtons.Left, 1, row.Left + fileInfo.listView1.Columns[0].Width + 5, row.Top + row.Height / 2, 0) });
                    Assert.True(fileInfo.cbListViewCombo.Visible);
                    // The combo items are device IDs, and IndexOf with the boxed long matches them
                    // by value. The next assertion expects that selection to become the DevID of
                    // the row's Tag.
                    fileInfo.cbListViewCombo.SelectedIndex = fileInfo.cbListViewCombo.Items.IndexOf(chosen[i]);
                    Assert.Equal(chosen[i], ((DevInfoEx)fileInfo.listView1.Items[i].Tag).DevID);
                }
            }
        }

        [Fact]
        public void AnUploadToATerminalWritesTheChosenEmployeesWithTemplatesToIt()
        {
            // Four employees are added: Cid has no template, and Dan (9104) is left unselected
            // below.
            AddEmployee("9101", "Ann", "t1");
            AddEmployee("9102", "Bob", "t2");
            AddEmployee("9103", "Cid", null);
            AddEmployee("9104", "Dan", "t4");
            // DataDir is set before the upload, so the terminal is the folder named after the
            // device's IP address under the test folder.
            DeviceOperation.DataDir = this.folder;
            string terminal = Directory.CreateDirectory(Path.Combine(this.folder, "10.0.9.1")).FullName;
            // Devices() builds a new list on each call, so setting this device's connection fields
            // affects only this test.
            DevInfoEx di = Devices()[0];
            di.IPAddress = "10.0.9.1";
            di.CommType = COMMUNICATE_TYPE.IP;
            di.DevPwd = "";

            List<string> told;
            using (UploadEmpToDev upload = new UploadEmpToDev(di))
            {
                upload.Show();
                Control button = upload.Controls.Find("btnCancel", true)[0];
                // The cancel button must end within its parent's client width, that is, it must be
                // inside the laid-out form.
                Assert.InRange(button.Right, 0, button.Parent.ClientSize.Width);
                // Searching fills listView3 with the employees, each row's Tag holding an
                // EmployeeInfo.
                Press(upload, "btnSearch");
                ListView list = (ListView)upload.Controls.Find("listView3", true)[0];
                foreach (ListViewItem lvi in list.Items)
                {
                    // Every row except Dan's is selected, so Ann, Bob and Cid go to the upload.
                    lvi.Selected = ((EmployeeInfo)lvi.Tag).EmployeeCode != "9104";
                }
                // Cid has no template: the tip is answered "go on", and Ann and Bob are uploaded.
                told = Answering(form => Press(form, "button_OK"), () => Press(upload, "btnOK"));
            }
            // The success message is formatted with the device ID and 2, because Cid's missing
            // template leaves two employees uploaded.
            Assert.Equal(new[] { string.Format(ResNew.Dev_UpEmpSuccess, di.DevID, 2) }, told);
            List<string> held = new List<string>();
            // Lines starting with '#' are skipped, and the rest are tab-separated with the code
            // first and the name second, joined here as "code name".
            foreach (string line in File.ReadAllLines(Path.Combine(terminal, "employees.txt")))
            {
                if (!line.StartsWith("#"))
                {
                    held.Add(line.Split('\t')[0] + " " + line.Split('\t')[1]);
                }
            }
            // Only Ann and Bob reach the terminal, in that order.
            Assert.Equal(new[] { "9101 Ann", "9102 Bob" }, held);
        }

        /// <summary>
        /// 设备类型 and 文件夹 dialogs: the test's device type, the test's folder
        /// </summary>
        private void AnswerTypeAndFolder(Form form)
        {
            if (form is EmpWithoutModuleWhenUp2DevTip)
            {
                // On the missing-template tip, OK goes on without the employees who lack a
                // template.
                Press(form, "button_OK");
            }
            else if (form is EmpChooseDevType)
            {
                // The combo lists localized display names, so the test type's entry is found by
                // that text. If the name is not listed, IndexOf gives -1 and the selection is
                // cleared.
                ComboBox types = (ComboBox)form.Controls.Find("cbDevTypes", true)[0];
                types.SelectedIndex = types.Items.IndexOf(Brilator.FaceID.DevTypeReflection.DevTypeStrDict[DevType].LocalizedDisplayStr);
                Press(form, "btnExport");
            }
            else if (form.GetType().Name == "DialogForm")
            {
                // The folder browser runs as a private DialogForm nested in CommonDialog, and its
                // owner field holds the FolderBrowserDialog. Setting that dialog's private
                // selectedPath to the test folder, then DialogResult to OK, ends the modal loop as
                // if a user had confirmed the folder.
                object dialog = typeof(CommonDialog).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm")
                    .GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, this.folder);
                form.DialogResult = DialogResult.OK;
            }
        }

        private static List<DevInfoEx> Devices()
        {
            // Builds one device, ID 7, named Door, of the test type, with no connection fields; a
            // caller that needs a connection sets them itself.
            DevInfoEx di = new DevInfoEx();
            di.DevID = 7;
            di.DevName = "Door";
            di.DevType = DevType;
            return new List<DevInfoEx> { di };
        }

        private static EmployeeInfo AddEmployee(string code, string name, string template)
        {
            // Every employee joins the top branch with the test type, a face check type and one
            // model.
            EmployeeInfo ei = new EmployeeInfo { EmployeeCode = code, EmployeeName = name, BrchID = BranchInfo.TOP_BRCH_ID, DevType = DevType, CheckType = "face", ModelNum = 1 };
            ei.HdcpInfo = template == null ? null : Encoding.UTF8.GetBytes(template);
            // The ID returned by Employee_Add is kept on the object, because later deletes and
            // modifications address the employee by that ID.
            ei.EmployeeID = Login.remoteServer.Employee_Add(ei);
            return ei;
        }

        private static EmployeeInfo Stored(string code)
        {
            List<EmployeeInfo> found;
            // Searches the top branch across all branch scopes, then adds the unclassed branch
            // through Others, where an employee re-created from a file is put. Find returns the
            // first employee with exactly this code, or null if there is none.
            Login.remoteServer.Employee_GetByStr(code, true, false, out found, BranchInfo.TOP_BRCH_ID, PublicStaticMethod.ALL_BRANCH_SCOPE);
            found.AddRange(Others(code));
            return found.Find(e => e.EmployeeCode == code);
        }

        private static List<EmployeeInfo> Others(string code)
        {
            List<EmployeeInfo> found;
            // Runs the same search as Stored, limited to the unclassed branch.
            Login.remoteServer.Employee_GetByStr(code, true, false, out found, BranchInfo.UNCLASSED_ID, PublicStaticMethod.ALL_BRANCH_SCOPE);
            return found;
        }

        /// <summary>
        /// Finds the named button anywhere under the control, searching children recursively, and
        /// clicks it. Indexing with [0] throws if no such button exists.
        /// </summary>
        private static void Press(Control form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>
        /// Runs the action; a dialog it opens is answered (a message box is closed and its text told).
        /// </summary>
        private static List<string> Answering(Action<Form> answer, Action action)
        {
            // Collects message-box texts in the order the boxes appear, which is what callers
            // compare against.
            List<string> told = new List<string>();
            // Keeps a dialog from being handled twice while it stays open across several ticks.
            List<Form> answered = new List<Form>();
            // Forms already open before the action are never touched.
            List<Form> before = new List<Form>();
            foreach (Form open in Application.OpenForms)
            {
                before.Add(open);
            }
            // A WinForms timer ticks on the UI thread, so ticks run only while a message loop
            // pumps, namely inside the modal loops of the dialogs the action opens. An action that
            // opens no dialog sees no ticks.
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
                        // Invisible forms are skipped until a later tick finds them shown.
                        if (before.Contains(open) || !open.Visible || answered.Contains(open))
                        {
                            continue;
                        }
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            // answered with its first button: OK, or Yes
                            Button[] buttons = (Button[])open.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                            // Until the message box has built its buttons, the array or its first
                            // entry is null. The form is then not marked as answered, and the next
                            // tick tries again.
                            if (buttons != null && buttons[0] != null)
                            {
                                answered.Add(open);
                                // The text is read before the click, because the click closes the
                                // box.
                                told.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                                buttons[0].PerformClick();
                            }
                        }
                        else if (answer != null && !(open is ProgressbarForm))
                        {
                            answered.Add(open);
                            // Progress windows are excluded, so the answer callback never receives
                            // them.
                            answer(open);
                        }
                    }
                };
                timer.Start();
                action();
                // The timer stops once the action returns, and any dialog still open after that is
                // not answered.
                timer.Stop();
            }
            // The list is empty when no message box appeared.
            return told;
        }
    }
}

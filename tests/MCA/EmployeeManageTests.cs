/*
 * Drives the branch and employee screen end to end. Each test logs in as admin and hosts a fresh
 * EmployeeManage on a shown form. It then acts through ribbon handlers invoked by reflection,
 * through the screen's own buttons, and through the branch operation and import/export classes.
 * The outcome is checked by querying Login.remoteServer directly. Answering runs an action while a
 * 200 ms UI timer answers each new visible dialog: message boxes are closed with their first
 * button and their text is recorded, and other forms go to a caller's delegate. Focus and Select
 * imitate clicks on the tree and the employee list, and Node maps a branch ID to its tree node.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Brilator.KMS;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Employee.DialogForms;
using Brilator.KMS.MCA.Employee.ExportImport;
using Brilator.KMS.MCA.Employee.OperateBranchEmployee;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Shift;
using Brilator.KMS.Server;
using Xunit;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// The branch and employee screen after a log-in, driven through its ribbon handlers and operation classes
    /// against the server stand-in; the dialogs they open are answered as a user would.
    /// </summary>
    public class EmployeeManageTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// Top-level window that holds the screen under test; it is shown in the constructor and
        /// closed in Dispose.
        /// </summary>
        private readonly Form host = new Form();
        private readonly EmployeeManage manage;

        /// <summary>
        /// xUnit builds a new instance per test, so every test gets its own logged-in session and a
        /// freshly initialised screen.
        /// </summary>
        public EmployeeManageTests(ServerFixture server)
        {
            string told;
            // The log-in must succeed before the screen is built, since Init and every helper
            // below read through Login.remoteServer.
            Assert.Equal(DialogResult.OK, LoginTests.LogIn("admin", out told).DialogResult);
            this.manage = new EmployeeManage();
            this.manage.Dock = DockStyle.Fill;
            this.host.Controls.Add(this.manage);
            this.host.Show();
            // Init runs only after the host form is shown, so the screen is initialised while
            // already placed on a visible window.
            this.manage.Init();
        }

        public void Dispose()
        {
            this.host.Close();
            // Lets the close and dispose messages posted by Close be processed before the next
            // test builds its own form.
            Application.DoEvents();
        }

        [Fact]
        public void ABranchIsAddedRenamedAndDeletedWithItsEmployeesMovedOutOrDeleted()
        {
            // Branch operations are driven directly on this object rather than through the ribbon;
            // Add returns the new tree node, whose Tag holds the saved BranchInfo.
            BaseOperateBranch operate = new BaseOperateBranch(this.manage);
            TreeListNode sales = operate.Add(Node(BranchInfo.TOP_BRCH_ID), "Sales", Tree());
            long salesID = ((BranchInfo)sales.Tag).BrchID;
            operate.Update(sales, "Sales east", Tree());
            Assert.Equal("Sales east", Branch(salesID).BrchName);

            // Deleting with the default answer moves its employees to the unclassed branch.
            long ann = AddEmployee("D1", salesID);
            Focus(salesID);
            // The delete dialog is answered with OK and its default choice, which moves the
            // branch's employee D1 to the unclassed branch.
            Answering(form => Press(form, "button_OK"), () => Click("barButtonItem_DeleteBranch"));
            Assert.Null(Branch(salesID));
            Assert.Equal(BranchInfo.UNCLASSED_ID, Employee(ann).BrchID);

            // Choosing to delete the employees too removes them.
            long workshop = ((BranchInfo)operate.Add(Node(BranchInfo.TOP_BRCH_ID), "Workshop", Tree()).Tag).BrchID;
            long bob = AddEmployee("D2", workshop);
            Focus(workshop);
            // Ticking radioButton_Delete before OK takes the other choice, so the employee D2 is
            // removed along with the branch.
            Answering(form =>
            {
                ((RadioButton)form.Controls.Find("radioButton_Delete", true)[0]).Checked = true;
                Press(form, "button_OK");
            }, () => Click("barButtonItem_DeleteBranch"));
            Assert.Null(Branch(workshop));
            Assert.Null(Employee(bob));

            // Children added one after another follow the last in order, also one named through the ribbon.
            TreeListNode orders = operate.Add(Node(BranchInfo.TOP_BRCH_ID), "Orders", Tree());
            // Adds OrderA, OrderB and OrderC one after another under Orders; the expected orders
            // 0, 1 and 2 are checked at the end.
            Array.ForEach(new[] { "OrderA", "OrderB", "OrderC" }, name => operate.Add(orders, name, Tree()));
            Focus(((BranchInfo)orders.Tag).BrchID);
            // The ribbon button adds a fourth child under the focused Orders node and selects it
            // for naming.
            Click("barButtonItem_AddBranch");
            Application.DoEvents();
            Tree().SelectedNode.BeginEdit();
            // the user types the name in the node's edit box
            foreach (Control box in Tree().Controls)
            {
                if (box is TextBox)
                {
                    box.Text = "OrderD";
                }
            }
            // Ending the edit here takes the typed text, so OrderD is saved with the name and
            // order checked next.
            Tree().SelectedNode.EndEdit(false);
            // Each name is looked up on the server and its BrchOrder cast to int: OrderA 0, OrderB
            // 1, OrderC 2 and the ribbon-added OrderD 3.
            Assert.Equal(new[] { 0, 1, 2, 3 }, Array.ConvertAll(new[] { "OrderA", "OrderB", "OrderC", "OrderD" }, name => (int)Branch(name).BrchOrder));
        }

        [Fact]
        public void AnEmployeeAddedOnTheScreenIsSavedAndADuplicateCodeIsToldAndReplaced()
        {
            Focus(BranchInfo.TOP_BRCH_ID);
            // The add button opens the editor on the screen itself; Answering only clears any
            // message box it might raise.
            Answering(null, () => Click("barButtonItem_AddEmployee"));
            this.manage.numericUpDown1.Text = "A1";
            this.manage.txtEmployeeName.Text = "Ann";
            // An empty list means the save raised no message box.
            Assert.Empty(Answering(null, () => this.manage.button_Save.PerformClick()));
            List<EmployeeInfo> found;
            Login.remoteServer.Employee_GetByEmployCode("A1", out found, false);
            Assert.Equal("Ann", Assert.Single(found).EmployeeName);
            Assert.Equal(BranchInfo.TOP_BRCH_ID, found[0].BrchID);

            Answering(null, () => Click("barButtonItem_AddEmployee"));
            this.manage.numericUpDown1.Text = "A1";
            this.manage.txtEmployeeName.Text = "Bob";
            // The second save reuses code A1, and exactly one message box with the duplicate hint
            // is expected.
            List<string> told = Answering(null, () => this.manage.button_Save.PerformClick());
            Assert.Equal(new[] { ResPub.EmployeeDao_SaveEmployee_Hint_EmployCodeDuplicate }, told);
            Login.remoteServer.Employee_GetByEmployCode("A1", out found, false);
            Assert.Equal("Ann", Assert.Single(found).EmployeeName);
            // Bob is kept on the screen with a code other than A1 and a positive ID, and A1 on the
            // server still belongs only to Ann.
            Assert.Contains(this.manage.employeeListView1.employeeList, e => e.EmployeeName == "Bob" && e.EmployeeCode != "A1" && e.EmployeeID > 0);
        }

        [Fact]
        public void AnEmployeeAddedWhileANewBranchIsStillNamedGoesToThatBranch()
        {
            Focus(BranchInfo.TOP_BRCH_ID);
            // Adds a branch through the ribbon and leaves its default name unedited, so its name
            // editor is still open when the employee is added.
            Click("barButtonItem_AddBranch");
            Application.DoEvents();
            // the user clicks the new node, which opens its name editor
            Tree().SelectedNode.BeginEdit();
            Answering(null, () => Click("barButtonItem_AddEmployee"));
            // Expected default name: the resource text followed by "[1]", with all spaces removed,
            // which is the branch text shown in textBox3.
            string name = (ResPub.EmployeeDao_New_BRCH + "[1]").Replace(" ", "");
            Assert.Equal(name, this.manage.textBox3.Text);
            this.manage.numericUpDown1.Text = "NB1";
            this.manage.txtEmployeeName.Text = "Nia";
            // The employee NB1 is then looked up, and its BrchID must resolve to a branch with
            // that default name.
            Assert.Empty(Answering(null, () => this.manage.button_Save.PerformClick()));
            List<EmployeeInfo> found;
            Login.remoteServer.Employee_GetByEmployCode("NB1", out found, false);
            Assert.Equal(name, Branch(Assert.Single(found).BrchID).BrchName);
        }

        [Fact]
        public void APhotoChosenWhileAddingAnEmployeeStaysPartOfTheAdd()
        {
            // Writes a blank 100 by 120 JPEG to a unique temp file to serve as the chosen photo.
            string photo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(100, 120))
            {
                bitmap.Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            Focus(BranchInfo.TOP_BRCH_ID);
            Answering(null, () => Click("barButtonItem_AddEmployee"));
            this.manage.numericUpDown1.Text = "PH1";
            this.manage.txtEmployeeName.Text = "Pia";
            // Focus is moved onto the photo button before it is clicked, as a user's click would
            // do.
            this.manage.button_Add_Photo.Focus();
            // the file dialog is answered with the photo, as a user types its name and clicks Open
            List<string> told = Answering(form =>
            {
                // The dialog form's private owner field leads to the FileDialog object, whose
                // private file-name box and Open button are then filled and pressed.
                object dialog = typeof(CommonDialog).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm")
                    .GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = photo;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
            }, () =>
            {
                this.manage.button_Add_Photo.PerformClick();
                // the window manager gives the window back its activation (WM_ACTIVATE)
                Message activate = Message.Create(this.host.Handle, 0x0006, (IntPtr)1, IntPtr.Zero);
                typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.host, new object[] { activate });
            });
            // Choosing the photo must raise no message box, and the following save must raise none
            // either.
            Assert.Empty(told);
            Assert.Empty(Answering(null, () => this.manage.button_Save.PerformClick()));
            List<EmployeeInfo> found;
            // The last argument asks for the photo as well, so Photo can be checked as non-null.
            Login.remoteServer.Employee_GetByEmployCode("PH1", out found, true);
            Assert.Equal("Pia", Assert.Single(found).EmployeeName);
            Assert.NotNull(found[0].Photo);
            File.Delete(photo);
        }

        [Fact]
        public void ASeparatedEmployeeGoesToTheLeaversAndIsReEnrolledIntoTheChosenBranch()
        {
            long ann = AddEmployee("S1", BranchInfo.TOP_BRCH_ID);
            Focus(BranchInfo.TOP_BRCH_ID);
            Answering(null, () => Select(ann));
            // Separation moves the selected employee into the recycle branch, which holds the
            // leavers.
            Answering(null, () => Click("barButtonItem_Separation"));
            Assert.Equal(BranchInfo.RECYCLE_ID, Employee(ann).BrchID);

            Focus(BranchInfo.RECYCLE_ID);
            Answering(null, () => Select(ann));
            Answering(form =>
            {
                TreeView tree = (TreeView)form.Controls.Find("treeView_Branch", true)[0];
                // The re-enroll dialog's tree nodes are keyed by branch ID as a string, so the
                // unclassed branch is found by its ID's text.
                tree.SelectedNode = tree.Nodes.Find(BranchInfo.UNCLASSED_ID.ToString(), true)[0];
                Press(form, "button_OK");
            }, () => Click("barButtonItem_ReEnroll"));
            Assert.Equal(BranchInfo.UNCLASSED_ID, Employee(ann).BrchID);
        }

        [Fact]
        public void ExportedBranchesAreImportedBackFromXmlAndExcel()
        {
            BaseOperateBranch operate = new BaseOperateBranch(this.manage);
            operate.Add(operate.Add(Node(BranchInfo.TOP_BRCH_ID), "Plant", Tree()), "Line 1", Tree());
            // The exporter reads the screen's two branch dictionaries, so it sees the tree as the
            // screen currently holds it.
            ExportBranch export = new ExportBranch(this.manage.branchPidDic, this.manage.branchIdDic);
            string xml = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            string xls = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            try
            {
                // ExportXml is private and returns nothing; ExportExcel on the base class returns
                // a bool, which must be true.
                typeof(ExportBranch).GetMethod("ExportXml", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(export, new object[] { xml });
                Assert.True((bool)typeof(BaseExport).GetMethod("ExportExcel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(export, new object[] { xls }));
                foreach (string file in new[] { xml, xls })
                {
                    Focus(Branch("Plant").BrchID);
                    Answering(form => Press(form, "button_OK"), () => Click("barButtonItem_DeleteBranch"));
                    Assert.Null(Branch("Line 1"));

                    // A new importer is made each round so it reads the dictionaries as they stand
                    // after the delete.
                    ImportBranch import = new ImportBranch(this.manage.branchPidDic, this.manage.branchIdDic, Tree(), this.manage);
                    if (file == xml)
                    {
                        Answering(null, () => typeof(BaseImport).GetMethod("ImportXml", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(import, new object[] { file }));
                    }
                    else
                    {
                        // The Excel import must raise no message box carrying the import-failure
                        // text; other messages are allowed.
                        Assert.DoesNotContain(ResPub.Import_Fail, Answering(null, () => import.ImportExcel(file)));
                    }
                    Assert.Equal(Branch("Plant").BrchID, Branch("Line 1").PID);
                }
            }
            finally
            {
                // Both temp files are removed even when an assertion above fails.
                File.Delete(xml);
                File.Delete(xls);
            }
        }

        [Fact]
        public void ImportingEmployeesFromExcelAddsTheNewAndLeavesADuplicateCodeAsTheUserChooses()
        {
            long old = AddEmployee("I1", BranchInfo.TOP_BRCH_ID);
            // The sheet's first row holds the headers; its middle header is empty, so the import
            // has to skip that unnamed column when matching.
            DataTable sheet = new DataTable();
            sheet.Columns.Add("0");
            sheet.Columns.Add("1");
            sheet.Columns.Add("2");
            // a column with no header before a matched one
            sheet.Rows.Add("EmployeeCode", "", "EmployeeName");
            // I1 already exists with the name I1, and I2 is new, so one row clashes and one is
            // added.
            sheet.Rows.Add("I1", "x", "New name");
            sheet.Rows.Add("I2", "y", "Eve");
            DataSet data = new DataSet();
            data.Tables.Add(sheet);
            string xls = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            try
            {
                // Writes the table to a real .xls file, so the import reads it back from disk like
                // a user's file.
                Brilator.KMS.Utils.ExcelHelper.ExportDataSetToExcel(data, xls, "Sheet", false);
                Focus(BranchInfo.TOP_BRCH_ID);
                // Set if the duplicate-code dialog is ever reached from a thread other than the
                // one that created it.
                bool duplicateOffTheUiThread = false;
                // The column chooser is finished as offered, and the duplicate dialog for I1 is
                // answered with Skip, which keeps the existing employee.
                List<string> told = Answering(form =>
                {
                    if (form is ImportEmployeeSelectColumns)
                    {
                        Press(form, "button_finish");
                    }
                    else if (form is ImportEmployee_SameEmployeeCode)
                    {
                        // asked by the import's worker, but shown on the UI thread, where Mono's modal loops leave it to the mouse
                        duplicateOffTheUiThread |= form.InvokeRequired;
                        Press(form, "button_Skip");
                    }
                }, () => new ImportEmployee(this.manage.branchPidDic, this.manage.branchIdDic, Tree(), this.manage).ImportExcel(xls));

                // The duplicate prompt must be shown on the UI thread; otherwise the timer would
                // never see it as answerable.
                Assert.False(duplicateOffTheUiThread);

                // The skipped row leaves the existing employee's name as I1 rather than "New
                // name".
                Assert.Equal("I1", Employee(old).EmployeeName);
                List<EmployeeInfo> found;
                Login.remoteServer.Employee_GetByEmployCode("I2", out found, false);
                Assert.Equal(new object[] { BranchInfo.TOP_BRCH_ID, "Eve" }, new object[] { Assert.Single(found).BrchID, found[0].EmployeeName });
                // Of the two data rows one was skipped, so the only message is the success text
                // with the count 1 between its two parts.
                Assert.Equal(new[] { ResPub.EmployeeDao_ImportEmployeeSuccess1 + 1 + ResPub.EmployeeDao_ImportEmployeeSuccess2 }, told);
            }
            finally
            {
                File.Delete(xls);
            }
        }

        [Fact]
        public void BranchesMoveUpAndIntoTheBranchAbove()
        {
            BaseOperateBranch operate = new BaseOperateBranch(this.manage);
            long first = ((BranchInfo)operate.Add(Node(BranchInfo.TOP_BRCH_ID), "First", Tree()).Tag).BrchID;
            long second = ((BranchInfo)operate.Add(Node(BranchInfo.TOP_BRCH_ID), "Second", Tree()).Tag).BrchID;
            Focus(second);
            // Degrade moves Second under the branch above it, First, so Second's parent becomes
            // First.
            Answering(null, () => Click("barButtonItem_Degrade"));
            Assert.Equal(first, Branch(second).PID);
            Focus(second);
            // Upgrade moves it back up a level, which puts its parent back at the top branch.
            Answering(null, () => Click("barButtonItem_Upgrade"));
            Assert.Equal(BranchInfo.TOP_BRCH_ID, Branch(second).PID);
        }

        [Fact]
        public void EmployeesAreFoundTransferredEditedAndDeleted()
        {
            long target = ((BranchInfo)new BaseOperateBranch(this.manage).Add(Node(BranchInfo.TOP_BRCH_ID), "Target", Tree()).Tag).BrchID;
            long ann = AddEmployee("T1", BranchInfo.TOP_BRCH_ID);
            Focus(BranchInfo.TOP_BRCH_ID);
            // The search text is set on the ribbon's edit item before the find button is clicked,
            // and exactly Ann must be listed.
            this.manage.barEditItem_FindEmployee_text.EditValue = "T1";
            Click("barButtonItem_FindEmployee");
            Assert.Equal(new[] { ann }, this.manage.employeeListView1.employeeList.ConvertAll(e => e.EmployeeID));

            Answering(null, () => Select(ann));
            // The shift dialog's tree nodes are keyed by branch ID text; Target is chosen and
            // confirmed with OK.
            Answering(form =>
            {
                TreeView tree = (TreeView)form.Controls.Find("treeView_Branch", true)[0];
                tree.SelectedNode = tree.Nodes.Find(target.ToString(), true)[0];
                Press(form, "button_OK");
            }, () => Click("barButtonItem_ShiftEmployee"));
            Assert.Equal(target, Employee(ann).BrchID);

            Focus(target);
            Answering(null, () => Select(ann));
            // Modify loads the selected employee into the editor; the new name is saved by the
            // Save button.
            Answering(null, () => Click("barButtonItem_ModifyEmployee"));
            this.manage.txtEmployeeName.Text = "Ann Lee";
            Answering(null, () => this.manage.button_Save.PerformClick());
            Assert.Equal("Ann Lee", Employee(ann).EmployeeName);

            Answering(null, () => Select(ann));
            // Delete must remove Ann from the server, after which Employee returns null.
            Answering(null, () => Click("barButtonItem_DeleteEmployee"));
            Assert.Null(Employee(ann));
        }

        [Fact]
        public void ACustomFieldIsDefinedAndItsValueSavedWithTheEmployee()
        {
            long ann = AddEmployee("C1", BranchInfo.TOP_BRCH_ID);
            Focus(BranchInfo.TOP_BRCH_ID);
            Answering(null, () => Select(ann));
            Answering(null, () => Click("barButtonItem_ModifyEmployee"));
            // The custom fields sit on the "addition" tab, which must be shown before its
            // definition button is pressed.
            this.manage.tabControl1.SelectTab("addition");
            // The answer delegate runs on every timer tick while the dialog is open, so this flag
            // lets the field set-up run only once.
            bool opened = false;
            int rows = 0;
            List<string> told = Answering(form =>
            {
                // Only the field definition dialog is set up here; message boxes are answered by
                // Answering itself.
                if (form is EmployeeAddition && !opened)
                {
                    opened = true;
                    Action<string> add = text =>
                    {
                        Control name = form.Controls.Find("hint_TextBox__DefName", true)[0];
                        // entering the box clears its gray hint
                        name.ForeColor = System.Drawing.SystemColors.WindowText;
                        name.Text = text;
                        Press(form, "button_Add");
                    };
                    add("Shirt size");
                    // The same name spaced otherwise, and a built-in field's name, are refused; pressed after the
                    // tick, so that the message boxes they open are answered by the next ones.
                    form.BeginInvoke(new MethodInvoker(delegate
                    {
                        add("shirt  size");
                        add(ResPub.EmployeeDao_EmployeeFileName_WorkPhone);
                        // Counts the defined fields after all three adds; only "Shirt size" may be
                        // listed.
                        rows = ((ListView)form.Controls.Find("listView_EmployeeAdditionDef", true)[0]).Items.Count;
                        Press(form, "button_OK");
                    }));
                }
            }, () => this.manage.additionDefButton.PerformClick());
            // Both refused names raise the same duplicate message, so two identical texts are
            // expected in order.
            Assert.Equal(new[] { ResPub.EmployeeDao_AdditionDefName_Duplicate, ResPub.EmployeeDao_AdditionDefName_Duplicate }, told);
            Assert.Equal(1, rows);
            Assert.Equal("Shirt size", this.manage.additionDefLabel1.Text);
            this.manage.additionDefTextBox1.Text = "L";
            Answering(null, () => this.manage.button_Save.PerformClick());
            EmployeeAdditionInfo saved = Assert.Single(Login.remoteServer.Employee_GetAdditionInfoList(ann));
            Assert.Equal(new[] { "Shirt size", "L" }, new[] { saved.Def.DefName, saved.Details });
        }

        [Fact]
        public void TheLeaversPunchRecordsAreQueried()
        {
            // R1 is placed straight into the recycle branch, making it a leaver, while R2 stays a
            // current employee.
            long ann = AddEmployee("R1", BranchInfo.RECYCLE_ID);
            AddEmployee("R2", BranchInfo.TOP_BRCH_ID);
            foreach (string code in new[] { "R1", "R2" })
            {
                bool added;
                // One record each, today at 08:00 on device 1; both must be accepted for the count
                // below to mean anything.
                Login.remoteServer.Rcd_Add(new RcdInfo { EmployeeCode = code, RcdTime = DateTime.Today.AddHours(8), DevID = 1 }, false, null, out added);
                Assert.True(added);
            }
            int shown = -1;
            Answering(form =>
            {
                DateTimePicker from = (DateTimePicker)form.Controls.Find("dateFrom", true)[0];
                from.Value = DateTime.Today.AddDays(-1);
                Press(form, "btnQuery");
                DataGridView grid = (DataGridView)form.Controls.Find("gridRcd", true)[0];
                // When the grid allows adding rows, it shows an empty new-row line that is not a
                // record, so one is subtracted.
                shown = grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0);
                form.Close();
            }, () => Click("barButtonItem_AttQuery"));
            // Only R1's record is shown, because the query covers the leavers alone.
            Assert.Equal(1, shown);
        }

        [Fact]
        public void AnEmployeesShiftIsSetFromTheScreenAndSavedWithHim()
        {
            // A plain one-day shift; its returned ID is what the arrangements are checked against.
            long day = Login.remoteServer.Shift_Add(new ShiftInfo { ShiftName = "Day", ShiftType = SHIFT_TYPE.NORMAL, Period = 1, PeriodUnit = PERIOD_UNIT.DAY });
            long ann = AddEmployee("H1", BranchInfo.TOP_BRCH_ID);
            long bob = AddEmployee("H2", BranchInfo.TOP_BRCH_ID);
            Focus(BranchInfo.TOP_BRCH_ID);
            Answering(null, () => Select(ann));
            Answering(null, () => Click("barButtonItem_ModifyEmployee"));
            ChooseShift(day, "btnSave");
            // After the save in the shift dialog, the chosen shift is listed first on the editor's
            // shift tab.
            Assert.Equal("Day", this.manage.listView1.Items[0].Text);
            // a second choice given up keeps the first
            ChooseShift(day, "btnCancel");
            Answering(null, () => this.manage.button_Save.PerformClick());
            List<ArrangeInfo> arranged;
            // Reads Ann's arrangements over the one day starting at AttBeginTime, where exactly
            // one with the Day shift is expected.
            Login.remoteServer.Arr_GetByID(ann, StaticMetods.AttBeginTime, StaticMetods.AttBeginTime.AddDays(1), out arranged);
            Assert.Equal(day, Assert.Single(arranged).ShiftID);

            // Bob's shift chosen in an editor then cancelled is not saved with the next employee saved.
            Answering(null, () => Select(bob));
            Answering(null, () => Click("barButtonItem_ModifyEmployee"));
            ChooseShift(day, "btnSave");
            // Cancelling Bob's editor must drop his pending shift choice, so Ann's later save
            // cannot carry it along.
            Answering(null, () => this.manage.button_Cancel.PerformClick());
            Answering(null, () => Select(ann));
            Answering(null, () => Click("barButtonItem_ModifyEmployee"));
            this.manage.txtEmployeeName.Text = "Ann Lee";
            Answering(null, () => this.manage.button_Save.PerformClick());
            Assert.Equal("Ann Lee", Employee(ann).EmployeeName);
            Login.remoteServer.Arr_GetByID(bob, StaticMetods.AttBeginTime, StaticMetods.AttBeginTime.AddDays(1), out arranged);
            // Bob has no arrangement in the same one-day window.
            Assert.Empty(arranged);
        }

        [Fact]
        public void ABranchAdministratorSeesAndChangesOnlyHisBranches()
        {
            BaseOperateBranch operate = new BaseOperateBranch(this.manage);
            long mine = ((BranchInfo)operate.Add(Node(BranchInfo.TOP_BRCH_ID), "Mine", Tree()).Tag).BrchID;
            long other = ((BranchInfo)operate.Add(Node(BranchInfo.TOP_BRCH_ID), "Other", Tree()).Tag).BrchID;
            long inMine = AddEmployee("P1", mine);
            AddEmployee("P2", other);
            // Adds an administrator limited to his own branches, with the branch list holding only
            // Mine's ID.
            long adminID = Db.Insert("INSERT INTO kqz_admin (adminname, privilege, branches, admin_module) VALUES ('P1',@p0,@p1,'')",
                ADMIN_PRVG.AdminOwnBranch, mine.ToString());
            // Makes P1 the logged-in user so the screen applies his limits on the next refresh.
            MainForm.onlineUser = new AdminInfo { AdminID = adminID, AdminName = "P1", Privilege = ADMIN_PRVG.AdminOwnBranch, Branches = mine.ToString() };
            try
            {
                // Reloading under P1 leaves Other out of the tree, so Node finds no node for it.
                this.manage.RefreshData();
                Assert.Null(Node(other));
                // The company above his branch is shown, but nothing in it may be changed and only his employees show.
                Focus(BranchInfo.TOP_BRCH_ID);
                // On the top branch, above his own, both add buttons are disabled, and the list
                // holds only the employee in Mine.
                Assert.False(this.manage.barButtonItem_AddBranch.Enabled);
                Assert.False(this.manage.barButtonItem_AddEmployee.Enabled);
                Assert.Equal(new[] { inMine }, this.manage.employeeListView1.employeeList.ConvertAll(e => e.EmployeeID));
                Focus(mine);
                Assert.True(this.manage.barButtonItem_AddEmployee.Enabled);
            }
            finally
            {
                // Only the privilege is restored to super; onlineUser still names P1 for any test
                // that runs later.
                MainForm.onlineUser.Privilege = ADMIN_PRVG.AdminSuper;
            }
        }

        private DevExpress.XtraTreeList.TreeList Tree()
        {
            return this.manage.depatTree1.treeList1;
        }

        /// <summary>
        /// Returns null when the branch is not in the tree, for instance when it is hidden from the
        /// logged-in administrator.
        /// </summary>
        private TreeListNode Node(long brchID)
        {
            int id;
            // The dictionary from branch ID to node ID is rebuilt on each call, so nodes added or
            // removed since the last call are found.
            this.manage.depatTree1.ReSetAddTreeViewDic();
            return this.manage.depatTree1.AddTreeViewDic.TryGetValue(brchID, out id) ? Tree().FindNodeByID(id) : null;
        }

        /// <summary>The user clicks the branch in the tree (its list is read anew).</summary>
        private void Focus(long brchID)
        {
            Tree().SetFocusedNode(Node(brchID));
            // The handler that loads the branch's employee list is called directly, and DoEvents
            // then lets the screen process the queued messages.
            this.manage.AfterFocusNode_SetListView(Node(brchID));
            Application.DoEvents();
        }

        private void Select(long employeeID)
        {
            ListView list = this.manage.employeeListView1.listView3;
            // a click selects this employee alone
            list.SelectedIndices.Clear();
            // Throws if the employee is not in the list shown, since FindIndex then gives -1.
            list.Items[this.manage.employeeListView1.employeeList.FindIndex(e => e.EmployeeID == employeeID)].Selected = true;
        }

        /// <summary>The shift dialog of the employee editor, answered with the shift and the button.</summary>
        private void ChooseShift(long shiftID, string button)
        {
            // The shift change button lives on the "shift" tab, which is shown first.
            this.manage.tabControl1.SelectTab("shift");
            Answering(form =>
            {
                if (form is ArrangeFromEmployee)
                {
                    // Every control in the panel is taken to be a radio button tagged with its
                    // shift; exactly the one matching shiftID is checked.
                    foreach (Control shift in form.Controls.Find("panelNormalShift", true)[0].Controls)
                    {
                        ((RadioButton)shift).Checked = ((ShiftInfoBase)shift.Tag).ShiftID == shiftID;
                    }
                    // The button given decides the outcome: btnSave keeps the choice, and
                    // btnCancel gives it up.
                    Press(form, button);
                }
            }, () => this.manage.button_ShiftChange.PerformClick());
        }

        private void Click(string ribbonButton)
        {
            // Handlers are found by name as "<button>_ItemClick" and get null for both sender and
            // event arguments.
            typeof(EmployeeManage).GetMethod(ribbonButton + "_ItemClick", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(this.manage, new object[] { null, null });
        }

        /// <summary>
        /// Finds the first control of that name at any depth; a missing name throws.
        /// </summary>
        internal static void Press(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>
        /// Runs the action; a dialog it opens is answered (a message box is closed and its text told).
        /// </summary>
        internal static List<string> Answering(Action<Form> answer, Action action)
        {
            // Message texts in the order their boxes were answered; this is the return value.
            List<string> told = new List<string>();
            List<Form> answered = new List<Form>();
            List<Form> before = new List<Form>();
            // Forms already open before the action are never answered, so the host and earlier
            // windows are left alone.
            foreach (Form open in Application.OpenForms)
            {
                before.Add(open);
            }
            // A Windows Forms timer ticks on the UI thread, and only while a message loop runs,
            // such as the loop of a modal dialog the action opens.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in new List<Form>(ToList(Application.OpenForms)))
                    {
                        // Forms already there, or not yet visible, are skipped and reconsidered on
                        // a later tick.
                        if (before.Contains(open) || !open.Visible)
                        {
                            continue;
                        }
                        // Message boxes are recognised by type name, and their private buttons and
                        // text fields are read by reflection.
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            // answered with its first button: OK, or Yes
                            Button[] buttons = (Button[])open.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                            // A box is answered once: one still visible on a later tick is not
                            // clicked or recorded again.
                            if (buttons != null && buttons[0] != null && !answered.Contains(open))
                            {
                                answered.Add(open);
                                told.Add(MessageText(open));
                                buttons[0].PerformClick();
                            }
                        }
                        else if (answer != null)
                        {
                            // Every other new visible form goes to the caller on every tick until
                            // it closes, so answers that must run only once need their own guard.
                            answer(open);
                        }
                    }
                };
                timer.Start();
                action();
                // Stopped as soon as the action returns; a dialog left open afterwards is no
                // longer answered.
                timer.Stop();
            }
            return told;
        }

        /// <summary>
        /// Copies the open forms, so answering or closing one on a tick does not change the
        /// collection being iterated.
        /// </summary>
        private static List<Form> ToList(FormCollection forms)
        {
            List<Form> list = new List<Form>();
            foreach (Form form in forms)
            {
                list.Add(form);
            }
            return list;
        }

        private static string MessageText(Form messageBox)
        {
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
        }

        /// <summary>
        /// Adds directly on the server, using the code as the name too, and returns the new
        /// employee's ID.
        /// </summary>
        private static long AddEmployee(string code, long brchID)
        {
            return Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = code, EmployeeName = code, BrchID = brchID });
        }

        private static EmployeeInfo Employee(long employeeID)
        {
            List<EmployeeInfo> found;
            Login.remoteServer.Employee_GetByID(new List<long> { employeeID }, out found);
            // Returns null when no employee has that ID, for example after a delete.
            return found.Count == 0 ? null : found[0];
        }

        private static BranchInfo Branch(string name)
        {
            List<BranchInfo> branches;
            Login.remoteServer.Brch_GetAll(out branches);
            // Returns the first branch with that exact name, or null when none has it.
            return branches.Find(b => b.BrchName == name);
        }

        private static BranchInfo Branch(long brchID)
        {
            List<BranchInfo> branches;
            Login.remoteServer.Brch_GetAll(out branches);
            return branches.Find(b => b.BrchID == brchID);
        }

    }
}

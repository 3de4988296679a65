/*
 * Logs in as admin, docks the period and shift screens in one shown form, and drives them by
 * calling their ribbon and button handlers directly. Answering runs each action while a timer
 * fills in the modal dialogs the action opens and clicks away message boxes, collecting their
 * texts for the asserts. Results are read back from Login.remoteServer rather than from the
 * screens, and periods and shifts are found there by name. The helpers at the end find dialog
 * controls by name, and reach private fields of the message box and file dialog forms through
 * reflection. Names are made unique per call, so tests sharing the server fixture do not find each
 * other's records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brilator.KMS;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Employee.DialogForms;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Shift;
using Brilator.KMS.MCA.Shift.UserInterface;
using Brilator.KMS.Types.Rules;
using Xunit;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// The period and shift screens after a log-in, driven through their ribbon handlers and the dialogs they
    /// open, against the server stand-in.
    /// </summary>
    public class ShiftManageTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// Both screens sit docked in this one form, which is shown before either screen's Init
        /// runs; Dispose closes it.
        /// </summary>
        private readonly Form host = new Form();
        private readonly PeriodManage periods;
        private readonly ShiftManage shifts;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test logs in again and gets fresh
        /// screens and a fresh host.
        /// </summary>
        public ShiftManageTests(ServerFixture server)
        {
            string told;
            // Only the dialog result of the log-in is checked; the message it reports is ignored.
            Assert.Equal(DialogResult.OK, LoginTests.LogIn("admin", out told).DialogResult);
            this.periods = new PeriodManage();
            this.shifts = new ShiftManage();
            this.periods.Dock = DockStyle.Fill;
            this.shifts.Dock = DockStyle.Fill;
            this.host.Controls.Add(this.periods);
            this.host.Controls.Add(this.shifts);
            this.host.Show();
            this.periods.Init();
            this.shifts.Init();
        }

        /// <summary>
        /// Closing the host and then pumping the message queue once lets the close run before the
        /// next test builds its own host.
        /// </summary>
        public void Dispose()
        {
            this.host.Close();
            Application.DoEvents();
        }

        [Fact]
        public void APeriodIsAddedEditedAndDeletedOnThePeriodScreen()
        {
            string name = Unique("Morning");
            // SetPeriod fills the dialog the new-period button opens with 13:00 to 17:00 and
            // presses OK.
            Answering(form => SetPeriod(form, name, 13, 17), () => this.periods.newPeriButton_ItemClick(null, null));
            PeriodNormal added = StoredPeriod(name);
            // 240 minutes is (17 - 13) * 60; SetPeriod types only the times, so the length is
            // worked out from them.
            Assert.Equal(240, added.PeriodLen);
            // the new period's sign-in/sign-out windows moved with its times: 12:00--13:00, 17:00--18:00
            Assert.Equal(added.PeriodBegin.AddMinutes(-60), added.PeriodBegin.AddMinutes(-added.BeginSpanBegin));
            Assert.Equal(60, added.EndSpanEnd);

            // The modify and delete handlers act on the list view's selection, so the period is
            // selected first; SelectPeriods matches on PeriodID, which the same added object still
            // carries after the edit.
            SelectPeriods(added);
            Answering(form => SetPeriod(form, name, 7, 11), () => this.periods.modifyPeriButton_ItemClick(null, null));
            // Moved to 07:00 to 11:00 under the same name, so StoredPeriod still finds it.
            Assert.Equal(7, StoredPeriod(name).PeriodBegin.Hour);

            SelectPeriods(added);
            // No dialog is filled in here; a confirmation message box, if one appears, is accepted
            // with its first button.
            Answering(null, () => this.periods.deletePeriButton_ItemClick(null, null));
            Assert.Null(StoredPeriod(name));
            // The screen's list must drop the row too, not only the server; Cast is the extension
            // at the end of this file.
            Assert.DoesNotContain(this.periods.periodListView.Items.Cast(), i => i.Text == name);
        }

        [Fact]
        public void ANormalShiftIsMadeOfTheChosenPeriods()
        {
            PeriodNormal morning = AddPeriod(Unique("M"), 8, 12);
            // The period was added on the server, so the screen must refresh before SelectPeriods
            // can find its row.
            this.periods.RefreshData();
            SelectPeriods(morning);
            string shiftName = Unique("Day shift");
            // The add-to-shift dialog gets a shift name and Save, then is closed by the answer
            // itself.
            Answering(form =>
            {
                ((ComboBox)form.Controls.Find("comboBoxShiftName", true)[0]).Text = shiftName;
                Press(form, "btnSave");
                form.Close();
            }, () => this.periods.addToShiftButton_ItemClick(null, null));
            ShiftInfo shift = (ShiftInfo)StoredShift(shiftName);
            // Exactly one period list holding exactly the chosen period; Assert.Single both checks
            // the count and returns the element.
            Assert.Equal(morning.PeriodID, Assert.Single(Assert.Single(shift.ListPrdList)).PeriodID);
        }

        [Fact]
        public void AShiftOfTheChosenPeriodsIsSavedUnderItsOfferedNameAndCancelCloses()
        {
            PeriodNormal morning = AddPeriod(Unique("M"), 8, 12);
            this.periods.RefreshData();
            SelectPeriods(morning);
            // Both are set inside the answer, which runs on the dialog, and read after Answering
            // returns.
            string shiftName = null;
            bool open = true;
            List<string> told = Answering(form =>
            {
                // The name the dialog offers is kept as it stands, and the shift is then looked up
                // under it.
                shiftName = ((ComboBox)form.Controls.Find("comboBoxShiftName", true)[0]).Text;
                ((CheckBox)form.Controls.Find("CheckBoxJiejia", true)[0]).Checked = true;
                Press(form, "btnSave");
                // Cancel follows Save; the form must be hidden afterwards, which is the closing
                // this test checks.
                Press(form, "btnCancel");
                open = form.Visible;
                form.Close();
            }, () => this.periods.addToShiftButton_ItemClick(null, null));
            // Saving raised no message box.
            Assert.Empty(told);
            Assert.False(open);
            // The ticked box comes back as FestaID 1 on the stored shift.
            Assert.Equal(1, StoredShift(shiftName).FestaID);
        }

        [Fact]
        public void OverlappingPeriodsAreRefused()
        {
            // a shift of two overlapping periods is not saved
            PeriodNormal morning = AddPeriod(Unique("M"), 8, 12);
            // 11:00 to 14:00 overlaps the 08:00 to 12:00 period by one hour.
            PeriodNormal late = AddPeriod(Unique("L"), 11, 14);
            this.periods.RefreshData();
            SelectPeriods(morning, late);
            string shiftName = Unique("Overlap");
            List<string> told = Answering(form =>
            {
                // Only the first showing of the shift dialog is filled in; its Tag keeps a later
                // tick from answering it a second time.
                if (form is AddPeriodToShiftNormal && form.Tag == null)
                {
                    form.Tag = "answered";
                    ((ComboBox)form.Controls.Find("comboBoxShiftName", true)[0]).Text = shiftName;
                    Press(form, "btnSave");
                    form.Close();
                }
            }, () => this.periods.addToShiftButton_ItemClick(null, null));
            // Exactly one message box, with the overlap text, and no shift is stored under the
            // name.
            Assert.Equal(new[] { ResPub.Prd_Modify_Error }, told);
            Assert.Null(StoredShift(shiftName));

            // a period of a shift is not moved onto another period of the same day
            PeriodNormal afternoon = AddPeriod(Unique("A"), 13, 17);
            // Morning 08:00 to 12:00 and afternoon 13:00 to 17:00 in one day of a shift, added
            // straight on the server; the returned ID is not needed here.
            ShiftInfo day = new ShiftInfo { ShiftName = Unique("Split"), Period = 1 };
            day.ListPrdList.Add(new List<PeriodBase> { morning, afternoon });
            Login.remoteServer.Shift_Add(day);
            this.periods.RefreshData();
            SelectPeriods(afternoon);
            // The first showing moves afternoon to 11:00 to 15:00, which would overlap morning's
            // 08:00 to 12:00 in the same shift; if the dialog is answered again after the refusal,
            // Cancel ends it.
            told = Answering(form =>
            {
                if (form.Tag == null)
                {
                    form.Tag = "answered";
                    SetPeriod(form, afternoon.PeriodName, 11, 15);
                }
                else
                {
                    Press(form, "btnCancel");
                }
            }, () => this.periods.modifyPeriButton_ItemClick(null, null));
            Assert.Equal(new[] { ResPub.Prd_Modify_Error }, told);
            // The stored afternoon still begins at 13:00.
            Assert.Equal(13, StoredPeriod(afternoon.PeriodName).PeriodBegin.Hour);
        }

        [Fact]
        public void AShiftIsAddedRenamedAndDeletedOnTheShiftScreen()
        {
            string name = Unique("Night");
            // The shift screen's own editor is used, not a dialog: new, type the name, tick
            // weekend, Save.
            this.shifts.newShiftButtonItem_ItemClick(null, null);
            this.shifts.textBoxShiftName.Text = name;
            this.shifts.checkBoxWeekend.Checked = true;
            // Save must raise no message box.
            Assert.Empty(Answering(null, () => this.shifts.btnSave.PerformClick()));
            ShiftInfoBase saved = StoredShift(name);
            // The ticked weekend box is stored as WeekendID 1.
            Assert.Equal(1, saved.WeekendID);

            // Saving with the shift selected must rename it, not add another, which the same
            // ShiftID under the new name shows.
            SelectShift(name);
            this.shifts.textBoxShiftName.Text = name + " 2";
            Assert.Empty(Answering(null, () => this.shifts.btnSave.PerformClick()));
            Assert.Equal(saved.ShiftID, StoredShift(name + " 2").ShiftID);

            SelectShift(name + " 2");
            Answering(null, () => this.shifts.deleteShiftButtonItem_ItemClick(null, null));
            Assert.Null(StoredShift(name + " 2"));
        }

        [Fact]
        public void ASumShiftKeepsItsDeductedPeriodsAndRefusesOverlappingOnes()
        {
            string name = Unique("Sum");
            this.shifts.newShiftButtonItem_ItemClick(null, null);
            this.shifts.textBoxShiftName.Text = name;
            // The combo index is taken from the SHIFT_TYPE value, so the box's items must follow
            // the enum's order.
            this.shifts.comboBoxShiftType.SelectedIndex = (int)SHIFT_TYPE.SUM;
            // typed, as a user does; under Mono the box takes a number typed in it only on Tab or its arrows
            this.shifts.upDownWorkTime.Controls.OfType<TextBox>().First().Text = "8";
            // The first deducted period, 12:00 to 13:00, is accepted.
            Answering(form => SetDeducted(form, 12, 13), () => this.shifts.btnNewNoDecPrd.PerformClick());
            // The second, 12:00 to 14:00, overlaps the first by an hour and must be refused with
            // one message; a later answering of the dialog cancels it.
            List<string> told = Answering(form =>
            {
                if (form.Tag == null)
                {
                    form.Tag = "answered";
                    SetDeducted(form, 12, 14);
                }
                else
                {
                    Press(form, "btnCancel");
                }
            }, () => this.shifts.btnNewNoDecPrd.PerformClick());
            Assert.Equal(new[] { ResPub.Shift_SumShift_listDelPrd_OverLap }, told);
            Assert.Empty(Answering(null, () => this.shifts.btnSave.PerformClick()));

            ShiftInfoSum sum = (ShiftInfoSum)StoredShift(name);
            // 480 minutes is the 8 hours typed.
            Assert.Equal(480, sum.OnWorkTime);
            // Only the first deducted period was kept.
            Assert.Equal(12, Assert.Single(sum.ListDecPrd).PeriodBegin.Hour);
        }

        [Fact]
        public void WhereAShiftIsUsedIsShownAndItsArrangementsCleared()
        {
            // A normal shift with one empty period list; the ID Shift_Add returns is kept, as the
            // arrangement refers to it.
            ShiftInfo shift = new ShiftInfo { ShiftName = Unique("Used"), Period = 1 };
            shift.ListPrdList.Add(new List<PeriodBase>());
            shift.ShiftID = Login.remoteServer.Shift_Add(shift);
            long ann = Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = Unique("U"), EmployeeName = "Ann", BrchID = BranchInfo.TOP_BRCH_ID });
            // A week-long arrangement of the shift for Ann puts the shift in use.
            Login.remoteServer.Arr_Add(new ArrangeInfo { EmployeeID = ann, ShiftID = shift.ShiftID, ShiftType = SHIFT_TYPE.NORMAL,
                ShiftBeginTime = DateTime.Today, ShiftEndTime = DateTime.Today.AddDays(7), BeginPeriodDate = DateTime.Today });

            List<string> rows = new List<string>();
            // The answer casts every modal form to ShiftUse, so the check button must open only
            // that form.
            Answering(form =>
            {
                ShiftUse use = (ShiftUse)form;
                use.comboBoxShift.SelectedIndex = use.comboBoxShift.Items.IndexOf(shift.ShiftName);
                foreach (ListViewItem item in use.listViewUse.Items)
                {
                    // Column 2 of each row is read as the employee's name; Ann alone is expected.
                    rows.Add(item.SubItems[2].Text);
                }
                form.Close();
            }, () => Click("btnCheckShiftUse"));
            Assert.Equal(new[] { "Ann" }, rows);

            // Refreshed so the shift list holds the shift made on the server.
            this.shifts.RefreshData();
            SelectShift(shift.ShiftName);
            // The clear button is shown for a shift that is in use.
            Assert.True(this.shifts.btnClearArrange.Visible);
            Answering(null, () => this.shifts.btnClearArrange.PerformClick());
            bool inUse;
            // Shift_IsUse reports through its out parameter; after clearing it must be false.
            Login.remoteServer.Shift_IsUse(SHIFT_TYPE.NORMAL, shift.ShiftID, out inUse);
            Assert.False(inUse);
        }

        [Fact]
        public void AnIrregularShiftArrangesTheChosenEmployeesDayByDay()
        {
            ShiftInfo early = new ShiftInfo { ShiftName = Unique("Early"), Period = 1 };
            early.ListPrdList.Add(new List<PeriodBase>());
            early.ShiftID = Login.remoteServer.Shift_Add(early);
            string code = Unique("I");
            long bob = Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = code, EmployeeName = "Bob", BrchID = BranchInfo.TOP_BRCH_ID });
            // A fixed date, so the days the grid fills are known.
            DateTime first = new DateTime(2030, 3, 4);
            Answering(form =>
            {
                NotRegulShift irregular = form as NotRegulShift;
                // Only the first NotRegulShift form is filled in; other modal forms and later
                // ticks are skipped.
                if (irregular == null || irregular.Tag != null)
                {
                    return;
                }
                irregular.Tag = "answered";
                irregular.comboBoxBranch.SelectedIndex = 0;
                // The employee list shows each item as code, a space, then name.
                irregular.checkedListBoxEmployee.SetItemChecked(irregular.checkedListBoxEmployee.Items.IndexOf(code + " Bob"), true);
                irregular.dateTimePickerBegin.Value = first;
                // Four days from 4 March 2030: rows 0, 1 and 3 get the early shift in cell 2 and
                // row 2 is left empty.
                irregular.upDownDays.Value = 4;
                irregular.gridDays.Rows[0].Cells[2].Value = early.ShiftName;
                irregular.gridDays.Rows[1].Cells[2].Value = early.ShiftName;
                irregular.gridDays.Rows[3].Cells[2].Value = early.ShiftName;
                irregular.btnSave.PerformClick();
            }, () => Click("btnNotRegulShift"));

            List<ArrangeInfo> arranges;
            // Bob's arrangements from 4 to 8 March.
            Login.remoteServer.Arr_GetByID(bob, first, first.AddDays(4), out arranges);
            // Two arrangements: days 0 and 1 together as one starting 4 March, and day 3 alone
            // starting 7 March; the empty day 2 splits them.
            Assert.Equal(new[] { first, first.AddDays(3) }, arranges.ConvertAll(a => a.ShiftBeginTime));
            // The first ends one second before 6 March, at 23:59:59 on 5 March.
            Assert.Equal(first.AddDays(2).AddSeconds(-1), arranges[0].ShiftEndTime);
        }

        [Fact]
        public void PeriodsAndShiftsAreExportedAndImportedBack()
        {
            // A new temp folder per run, removed in the finally block whether the asserts pass or
            // not.
            string dir = Path.Combine(Path.GetTempPath(), "shift-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                PeriodNormal evening = AddPeriod(Unique("E"), 18, 22);
                ShiftInfo shift = new ShiftInfo { ShiftName = Unique("Evening"), Period = 1 };
                shift.ListPrdList.Add(new List<PeriodBase> { evening });
                Login.remoteServer.Shift_Add(shift);
                this.periods.RefreshData();
                this.shifts.RefreshData();

                string periodsFile = Path.Combine(dir, "periods.xml");
                string shiftsFile = Path.Combine(dir, "shifts.xml");
                // AnswerFile types the path into the save dialog and accepts it, and closes an
                // OpenFile form that opens after the export.
                Answering(form => AnswerFile(form, periodsFile), () => this.periods.exportPeriXmlButton_ItemClick(null, null));
                Answering(form => AnswerFile(form, shiftsFile), () => this.shifts.btnExportShift_ItemClick(null, null));
                Assert.Contains(evening.PeriodName, File.ReadAllText(periodsFile));
                Assert.Contains(shift.ShiftName, File.ReadAllText(shiftsFile));

                // Both are removed on the server, so the imports must bring them back from the
                // files.
                Login.remoteServer.Prd_RemoveByID(evening.PeriodID);
                Login.remoteServer.Shift_RemoveByID(SHIFT_TYPE.NORMAL, StoredShift(shift.ShiftName).ShiftID);
                Answering(form => AnswerFile(form, periodsFile), () => this.periods.importPeriButton_ItemClick(null, null));
                Answering(form => AnswerFile(form, shiftsFile), () => this.shifts.btnImportShift_ItemClick(null, null));
                // The reimported period keeps its 18:00 start.
                Assert.Equal(18, StoredPeriod(evening.PeriodName).PeriodBegin.Hour);
                ShiftInfo back = (ShiftInfo)StoredShift(shift.ShiftName);
                // The reimported shift's single list holds one period, matched by name.
                Assert.Equal(evening.PeriodName, Assert.Single(Assert.Single(back.ListPrdList)).PeriodName);

                string arrangeFile = Path.Combine(dir, "arrange.xls");
                Answering(form => AnswerFile(form, arrangeFile), () => this.shifts.btnExportArrange_ItemClick(null, null));
                // For the arrangement file only that it was written and is not empty is checked.
                Assert.True(new FileInfo(arrangeFile).Length > 0);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Static, so the count runs on across the per-test instances xUnit creates.
        /// </summary>
        private static int counter;

        private static string Unique(string name)
        {
            // The counter plus the first four hex digits of a new GUID; Unique("M") on the third
            // call gives "M3" followed by four hex digits.
            return name + (++counter) + Guid.NewGuid().ToString("N").Substring(0, 4);
        }

        private static PeriodNormal AddPeriod(string name, int begin, int end)
        {
            // Hours are added to AttRuleInfo.TODAY, as SetPeriod does, so stored times compare by
            // hour; 8 to 12 gives a PeriodLen of 240.
            PeriodNormal period = new PeriodNormal { PeriodName = name, PeriodBegin = AttRuleInfo.TODAY.AddHours(begin),
                PeriodEnd = AttRuleInfo.TODAY.AddHours(end), PeriodLen = (end - begin) * 60, PeriodBeginChk = true, PeriodEndChk = true };
            // Prd_Add returns the ID, which SelectPeriods matches on.
            period.PeriodID = Login.remoteServer.Prd_Add(period);
            return period;
        }

        /// <summary>
        /// Null when no stored period has the name, which the delete test relies on.
        /// </summary>
        internal static PeriodNormal StoredPeriod(string name)
        {
            List<PeriodNormal> all;
            Login.remoteServer.Prd_GetAll(out all);
            return all.Find(p => p.PeriodName == name);
        }

        /// <summary>
        /// Returns the base type; callers cast it to ShiftInfo or ShiftInfoSum by the shift they
        /// made.
        /// </summary>
        private static ShiftInfoBase StoredShift(string name)
        {
            List<ShiftInfoBase> all;
            Login.remoteServer.Shift_GetAll(out all);
            return all.Find(s => s.ShiftName == name);
        }

        private void SelectPeriods(params PeriodNormal[] chosen)
        {
            // Cleared first, then every item's Selected is set from the PeriodNormal in its Tag,
            // so only the chosen periods stay selected.
            this.periods.periodListView.SelectedItems.Clear();
            foreach (ListViewItem item in this.periods.periodListView.Items)
            {
                item.Selected = Array.Exists(chosen, p => p.PeriodID == ((PeriodNormal)item.Tag).PeriodID);
            }
        }

        private void SelectShift(string name)
        {
            foreach (ListViewItem item in this.shifts.shiftListView.Items)
            {
                // Matching items are selected without clearing others; unique names keep it to
                // one.
                if (item.Text == name)
                {
                    item.Selected = true;
                }
            }
        }

        /// <summary>The period dialog filled in and OK pressed.</summary>
        internal static void SetPeriod(Form form, string name, int begin, int end)
        {
            ((TextBox)form.Controls.Find("textBoxName", true)[0]).Text = name;
            ((TimeEdit)form.Controls.Find("timeBegin", true)[0]).Time = AttRuleInfo.TODAY.AddHours(begin);
            ((TimeEdit)form.Controls.Find("timeEnd", true)[0]).Time = AttRuleInfo.TODAY.AddHours(end);
            // Any message box that OK raises is answered by Answering's ticks.
            Press(form, "btnOK");
        }

        /// <summary>The deducted-period dialog filled in and Save pressed.</summary>
        private static void SetDeducted(Form form, int begin, int end)
        {
            ((TimeEdit)form.Controls.Find("timeBegin", true)[0]).Time = AttRuleInfo.TODAY.AddHours(begin);
            ((TimeEdit)form.Controls.Find("timeEnd", true)[0]).Time = AttRuleInfo.TODAY.AddHours(end);
            // Any message box Save raises, such as the overlap refusal, is answered by Answering's
            // ticks.
            Press(form, "btnSave");
        }

        /// <summary>A file dialog given the path and accepted; the preview of an exported file closed.</summary>
        internal static void AnswerFile(Form form, string path)
        {
            // An OpenFile form is closed without answering it.
            if (form is OpenFile)
            {
                form.Close();
                return;
            }
            // Mono's file dialog: its form's owner is the FileDialog, which holds the name box and the accept button
            object dialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
            if (!(dialog is FileDialog))
            {
                return;
            }
            // Both fields are read from FileDialog, not from the form; if either is missing the
            // dialog is left unanswered.
            ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog);
            Button accept = (Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog);
            if (name == null || accept == null)
            {
                return;
            }
            name.Text = path;
            // Accepting makes the dialog take the typed path as the chosen file.
            accept.PerformClick();
        }

        /// <summary>A ribbon button of the shift screen clicked.</summary>
        private void Click(string ribbonButton)
        {
            // The handler is found by name, public or not, and called with a null sender and null
            // args as the other tests call the public handlers; a wrong name leaves GetMethod null
            // and fails the test.
            typeof(ShiftManage).GetMethod(ribbonButton + "_ItemClick", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(this.shifts, new object[] { null, null });
        }

        /// <summary>
        /// Find searches nested controls too; a missing name throws on [0].
        /// </summary>
        private static void Press(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>
        /// Runs the action; a dialog it opens is answered (a message box with its first button, its text told).
        /// </summary>
        private static List<string> Answering(Action<Form> answer, Action action)
        {
            List<string> told = new List<string>();
            List<Form> answered = new List<Form>();
            List<Form> answering = new List<Form>();
            // Forms already open before the action are never answered.
            List<Form> before = OpenForms();
            // A Windows Forms timer ticks on the UI thread's message loop, so it keeps firing
            // while a modal dialog opened by the action pumps messages; every 200 ms it scans the
            // open forms.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in OpenForms())
                    {
                        // Hidden forms are passed over, so a form is answered only while on
                        // screen.
                        if (before.Contains(open) || !open.Visible)
                        {
                            continue;
                        }
                        // Message boxes are recognised by type name and driven through their
                        // private buttons and text fields.
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            Button[] buttons = (Button[])open.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                            // The answered list keeps a box still open on a later tick from being
                            // counted or clicked twice; a box without its buttons yet is left for
                            // the next tick.
                            if (buttons != null && buttons[0] != null && !answered.Contains(open))
                            {
                                answered.Add(open);
                                told.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                                buttons[0].PerformClick();
                            }
                        }
                        else if (answer != null && open.Modal && !answering.Contains(open))
                        {
                            // answered after the tick, so that a message box the answer opens gets its own ticks
                            Form form = open;
                            // Marked as in progress until the answer returns, so ticks meanwhile
                            // skip it; once removed it can be answered again if still open, which
                            // is why answers guard with the form's Tag.
                            answering.Add(form);
                            form.BeginInvoke((MethodInvoker)delegate
                            {
                                try
                                {
                                    answer(form);
                                }
                                finally
                                {
                                    answering.Remove(form);
                                }
                            });
                        }
                    }
                };
                timer.Start();
                // Returns only when the action does; with a modal dialog, that is after the dialog
                // closes.
                action();
                // Stopped before the timer is disposed, so no tick runs after Answering returns.
                timer.Stop();
            }
            return told;
        }

        /// <summary>
        /// A copy, so forms opening or closing during a tick's loop do not change the list being
        /// walked.
        /// </summary>
        private static List<Form> OpenForms()
        {
            List<Form> list = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                list.Add(form);
            }
            return list;
        }
    }

    /// <summary>
    /// Called as items.Cast() with no type argument, this resolves here rather than to LINQ's
    /// Cast&lt;T&gt;, and yields the items typed as ListViewItem.
    /// </summary>
    internal static class ListViewItemsExtension
    {
        internal static IEnumerable<ListViewItem> Cast(this ListView.ListViewItemCollection items)
        {
            foreach (ListViewItem item in items)
            {
                yield return item;
            }
        }
    }
}

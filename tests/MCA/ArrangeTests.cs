/*
 * Drives the shift arrangement screens end to end after logging in as admin. Each test builds its
 * own branch and shifts on the server through Login.remoteServer, then works the screens or their
 * private handlers by reflection and answers the dialogs they open through Answering. It reads the
 * stored arrangements back with Arranged. Dialog handlers mark a form's Tag so they act only once
 * per dialog, and they press buttons through Later so the dialogs a press opens are answered in
 * turn. Two tests also compute reports through a ReportManageTests instance, and one changes and
 * then restores the shared attendance rules.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Brilator.KMS;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Arrange.UserInterface;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Report;
using Brilator.KMS.MCA.Shift;
using Brilator.KMS.Types.Rules;
using Xunit;
using static Brilator.Tests.MCA.EmployeeManageTests;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// Arranging shifts after a log-in: the employee shifts screen with its grid, the branch and personal arrangement
    /// dialogs and the rules screen, against the server stand-in; the dialogs are answered as a user would.
    /// </summary>
    public class ArrangeTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// Top-level form that hosts the screens under test so they get handles and layout. It is
        /// shown in the constructor and closed in Dispose.
        /// </summary>
        private readonly Form host = new Form();
        private readonly long day;
        /// <summary>
        /// ID of the SIGNIN-type shift added in the constructor. The grid tests look for it as
        /// LightPink cells.
        /// </summary>
        private readonly long night;
        private readonly long branch;
        private readonly ServerFixture server;
        /// <summary>
        /// Eight characters from a fresh GUID, appended to the shift, branch and report names a
        /// test creates so that tests sharing the fixture's server do not collide.
        /// </summary>
        private readonly string name;

        /// <summary>
        /// xUnit builds a new instance for every test, so every test logs in again and gets its own
        /// branch and two one-day shifts.
        /// </summary>
        public ArrangeTests(ServerFixture server)
        {
            this.server = server;
            string told;
            // The log-in must succeed first, because every later server call goes through
            // Login.remoteServer.
            Assert.Equal(DialogResult.OK, LoginTests.LogIn("admin", out told).DialogResult);
            this.host.Show();
            string name = Guid.NewGuid().ToString("N").Substring(0, 8);
            this.name = name;
            this.day = Login.remoteServer.Shift_Add(new ShiftInfo { ShiftName = "Day" + name, ShiftType = SHIFT_TYPE.NORMAL, Period = 1, PeriodUnit = PERIOD_UNIT.DAY });
            this.night = Login.remoteServer.Shift_Add(new ShiftInfoSignin { ShiftName = "Sign" + name, ShiftType = SHIFT_TYPE.SIGNIN, Period = 1, PeriodUnit = PERIOD_UNIT.DAY });
            this.branch = Login.remoteServer.Brch_Add(new BranchInfo { BrchName = "B" + name, PID = BranchInfo.TOP_BRCH_ID });
        }

        public void Dispose()
        {
            this.host.Close();
            // Runs the pending messages of the closing host so its screens are torn down before
            // the next test.
            Application.DoEvents();
        }

        [Fact]
        public void TheChosenEmployeesArrangementIsShownAndTheirShiftArrangedFromTheScreen()
        {
            long ann = AddEmployee("E1");
            long bob = AddEmployee("E2");
            // EmployeeShifts chooses only the second employee, so the arranging below applies to
            // that employee alone.
            ShiftEmployeeManage screen = this.EmployeeShifts(bob);
            Answering(form =>
            {
                foreach (Control shift in form.Controls.Find("panelNormalShift", true)[0].Controls)
                {
                    ((RadioButton)shift).Checked = ((ShiftInfoBase)shift.Tag).ShiftID == this.day;
                }
                Press(form, "btnSave");
            }, () => screen.ShiftEmployeeButton_ItemClick(null, null));
            Assert.Equal(this.day, Assert.Single(Arranged(bob, StaticMetods.AttBeginTime)).ShiftID);

            // nobody chosen: the branch's listed employees are shown
            screen.publicBranchEmployee1.employeeListView1.listView3.SelectedIndices.Clear();
            // With no employee selected in the list, the search falls back to the branch's listed
            // employees.
            screen.btnSearch_ItemClick(null, null);
            // The grid lists the branch's employees in the order they were added.
            Assert.Equal(new List<long> { ann, bob }, screen.arrangeGrid.EmployeeIDs);
        }

        /// <summary>
        /// A summary shift made on the shift screen is arranged from the employee shifts screen in place of the day shift
        /// arranged there before (the question to replace it answered), and the hours summary gives the day's 480 minutes
        /// worked at the rules' 100 %.
        /// </summary>
        [Fact]
        public void ASummaryShiftIsArrangedAndSummedAtTheRulesRatio()
        {
            // The new shift is made through the shift screen itself, hosted briefly, so its
            // summary type goes through that screen's own save path.
            ShiftManage shifts = new ShiftManage();
            this.host.Controls.Add(shifts);
            shifts.Init();
            shifts.newShiftButtonItem_ItemClick(null, null);
            // The type combo's index is taken to equal the SHIFT_TYPE value.
            shifts.comboBoxShiftType.SelectedIndex = (int)SHIFT_TYPE.SUM;
            shifts.textBoxShiftName.Text = "Flex" + this.branch;
            shifts.btnSave.PerformClick();
            // The new shift's ID is read back from the screen's private editItem, the list item of
            // the shift just saved.
            long flex = ((ShiftInfoBase)((ListViewItem)ReportManageTests.Field(shifts, "editItem")).Tag).ShiftID;
            // The shift screen is removed and disposed before the employee shifts screen is added
            // to the same host.
            this.host.Controls.Remove(shifts);
            shifts.Dispose();
            // Codes and names use the branch ID, which each test gets anew from the server, so
            // they stay unique.
            string code = "F" + this.branch;
            // Unlike AddEmployee, this sets IsCheck and keeps the code, because the punches below
            // are keyed by that code.
            long ann = Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = code, EmployeeName = "Ann", BrchID = this.branch, IsCheck = true });
            ShiftEmployeeManage screen = this.EmployeeShifts(ann);
            // The day shift is arranged first and the summary shift second, so the second pass has
            // an existing arrangement to replace.
            foreach (long shiftID in new[] { this.day, flex })
            {
                Answering(form =>
                {
                    // Only the arranging dialog is filled, and only once; this handler leaves
                    // every other form shown untouched.
                    if (form is ArrangeFromEmployee && form.Tag == null)
                    {
                        form.Tag = "answered";
                        foreach (Control shift in form.Controls.Find("panelNormalShift", true)[0].Controls)
                        {
                            ((RadioButton)shift).Checked = ((ShiftInfoBase)shift.Tag).ShiftID == shiftID;
                        }
                        Later(form, "btnSave");
                    }
                }, () => screen.ShiftEmployeeButton_ItemClick(null, null));
            }
            DateTime first = StaticMetods.AttBeginTime;
            // Only the summary shift remains on the first attendance day.
            Assert.Equal(flex, Assert.Single(Arranged(ann, first)).ShiftID);

            // Punches at 09:00 and 17:00 of the first day give 17 - 9 = 8 hours. That is the 480
            // minutes the summary expects as Total, and at a 100 % ratio also as RatioTotal.
            List<RcdInfo> rcds = new List<RcdInfo> { new RcdInfo { EmployeeCode = code, RcdTime = first.AddHours(9), DevID = 1 }, new RcdInfo { EmployeeCode = code, RcdTime = first.AddHours(17), DevID = 1 } };
            Login.remoteServer.Rcd_AddList(ref rcds);
            // The report helper is built on the same server fixture and pointed at this test's
            // branch by its name.
            ReportManageTests report = new ReportManageTests(this.server);
            report.branchName = "B" + this.name;
            ReportManage sum = report.Computed("SumReport", first);
            System.Data.DataRow row = ReportManageTests.Rows(sum).Rows[0];
            Assert.Equal(new object[] { 480.0, 480.0 }, new object[] { row["Total"], row["RatioTotal"] });
            // the salary page counts the summary shift's day as due; both pages fill their tab
            ReportManage salary = report.Computed("SalaryCalculateReport", first);
            // SHOULDDAYS of 1 means the one arranged day is counted as due.
            Assert.Equal(1.0, Convert.ToDouble(ReportManageTests.Rows(salary).Rows[0]["SHOULDDAYS"]));
            Assert.Equal(new[] { DockStyle.Fill, DockStyle.Fill }, new[] { sum.CurrentReport.printControl.Dock, salary.CurrentReport.printControl.Dock });
            report.Dispose();
        }

        [Fact]
        public void AnIntelligentArrangementReplacesTheOldOneWhenTheUserSaysSo()
        {
            long ann = AddEmployee("N1");
            // A second normal shift, whose name takes the day shift's ID to stay unique.
            long late = Login.remoteServer.Shift_Add(new ShiftInfo { ShiftName = "Late" + this.day, ShiftType = SHIFT_TYPE.NORMAL, Period = 1, PeriodUnit = PERIOD_UNIT.DAY });
            ShiftEmployeeManage screen = this.EmployeeShifts(ann);
            // The same dialog is answered twice. The first pass arranges the day shift as a fixed
            // one, and the second replaces it with an intelligent pair.
            for (int times = 0; times < 2; times++)
            {
                // first a fixed shift, then the two intelligent ones, the second time after the question
                bool intelligent = times == 1;
                Answering(form =>
                {
                    // A form already handled in this pass is skipped, so the dialog is filled only
                    // once.
                    if (form.Tag != null)
                    {
                        return;
                    }
                    form.Tag = "answered";
                    ((RadioButton)form.Controls.Find(intelligent ? "radioButtonIntel" : "radioButtonNormal", true)[0]).Checked = true;
                    // Intelligent shifts are check boxes, so several can be chosen; normal shifts
                    // are radio buttons, so only one can.
                    foreach (Control shift in form.Controls.Find(intelligent ? "panelIntelShift" : "panelNormalShift", true)[0].Controls)
                    {
                        long shiftID = ((ShiftInfoBase)shift.Tag).ShiftID;
                        if (intelligent)
                        {
                            ((CheckBox)shift).Checked = shiftID == this.day || shiftID == late;
                        }
                        else
                        {
                            ((RadioButton)shift).Checked = shiftID == this.day;
                        }
                    }
                    ((ComboBox)form.Controls.Find("comboBoxDefault", true)[0]).SelectedIndex = intelligent ? 1 : -1;
                    // Save is pressed after the handler returns, so any question it raises can be
                    // answered.
                    Later(form, "btnSave");
                }, () => screen.ShiftEmployeeButton_ItemClick(null, null));
            }
            List<ArrangeInfo> arranged = Arranged(ann, StaticMetods.AttBeginTime);
            // The intelligent pair replaces the fixed day shift, in the order the shifts were
            // checked.
            Assert.Equal(new[] { this.day, late }, arranged.ConvertAll(a => a.ShiftID).ToArray());
            Assert.True(arranged.TrueForAll(a => a.ShiftType == SHIFT_TYPE.INTEL));
            // Index 1 of the default combo marks the second checked shift, the late one, as
            // default. The -1 of the first pass leaves no default.
            Assert.Equal(new[] { false, true }, arranged.ConvertAll(a => a.IsDefault).ToArray());
        }

        /// <summary>
        /// A day of an intelligent arrangement (a day shift 08:00-12:00, 13:00-17:00 marked default and a late shift
        /// 13:00-17:00, made on the screens) with punches at the day shift's times, not matched by hand: it is computed with
        /// the day shift and counted on the daily page, with no late or absence.
        /// </summary>
        [Fact]
        public void ADayOfAnIntelligentArrangementIsComputedWithTheShiftItsPunchesFit()
        {
            // The day and late shifts share one afternoon period, 13:00-17:00. The day shift adds
            // a morning period, 08:00-12:00.
            ReportManageTests report = new ReportManageTests(this.server);
            PeriodNormal afternoon = report.NewPeriod("A" + this.name, 13, 17);
            long day = report.NewShift("D" + this.name, false, report.NewPeriod("M" + this.name, 8, 12), afternoon);
            long late = report.NewShift("L" + this.name, false, afternoon);
            string code = "I" + this.branch;
            long bob = Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = code, EmployeeName = "Bob", BrchID = this.branch, IsCheck = true });
            ShiftEmployeeManage screen = this.EmployeeShifts(bob);
            Answering(form =>
            {
                // Only the arranging dialog is filled, and only once.
                if (form is ArrangeFromEmployee && form.Tag == null)
                {
                    form.Tag = "answered";
                    ((RadioButton)form.Controls.Find("radioButtonIntel", true)[0]).Checked = true;
                    foreach (Control shift in form.Controls.Find("panelIntelShift", true)[0].Controls)
                    {
                        ((CheckBox)shift).Checked = ((ShiftInfoBase)shift.Tag).ShiftID == day || ((ShiftInfoBase)shift.Tag).ShiftID == late;
                    }
                    ((ComboBox)form.Controls.Find("comboBoxDefault", true)[0]).SelectedIndex = 0;
                    // The default combo was set to index 0, the day shift, before save is pressed
                    // after the handler returns.
                    Later(form, "btnSave");
                }
            }, () => screen.ShiftEmployeeButton_ItemClick(null, null));
            // Taking .Date puts the punches at whole hours of the first attendance day.
            DateTime first = StaticMetods.AttBeginTime.Date;
            // Punches at 08:00, 12:00, 13:00 and 17:00 fit both periods of the day shift. Only the
            // last two fit the late shift.
            List<RcdInfo> rcds = new List<RcdInfo>(new[] { 8, 12, 13, 17 }.Select(hour => new RcdInfo { EmployeeCode = code, RcdTime = first.AddHours(hour), DevID = 1 }));
            Login.remoteServer.Rcd_AddList(ref rcds);
            report.branchName = "B" + this.name;
            // Rows are sorted by Date, so the first row is the first attendance day.
            System.Data.DataRow row = ReportManageTests.Rows(report.Computed("PersonDailyReport", first)).Select("", "Date")[0];
            // Empty WorkLate and Absent show that neither was counted for the matched day shift.
            Assert.Equal(new object[] { first, "D" + this.name, "", "" }, new[] { "Date", "Shift", "WorkLate", "Absent" }.Select(c => row[c]));
            report.Dispose();
        }

        [Fact]
        public void ABranchsDefaultShiftIsSavedAndANewEmployeeGetsIt()
        {
            // Added before the branch has a default, so this employee has no arrangement yet.
            long old = AddEmployee("D1");
            Answering(form =>
            {
                if (!(form is ShiftBranch) || form.Tag != null)
                {
                    return;
                }
                form.Tag = "answered";
                // The branch is picked in the dialog's tree combo, whose tree holds BranchInfo
                // tags.
                TreeViewComboBox branches = (TreeViewComboBox)form.Controls.Find("treeViewComboBoxBrch", true)[0];
                // chosen in the open drop-down: its parent expanded, the branch reached, the mouse over the drop-down, Enter
                branches.DroppedDown = true;
                // Lets the drop-down open before its tree is used.
                Application.DoEvents();
                // FindNode searches the whole tree. The branch sits under the top branch, so its
                // parent is expanded.
                branches.TvTreeView.SelectedNode = FindNode(branches.TvTreeView.Nodes, this.branch);
                branches.TvTreeView.SelectedNode.Parent.Expand();
                ((ToolStripDropDown)typeof(TreeViewComboBox).GetField("dropDown", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(branches)).Items[0].Select();
                // The Enter message is first offered to the tree's message preprocessing. Only
                // when that does not handle it is it passed to the private WndProc directly.
                Message enter = Message.Create(branches.TvTreeView.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                if (branches.TvTreeView.PreProcessControlMessage(ref enter) != PreProcessControlState.MessageProcessed)
                {
                    Invoke(branches.TvTreeView, "WndProc", enter);
                }
                // Only the day shift is checked among the other shifts before insertButton is
                // pressed.
                foreach (Control shift in form.Controls.Find("otherShiftPanel", true)[0].Controls)
                {
                    ((CheckBox)shift).Checked = ((ShiftInfoBase)shift.Tag).ShiftID == this.day;
                }
                Press(form, "insertButton");
                ((ComboBox)form.Controls.Find("shiftListComboBox", true)[0]).SelectedIndex = 0;
                // The default combo was set to index 0, the one inserted shift. Save and quit is
                // then pressed after the handler returns.
                Later(form, "btnSaveAndQuit");
            }, () => new ShiftBranch().ShowDialog());

            ArrangeBrchShift brchShift;
            // IdxDefault is an index into ListShift.
            Login.remoteServer.Arr_Brch_GetByID(this.branch, out brchShift);
            Assert.Equal(this.day, brchShift.ListShift[brchShift.IdxDefault].ShiftID);
            // the employee without an arrangement was given the default when asked (answered yes)
            Assert.Equal(this.day, Assert.Single(Arranged(old, StaticMetods.AttBeginTime)).ShiftID);

            // This employee is added after the branch default was saved, so it is arranged by
            // ArrangeDefaultShift4Employee below rather than by the dialog.
            long added = AddEmployee("D2");
            List<EmployeeInfo> employees;
            Login.remoteServer.Employee_GetByID(new List<long> { added }, out employees);
            Answering(null, () => ArrNewEmployee.ArrangeDefaultShift4Employee(employees, this.branch));
            // An arrangement is found for today, and its end of MAXDAY leaves it open-ended.
            ArrangeInfo arranged = Assert.Single(Arranged(added, DateTime.Today));
            Assert.Equal(this.day, arranged.ShiftID);
            Assert.Equal(AttRuleInfo.MAXDAY, arranged.ShiftEndTime);
        }

        [Fact]
        public void ChosenPeopleAreArrangedOverARangeAndTheOldArrangementGivesWay()
        {
            long ann = AddEmployee("P1");
            // A week ahead, so the old arrangement below already covers it.
            DateTime monday = DateTime.Today.AddDays(7);
            // The old arrangement runs from a week before that day to MAXDAY.
            Login.remoteServer.Arr_Add(new ArrangeInfo { EmployeeID = ann, ShiftID = this.day, ShiftType = SHIFT_TYPE.NORMAL, ShiftBeginTime = monday.AddDays(-7), ShiftEndTime = AttRuleInfo.MAXDAY });
            List<string> told = Answering(form =>
            {
                if (form.Tag != null)
                {
                    return;
                }
                form.Tag = "answered";
                // The range dialog comes first. Its OK opens the shift list dialog, answered in
                // the branch below.
                if (form is Arrange)
                {
                    Arrange arrange = (Arrange)form;
                    // Lets the new dialog's pending messages run before its picker is used.
                    Application.DoEvents();
                    Choose(arrange.publicBranchEmployee1, ann);
                    // The range is three days, from that day to two days later inclusive, as the
                    // asserts show.
                    arrange.dateTimeBegin.Value = monday;
                    arrange.dateTimeEnd.Value = monday.AddDays(2);
                    Later(form, "btnOK");
                }
                else if (form is ChangeShiftList)
                {
                    foreach (Control shift in form.Controls.Find("panel1", true)[0].Controls)
                    {
                        ((CheckBox)shift).Checked = ((ShiftInfoBase)shift.Tag).ShiftID == this.night;
                    }
                    Later(form, "btnOK");
                }
            }, () => new Arrange().ShowDialog());
            // The only message shown is the question about deleting the old arrangement.
            Assert.Equal(new[] { ResPub.Arrange_Add_DeleteOld_ask }, told);

            // The old arrangement gives way only inside the range. The day before and the day
            // after keep the day shift.
            Assert.Equal(this.day, Assert.Single(Arranged(ann, monday.AddDays(-1))).ShiftID);
            Assert.Equal(this.night, Assert.Single(Arranged(ann, monday)).ShiftID);
            Assert.Equal(this.night, Assert.Single(Arranged(ann, monday.AddDays(2))).ShiftID);
            Assert.Equal(this.day, Assert.Single(Arranged(ann, monday.AddDays(3))).ShiftID);
        }

        [Fact]
        public void ARangeChangedInTheGridChangesThoseDaysOfThatEmployeeOnly()
        {
            long ann = AddEmployee("G1");
            long bob = AddEmployee("G2");
            DateTime begin = DateTime.Today;
            foreach (long employee in new[] { ann, bob })
            {
                // Both employees start on the day shift from today, open-ended.
                Login.remoteServer.Arr_Add(new ArrangeInfo { EmployeeID = employee, ShiftID = this.day, ShiftType = SHIFT_TYPE.NORMAL, ShiftBeginTime = begin, ShiftEndTime = AttRuleInfo.MAXDAY });
            }
            // Set up as EmployeeShifts does, but with a seven-day range and both employees chosen.
            ShiftEmployeeManage screen = new ShiftEmployeeManage();
            screen.Dock = DockStyle.Fill;
            this.host.Controls.Add(screen);
            screen.Init();
            screen.dateTimeBegin.Value = begin;
            screen.dateTimeEnd.Value = begin.AddDays(6);
            Application.DoEvents();
            Choose(screen.publicBranchEmployee1, ann, bob);
            screen.btnSearch_ItemClick(null, null);

            // Ann's row, the third and fourth day (columns 4 and 5 are the first two days), then a right click there
            ArrangeAndAdjustInfoGrid grid = screen.arrangeGrid;
            // Range(1, 6, 1, 7) is row 1, the first employee, at columns 6 and 7. Those columns
            // are the days begin + 2 and begin + 3.
            Invoke(grid, "setAttInforByRange", new SourceGrid.Range(1, 6, 1, 7));
            // Shared by both right clicks below. It checks only the sign-in shift in the change
            // dialog.
            Action<Form> night = form =>
            {
                if (form is ChangeShiftList && form.Tag == null)
                {
                    form.Tag = "answered";
                    foreach (Control shift in form.Controls.Find("panel1", true)[0].Controls)
                    {
                        ((CheckBox)shift).Checked = ((ShiftInfoBase)shift.Tag).ShiftID == this.night;
                    }
                    Later(form, "btnOK");
                }
            };
            // The point (5, 40) lies inside the grid, and the right click there changes the
            // selected range.
            Answering(night, () => Invoke(grid, "gridArrange_RightButtonClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 40, 0)));

            // Only days 2 and 3 of the first employee changed. Their neighbours and the second
            // employee's same day keep the day shift.
            Assert.Equal(this.day, Assert.Single(Arranged(ann, begin.AddDays(1))).ShiftID);
            Assert.Equal(this.night, Assert.Single(Arranged(ann, begin.AddDays(2))).ShiftID);
            Assert.Equal(this.night, Assert.Single(Arranged(ann, begin.AddDays(3))).ShiftID);
            Assert.Equal(this.day, Assert.Single(Arranged(ann, begin.AddDays(4))).ShiftID);
            Assert.Equal(this.day, Assert.Single(Arranged(bob, begin.AddDays(2))).ShiftID);
            // the grid shows the sign-in shift on those two days of Ann's row only
            SourceGrid.Grid cells = (SourceGrid.Grid)typeof(ArrangeAndAdjustInfoGrid).GetField("gridArrange", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
            // Days gives one flag per shown day, reading from column 4 on.
            Assert.Equal(new[] { false, false, true, true, false, false, false }, Days(cells, 1, c => c == System.Drawing.Color.LightPink));
            Assert.Equal(new[] { false, false, false, false, false, false, false }, Days(cells, 2, c => c == System.Drawing.Color.LightPink));

            // Bob's name clicked with the mouse chooses all his days from the first shown on; a right click changes them
            Invoke(cells, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 50, 0));
            Invoke(cells, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 50, 0));
            // The right release at x 200 opens the change dialog for the whole selection.
            Answering(night, () => Invoke(cells, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 200, 50, 0)));
            Assert.Equal(this.night, Assert.Single(Arranged(bob, begin)).ShiftID);
            // Five years later still shows the sign-in shift, so the change runs on past the shown
            // week.
            Assert.Equal(this.night, Assert.Single(Arranged(bob, begin.AddYears(5))).ShiftID);
            Assert.Equal(new[] { true, true, true, true, true, true, true }, Days(cells, 2, c => c == System.Drawing.Color.LightPink));
        }

        [Fact]
        public void TheRulesScreenSavesTheWeekendMarksHolidaysAndRestoresTheDefaults()
        {
            // DayHour is kept to check that saving the weekend does not change it.
            int dayHour = MainForm.AttRules_Current.listBasicInfo[0].DayHour;
            RuleManage rules = new RuleManage();
            rules.Dock = DockStyle.Fill;
            this.host.Controls.Add(rules);
            Application.DoEvents();
            TreeView types = (TreeView)rules.Controls.Find("treeViewAttRuleType", true)[0];
            // Node 0 opens the basic settings, which hold the weekend check boxes.
            types.SelectedNode = types.Nodes[0];
            ((CheckBox)rules.Controls.Find("checkBoxWeekend6", true)[0]).Checked = false;
            // Unchecking checkBoxWeekend6 leaves Sunday as the only weekend day. The save handler
            // shows just the success message.
            Assert.Equal(new[] { FaceInRes.baseSetSaveSuccess }, Answering(null, () => Invoke(rules, "btnSaveSet_ItemClick", null, null)));
            Assert.Equal(new List<DayOfWeek> { DayOfWeek.Sunday }, MainForm.AttRules_Current.listBasicInfo[0].Weekend.listWeekend);
            Assert.Equal(dayHour, MainForm.AttRules_Current.listBasicInfo[0].DayHour);
            // AttRules_Current is static, so the change is seen through it at once, and by later
            // tests until it is restored below.
            Assert.False(MainForm.AttRules_Current.IsWeekend(NextSaturday()));

            // Node 2 opens the holiday adjustment page.
            types.SelectedNode = types.Nodes[2];
            DateNavigatorEx calendar = ((FestivalAdjust)rules.Controls.Find("festivalAdjust", true)[0]).dateNavigatorExYearCanlendar;
            calendar.SetSelectionRange(NextSaturday(), NextSaturday().AddDays(1));
            Answering(null, () => Invoke(rules, "btnFestivalAdjust_ItemClick", null, null));
            // The day after Saturday, within the chosen range, is now a holiday.
            Assert.True(MainForm.AttRules_Current.IsFesta(NextSaturday().AddDays(1)));
            Answering(null, () => Invoke(rules, "btnNormalRenew_ItemClick", null, null));
            // btnNormalRenew removes the holiday again.
            Assert.False(MainForm.AttRules_Current.IsFesta(NextSaturday().AddDays(1)));

            Answering(null, () => Invoke(rules, "btnNormalSet2_ItemClick", null, null));
            // btnNormalSet2 makes Saturday a weekend day again.
            Assert.True(MainForm.AttRules_Current.IsWeekend(NextSaturday()));
        }

        [Fact]
        public void TheHolidayCalendarDrawsTheWeekdayNamesAndDayNumbersBelowEachTitle()
        {
            // A calendar never shown is still drawn to a bitmap at its default size.
            DateNavigatorEx calendar = new DateNavigatorEx();
            int dark = 0;
            using (Bitmap drawn = new Bitmap(calendar.Width, calendar.Height))
            {
                calendar.DrawToBitmap(drawn, new Rectangle(Point.Empty, calendar.Size));
                // the first month below its title (two font heights)
                for (int x = 0; x < calendar.SingleMonthSize.Width; x++)
                {
                    // Starting two font heights down skips the month title, so only weekday names
                    // and day numbers are counted.
                    for (int y = 2 * calendar.Font.Height; y < calendar.SingleMonthSize.Height; y++)
                    {
                        dark += drawn.GetPixel(x, y).GetBrightness() < 0.5 ? 1 : 0;
                    }
                }
            }
            // More than 1000 pixels with brightness below 0.5 means text was drawn. The count goes
            // into the failure message.
            Assert.True(dark > 1000, dark + " dark pixels");
        }

        private long AddEmployee(string code)
        {
            // The code gets the branch ID appended for uniqueness. The employee has no
            // arrangement, and IsCheck is not set.
            return Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = code + this.branch, EmployeeName = code, BrchID = this.branch });
        }

        private static List<ArrangeInfo> Arranged(long employeeID, DateTime day)
        {
            List<ArrangeInfo> arranged;
            // Queries the whole calendar day of the time given. For 14:30 it asks from 00:00:00 to
            // 23:59:59 of that day.
            Login.remoteServer.Arr_GetByID(employeeID, day.Date, day.Date.AddDays(1).AddSeconds(-1), out arranged);
            return arranged;
        }

        /// <summary>The user clicks the branch in the picker's tree and selects the employees in its list.</summary>
        /// <summary>The employee shifts screen shown, the employee chosen in its list.</summary>
        private ShiftEmployeeManage EmployeeShifts(long employeeID)
        {
            // The screen fills the host and is initialised before Choose picks the branch and
            // employee.
            ShiftEmployeeManage screen = new ShiftEmployeeManage();
            screen.Dock = DockStyle.Fill;
            this.host.Controls.Add(screen);
            screen.Init();
            Application.DoEvents();
            Choose(screen.publicBranchEmployee1, employeeID);
            return screen;
        }

        private void Choose(PublicBranchEmployee picker, params long[] employeeIDs)
        {
            TreeList tree = picker.depatTree1.treeList1;
            // The branch-to-node map is rebuilt first, so the branch added in this test can be
            // found in the tree.
            picker.depatTree1.ReSetAddTreeViewDic();
            // Calling the focus handler with the branch's node fills the employee list, as a focus
            // change to that node would.
            picker.treeList1_AfterFocusNode(null, new NodeEventArgs(tree.FindNodeByID(picker.depatTree1.AddTreeViewDic[this.branch])));
            foreach (long employeeID in employeeIDs)
            {
                // The item index comes from employeeList, so the list view and employeeList must
                // share their order. An employee missing from employeeList gives index -1, and the
                // indexer throws.
                picker.employeeListView1.listView3.Items[picker.employeeListView1.employeeList.FindIndex(e => e.EmployeeID == employeeID)].Selected = true;
            }
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, long brchID)
        {
            // Depth-first search by the BrchID in each node's BranchInfo Tag. It returns null when
            // no node matches.
            foreach (TreeNode node in nodes)
            {
                if (((BranchInfo)node.Tag).BrchID == brchID)
                {
                    return node;
                }
                TreeNode found = FindNode(node.Nodes, brchID);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static bool[] Days(SourceGrid.Grid cells, int row, Func<System.Drawing.Color, bool> test)
        {
            List<bool> days = new List<bool>();
            // Column 4 is the first shown day, so this yields one flag per day up to the last
            // column.
            for (int column = 4; column < cells.ColumnsCount; column++)
            {
                days.Add(test(((SourceGrid.Cells.Views.Cell)cells[row, column].View).BackColor));
            }
            return days.ToArray();
        }

        private static DateTime NextSaturday()
        {
            // Starts from tomorrow, so on a Saturday it gives the following one and never today.
            DateTime day = DateTime.Today.AddDays(1);
            while (day.DayOfWeek != DayOfWeek.Saturday)
            {
                day = day.AddDays(1);
            }
            return day;
        }

        /// <summary>The button is pressed once the answering returns (the dialogs it opens are answered in turn).</summary>
        private static void Later(Form form, string button)
        {
            form.BeginInvoke((Action)(() => Press(form, button)));
        }

        private static void Invoke(object target, string method, params object[] args)
        {
            // Looks only among non-public instance methods. A public or overloaded name fails here
            // rather than being called.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
    }
}

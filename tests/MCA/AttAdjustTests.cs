/*
 * Drives the attendance adjustment screen end to end on a logged-in session, with every dialog it
 * opens answered in code. The constructor logs in as admin, shows a host form, and adds a day
 * shift, a late shift and a branch whose names share a random suffix. Each test adds employees
 * through AddEmployee, which arranges them on the day shift from begin, and then calls Search.
 * Search builds the screen once per test instance, sets the shown week, picks the branch and
 * employees in the picker and searches. Select, Menu and DayColor reach the grid's private members
 * by reflection. Dialogs are handled through Answering: its first argument gets each form that
 * opens, and the list it returns is compared with resource messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Brilator.KMS;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Shift;
using Brilator.KMS.MCA.Shift.UserInterface;
using Brilator.KMS.Types.Rules;
using Xunit;
using static Brilator.Tests.MCA.EmployeeManageTests;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// The attendance adjustment screen after a log-in, against the server stand-in: employees arranged on a day shift
    /// (09:00-18:00) with punches from a terminal; the screen's ribbon buttons and the grid's menus as a user uses
    /// them, the dialogs answered as a user would.
    /// </summary>
    public class AttAdjustTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// Shown in the constructor to parent the screen, and closed in Dispose.
        /// </summary>
        private readonly Form host = new Form();
        private readonly long day;
        private readonly long late;
        private readonly long branch;
        /// <summary>
        /// Six days before today, so the shown week runs from begin to today; dayIndex 0 to 6
        /// counts days from here.
        /// </summary>
        private readonly DateTime begin = DateTime.Today.AddDays(-6);
        /// <summary>
        /// Built by the first Search call and reused by later searches in the same test.
        /// </summary>
        private AttAdjustManage screen;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test logs in again and gets its own
        /// shifts and branch.
        /// </summary>
        public AttAdjustTests(ServerFixture server)
        {
            string told;
            Assert.Equal(DialogResult.OK, LoginTests.LogIn("admin", out told).DialogResult);
            this.host.Show();
            // The first eight hex digits of a new GUID keep the shift and branch names apart from
            // those added by other tests on the same server fixture.
            string name = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Day shift 09:00-18:00 and late shift 13:00-22:00; AddEmployee arranges each employee
            // on the day shift.
            this.day = AddShift("Day" + name, 9, 18);
            this.late = AddShift("Late" + name, 13, 22);
            this.branch = Login.remoteServer.Brch_Add(new BranchInfo { BrchName = "B" + name, PID = BranchInfo.TOP_BRCH_ID });
        }

        public void Dispose()
        {
            this.host.Close();
            // Lets the close messages run before the next test creates its own host.
            Application.DoEvents();
        }

        [Fact]
        public void TheChosenEmployeesArrangementAndAdjustmentsAreShownAndAnEndBeforeTheStartIsRefused()
        {
            long ann = AddEmployee("S1");
            long bob = AddEmployee("S2");
            // Row 1 is Ann and row 2 is Bob. SkyBlue is the colour of an arranged day with no
            // adjustment.
            Search(ann, bob);
            Assert.Equal(new List<long> { ann, bob }, Grid().EmployeeIDs);
            Assert.Equal(Color.SkyBlue, DayColor(1, 2));

            // a whole-day absence for Bob's third day from the grid's day menu: its own items, then one for each kind of leave
            Select(2, 2);
            ToolStripItemCollection dayMenu = Menu("dayAdjustMenuItem");
            Assert.Equal(new[] { "dayBreakMenuItem", "dayOutMenuItem", "dayTripMenuItem" }, new[] { dayMenu[0].Name, dayMenu[1].Name, dayMenu[2].Name });
            // Three items of its own, then one item for each vacation kind in the current
            // attendance rules.
            Assert.Equal(3 + MainForm.AttRules_Current.listVacationShiftRatio.Count, dayMenu.Count);
            // A null first argument means no dialog is filled in; the only message is the added
            // text for one adjustment.
            List<string> told = Answering(null, () => dayMenu["dayBreakMenuItem"].PerformClick());
            Assert.Equal(new[] { string.Format(ResPub.NewAtt_Added, 1) }, told);
            Assert.Equal(PRD_TYPE.PT_BREAK, Assert.Single(Adjusts(bob)).PrdType);
            // Searching again redraws the grid: Bob's day becomes Blue for the whole-day break,
            // and Ann's day in the same column stays SkyBlue.
            Search(ann, bob);
            Assert.Equal(Color.Blue, DayColor(2, 2));
            Assert.Equal(Color.SkyBlue, DayColor(1, 2));

            // the range the wrong way round: the grid says so and shows nothing new
            this.screen.dateTimeBegin.Value = this.begin.AddDays(3);
            this.screen.dateTimeEnd.Value = this.begin;
            told = Answering(null, () => this.screen.btnSearch_ItemClick(null, null));
            Assert.Equal(new[] { ResPub.Ask }, told);
        }

        [Fact]
        public void AnOvertimeIsAddedThroughNewAttAfterAnEndBeforeTheStartIsRefused()
        {
            long ann = AddEmployee("N1");
            Search(ann);
            Select(1, 1);
            // The callback can run several times, and the dialog's Tag records where it is. On
            // null it enters a reversed span; on "refused" it enters the valid one; on "done" it
            // does nothing.
            List<string> told = Answering(form =>
            {
                NewAtt newAtt = form as NewAtt;
                if (newAtt == null || "done".Equals(newAtt.Tag))
                {
                    return;
                }
                if (newAtt.Tag == null)
                {
                    // first the end before the begin: refused, the dialog stays
                    newAtt.Tag = "refused";
                    // When opened from the adjust button on Ann's second shown day, the type
                    // already reads overtime.
                    Assert.Equal(ResPub.Att_Adjust_OverTime, newAtt.comboBoxType.Text);
                    newAtt.dateTimeBegin.Value = this.begin.AddDays(1).AddHours(20);
                    newAtt.dateTimeEnd.Value = this.begin.AddDays(1).AddHours(18);
                    // BeginInvoke queues the OK press on the form's thread, so it runs after this
                    // callback has returned.
                    newAtt.BeginInvoke((Action)(() => Press(newAtt, "btnOK")));
                    return;
                }
                newAtt.Tag = "done";
                newAtt.dateTimeBegin.Value = this.begin.AddDays(1).AddHours(18);
                newAtt.dateTimeEnd.Value = this.begin.AddDays(1).AddHours(20);
                newAtt.BeginInvoke((Action)(() => Press(newAtt, "btnOK")));
            }, () => this.screen.btnAdjust_ItemClick(null, null));
            // First the span error for 20:00-18:00, then the added message for the 18:00-20:00
            // overtime.
            Assert.Equal(new[] { ResPub.TimeSpan_Error, string.Format(ResPub.NewAtt_Added, 1) }, told);

            PeriodWork overtime = Assert.IsType<PeriodWork>(Assert.Single(Adjusts(ann)));
            Assert.Equal(PRD_TYPE.PT_OVERTIME, overtime.PrdType);
            Assert.Equal(OVERTIMESTATUS.UNCONFIRM, overtime.PrdStatus);
            Assert.Equal(this.begin.AddDays(1).AddHours(18), overtime.PeriodBegin);
            // the grid repainted that day in the colour of overtime waiting for its audit
            Assert.Equal(Color.Teal, DayColor(1, 1));
        }

        [Fact]
        public void AnOvertimeApprovalChangesItsStatus()
        {
            long ann = AddEmployee("O1");
            long bob = AddEmployee("O2");
            // Both overtimes lie on the third shown day, 18:00-20:00, and wait for their audit, so
            // the day is Teal.
            AddOvertime(ann, 2);
            AddOvertime(bob, 2);
            Search(ann, bob);
            Assert.Equal(Color.Teal, DayColor(1, 2));
            Answering(form =>
            {
                if (form is FrmAtt_OverTimeAudit && form.Tag == null)
                {
                    form.Tag = "answered";
                    // Both employees' overtimes are listed.
                    ListView list = (ListView)form.Controls.Find("lv_att", true)[0];
                    Assert.Equal(2, list.Items.Count);
                    // the first row (Ann's) is selected: confirmed; then Bob's made invalid
                    Press(form, "sbtn_confirm");
                    Assert.Single(list.Items);
                    list.Items[0].Selected = true;
                    form.BeginInvoke((Action)(() => Press(form, "sbtn_unconfirm")));
                }
            }, () => this.screen.btnOverTimeAudit_ItemClick(null, null));

            Assert.Equal(OVERTIMESTATUS.VALID, Assert.Single(Adjusts(ann)).PrdStatus);
            Assert.Equal(OVERTIMESTATUS.INVALID, Assert.Single(Adjusts(bob)).PrdStatus);
            // A confirmed overtime turns Ann's day Fuchsia.
            Assert.Equal(Color.Fuchsia, DayColor(1, 2));
            // nothing is left to audit
            Assert.Equal(new[] { ResPub.AttAdjust_NoOverTimeToAudit }, Answering(null, () => this.screen.btnOverTimeAudit_ItemClick(null, null)));
        }

        [Fact]
        public void ADeletedAdjustmentIsGoneFromTheGrid()
        {
            long ann = AddEmployee("D1");
            AddOvertime(ann, 3);
            // A confirmed one-hour out on the fifth shown day, 10:00-11:00, added beside the
            // overtime on the fourth.
            new Brilator.KMS.MCA.Arrange.Adjust.AttAdjustBusiness().addAdjustToDB(new List<PeriodBase>
            {
                new PeriodRest { EmployeeID = ann, PrdType = PRD_TYPE.PT_OUT, RestType = (int)RESTTYPE.OUT, PeriodName = "Out", ShiftDate = this.begin.AddDays(4),
                    PeriodBegin = this.begin.AddDays(4).AddHours(10), PeriodEnd = this.begin.AddDays(4).AddHours(11), IsCheck = ADJUSTSOURCE.APPLICATION, PrdStatus = OVERTIMESTATUS.CONFIRMED }
            });
            Search(ann);
            // Teal for overtime waiting for its audit, Aqua for the out.
            Assert.Equal(Color.Teal, DayColor(1, 3));
            Assert.Equal(Color.Aqua, DayColor(1, 4));

            // the overtime day chosen in the grid: only its adjustment is listed, and deleted
            Select(1, 3);
            Answering(form =>
            {
                if (form is DeleteAttAdjust && form.Tag == null)
                {
                    form.Tag = "answered";
                    Assert.Single(((ListView)form.Controls.Find("listViewAdjust", true)[0]).Items);
                    form.BeginInvoke((Action)(() => Press(form, "btnDelete")));
                }
            }, () => this.screen.btnDeleteAdjust_ItemClick(null, null));

            Assert.Equal(PRD_TYPE.PT_OUT, Assert.Single(Adjusts(ann)).PrdType);
            // Without its overtime the day goes back to SkyBlue; the out's day stays Aqua.
            Assert.Equal(Color.SkyBlue, DayColor(1, 3));
            Assert.Equal(Color.Aqua, DayColor(1, 4));
        }

        [Fact]
        public void AnIntelligentArrangementsDayIsMatchedToOneOfItsShifts()
        {
            long ann = AddEmployee("I1");
            // Ann has both shifts as intelligent arrangements from begin, with the day shift as
            // the default.
            Login.remoteServer.Arr_Add(new List<ArrangeInfo>
            {
                new ArrangeInfo { EmployeeID = ann, ShiftID = this.day, ShiftType = SHIFT_TYPE.INTEL, ShiftBeginTime = this.begin, ShiftEndTime = AttRuleInfo.MAXDAY, IsDefault = true },
                new ArrangeInfo { EmployeeID = ann, ShiftID = this.late, ShiftType = SHIFT_TYPE.INTEL, ShiftBeginTime = this.begin, ShiftEndTime = AttRuleInfo.MAXDAY }
            });
            Search(ann);
            // PeachPuff marks an intelligent day not yet matched to a shift.
            Assert.Equal(Color.PeachPuff, DayColor(1, 1));
            Select(1, 1);
            Answering(form =>
            {
                if (form is Att_IntelligentShiftMatch && form.Tag == null)
                {
                    form.Tag = "answered";
                    ListView days = (ListView)form.Controls.Find("lv_att", true)[0];
                    ListView shifts = (ListView)form.Controls.Find("lv_shift", true)[0];
                    Assert.Single(days.Items);
                    Assert.Equal(2, shifts.Items.Count);
                    // The second listed shift is taken as the late one, since the check after the
                    // match expects this.late.
                    shifts.Items[1].Selected = true;
                    form.BeginInvoke((Action)(() => Press(form, "sbtn_match")));
                }
            }, () => this.screen.btnIntelligentShiftMatch_ItemClick(null, null));

            List<ArrangeInfo> arranged;
            // From the start of the second shown day to one second before the next: a single
            // NORMAL arrangement on the late shift replaces the intelligent pair. Only that day
            // changes, and the next day stays PeachPuff.
            Login.remoteServer.Arr_GetByID(ann, this.begin.AddDays(1), this.begin.AddDays(2).AddSeconds(-1), out arranged);
            ArrangeInfo matched = Assert.Single(arranged);
            Assert.Equal(this.late, matched.ShiftID);
            Assert.Equal(SHIFT_TYPE.NORMAL, matched.ShiftType);
            Assert.Equal(Color.SkyBlue, DayColor(1, 1));
            Assert.Equal(Color.PeachPuff, DayColor(1, 2));

            // the third day of Ann and of Bob, whose only intelligent shift is the late one: clicking Bob's day lists his shift
            long bob = AddEmployee("I2");
            Login.remoteServer.Arr_Add(new List<ArrangeInfo>
            {
                new ArrangeInfo { EmployeeID = bob, ShiftID = this.late, ShiftType = SHIFT_TYPE.INTEL, ShiftBeginTime = this.begin, ShiftEndTime = AttRuleInfo.MAXDAY, IsDefault = true }
            });
            Search(ann, bob);
            // Rows 1 and 2 in column 6: Ann's and Bob's third shown day. The same two private
            // steps as Select, over two cells.
            Invoke(Grid(), "setAttInforByRange", new SourceGrid.Range(1, 4 + 2, 2, 4 + 2));
            Invoke(Grid(), "updateListDetail");
            int[] listed = null;
            Answering(form =>
            {
                if (form is Att_IntelligentShiftMatch && form.Tag == null)
                {
                    form.Tag = "answered";
                    ListView days = (ListView)form.Controls.Find("lv_att", true)[0];
                    ListView shifts = (ListView)form.Controls.Find("lv_shift", true)[0];
                    // The last listed day is taken as Bob's. OnMouseUp is raised by reflection
                    // because selecting an item does not raise it; after that the shift list shows
                    // Bob's shifts only.
                    days.Items[days.Items.Count - 1].Selected = true;
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(days, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                    listed = new[] { days.Items.Count, shifts.Items.Count };
                    // The match press and the close are queued together, so the dialog shuts after
                    // the match.
                    form.BeginInvoke((Action)(() =>
                    {
                        Press(form, "sbtn_match");
                        form.Close();
                    }));
                }
            }, () => this.screen.btnIntelligentShiftMatch_ItemClick(null, null));
            // Two days listed, and one shift for Bob.
            Assert.Equal(new[] { 2, 1 }, listed);
            Login.remoteServer.Arr_GetByID(bob, this.begin.AddDays(2), this.begin.AddDays(3).AddSeconds(-1), out arranged);
            Assert.Equal(this.late, Assert.Single(arranged).ShiftID);
        }

        [Fact]
        public void AMissedPunchAddedChangesTheDaysCalculatedResult()
        {
            long ann = AddEmployee("M1");
            // A full day on the second shown day; on the third, only the sign-in at 08:50.
            Punch(ann, this.begin.AddDays(1).AddHours(8).AddMinutes(55));
            Punch(ann, this.begin.AddDays(1).AddHours(18).AddMinutes(2));
            Punch(ann, this.begin.AddDays(2).AddHours(8).AddMinutes(50));
            Search(ann);
            this.screen.btn_calculateRlt_ItemClick(null, null);
            // One result row for each of the seven shown days.
            Assert.Equal(7, this.screen.listViewResult.Items.Count);
            // The text is the shift span, then the punches in brackets; "--" stands where a punch
            // is missing.
            Assert.Equal("09:00-18:00 [08:55 - 18:02]", Result(1).SubItems[4].Text);
            Assert.Equal("09:00-18:00 [08:50 - --]", Result(2).SubItems[4].Text);

            // the sign-out of the third day was missed: added from the grid's timed menu (its five items, then the leaves)
            Select(1, 2);
            ToolStripItemCollection timeMenu = Menu("timeAdjustMenuItem");
            // Five items of its own, then one for each vacation kind.
            Assert.Equal(5 + MainForm.AttRules_Current.listVacationShiftRatio.Count, timeMenu.Count);
            Answering(form =>
            {
                NewAtt newAtt = form as NewAtt;
                if (newAtt != null && newAtt.Tag == null)
                {
                    newAtt.Tag = "answered";
                    Assert.Equal(ResPub.NewAtt_MissedPunch, newAtt.comboBoxType.Text);
                    // A missed punch is entered with begin and end at the same instant, 18:05 on
                    // the third shown day.
                    newAtt.dateTimeBegin.Value = this.begin.AddDays(2).AddHours(18).AddMinutes(5);
                    newAtt.dateTimeEnd.Value = this.begin.AddDays(2).AddHours(18).AddMinutes(5);
                    newAtt.BeginInvoke((Action)(() => Press(newAtt, "btnOK")));
                }
            }, () => timeMenu["timeAddMenuItem"].PerformClick());
            // Lime is the colour the grid gives that day after the missed punch is added.
            Assert.Equal(Color.Lime, DayColor(1, 2));

            this.screen.btn_calculateRlt_ItemClick(null, null);
            // After recalculating, the third day is complete and its next column names the missed
            // punch, while the second day is unchanged.
            Assert.Equal("09:00-18:00 [08:50 - 18:05]", Result(2).SubItems[4].Text);
            Assert.Contains(ResPub.NewAtt_MissedPunch, Result(2).SubItems[5].Text);
            Assert.Equal("09:00-18:00 [08:55 - 18:02]", Result(1).SubItems[4].Text);
        }

        private long AddShift(string name, int from, int to)
        {
            // Times are hours added to AttRuleInfo.TODAY, and the length is in minutes: 9 to 18
            // gives 540. Both punch checks are on.
            PeriodNormal period = new PeriodNormal { PeriodName = name, PeriodBegin = AttRuleInfo.TODAY.AddHours(from), PeriodEnd = AttRuleInfo.TODAY.AddHours(to),
                PeriodLen = (to - from) * 60, PeriodBeginChk = true, PeriodEndChk = true };
            period.PeriodID = Login.remoteServer.Prd_Add(period);
            // A NORMAL shift with Period 1, unit DAY, and a single period list holding that
            // period.
            ShiftInfo shift = new ShiftInfo { ShiftName = name, ShiftType = SHIFT_TYPE.NORMAL, Period = 1, PeriodUnit = PERIOD_UNIT.DAY };
            shift.ListPrdList.Add(new List<PeriodBase> { period });
            return Login.remoteServer.Shift_Add(shift);
        }

        /// <summary>A new employee of the branch arranged on the day shift from the first shown day on.</summary>
        private long AddEmployee(string code)
        {
            // Appending the branch id to the code keeps codes apart across test runs.
            long id = Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = code + this.branch, EmployeeName = code, BrchID = this.branch });
            Login.remoteServer.Arr_Add(new ArrangeInfo { EmployeeID = id, ShiftID = this.day, ShiftType = SHIFT_TYPE.NORMAL, ShiftBeginTime = this.begin, ShiftEndTime = AttRuleInfo.MAXDAY });
            return id;
        }

        /// <summary>A punch downloaded from a terminal.</summary>
        private void Punch(long employeeID, DateTime time)
        {
            // The punch is keyed by the employee code the server holds. The assert checks that the
            // list passed by ref still holds one record after the call.
            List<RcdInfo> rcds = new List<RcdInfo> { new RcdInfo { EmployeeCode = Code(employeeID), RcdTime = time, DevID = 1 } };
            Login.remoteServer.Rcd_AddList(ref rcds);
            Assert.Single(rcds);
        }

        private static string Code(long employeeID)
        {
            List<EmployeeShortInfo> found;
            Login.remoteServer.EmployeeShort_GetByListID(new List<long> { employeeID }, out found);
            return found[0].EmployeeCode;
        }

        /// <summary>An overtime application 18:00-20:00 on that shown day, waiting for its audit.</summary>
        private void AddOvertime(long employeeID, int dayIndex)
        {
            // Added through the same business class the screen uses, so it reaches the server as
            // an application.
            new Brilator.KMS.MCA.Arrange.Adjust.AttAdjustBusiness().addAdjustToDB(new List<PeriodBase>
            {
                new PeriodWork { EmployeeID = employeeID, PrdType = PRD_TYPE.PT_OVERTIME, PeriodName = "OT", OverSetType = OVER_SETTYPE.EMPLOYEE,
                    PrdStatus = OVERTIMESTATUS.UNCONFIRM, IsCheck = ADJUSTSOURCE.APPLICATION, PeriodBeginChk = true, PeriodEndChk = true,
                    PeriodBegin = this.begin.AddDays(dayIndex).AddHours(18), PeriodEnd = this.begin.AddDays(dayIndex).AddHours(20) }
            });
        }

        private List<PeriodBase> Adjusts(long employeeID)
        {
            List<PeriodBase> adjusts;
            // From begin to begin plus seven days, across every adjustment source, so the whole
            // shown week is covered.
            Login.remoteServer.Adjust_GetByID(employeeID, this.begin, this.begin.AddDays(7), out adjusts, ADJUSTSOURCE.ALL);
            return adjusts;
        }

        /// <summary>The screen shown, its range the week from begin, the employees chosen in the picker and searched.</summary>
        private void Search(params long[] employeeIDs)
        {
            // The first call creates the screen, fills the host, calls Init, and lets queued
            // window messages run before any field is set.
            if (this.screen == null)
            {
                this.screen = new AttAdjustManage();
                this.screen.Dock = DockStyle.Fill;
                this.host.Controls.Add(this.screen);
                this.screen.Init();
                Application.DoEvents();
            }
            this.screen.dateTimeBegin.Value = this.begin;
            this.screen.dateTimeEnd.Value = this.begin.AddDays(6);
            PublicBranchEmployee picker = this.screen.publicBranchEmployee1;
            TreeList tree = picker.depatTree1.treeList1;
            // After the branch map is rebuilt, the branch's tree node is passed to the picker's
            // focus handler, as a user focusing that node would. This fills the employee list.
            picker.depatTree1.ReSetAddTreeViewDic();
            picker.treeList1_AfterFocusNode(null, new NodeEventArgs(tree.FindNodeByID(picker.depatTree1.AddTreeViewDic[this.branch])));
            foreach (long employeeID in employeeIDs)
            {
                // The index in employeeList is used as the index in listView3, so the two must
                // hold employees in the same order.
                picker.employeeListView1.listView3.Items[picker.employeeListView1.employeeList.FindIndex(e => e.EmployeeID == employeeID)].Selected = true;
            }
            this.screen.btnSearch_ItemClick(null, null);
        }

        private ArrangeAndAdjustInfoGrid Grid()
        {
            return this.screen.adjustGrid;
        }

        /// <summary>The drop-down of the grid's menu item of that name (read from the grid).</summary>
        private ToolStripItemCollection Menu(string name)
        {
            // The menu item is a private field of the grid; a wrong name makes GetField return
            // null and the call throw.
            return ((ToolStripMenuItem)typeof(ArrangeAndAdjustInfoGrid).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Grid())).DropDownItems;
        }

        /// <summary>The user selects that row's shown day in the grid (row 1 = the first employee).</summary>
        private void Select(int row, int dayIndex)
        {
            // Day cells start at column 4, so dayIndex 2 is column 6. The range is set first, then
            // the detail is updated, in the same order as the screen's own steps.
            Invoke(Grid(), "setAttInforByRange", new SourceGrid.Range(row, 4 + dayIndex, row, 4 + dayIndex));
            Invoke(Grid(), "updateListDetail");
        }

        private Color DayColor(int row, int dayIndex)
        {
            // The grid's private SourceGrid grid; the cell's view is cast to a Cell view to read
            // its back colour.
            SourceGrid.Grid cells = (SourceGrid.Grid)typeof(ArrangeAndAdjustInfoGrid).GetField("gridArrange", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Grid());
            return ((SourceGrid.Cells.Views.Cell)cells[row, 4 + dayIndex].View).BackColor;
        }

        private ListViewItem Result(int dayIndex)
        {
            // Item 0 is begin's day, so the index is the same dayIndex used for the grid.
            return this.screen.listViewResult.Items[dayIndex];
        }

        private static void Invoke(object target, string method, params object[] args)
        {
            // Calls a private instance method of the target's runtime type. An exception thrown
            // inside it arrives wrapped in a TargetInvocationException.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
    }
}

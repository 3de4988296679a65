using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Brilator.KMS;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Arrange.Adjust;
using Brilator.KMS.MCA.Employee.DialogForms;
using Brilator.KMS.Utils;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Report;
using Brilator.KMS.MCA.Shift;
using Brilator.KMS.Types.Rules;
using Xunit;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// The report centre after a log-in, against the server stand-in: an employee of a new branch arranged on a day
    /// shift (09:00-18:00) with punches; the branch chosen in the tree, the range set, the results computed and a
    /// report page shown, as a user does it.
    /// </summary>
    public class ReportManageTests : IClassFixture<ServerFixture>, IDisposable
    {
        private readonly Form host = new Form();
        internal string branchName;

        public ReportManageTests(ServerFixture server)
        {
            string told;
            Assert.Equal(DialogResult.OK, LoginTests.LogIn("admin", out told).DialogResult);
        }

        public void Dispose()
        {
            this.host.Close();
            Application.DoEvents();
        }

        /// <summary>Mon 2 March 2026: on time, late 20 minutes, early 30, no punch, the holiday Friday, overtime 10:00-14:00 on Saturday.</summary>
        internal static readonly DateTime Monday = new DateTime(2026, 3, 2);

        /// <summary>
        /// The week's results as the program joins them: the server's results for the employee (arranged periods matched
        /// to the stored punches) and each day counted by AttRetNormal under the current rules.
        /// </summary>
        [Fact]
        public void ADayCountsItsLateEarlyAbsentHolidayAndOvertimeMinutes()
        {
            long ann = this.Week("Ann");
            List<AttendInfo> infos;
            ((IArrangeDao)Login.remoteServer).AttendInfo_GetByEmpIDList(new List<long> { ann }, Monday, Monday.AddDays(6), out infos);
            AttendInfo info = Assert.Single(infos);

            AttRetNormal day = Day(info, 0);
            Assert.Equal(ABSENT_TYPE.PRESENT, day.Absent);
            Assert.Equal(0, day.LateInfo.LackTime + day.LeaveInfo.LackTime + day.LackTime);
            day = Day(info, 1);
            Assert.Equal(20, day.LateInfo.LackTime);
            Assert.Equal(ABSENT_TYPE.PRESENT, day.Absent);
            Assert.Equal(30, Day(info, 2).LeaveInfo.LackTime);
            day = Day(info, 3);
            Assert.Equal(540, day.LackTime);
            Assert.Equal(ABSENT_TYPE.ABSENT2DAY, day.Absent);
            // the holiday: no shift that day, so nothing is counted
            Assert.Equal(-1, new AttRetNormal(info, Monday.AddDays(4)).CalculateDayRet());
            Assert.Equal(240, Day(info, 5).Overtime);

            // Bob: on Monday two leaves of a kind the rules have no ratio for, counted as one entry; on Tuesday an
            // overtime from 07:00 whose end punch (09:20) also starts the shift, so he is not late; on Wednesday a
            // break 17:00-18:00 that covers his leaving at 17:30
            long bob = this.Week("Bob", 24 + 7);
            new AttAdjustBusiness().addAdjustToDB(new List<PeriodBase>
            {
                new PeriodRest { EmployeeID = bob, PrdType = PRD_TYPE.PT_VACATION, RestType = 99, PeriodName = "Other", ShiftDate = Monday, PeriodBegin = Monday.AddHours(10),
                    PeriodEnd = Monday.AddHours(11), IsCheck = ADJUSTSOURCE.APPLICATION, PrdStatus = OVERTIMESTATUS.CONFIRMED },
                new PeriodRest { EmployeeID = bob, PrdType = PRD_TYPE.PT_VACATION, RestType = 99, PeriodName = "Other", ShiftDate = Monday, PeriodBegin = Monday.AddHours(14),
                    PeriodEnd = Monday.AddHours(15), IsCheck = ADJUSTSOURCE.APPLICATION, PrdStatus = OVERTIMESTATUS.CONFIRMED },
                new PeriodWork { EmployeeID = bob, PrdType = PRD_TYPE.PT_OVERTIME, PeriodName = "OT", OverSetType = OVER_SETTYPE.EMPLOYEE, PrdStatus = OVERTIMESTATUS.VALID,
                    IsCheck = ADJUSTSOURCE.APPLICATION, PeriodBeginChk = true, PeriodEndChk = true, PeriodBegin = Monday.AddDays(1).AddHours(7), PeriodEnd = Monday.AddDays(1).AddHours(9).AddMinutes(20) }
            });
            Adjust(bob, 2, Monday.AddDays(2).AddHours(17), Monday.AddDays(2).AddHours(18));
            ((IArrangeDao)Login.remoteServer).AttendInfo_GetByEmpIDList(new List<long> { bob }, Monday, Monday.AddDays(6), out infos);
            info = Assert.Single(infos);
            AttRetRest leaves = Assert.Single(Day(info, 0).VacationRetInfo);
            Assert.Equal(new[] { 2, 120 }, new[] { leaves.Count, leaves.RestTime });
            Assert.Equal(0, Day(info, 1).LateInfo.LackTime);
            Assert.Equal(0, Day(info, 2).LeaveInfo.LackTime);
        }

        /// <summary>
        /// Compute from the main window's report centre: the chosen branch over the range, summed a row an employee on
        /// the salary page (a 20-minute late is a level-1 late, a whole day's absence one absent day, 4 hours of
        /// weekend overtime half a day).
        /// </summary>
        [Fact]
        public void TheChosenBranchIsComputedAndSummedOnTheSalaryPage()
        {
            this.Week("Ann");
            ReportManage screen = this.Computed();
            DataTable table = Rows(screen);
            Assert.Single(table.Rows);
            DataRow row = table.Rows[0];
            Assert.Equal("Ann", row["EMPLOYEENAME"]);
            Assert.Equal(new object[] { 4.0, 4.0, 1.0, 1.0, 1.0, 0.5 }, new object[] { Convert.ToDouble(row["TOTALDAYS"]), Convert.ToDouble(row["SHOULDDAYS"]),
                Convert.ToDouble(row["LATERS_LEVEL1"]), Convert.ToDouble(row["EARLY_TIMES"]), Convert.ToDouble(row["KGDAYS"]), Convert.ToDouble(row["OVERTIMES_WEEKDAY"]) });
        }

        /// <summary>
        /// Preview builds the page's pages (PrintForm, from the ribbon's Preview).
        /// </summary>
        [Fact]
        public void APageIsPreviewed()
        {
            this.Week("Ann");
            ReportManage screen = this.Computed();
            int pages = 0;
            EmployeeManageTests.Answering(form =>
            {
                if (form is PrintForm)
                {
                    // this machine has no printer: the preview shows the pages it drew itself
                    pages = form.Controls.OfType<FlowLayoutPanel>().Single().Controls.Count;
                    form.Close();
                }
            }, () => screen.ibtnPrint_ItemClick(null, null));
            Assert.Equal(1, pages);
        }

        /// <summary>
        /// The ribbon's find narrows the rows and clear shows them again; a column hidden from its menu and shown again;
        /// the page's layout saved from its context menu and loaded back.
        /// </summary>
        [Fact]
        public void RowsAreFoundAndColumnsHiddenAndTheLayoutSavedAndLoaded()
        {
            this.Week("Ann");
            ReportManage screen = this.Computed();
            DevExpress.XtraGrid.GridControl grid = screen.CurrentReport.printControl;
            Assert.Equal(1, grid.Rows.Count);
            ((DevExpress.XtraBars.BarEditItem)Field(screen, "itxtKeyword")).EditValue = "nobody";
            Invoke(screen, "ibtnSearch_ItemClick", null, null);
            Assert.Equal(0, grid.Rows.Count);
            Invoke(screen, "ibtnClear_ItemClick", null, null);
            Assert.Equal(1, grid.Rows.Count);

            DevExpress.XtraBars.BarCheckItem kg = (DevExpress.XtraBars.BarCheckItem)Field(screen, "iBrchMonthCol_KGDAYS");
            DevExpress.XtraGrid.Columns.GridColumn column = ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).Columns["KGDAYS"];
            kg.Checked = false;
            Assert.False(column.Visible);
            // saved hidden, shown, then the saved layout loaded hides it again
            ClickMenu(screen.CurrentReport, "SaveConfigToolStrip");
            kg.Checked = true;
            Assert.True(column.Visible);
            ClickMenu(screen.CurrentReport, "LoadConfigToolStrip");
            Assert.False(((DevExpress.XtraGrid.Views.Grid.GridView)screen.CurrentReport.printControl.MainView).Columns["KGDAYS"].Visible);
        }

        /// <summary>
        /// The page exported through its save dialog to xls, xlsx, html and pdf; each file holds the employee's row.
        /// </summary>
        [Fact]
        public void ThePageIsExportedToEachFormat()
        {
            this.Week("Ann");
            ReportManage screen = this.Computed();
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string kind in new[] { "xls", "xlsx", "html", "pdf" })
            {
                string file = Path.Combine(folder, "report." + kind);
                EmployeeManageTests.Answering(form => ShiftManageTests.AnswerFile(form, file), () => screen.CurrentReport.Export(kind.ToUpper()));
                Assert.True(File.Exists(file), kind);
            }
            foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>().Where(f => f is OpenFile)))
            {
                open.Close();
            }
            foreach (string kind in new[] { "xls", "xlsx" })
            {
                DataTable sheet = ExcelHelper.ImportDataSetFromExcel(Path.Combine(folder, "report." + kind), 0).Tables[0];
                Assert.Contains(sheet.Rows.Cast<DataRow>(), row => row.ItemArray.Contains("Ann"));
            }
            Assert.Contains("Ann", File.ReadAllText(Path.Combine(folder, "report.html")));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(folder, "report.pdf")));
        }

        /// <summary>
        /// The leave page: a leave's cell takes the colour chosen in the ribbon for its kind; unchecking a kind in the
        /// special filter hides its rows (personal leave on Wednesday, sick leave on Thursday).
        /// </summary>
        [Fact]
        public void LeavesAreColouredAndFilteredByKind()
        {
            long ann = this.Week("Ann");
            // the rules' leave kinds from 0: personal, sick
            for (int kind = 0; kind <= 1; kind++)
            {
                DateTime day = Monday.AddDays(kind + 2);
                Leave(ann, kind, day.AddHours(10), day.AddHours(11));
            }
            ReportManage screen = this.Computed("SpecialAttendanceReport");
            DevExpress.XtraGrid.GridControl grid = screen.CurrentReport.printControl;
            Assert.Equal(2, grid.Rows.Count);

            ((DevExpress.XtraBars.BarEditItem)Field(screen, "iColor_SJ")).EditValue = Color.Red;
            // the cell's style as the grid formats it for drawing
            DataGridViewCellFormattingEventArgs formatted = null;
            grid.CellFormatting += (sender, e) => formatted = e;
            int column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "SpecialName").Index;
            Assert.Equal("Personal leave", grid.Rows[0].Cells[column].FormattedValue);
            Assert.Equal(Color.Red, formatted.CellStyle.BackColor);

            ((DevExpress.XtraBars.BarCheckItem)Field(screen, "iSpecialFilterBJ")).Checked = false;
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Personal leave", grid.Rows[0].Cells[column].Value);
        }

        /// <summary>
        /// The anomaly page lists the computed employees' adjustments over the range: Saturday's overtime and a sick
        /// leave added through the adjustment dialog, with their kind, times, name and validity.
        /// </summary>
        [Fact]
        public void TheAnomalyPageListsTheAdjustments()
        {
            long ann = this.Week("Ann");
            Leave(ann, 1, Monday.AddDays(2).AddHours(10), Monday.AddDays(2).AddHours(11));
            ReportManage screen = this.Computed("AbnormalReport");
            Assert.Equal(DockStyle.Fill, screen.CurrentReport.printControl.Dock);
            DataRow[] rows = Rows(screen).Select("", "NEWBEGINTIME");
            Assert.Equal(2, rows.Length);
            Assert.Equal(new object[] { "Ann", (int)DateTimeSegTypes.LEAVE, Monday.AddDays(2), Monday.AddDays(2).AddHours(10), MainForm.AttRules_Current.listVacationShiftRatio[1].AbItemName, 1 },
                new object[] { rows[0]["EMPLOYEENAME"], rows[0]["PRDTYPE"], rows[0]["SHIFTDATE"], rows[0]["NEWBEGINTIME"], rows[0]["REASON"], rows[0]["ISVALID"] });
            Assert.Equal(new object[] { (int)DateTimeSegTypes.ADD_OVER, Monday.AddDays(5).AddHours(14) }, new object[] { rows[1]["PRDTYPE"], rows[1]["NEWENDTIME"] });
        }

        /// <summary>
        /// A shift of a morning (08:00-12:00) and an afternoon (13:00-17:00) made on the screens: a punch where the morning's
        /// sign-out and the afternoon's sign-in windows overlap, and that leaves a later one to start the afternoon, is taken
        /// first to end the morning. Alice leaves at 11:30 and is back at 12:55 (30 early), Bob's 12:01 ends the morning, Carol is 20 late;
        /// Dan leaves at 12:30 and does not come back: that punch still ends the morning, and the afternoon is absent;
        /// Eve comes at 12:40 only: that punch starts the afternoon, and the morning, with no sign-in, is absent.
        /// </summary>
        [Fact]
        public void APunchBetweenTwoPeriodsGoesToThePeriodItFits()
        {
            string name = Guid.NewGuid().ToString("N").Substring(0, 8);
            long shiftID = this.NewShift(name, false, this.NewPeriod("M" + name, 8, 12), this.NewPeriod("A" + name, 13, 17));
            this.OnShift(shiftID, Monday, new Dictionary<string, string> { { "Alice", "07:55 11:30 12:55 17:05" }, { "Bob", "07:55 12:01 12:55 17:05" },
                { "Carol", "07:55 12:01 13:20 17:05" }, { "Dan", "07:55 12:30" }, { "Eve", "12:40 17:05" } });
            Dictionary<string, DataRow> rows = Rows(this.Computed("PersonDailyReport")).Select("Date = #2026-03-02#").ToDictionary(row => (string)row["EmployeeName"]);
            Assert.Equal(new object[] { "", "30", "", "07:55-11:30 12:55-17:05" }, new[] { "WorkLate", "LeaveEarly", "Absent", "Card" }.Select(c => rows["Alice"][c]));
            Assert.Equal("07:55-12:01 12:55-17:05", rows["Bob"]["Card"]);
            Assert.Equal(new object[] { "20", "" }, new[] { "WorkLate", "LeaveEarly" }.Select(c => rows["Carol"][c]));
            Assert.Equal(new object[] { "240", "07:55-12:30" }, new[] { "Absent", "Card" }.Select(c => rows["Dan"][c]));
            Assert.Equal(new object[] { "240", "12:40-17:05" }, new[] { "Absent", "Card" }.Select(c => rows["Eve"][c]));
        }

        /// <summary>
        /// The card panel: Thursday's row (no punch, absent) chosen on the daily page, add-punch opens NewAtt on a missed
        /// punch for that employee and day; the punches 09:00 and 18:00 added, the data-changed label shows and the
        /// recomputed day is no longer absent.
        /// </summary>
        [Fact]
        public void AMissedPunchIsAddedForTheChosenDayFromTheDailyPage()
        {
            this.Week("Ann");
            ReportManage screen = this.Computed("PersonDailyReport");
            DevExpress.XtraGrid.GridControl grid = screen.CurrentReport.printControl;
            DataTable table = Rows(screen);
            DataRow thursday = table.Rows.Cast<DataRow>().Single(row => (DateTime)row["Date"] == Monday.AddDays(3));
            Assert.NotEqual("", thursday["Absent"]);
            Invoke(screen, "lkb_allCheck_LinkClicked", Field(screen, "lkb_allNoCheck"), null);
            grid.CurrentCell = grid.Rows[table.Rows.IndexOf(thursday)].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            List<string> told = EmployeeManageTests.Answering(form =>
            {
                Brilator.KMS.MCA.Shift.NewAtt newAtt = form as Brilator.KMS.MCA.Shift.NewAtt;
                if (newAtt != null && newAtt.Tag == null)
                {
                    newAtt.Tag = "answered";
                    Assert.Equal(ResPub.NewAtt_MissedPunch, newAtt.comboBoxType.Text);
                    Assert.Equal(Monday.AddDays(3), newAtt.dateTimeBegin.Value);
                    newAtt.dateTimeBegin.Value = Monday.AddDays(3).AddHours(9);
                    newAtt.dateTimeEnd.Value = Monday.AddDays(3).AddHours(18);
                    newAtt.BeginInvoke((Action)(() => EmployeeManageTests.Press(newAtt, "btnOK")));
                }
            }, () => Invoke(screen, "lkb_addcard_LinkClicked", Field(screen, "lkb_addcard"), null));
            Assert.Equal(new[] { string.Format(ResPub.NewAtt_Added, 1) }, told);
            Assert.True(((Control)Field(screen, "lbc_dataChange")).Visible);

            screen.ibtnRecordHandle_ItemClick(null, null);
            Assert.Equal("", Rows(screen).Rows.Cast<DataRow>().Single(row => (DateTime)row["Date"] == Monday.AddDays(3))["Absent"]);
        }

        private static void ClickMenu(BaseReport report, string name)
        {
            ((ToolStripMenuItem)Field(report, name)).PerformClick();
        }

        private static void Invoke(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// An employee of a new branch on a day shift 09:00-18:00 (rest at weekends and holidays) from Monday, with that
        /// week's punches (and more, in hours from Monday), Saturday's overtime and Friday a holiday.
        /// </summary>
        internal long Week(string employeeName, params double[] more)
        {
            string name = Guid.NewGuid().ToString("N").Substring(0, 8);
            this.branchName = "R" + name;
            long branch = Login.remoteServer.Brch_Add(new BranchInfo { BrchName = this.branchName, PID = BranchInfo.TOP_BRCH_ID });
            PeriodNormal period = new PeriodNormal { PeriodName = name, PeriodBegin = AttRuleInfo.TODAY.AddHours(9), PeriodEnd = AttRuleInfo.TODAY.AddHours(18),
                PeriodLen = 540, PeriodBeginChk = true, PeriodEndChk = true };
            period.PeriodID = Login.remoteServer.Prd_Add(period);
            long shiftID = this.NewShift(name, true, period);
            string code = "A" + name;
            long id = Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = code, EmployeeName = employeeName, BrchID = branch, IsCheck = true });
            Login.remoteServer.Arr_Add(new ArrangeInfo { EmployeeID = id, ShiftID = shiftID, ShiftType = SHIFT_TYPE.NORMAL, ShiftBeginTime = Monday, ShiftEndTime = AttRuleInfo.MAXDAY });
            List<RcdInfo> rcds = new List<RcdInfo>();
            foreach (double hours in new double[] { 8.9, 18.1, 24 + 9 + 20 / 60.0, 24 + 18.02, 48 + 9, 48 + 17.5, 5 * 24 + 9.97, 5 * 24 + 14.03 }.Concat(more))
            {
                rcds.Add(new RcdInfo { EmployeeCode = code, RcdTime = Monday.AddMinutes(Math.Round(hours * 60)), DevID = 1 });
            }
            Login.remoteServer.Rcd_AddList(ref rcds);
            List<PeriodBase> overtime = new List<PeriodBase>
            {
                new PeriodWork { EmployeeID = id, PrdType = PRD_TYPE.PT_OVERTIME, PeriodName = "OT", OverSetType = OVER_SETTYPE.EMPLOYEE, PrdStatus = OVERTIMESTATUS.VALID,
                    IsCheck = ADJUSTSOURCE.APPLICATION, PeriodBeginChk = true, PeriodEndChk = true, PeriodBegin = Monday.AddDays(5).AddHours(10), PeriodEnd = Monday.AddDays(5).AddHours(14) }
            };
            ((IArrangeDao)Login.remoteServer).Adjust_Add(ref overtime);
            ((IArrangeDao)Login.remoteServer).AttRule_UnNormalDay_Add(new List<UnNormalDayInfo>
            {
                new UnNormalDayInfo { RuleID = AttRuleInfo.CURRENT_VALUE, UnNormalDate = Monday.AddDays(4), DayType = DAY_TYPE.HOLIDAY }
            });
            ((IArrangeDao)Login.remoteServer).AttRule_GetByID(AttRuleInfo.CURRENT_VALUE, out MainForm.AttRules_Current);
            return id;
        }

        /// <summary>A new shift made on the shift screen, the periods on its day; resting at weekends and holidays or not.</summary>
        internal long NewShift(string name, bool rests, params PeriodNormal[] periods)
        {
            ShiftManage shifts = new ShiftManage();
            this.host.Controls.Add(shifts);
            this.host.Show();
            shifts.Init();
            shifts.newShiftButtonItem_ItemClick(null, null);
            shifts.textBoxShiftName.Text = name;
            shifts.checkBoxWeekend.Checked = shifts.checkBoxFesta.Checked = rests;
            shifts.shiftNormalDetail.SelectPeriods = new List<PeriodNormal>(periods);
            shifts.btnSave.PerformClick();
            this.host.Controls.Remove(shifts);
            return ((ShiftInfoBase)((ListViewItem)Field(shifts, "editItem")).Tag).ShiftID;
        }

        /// <summary>A period made in the period dialog of the periods screen (its windows the rules' spans before and after).</summary>
        internal PeriodNormal NewPeriod(string name, int begin, int end)
        {
            PeriodManage periods = new PeriodManage();
            this.host.Controls.Add(periods);
            this.host.Show();
            periods.Init();
            EmployeeManageTests.Answering(form => ShiftManageTests.SetPeriod(form, name, begin, end), () => periods.newPeriButton_ItemClick(null, null));
            this.host.Controls.Remove(periods);
            return ShiftManageTests.StoredPeriod(name);
        }

        /// <summary>Employees of a new branch (the report's branch) on the shift from the day, with the day's punches ("HH:mm ...").</summary>
        internal long[] OnShift(long shiftID, DateTime day, Dictionary<string, string> punches)
        {
            string name = Guid.NewGuid().ToString("N").Substring(0, 8);
            this.branchName = "R" + name;
            long branch = Login.remoteServer.Brch_Add(new BranchInfo { BrchName = this.branchName, PID = BranchInfo.TOP_BRCH_ID });
            List<long> ids = new List<long>();
            foreach (KeyValuePair<string, string> employee in punches)
            {
                string code = employee.Key + name;
                long id = Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = code, EmployeeName = employee.Key, BrchID = branch, IsCheck = true });
                Login.remoteServer.Arr_Add(new ArrangeInfo { EmployeeID = id, ShiftID = shiftID, ShiftType = SHIFT_TYPE.NORMAL, ShiftBeginTime = day, ShiftEndTime = AttRuleInfo.MAXDAY });
                List<RcdInfo> rcds = employee.Value.Split(' ').Select(time => new RcdInfo { EmployeeCode = code, RcdTime = day + TimeSpan.Parse(time), DevID = 1 }).ToList();
                Login.remoteServer.Rcd_AddList(ref rcds);
                ids.Add(id);
            }
            return ids.ToArray();
        }

        /// <summary>A leave of the rules' kind number kind, added through the adjustment dialog (NewAtt) and its OK.</summary>
        internal static void Leave(long employeeID, int kind, DateTime begin, DateTime end)
        {
            Adjust(employeeID, 5 + kind, begin, end);
        }

        /// <summary>An adjustment of the dialog's type (2: a break, from 5: the rules' leave kinds) added through NewAtt and its OK.</summary>
        internal static void Adjust(long employeeID, int type, DateTime begin, DateTime end)
        {
            using (Brilator.KMS.MCA.Shift.NewAtt newAtt = new Brilator.KMS.MCA.Shift.NewAtt(new List<long> { employeeID }, begin, end, type))
            {
                newAtt.Show();
                Assert.Equal(new[] { string.Format(ResPub.NewAtt_Added, 1) }, EmployeeManageTests.Answering(null, () => EmployeeManageTests.Press(newAtt, "btnOK")));
            }
        }

        private static AttRetNormal Day(AttendInfo info, int day)
        {
            AttRetNormal ret = new AttRetNormal(info, Monday.AddDays(day));
            Assert.Equal(0, ret.CalculateDayRet());
            return ret;
        }

        /// <summary>The report centre shown, the branch chosen in the tree, the week (from Monday) set, computed, the page (the salary page) shown from the reports menu.</summary>
        internal ReportManage Computed(string page = "SalaryCalculateReport", DateTime? from = null)
        {
            DateTime monday = from ?? Monday;
            ReportManage screen = new ReportManage();
            screen.Dock = DockStyle.Fill;
            this.host.Controls.Add(screen);
            this.host.Show();
            screen.Init();
            TreeView tree = (TreeView)Field(screen, "tvBranch");
            tree.SelectedNode = Find(tree.Nodes, this.branchName);
            ((DevExpress.XtraBars.BarEditItem)Field(screen, "iDateBegin")).EditValue = monday;
            ((DevExpress.XtraBars.BarEditItem)Field(screen, "iDateEnd")).EditValue = monday.AddDays(6);
            screen.ibtnRecordHandle_ItemClick(null, null);
            // the salary page is hidden until its item in the reports menu is checked
            DevExpress.XtraBars.BarCheckItem item = (DevExpress.XtraBars.BarCheckItem)Field(screen, "i" + page);
            item.Checked = false;
            item.Checked = true;
            ((XtraTabControl)Field(screen, "tabReportType")).SelectedTabPage = (XtraTabPage)Field(screen, "pg" + page);
            Assert.Equal(page, screen.ReportType.ToString());
            return screen;
        }

        internal static DataTable Rows(ReportManage screen)
        {
            return ((DataView)screen.CurrentReport.printControl.MainView.DataSource).Table;
        }

        internal static object Field(object target, string name)
        {
            Type type = target.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(target);
        }

        private static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text)
                {
                    return node;
                }
                TreeNode found = Find(node.Nodes, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}

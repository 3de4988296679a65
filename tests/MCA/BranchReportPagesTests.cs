using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraTab;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Report;
using Xunit;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// The branch, overtime, sign-in, branch-month and vacation pages of the report centre, on ReportManageTests' week
    /// (Mon-Thu on a 09:00-18:00 shift: on time, late 20, early 30, no punch; Friday a holiday; 4 hours' overtime on
    /// Saturday), computed for the branch and shown from their tabs as a user does it.
    /// </summary>
    public class BranchReportPagesTests : IClassFixture<ServerFixture>, IDisposable
    {
        private readonly ReportManageTests week;

        public BranchReportPagesTests(ServerFixture server)
        {
            this.week = new ReportManageTests(server);
        }

        public void Dispose()
        {
            this.week.Dispose();
        }

        [Fact]
        public void TheWeekIsCountedOnTheBranchOvertimeSigninAndBranchMonthPages()
        {
            this.week.Week("Ann");
            ReportManage screen = this.week.Computed();

            // the branch's day counts summed in minutes
            DataRow branch = Row(Show(screen, "pgBranchReport", ReportType.BranchReport));
            Assert.Equal(new object[] { 1, 20.0, 30.0, 540.0, 240.0, 6 },
                new object[] { branch["Numbers"], branch["Late"], branch["Leave"], branch["Absent"], branch["OvertimeWJ"], branch["RealSignin"] });

            DataRow overtime = Row(Show(screen, "pgWorkOvertimeReport", ReportType.WorkOvertimeReport));
            Assert.Equal(new object[] { 0, 1, 240.0, 240.0 }, new object[] { overtime["NormalT"], overtime["WeekendT"], overtime["WeekendM"], overtime["RealRatioM"] });
            // the columns menu's weekend item names the page's weekend band
            ((DevExpress.XtraBars.BarCheckItem)ReportManageTests.Field(screen, "iOvertimeCol_Weekend")).Checked = false;
            Assert.False(((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)screen.CurrentReport.printControl.MainView).Bands[2].Visible);

            // four work days, eight punches due, six made, Thursday absent
            DataRow signin = Row(Show(screen, "pgSigninReport", ReportType.SigninReport));
            Assert.Equal(new object[] { "Ann", 4, 8, 6, 1 }, new object[] { signin["EmployeeName"], signin["WorkDay"], signin["CardCount"], signin["RealCardCount"], signin["Absent"] });

            // the hidden page, shown from the reports menu
            DevExpress.XtraBars.BarCheckItem item = (DevExpress.XtraBars.BarCheckItem)ReportManageTests.Field(screen, "iBrchMonthReport");
            item.Checked = false;
            item.Checked = true;
            DataRow month = Row(Show(screen, "pgBrchMonthReport", ReportType.BrchMonthReport));
            Assert.Equal(new object[] { 1L, 4.0, 4.0, 1.0, 1.0, 1.0, 0.5, "" },
                new object[] { month["RowNum"], month["TOTALDAYS"], month["SHOULDDAYS"], month["KGDAYS"], month["LATERTIMES"], month["EARLYTIMES"], month["OVERTIMEDAYS"], month["IsAllDays"] });
        }

        /// <summary>
        /// A day's sick leave on Thursday (no punch), added through the adjustment dialog: the day is not absent, the
        /// leave's length shows on the special page and counts on the daily page and in March of the year chosen in the
        /// ribbon on the vacation page.
        /// </summary>
        [Fact]
        public void ALeaveCountsItsLengthOnTheDailySpecialAndVacationPages()
        {
            long ann = this.week.Week("Ann");
            DateTime thursday = ReportManageTests.Monday.AddDays(3);
            ReportManageTests.Leave(ann, 1, thursday.AddHours(9), thursday.AddHours(18));
            ReportManage screen = this.week.Computed("PersonDailyReport");
            DataRow day = ReportManageTests.Rows(screen).Select("Date = #2026-03-05#").Single();
            Assert.Equal("", day["Absent"]);
            Assert.Contains("540", Convert.ToString(day["AskForLeave"]));
            Assert.Equal("540", Row(Show(screen, "pgSpecialAttendanceReport", ReportType.SpecialAttendanceReport))["Span"]);

            Show(screen, "pgVacationReport", ReportType.VacationReport);
            ((DevExpress.XtraBars.BarEditItem)ReportManageTests.Field(screen, "iYear")).EditValue = thursday.Year;
            screen.ibtnRecordHandle_ItemClick(null, null);
            DataRow row = Row(ReportManageTests.Rows(screen));
            Assert.Equal(new object[] { "Ann", 0.0, 540.0, 540.0 }, new object[] { row["EmployeeName"], row["M2"], row["M3"], row["Total"] });
        }

        private static DataRow Row(DataTable table)
        {
            Assert.Equal(1, table.Rows.Count);
            return table.Rows[0];
        }

        private static DataTable Show(ReportManage screen, string page, ReportType type)
        {
            ((XtraTabControl)ReportManageTests.Field(screen, "tabReportType")).SelectedTabPage = (XtraTabPage)ReportManageTests.Field(screen, page);
            Assert.Equal(type, screen.ReportType);
            return ReportManageTests.Rows(screen);
        }
    }
}

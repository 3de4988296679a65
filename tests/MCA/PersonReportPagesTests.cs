using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Report;
using Xunit;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// The person pages of the report centre, computed over ReportManageTests' week (Mon on time, Tue 20 minutes late,
    /// Wed 30 early, Thu no punch, Fri a holiday, Sat 4 hours overtime) and shown from their tabs, in minutes.
    /// </summary>
    public class PersonReportPagesTests : IClassFixture<ServerFixture>, IDisposable
    {
        private readonly ReportManageTests week;

        public PersonReportPagesTests(ServerFixture server)
        {
            this.week = new ReportManageTests(server);
        }

        public void Dispose()
        {
            this.week.Dispose();
        }

        /// <summary>The daily page: a row a counted day (not the holiday), Tuesday late and Thursday absent; the new daily page: each day's punches.</summary>
        [Fact]
        public void TheDailyPagesShowEachDay()
        {
            this.week.Week("Ann");
            ReportManage screen = this.week.Computed();
            DataTable daily = Show(screen, "PersonDailyReport", ReportType.PersonDailyReport);
            Assert.Equal(5, daily.Rows.Count);
            DataRow tuesday = daily.Select("Date = #2026-03-03#").Single();
            Assert.Equal("20", tuesday["WorkLate"]);
            Assert.False((bool)tuesday["System_IsGoodRecord"]);
            Assert.Equal("540", daily.Select("Date = #2026-03-05#").Single()["Absent"]);
            Assert.Equal("240", daily.Select("Date = #2026-03-07#").Single()["WorkOvertime"]);

            DataRow row = Show(screen, "PersonDailyReportEx", ReportType.PersonDailyReportEx).Rows.Cast<DataRow>().Single();
            Assert.Contains("09:20", Convert.ToString(row["Day2"]));
            Assert.Equal(new object[] { 1, 1, 1, 1 }, new object[] { row["Late"], row["Leave"], row["Absent"], row["Overtime"] });
        }

        /// <summary>The month page's day hours and times; the employee page's sums by kind.</summary>
        [Fact]
        public void TheTotalPagesSumTheWeek()
        {
            this.week.Week("Ann");
            ReportManage screen = this.week.Computed();
            DataRow month = Show(screen, "PersonMonthlyReport", ReportType.PersonMonthlyReport).Rows.Cast<DataRow>().Single();
            Assert.Equal("540", month["Day1"]);
            Assert.Equal(new object[] { 1, 1, 1, 1, 0 }, new object[] { month["Late"], month["Leave"], month["Absent"], month["Overtime"], month["Vacation"] });

            DataRow person = Show(screen, "PersonReport", ReportType.PersonReport).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 1.0, 20.0, 30.0, 540.0, 240.0, 240.0, 0.0 }, new object[] { person["LateT"], person["LateM"], person["LeaveM"], person["Absent"],
                person["OvertimeWJ"], person["OvertimeTotal"], person["OvertimePJ"] });
        }

        /// <summary>The rules' seventh leave kind: a leave of it added on Wednesday shows in the employee page's last leave column, captioned with its name.</summary>
        [Fact]
        public void ALeaveOfTheSeventhKindShowsUnderItsOwnCaption()
        {
            long ann = this.week.Week("Ann");
            ReportManageTests.Leave(ann, 6, ReportManageTests.Monday.AddDays(2).AddHours(10), ReportManageTests.Monday.AddDays(2).AddHours(11));
            ReportManage screen = this.week.Computed();
            DataRow person = Show(screen, "PersonReport", ReportType.PersonReport).Rows.Cast<DataRow>().Single();
            Assert.Equal(60.0, person["Vacation6"]);
            Assert.Equal(MainForm.AttRules_Current.listVacationShiftRatio[6].AbItemName,
                ((DevExpress.XtraGrid.Views.Grid.GridView)screen.CurrentReport.printControl.MainView).Columns["Vacation6"].Caption);
        }

        /// <summary>The page's tab shown from the reports menu and chosen; the rows it shows.</summary>
        private static DataTable Show(ReportManage screen, string page, ReportType type)
        {
            DevExpress.XtraBars.BarCheckItem item = (DevExpress.XtraBars.BarCheckItem)ReportManageTests.Field(screen, "i" + page);
            item.Checked = false;
            item.Checked = true;
            ((XtraTabControl)ReportManageTests.Field(screen, "tabReportType")).SelectedTabPage = (XtraTabPage)ReportManageTests.Field(screen, "pg" + page);
            Assert.Equal(type, screen.ReportType);
            return ReportManageTests.Rows(screen);
        }
    }
}

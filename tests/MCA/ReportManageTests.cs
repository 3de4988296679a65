using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Report;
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
        private readonly DateTime begin = DateTime.Today.AddDays(-3);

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

        [Fact]
        public void TheChosenBranchIsComputedAndShownOnTheSalaryPage()
        {
            string name = Guid.NewGuid().ToString("N").Substring(0, 8);
            long branch = Login.remoteServer.Brch_Add(new BranchInfo { BrchName = "R" + name, PID = BranchInfo.TOP_BRCH_ID });
            PeriodNormal period = new PeriodNormal { PeriodName = name, PeriodBegin = AttRuleInfo.TODAY.AddHours(9), PeriodEnd = AttRuleInfo.TODAY.AddHours(18),
                PeriodLen = 540, PeriodBeginChk = true, PeriodEndChk = true };
            period.PeriodID = Login.remoteServer.Prd_Add(period);
            ShiftInfo shift = new ShiftInfo { ShiftName = name, ShiftType = SHIFT_TYPE.NORMAL, Period = 1, PeriodUnit = PERIOD_UNIT.DAY };
            shift.ListPrdList.Add(new List<PeriodBase> { period });
            long shiftID = Login.remoteServer.Shift_Add(shift);
            long ann = Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = "A" + name, EmployeeName = "Ann", BrchID = branch, IsCheck = true });
            Login.remoteServer.Arr_Add(new ArrangeInfo { EmployeeID = ann, ShiftID = shiftID, ShiftType = SHIFT_TYPE.NORMAL, ShiftBeginTime = this.begin, ShiftEndTime = AttRuleInfo.MAXDAY });
            List<RcdInfo> rcds = new List<RcdInfo>
            {
                new RcdInfo { EmployeeCode = "A" + name, RcdTime = this.begin.AddHours(8).AddMinutes(55), DevID = 1 },
                new RcdInfo { EmployeeCode = "A" + name, RcdTime = this.begin.AddHours(18).AddMinutes(5), DevID = 1 },
                new RcdInfo { EmployeeCode = "A" + name, RcdTime = this.begin.AddDays(1).AddHours(9).AddMinutes(20), DevID = 1 },
                new RcdInfo { EmployeeCode = "A" + name, RcdTime = this.begin.AddDays(1).AddHours(18).AddMinutes(1), DevID = 1 },
            };
            Login.remoteServer.Rcd_AddList(ref rcds);

            ReportManage screen = new ReportManage();
            screen.Dock = DockStyle.Fill;
            this.host.Controls.Add(screen);
            this.host.Show();
            screen.Init();
            TreeView tree = (TreeView)Field(screen, "tvBranch");
            tree.SelectedNode = Find(tree.Nodes, "R" + name);
            ((DevExpress.XtraBars.BarEditItem)Field(screen, "iDateBegin")).EditValue = this.begin;
            ((DevExpress.XtraBars.BarEditItem)Field(screen, "iDateEnd")).EditValue = this.begin.AddDays(1);
            screen.ibtnRecordHandle_ItemClick(null, null);

            XtraTabControl tabs = (XtraTabControl)Field(screen, "tabReportType");
            // the salary page is hidden until its item in the reports menu is checked
            DevExpress.XtraBars.BarCheckItem item = (DevExpress.XtraBars.BarCheckItem)Field(screen, "iSalaryCalculateReport");
            item.Checked = false;
            item.Checked = true;
            tabs.SelectedTabPage = (XtraTabPage)Field(screen, "pgSalaryCalculateReport");
            Assert.Equal(ReportType.SalaryCalculateReport, screen.ReportType);
            DataTable table = ((DataView)screen.CurrentReport.printControl.MainView.DataSource).Table;
            Assert.Single(table.Rows);
            DataRow row = table.Rows[0];
            Assert.Equal("Ann", row["EMPLOYEENAME"]);
            Assert.Equal(2.0, Convert.ToDouble(row["SHOULDDAYS"]));
            Assert.Equal(0.0, Convert.ToDouble(row["KGDAYS"]));
        }

        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(target);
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

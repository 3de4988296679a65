using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Dev;
using Brilator.KMS.MCA.Employee.OperateBranchEmployee;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.MCA.Guide;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Shift;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace Brilator.Tests.MCA
{
    public class MainFormGuideTests : IClassFixture<ServerFixture>
    {
        private static bool Shown(MainForm form, string field)
        {
            return ((Control)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Visible;
        }

        private static void ClickHint()
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(FloatHintForm._FloatHintForm, new object[] { EventArgs.Empty });
        }

        private static int HintSize(string field)
        {
            return (int)typeof(FloatHintForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(FloatHintForm._FloatHintForm);
        }

        [Fact]
        public void FirstRunGuideMovesOnByHintClicksAndTheScreensSuccesses()
        {
            // the screens the guide opens read the server
            string told;
            LoginTests.LogIn("admin", out told);
            Login.userNativeInfo = new UserNativeInfo(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"));
            using (MainForm form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
                // The guide starts at adding a device, on the device screen.
                Assert.True(Shown(form, "_devManage"));

                // A success that belongs to a later step changes nothing.
                MainForm.Add_Employee_Success();
                Assert.True(Shown(form, "_devManage"));

                // Clicking the hint runs the step's action (the add-device dialog, cancelled here) and moves on:
                // new branch, on the employee screen.
                using (Timer cancel = new Timer { Interval = 200 })
                {
                    cancel.Tick += delegate
                    {
                        foreach (Form open in Application.OpenForms)
                        {
                            if (open is AddDevForm)
                            {
                                open.Close();
                                break;
                            }
                        }
                    };
                    cancel.Start();
                    ClickHint();
                    cancel.Stop();
                }
                Assert.True(Shown(form, "_employeeCtrl"));

                // The branch and the employee are reported by the employee screen; the rules step opens the
                // rules screen, and once it is closed the period-shift flow follows on the period screen.
                MainForm.Add_Branch_Success();
                Assert.True(Shown(form, "_employeeCtrl"));
                bool rules = false;
                EmployeeManageTests.Answering(open =>
                {
                    rules = open.Controls.Count > 0 && open.Controls[0] is RuleManage;
                    open.Close();
                }, () => MainForm.Add_Employee_Success());
                Assert.True(rules);
                Assert.True(Shown(form, "_prdCtrl"));
                Assert.False(Shown(form, "_employeeCtrl"));

                // The period step's dialog is cancelled; the shift step's new shift waits on the shift screen
                // until it is saved, and then the guide goes on to the employee shifts.
                EmployeeManageTests.Answering(open => open.Close(), ClickHint);
                Assert.True(Shown(form, "_shiftCtrl"));
                Assert.Empty(EmployeeManageTests.Answering(null, ClickHint));
                Assert.True(Shown(form, "_shiftCtrl"));
                ShiftManage shifts = (ShiftManage)typeof(MainForm).GetField("_shiftCtrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                shifts.textBoxShiftName.Text = "Guide" + Guid.NewGuid().ToString("N").Substring(0, 8);
                shifts.btnSave.PerformClick();
                Assert.True(Shown(form, "_shiftEmployee"));

                // A branch added and then renamed on the branch screen shows under its name in the employee
                // shifts' tree, which was loaded before.
                ShiftEmployeeManage shiftEmployee = (ShiftEmployeeManage)typeof(MainForm).GetField("_shiftEmployee", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                DepatTree tree = shiftEmployee.publicBranchEmployee1.depatTree1;
                BaseOperateBranch operate = new BaseOperateBranch(form._employeeCtrl);
                form._employeeCtrl.depatTree1.ReSetAddTreeViewDic();
                TreeList employeeTree = form._employeeCtrl.depatTree1.treeList1;
                TreeListNode branch = operate.Add(employeeTree.FindNodeByID(form._employeeCtrl.depatTree1.AddTreeViewDic[BranchInfo.TOP_BRCH_ID]), "Guide branch", employeeTree);
                foreach (string name in new[] { "Guide branch", "Guide branch renamed" })
                {
                    operate.Update(branch, name, employeeTree);
                    form.ShowScreen(form._employeeCtrl);
                    form.ShowScreen(shiftEmployee);
                    tree.ReSetAddTreeViewDic();
                    Assert.Equal(name, tree.treeList1.FindNodeByID(tree.AddTreeViewDic[((BranchInfo)branch.Tag).BrchID]).GetValue("branch"));
                }

                // Arranged, the download flow follows: connect, download and find; the adjustment's hint is a low strip,
                // and after it the report centre's compute and report hints are full height again.
                EmployeeManageTests.Answering(open => open.Close(), ClickHint);
                MainForm.Set_Arrange_Success();
                for (int step = 0; step < 3; step++)
                {
                    EmployeeManageTests.Answering(open => open.Close(), ClickHint);
                }
                Assert.Equal(22, HintSize("floatHintForm_Height"));
                bool english = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en";
                EmployeeManageTests.Answering(open => open.Close(), ClickHint);
                Assert.Equal(new[] { 70, english ? 50 : 54 }, new[] { HintSize("floatHintForm_Height"), HintSize("floatHintForm_Width") });
                EmployeeManageTests.Answering(open => open.Close(), ClickHint);
                Assert.Equal(new[] { 70, english ? 49 : 54 }, new[] { HintSize("floatHintForm_Height"), HintSize("floatHintForm_Width") });
                form.Close();
                Application.DoEvents();
            }
        }
    }
}

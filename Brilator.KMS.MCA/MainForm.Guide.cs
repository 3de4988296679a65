using System;
using System.Windows.Forms;
using Brilator.KMS.MCA.Guide;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 主窗口的引导: the steps of the running guide, each one bit of its enum, shown by FloatHintForm
    /// over the screen the step points at
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// 首次引导已完成 (the key in the administrator's settings)
        /// </summary>
        private const string GuideFinishedKey = "IsGuideFinished";

        private FloatHintForm hint;
        /// <summary>
        /// true: the first-run guide, in the flow guideFlow; false: the other guide otherGuide
        /// </summary>
        private bool guidePrepare;
        private Initial_Guide_TYPE guideFlow;
        private OtherGuides_TYPE otherGuide;
        /// <summary>
        /// 当前步骤 (its bit; 0 when no guide runs)
        /// </summary>
        private int guideStep;

        private ToolStripItem CreateGuideMenu()
        {
            ToolStripDropDownButton menu = new ToolStripDropDownButton(ResPub.Main_Guide);
            menu.Alignment = ToolStripItemAlignment.Right;
            menu.DropDownItems.Add(ResPub.Main_Guide_Shift).Tag = OtherGuides_TYPE.Shift_Guide;
            menu.DropDownItems.Add(ResPub.Main_Guide_Device).Tag = OtherGuides_TYPE.Device_Guide;
            menu.DropDownItems.Add(ResPub.Main_Guide_AttAdjust).Tag = OtherGuides_TYPE.AttAdjust_Guide;
            menu.DropDownItems.Add(ResPub.Main_Guide_Report).Tag = OtherGuides_TYPE.Report_Guide;
            menu.DropDownItemClicked += delegate(object sender, ToolStripItemClickedEventArgs e)
            {
                StartGuide(false, Initial_Guide_TYPE.No, (OtherGuides_TYPE)e.ClickedItem.Tag);
            };
            return menu;
        }

        /// <summary>
        /// 首次引导: runs until the administrator's settings say it is finished
        /// </summary>
        private void StartFirstGuide()
        {
            string finished = Login.userNativeInfo["AdminID" + onlineUser.AdminID, GuideFinishedKey];
            if (finished == "" || !Convert.ToBoolean(finished))
            {
                StartGuide(true, Initial_Guide_TYPE.PrepareWork, OtherGuides_TYPE.No);
            }
        }

        private void StartGuide(bool prepare, Initial_Guide_TYPE flow, OtherGuides_TYPE other)
        {
            this.guidePrepare = prepare;
            this.guideFlow = flow;
            this.otherGuide = other;
            this.guideStep = 1;
            ShowGuideStep();
        }

        /// <summary>
        /// 引导正处于这一步
        /// </summary>
        private bool GuideAt(Initial_Guide_TYPE flow, int step)
        {
            return this.guidePrepare && this.guideFlow == flow && this.guideStep == step;
        }

        private bool GuideAt(OtherGuides_TYPE other, int step)
        {
            return !this.guidePrepare && this.otherGuide == other && this.guideStep == step;
        }

        /// <summary>
        /// 下一步
        /// </summary>
        private void GuideNext()
        {
            this.guideStep <<= 1;
            ShowGuideStep();
        }

        /// <summary>
        /// 最后一步 of the running flow or guide
        /// </summary>
        private int LastStep()
        {
            if (this.guidePrepare)
            {
                switch (this.guideFlow)
                {
                    case Initial_Guide_TYPE.PrepareWork:
                        return (int)Initial_Guide_Prepare_TYPE.Set_Rules;
                    case Initial_Guide_TYPE.PeriodShiftArrange:
                        return (int)Initial_Guide_PeriodShiftArrange_TYPE.Arrange;
                    default:
                        return (int)DownData_AttRecAdjust_Report_TYPE.DBManage;
                }
            }
            switch (this.otherGuide)
            {
                case OtherGuides_TYPE.Shift_Guide:
                    return (int)OtherGuides_Shift_Guide_TYPE.Arrange;
                case OtherGuides_TYPE.Device_Guide:
                    return (int)OtherGuides_Device_Guide_TYPE.AttAdjust;
                case OtherGuides_TYPE.AttAdjust_Guide:
                    return (int)OtherGuides_AttAdjust_Guide_TYPE.Report;
                default:
                    return (int)OtherGuides_Report_Guide_TYPE.PreviewReport;
            }
        }

        /// <summary>
        /// 步骤所在的子窗体; null for a step that has no button to point at here (choosing a device,
        /// an employee or a report, the rules), which is passed over
        /// </summary>
        private UserControl GuideScreen()
        {
            if (this.guidePrepare)
            {
                switch (this.guideFlow)
                {
                    case Initial_Guide_TYPE.PrepareWork:
                        switch ((Initial_Guide_Prepare_TYPE)this.guideStep)
                        {
                            case Initial_Guide_Prepare_TYPE.Add_Device:
                                return this._devManage;
                            case Initial_Guide_Prepare_TYPE.Add_Branch:
                            case Initial_Guide_Prepare_TYPE.Add_Employee:
                                return this._employeeCtrl;
                        }
                        return null;
                    case Initial_Guide_TYPE.PeriodShiftArrange:
                        switch ((Initial_Guide_PeriodShiftArrange_TYPE)this.guideStep)
                        {
                            case Initial_Guide_PeriodShiftArrange_TYPE.Period:
                                return this._prdCtrl;
                            case Initial_Guide_PeriodShiftArrange_TYPE.Shift:
                                return this._shiftCtrl;
                        }
                        return this._shiftEmployee;
                    default:
                        switch ((DownData_AttRecAdjust_Report_TYPE)this.guideStep)
                        {
                            case DownData_AttRecAdjust_Report_TYPE.ConnectDevice:
                            case DownData_AttRecAdjust_Report_TYPE.DownloadData:
                                return this._devManage;
                            case DownData_AttRecAdjust_Report_TYPE.Find_ArrangeData:
                            case DownData_AttRecAdjust_Report_TYPE.Adjust:
                                return this._attAdjust;
                        }
                        return this._rptMng;
                }
            }
            switch (this.otherGuide)
            {
                case OtherGuides_TYPE.Shift_Guide:
                    switch ((OtherGuides_Shift_Guide_TYPE)this.guideStep)
                    {
                        case OtherGuides_Shift_Guide_TYPE.Add_Period:
                            return this._prdCtrl;
                        case OtherGuides_Shift_Guide_TYPE.Add_Shift:
                            return this._shiftCtrl;
                        case OtherGuides_Shift_Guide_TYPE.SelectEmployee:
                            return null;
                    }
                    return this._shiftEmployee;
                case OtherGuides_TYPE.Device_Guide:
                    switch ((OtherGuides_Device_Guide_TYPE)this.guideStep)
                    {
                        case OtherGuides_Device_Guide_TYPE.ConnectDevice:
                        case OtherGuides_Device_Guide_TYPE.DownloadData:
                            return this._devManage;
                    }
                    return null;
                case OtherGuides_TYPE.AttAdjust_Guide:
                    return this._attAdjust;
                default:
                    return this.guideStep == (int)OtherGuides_Report_Guide_TYPE.SelectReport ? null : this._rptMng;
            }
        }

        /// <summary>
        /// 显示当前步骤: past a flow's last step the first-run guide goes on with its next flow; its
        /// DBManage step opens the backup and records that the guide is finished
        /// </summary>
        private void ShowGuideStep()
        {
            if (this.guideStep > LastStep())
            {
                if (!this.guidePrepare || this.guideFlow == Initial_Guide_TYPE.DownData_AttRecAdjust_Report)
                {
                    EndGuide();
                    return;
                }
                this.guideFlow = (Initial_Guide_TYPE)((int)this.guideFlow << 1);
                this.guideStep = 1;
            }
            if (GuideAt(Initial_Guide_TYPE.DownData_AttRecAdjust_Report, (int)DownData_AttRecAdjust_Report_TYPE.DBManage))
            {
                EndGuide();
                OpenDBManage();
                Login.userNativeInfo["AdminID" + onlineUser.AdminID, GuideFinishedKey] = true.ToString();
                return;
            }
            if (GuideAt(Initial_Guide_TYPE.PrepareWork, (int)Initial_Guide_Prepare_TYPE.Set_Rules))
            {
                HideHint();
                OpenRuleManage();
                GuideNext();
                return;
            }
            UserControl screen = GuideScreen();
            if (screen == null)
            {
                GuideNext();
                return;
            }
            ShowScreen(screen);
            if (this.hint == null || this.hint.IsDisposed)
            {
                this.hint = FloatHintForm._FloatHintForm;
                this.hint._MainForm = this;
                this.hint.Click += new EventHandler(this.hint_Click);
                this.hint.Owner = this;
            }
            // The hint reads only the step enum of the flow or guide it is told.
            this.hint.IsPrepare_Guide = this.guidePrepare;
            this.hint._Initial_Guide_TYPE = this.guideFlow;
            this.hint._Initial_Guide_Prepare_TYPE = (Initial_Guide_Prepare_TYPE)this.guideStep;
            this.hint._Initial_Guide_PeriodShiftArrange_TYPE = (Initial_Guide_PeriodShiftArrange_TYPE)this.guideStep;
            this.hint._DownData_AttRecAdjust_Report_TYPE = (DownData_AttRecAdjust_Report_TYPE)this.guideStep;
            this.hint._OtherGuides_TYPE = this.otherGuide;
            this.hint._OtherGuides_Shift_Guide_TYPE = (OtherGuides_Shift_Guide_TYPE)this.guideStep;
            this.hint._OtherGuides_Device_Guide_TYPE = (OtherGuides_Device_Guide_TYPE)this.guideStep;
            this.hint._OtherGuides_AttAdjust_Guide_TYPE = (OtherGuides_AttAdjust_Guide_TYPE)this.guideStep;
            this.hint._OtherGuides_Report_Guide_TYPE = (OtherGuides_Report_Guide_TYPE)this.guideStep;
            this.hint._State = 0;
            this.hint.SetFormPosition();
            this.hint.Visible = true;
            this.hint.Invalidate();
        }

        /// <summary>
        /// 考勤规则 (the other version's rules screen, modal): basic settings, the calendar's
        /// abnormal days, and their defaults
        /// </summary>
        private void OpenRuleManage()
        {
            using (Hangul_Form form = new Hangul_Form())
            {
                RuleManage ruleManage = new RuleManage();
                ruleManage.Dock = DockStyle.Fill;
                form.Controls.Add(ruleManage);
                form.ClientSize = new System.Drawing.Size(860, 600);
                form.StartPosition = FormStartPosition.CenterParent;
                form.Text = ResPub.Emp_Page_Rule;
                // the first node (basic settings) shows its page
                TreeView ruleTypes = (TreeView)ruleManage.Controls.Find("treeViewAttRuleType", true)[0];
                ruleTypes.SelectedNode = ruleTypes.Nodes[0];
                form.ShowDialog(this);
            }
        }

        private void EndGuide()
        {
            this.guideStep = 0;
            HideHint();
        }

        private void HideHint()
        {
            if (this.hint != null && !this.hint.IsDisposed)
            {
                this.hint.Visible = false;
            }
        }

        /// <summary>
        /// 点击引导窗口 (after the hint ran the step's action): the steps whose success the screens
        /// report wait for it, the others move on
        /// </summary>
        private void hint_Click(object sender, EventArgs e)
        {
            if (!GuideAt(Initial_Guide_TYPE.PrepareWork, (int)Initial_Guide_Prepare_TYPE.Add_Branch)
                && !GuideAt(Initial_Guide_TYPE.PrepareWork, (int)Initial_Guide_Prepare_TYPE.Add_Employee)
                && !GuideAt(Initial_Guide_TYPE.PeriodShiftArrange, (int)Initial_Guide_PeriodShiftArrange_TYPE.Shift)
                && !GuideAt(OtherGuides_TYPE.Shift_Guide, (int)OtherGuides_Shift_Guide_TYPE.Add_Shift)
                && !GuideAt(Initial_Guide_TYPE.PeriodShiftArrange, (int)Initial_Guide_PeriodShiftArrange_TYPE.Arrange)
                && !GuideAt(Initial_Guide_TYPE.DownData_AttRecAdjust_Report, (int)DownData_AttRecAdjust_Report_TYPE.Report)
                && !GuideAt(OtherGuides_TYPE.Shift_Guide, (int)OtherGuides_Shift_Guide_TYPE.Arrange)
                && !GuideAt(OtherGuides_TYPE.Report_Guide, (int)OtherGuides_Report_Guide_TYPE.PreviewReport))
            {
                GuideNext();
            }
        }

        /// <summary>
        /// 新建部门成功: the first-run guide goes on to adding an employee
        /// </summary>
        public static void Add_Branch_Success()
        {
            if (current != null && current.GuideAt(Initial_Guide_TYPE.PrepareWork, (int)Initial_Guide_Prepare_TYPE.Add_Branch))
            {
                current.GuideNext();
            }
        }

        /// <summary>
        /// 新增员工成功: the first-run guide goes on
        /// </summary>
        public static void Add_Employee_Success()
        {
            if (current != null && current.GuideAt(Initial_Guide_TYPE.PrepareWork, (int)Initial_Guide_Prepare_TYPE.Add_Employee))
            {
                current.GuideNext();
            }
        }

        /// <summary>
        /// 取消新增员工: the first-run guide shows its add-employee step again
        /// </summary>
        public static void Set_Add_Employee_DefaultUI()
        {
            if (current != null && current.GuideAt(Initial_Guide_TYPE.PrepareWork, (int)Initial_Guide_Prepare_TYPE.Add_Employee))
            {
                current.ShowGuideStep();
            }
        }

        /// <summary>
        /// 班次已保存: the shift step of the first-run or shift guide goes on
        /// </summary>
        public static void Set_Shift_Success()
        {
            if (current != null && (current.GuideAt(Initial_Guide_TYPE.PeriodShiftArrange, (int)Initial_Guide_PeriodShiftArrange_TYPE.Shift)
                || current.GuideAt(OtherGuides_TYPE.Shift_Guide, (int)OtherGuides_Shift_Guide_TYPE.Add_Shift)))
            {
                current.GuideNext();
            }
        }

        /// <summary>
        /// 排班完成: the arrange flow ends, the first-run guide goes on with downloading and reports
        /// </summary>
        public static void Set_Arrange_Success()
        {
            if (current != null && (current.GuideAt(Initial_Guide_TYPE.PeriodShiftArrange, (int)Initial_Guide_PeriodShiftArrange_TYPE.Arrange)
                || current.GuideAt(OtherGuides_TYPE.Shift_Guide, (int)OtherGuides_Shift_Guide_TYPE.Arrange)))
            {
                current.GuideNext();
            }
        }

        /// <summary>
        /// 查看报表完成: the first-run guide goes on to the database backup
        /// </summary>
        public static void Set_Report_Success()
        {
            if (current != null && (current.GuideAt(Initial_Guide_TYPE.DownData_AttRecAdjust_Report, (int)DownData_AttRecAdjust_Report_TYPE.Report)
                || current.GuideAt(OtherGuides_TYPE.Report_Guide, (int)OtherGuides_Report_Guide_TYPE.PreviewReport)))
            {
                current.GuideNext();
            }
        }

        /// <summary>
        /// 引导窗口重新定位 (after a screen changed its buttons)
        /// </summary>
        public static void SetFormPosition()
        {
            if (current != null && current.guideStep != 0 && current.hint != null && !current.hint.IsDisposed)
            {
                current.hint.SetFormPosition();
            }
        }

        /// <summary>
        /// 关闭引导窗口, so it does not stay above a dialog that opens now
        /// </summary>
        public static void Close_PopUpFrom()
        {
            if (current != null)
            {
                current.HideHint();
            }
        }
    }
}

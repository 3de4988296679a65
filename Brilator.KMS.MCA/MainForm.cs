/*
 * Hosts the main window: a left navigation bar of command items, a top strip of place buttons, and
 * a content panel that shows one management screen at a time. The constructor creates all seven
 * screens and keeps them hidden in the panel. ShowScreen switches between them: it asks the
 * outgoing screen to Close, then calls Init on a screen's first show and RefreshData after that.
 * Navigation clicks go to the static PopUpForm_LinkClicked. It acts through the static current
 * field, which OnLoad sets and OnFormClosed clears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.MCA.Types;
using Brilator.KMS.MCA.Dev;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.MCA.Shift;
using Brilator.KMS.MCA.Report;
using Brilator.KMS.MCA.Other;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 主窗口: the navigation bar and the places on the left and top, one screen at a time on the right
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 当前登录的管理员 (set by Login)
        /// </summary>
        public static AdminInfo onlineUser;

        /// <summary>
        /// 当前考勤规则 (loaded by Login; a field, so it can be passed by ref)
        /// </summary>
        public static AttRuleInfo AttRules_Current;

        /// <summary>
        /// 打开的主窗口 (the statics act on it)
        /// </summary>
        private static MainForm current;

        /// <summary>
        /// One instance of each screen lives as long as the form; the navigation commands reach
        /// into them through these fields.
        /// </summary>
        internal DevManage _devManage;
        internal EmployeeManage _employeeCtrl;
        internal PeriodManage _prdCtrl;
        internal ShiftManage _shiftCtrl;
        internal ShiftEmployeeManage _shiftEmployee;
        internal AttAdjustManage _attAdjust;
        internal ReportManage _rptMng;

        private NavBarControl navBarControl1;
        private ToolStrip toolStripPlaces;
        private Panel panelContent;

        /// <summary>
        /// 当前显示的子窗体, and the ones already initialised
        /// </summary>
        private UserControl currentScreen;
        /// <summary>
        /// Screens that have had Init called; ShowScreen checks this list to choose between Init
        /// and RefreshData.
        /// </summary>
        private readonly List<ISubForm> initialized = new List<ISubForm>();

        public MainForm()
        {
            this.navBarControl1 = new NavBarControl();
            this.toolStripPlaces = new ToolStrip();
            this.panelContent = new Panel();
            this._devManage = new DevManage();
            this._employeeCtrl = new EmployeeManage();
            this._prdCtrl = new PeriodManage();
            this._shiftCtrl = new ShiftManage();
            this._shiftEmployee = new ShiftEmployeeManage();
            this._attAdjust = new AttAdjustManage();
            this._rptMng = new ReportManage();
            // When the employee screen reports a branch or employee change, the trees on the
            // shift-employee and adjustment screens are flagged through TreeChanged, and the
            // report screen gets its own handler. The screens must exist before these
            // subscriptions are made.
            this._employeeCtrl.BranchEmployeeChanged += delegate
            {
                this._shiftEmployee.publicBranchEmployee1.TreeChanged = this._attAdjust.publicBranchEmployee1.TreeChanged = true;
            };
            this._employeeCtrl.BranchEmployeeChanged += this._rptMng._employeeCtrl_BranchEmployeeChanged;
            this.SuspendLayout();

            // Each item's name is the key PopUpForm_LinkClicked switches on, so renaming an item
            // here needs the same change in that switch.
            this.navBarControl1.Dock = DockStyle.Left;
            this.navBarControl1.Width = 240;
            AddNavGroup(ResPub.Main_NavGroup_Employee,
                "navbaritem_employee_AddEmployee", ResPub.Main_Nav_AddEmployee,
                "navbaritem_employee_Separation", ResPub.Main_Nav_Separation);
            AddNavGroup(ResPub.Main_NavGroup_Arrange,
                "navbaritem_arrange_ShiftEmployee", ResPub.Main_Nav_ShiftEmployee,
                "navbaritem_arrange_ShiftBranch", ResPub.Main_Nav_ShiftBranch);
            AddNavGroup(ResPub.Main_NavGroup_DownUp,
                "nbidownup_barBtnUpEmp2U", ResPub.Dev_UpEmp2U,
                "nbidownup_barBtnUpAdm2U", ResPub.Dev_UpAdm2U,
                "nbidownup_barBtnUpAdmMod", ResPub.Main_Nav_UpAdmMod,
                "nbidownup_barBtnBrowsePic", ResPub.Main_Nav_BrowsePic);
            AddNavGroup(ResPub.Main_Place_AttAdjust,
                "nbiattrecadjust_Att_IntelligentShiftMatch", ResPub.Main_Nav_IntelligentShiftMatch);

            // Each screen is added to the panel now, hidden, so switching later only changes
            // visibility; the buttons appear in the order of these calls.
            this.panelContent.Dock = DockStyle.Fill;
            AddPlace(ResPub.Main_Place_Devices, this._devManage);
            AddPlace(ResPub.Main_Place_Employees, this._employeeCtrl);
            AddPlace(ResPub.Main_Place_Periods, this._prdCtrl);
            AddPlace(ResPub.Main_Place_Shifts, this._shiftCtrl);
            AddPlace(ResPub.Main_Place_ShiftEmployee, this._shiftEmployee);
            AddPlace(ResPub.Main_Place_AttAdjust, this._attAdjust);
            AddPlace(ResPub.Main_Place_Reports, this._rptMng);
            this.toolStripPlaces.Items.Add(new ToolStripSeparator());
            this.toolStripPlaces.Items.Add(ResPub.Main_Place_DBManage, null, new EventHandler(this.dbManage_Click));
            this.toolStripPlaces.Items.Add(CreateGuideMenu());

            // Docking is laid out from the last control added back to the first. So the tool
            // strip, docked top by default, takes the full width, the navigation bar docks left
            // beneath it, and the content panel fills the rest. Changing the add order changes the
            // layout.
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.toolStripPlaces);
            this.ClientSize = new Size(1100, 720);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "MainForm";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 导航组: its items by name and caption, each click handed to PopUpForm_LinkClicked
        /// </summary>
        private void AddNavGroup(string caption, params string[] namesAndCaptions)
        {
            NavBarGroup group = new NavBarGroup(caption);
            // Reads the arguments as name/caption pairs; an odd count makes namesAndCaptions[i +
            // 1] throw, so callers must pass whole pairs.
            for (int i = 0; i < namesAndCaptions.Length; i += 2)
            {
                NavBarItem item = new NavBarItem(namesAndCaptions[i]);
                item.Caption = namesAndCaptions[i + 1];
                // Every item shares the one static handler, which tells them apart by item name.
                item.LinkClicked += new NavBarLinkEventHandler(PopUpForm_LinkClicked);
                group.ItemLinks.Add(item);
            }
            group.Expanded = true;
            this.navBarControl1.Groups.Add(group);
        }

        /// <summary>
        /// 位置: a tool-strip button that shows the screen, which waits hidden in the content area
        /// </summary>
        private void AddPlace(string caption, UserControl screen)
        {
            screen.Dock = DockStyle.Fill;
            screen.Visible = false;
            this.panelContent.Controls.Add(screen);
            ToolStripItem button = this.toolStripPlaces.Items.Add(caption, null, new EventHandler(this.place_Click));
            // The tag carries the screen, so one click handler serves every place button.
            button.Tag = screen;
        }

        private void place_Click(object sender, EventArgs e)
        {
            ShowPlace((UserControl)((ToolStripItem)sender).Tag);
        }

        /// <summary>
        /// 用户切换子窗体: a running guide shows its hint only over the screen its step points at
        /// </summary>
        private bool ShowPlace(UserControl screen)
        {
            // The guide check runs after the switch and looks at whichever screen is current then.
            // If the switch was refused, that is still the old screen.
            bool shown = ShowScreen(screen);
            if (this.guideStep != 0)
            {
                if (this.currentScreen == GuideScreen())
                {
                    ShowGuideStep();
                }
                else
                {
                    HideHint();
                }
            }
            return shown;
        }

        private void dbManage_Click(object sender, EventArgs e)
        {
            OpenDBManage();
        }

        /// <summary>
        /// 数据库备份/还原 (modal)
        /// </summary>
        private void OpenDBManage()
        {
            using (DBManage dbManage = new DBManage())
            {
                dbManage.ShowDialog(this);
            }
        }

        /// <summary>
        /// 显示子窗体: the current screen is asked to close first (false keeps it); a screen is
        /// initialised on its first show and refreshed on the later ones
        /// </summary>
        internal bool ShowScreen(UserControl screen)
        {
            // Reselecting the current screen returns true without calling Close, Init or
            // RefreshData.
            if (screen == this.currentScreen)
            {
                return true;
            }
            if (this.currentScreen != null)
            {
                // Every screen shown here must implement ISubForm, or the casts throw. A refusal
                // keeps the old screen visible and returns false, and that false stops the
                // navigation commands from running.
                if (!((ISubForm)this.currentScreen).Close())
                {
                    return false;
                }
                this.currentScreen.Visible = false;
            }
            this.currentScreen = screen;
            screen.Visible = true;
            ISubForm subForm = (ISubForm)screen;
            // For example, the first show of the report screen calls Init and records it; showing
            // it again after another screen calls RefreshData instead.
            if (this.initialized.Contains(subForm))
            {
                subForm.RefreshData();
            }
            else
            {
                this.initialized.Add(subForm);
                subForm.Init();
            }
            return true;
        }

        /// <summary>
        /// 标记导航项: selects the item of that name and opens its group
        /// </summary>
        private void SelectNavItem(string name)
        {
            foreach (NavBarGroup group in this.navBarControl1.Groups)
            {
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    // Only the first item with a matching name is selected; if nothing matches,
                    // the selection is left as it was.
                    if (link.Item.Name == name)
                    {
                        this.navBarControl1.SelectedLink = link;
                        return;
                    }
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Set before the first ShowScreen so the static handler finds this window. The title
            // reads onlineUser, so a null user throws here.
            current = this;
            this.Text = string.Format(ResPub.Main_Title, onlineUser.AdminName);
            // The device screen is shown first, before base.OnLoad raises the Load event to other
            // handlers.
            ShowScreen(this._devManage);
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Called after base.OnShown, once the window is on screen.
            StartFirstGuide();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The current screen may veto closing. Cancel is set before base.OnFormClosing, so
            // FormClosing subscribers see the veto; with no screen shown, nothing blocks the
            // close.
            if (this.currentScreen != null && !((ISubForm)this.currentScreen).Close())
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Cleared only if it still points at this form, so a main window registered later is
            // not cut off.
            if (current == this)
            {
                current = null;
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// 导航项点击. Raised with e == null by a dialog on its load: then it only marks that item in
        /// the open main window. Raised by the user's click: the item's command runs.
        /// </summary>
        public static void PopUpForm_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The handler must be raised with the NavBarItem itself as sender, since this cast
            // depends on it.
            NavBarItem item = (NavBarItem)sender;
            if (current == null)
            {
                return;
            }
            if (e == null)
            {
                current.SelectNavItem(item.Name);
                return;
            }
            switch (item.Name)
            {
                case "navbaritem_employee_AddEmployee":
                    // Each screen command runs only if ShowPlace actually switched. A screen that
                    // refused to close keeps the user where they were.
                    if (current.ShowPlace(current._employeeCtrl))
                    {
                        current._employeeCtrl.barButtonItem_AddEmployee_ItemClick(null, null);
                    }
                    break;
                case "navbaritem_employee_Separation":
                    if (current.ShowPlace(current._employeeCtrl))
                    {
                        current._employeeCtrl.barButtonItem_Separation_ItemClick(null, null);
                    }
                    break;
                case "navbaritem_arrange_ShiftEmployee":
                    // The two arrangement items open modal dialogs owned by the main window
                    // instead of switching screens; using disposes each dialog once it closes.
                    using (Shift.Arrange arrange = new Shift.Arrange())
                    {
                        arrange.ShowDialog(current);
                    }
                    break;
                case "nbiattrecadjust_Att_IntelligentShiftMatch":
                    if (current.ShowPlace(current._attAdjust))
                    {
                        current._attAdjust.btnIntelligentShiftMatch_ItemClick(null, null);
                    }
                    break;
                case "navbaritem_arrange_ShiftBranch":
                    using (ShiftBranch shiftBranch = new ShiftBranch())
                    {
                        shiftBranch.ShowDialog(current);
                    }
                    break;
                case "nbidownup_barBtnUpEmp2U":
                    if (current.ShowPlace(current._devManage))
                    {
                        current._devManage.barBtnUpEmp2U_ItemClick(null, null);
                    }
                    break;
                case "nbidownup_barBtnUpAdm2U":
                    if (current.ShowPlace(current._devManage))
                    {
                        current._devManage.barBtnUpAdm2U_ItemClick(null, null);
                    }
                    break;
                case "nbidownup_barBtnUpAdmMod":
                    if (current.ShowPlace(current._devManage))
                    {
                        current._devManage.barBtnUpAdmMod_ItemClick(null, null);
                    }
                    break;
                case "nbidownup_barBtnBrowsePic":
                    if (current.ShowPlace(current._devManage))
                    {
                        current._devManage.barBtnBrowsePic_ItemClick(null, null);
                    }
                    break;
                // Item names without a case are ignored.
                default:
                    break;
            }
        }

        /// <summary>
        /// 显示进度窗体
        /// </summary>
        public static ProgressbarForm GetProgressbarForm(Form owner, string caption)
        {
            // Screens reach the progress form through these pass-throughs and pair the two calls,
            // as RcdQuery does in a try/finally.
            return ProgressbarForm.GetProgressbarForm(owner, caption);
        }

        /// <summary>
        /// 关闭进度窗体
        /// </summary>
        public static void Dispose_ProgressbarForm(Form owner, ProgressbarForm pf)
        {
            ProgressbarForm.Dispose_ProgressbarForm(owner, pf);
        }
    }
}

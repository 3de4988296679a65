/*
 * Drives a rule-editing screen whose tree has three nodes: basic settings, work periods and
 * unusual-day adjustments. Selecting a node switches the tab page and the ribbon page together and
 * loads that section. Basic settings are read from and written back to MainForm.AttRules_Current
 * through Login.remoteServer. A dirty flag, isSave, is set by any control change and is cleared
 * whenever the UI is redrawn from the stored rule. Period edits go through FormPeriodSet and are
 * mirrored in the list view and in allPeriods. Calendar adjustments turn the selected dates into
 * UnNormalDayInfo records, send them, then reload the rule's unusual days and refresh the
 * calendar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Brilator.KMS.MCA.Login_Out;

using Brilator.KMS.Domain;
using Brilator.KMS.Types;
using Brilator.KMS.Types.Rules;
namespace Brilator.KMS.MCA
{
    public partial class RuleManage : UserControl
    {
        public RuleManage()
        {
            InitializeComponent();
        }

        public string SelectNodeName
        {
            set
            {
                // Looks the node up by key in the top-level nodes. Setting SelectedNode raises
                // BeforeSelect and AfterSelect, so the section is loaded as if the user had
                // clicked it. When no node has that key, the lookup gives null and the selection
                // is cleared.
                treeViewAttRuleType.SelectedNode = treeViewAttRuleType.Nodes[value];
            }
        }

        #region DB
        /// <summary>
        /// Reused by the three calendar buttons. Each click clears it first, so it only ever holds
        /// the records for the current click.
        /// </summary>
        List<UnNormalDayInfo> listUnNormalDayInfo = new List<UnNormalDayInfo>();
        /// <summary>
        /// Replaced from the server each time the period node is selected. The list view items'
        /// Tags are these same objects, which lets add, modify and delete keep both in step.
        /// </summary>
        List<Brilator.KMS.Domain.PeriodNormal> allPeriods = new List<Brilator.KMS.Domain.PeriodNormal>();
        /// <summary>
        /// Dirty flag for the basic-settings page. basicChange sets it, and it is cleared on save,
        /// cancel and redraw. It is only read when leaving node 0.
        /// </summary>
        private bool isSave;

        #region events
        public void AddPeriodClick()
        {
            // Lets outside code start the add-period flow. The handler does not read its
            // arguments, so passing nulls is enough.
            btnNewPeriod_ItemClick(null, null);
        }
        private void treeViewAttRuleType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //基础设置
            if (treeViewAttRuleType.SelectedNode == treeViewAttRuleType.Nodes[0])
            {
                // Tab index and ribbon page are switched together so the ribbon shows only the
                // commands for the visible page.
                mainTabControl.SelectedTabPageIndex = 0;
                mainRibbonControl.SelectedPage = ribbonPageBase;
                labelChange.Text = ribbonPageBase.Text;
                // Redrawing fires the controls' change handlers, but updataBaseSetUI clears the
                // dirty flag again at its end.
                updataBaseSetUI();
            }
            //班次
            else if (treeViewAttRuleType.SelectedNode == treeViewAttRuleType.Nodes[1])
            {
                mainTabControl.SelectedTabPageIndex = 1;
                mainRibbonControl.SelectedPage = ribbonPagePeriod;
                labelChange.Text = ribbonPagePeriod.Text;

                // Overwrites allPeriods with the server's list on every visit, so edits made
                // elsewhere show up.
                Login.remoteServer.Prd_GetAll(out allPeriods);
                updateListView(allPeriods);
            }
            //非正常日设置
            else
            {
                mainTabControl.SelectedTabPageIndex = 2;
                mainRibbonControl.SelectedPage = ribbonPageUnnormal;
                labelChange.Text = ribbonPageUnnormal.Text;

                //非正常日设置页面
                SetCalendarDayOfWeek();//设置每周开始时间

                
              
                // Redraws the calendar after the first weekday has changed, so the new week layout
                // is shown.
                festivalAdjust.dateNavigatorExYearCanlendar.Refresh();
            }
        }

        /// <summary>
        /// 设置每周开始时间
        /// </summary>
        private void SetCalendarDayOfWeek()
        {
            // Assumes the current rule has at least one BasicInfo. Only the first entry is used.
            BasicInfo basicInfo = MainForm.AttRules_Current.listBasicInfo[0];
            festivalAdjust.dateNavigatorExYearCanlendar.SetFirstDayOfWeek(basicInfo.BeginOfWeek);
        }
        #endregion

        #region 班次设置
        private void updateListView(List<Brilator.KMS.Domain.PeriodNormal> periods)
        {
            // A null list leaves the current items and button state untouched.
            if (periods == null)
            {
                return;
            }

            periodlistView.Items.Clear();
            foreach (Brilator.KMS.Domain.PeriodNormal p in periods)
            {
                ListViewItem item = new ListViewItem();
                updateItemFromPeriod(item, p);

                periodlistView.Items.Add(item);
            }
            // Keeps one row selected when rows exist, so Modify and Delete are usable right after
            // loading.
            if (periodlistView.SelectedItems.Count == 0
                && periodlistView.Items.Count > 0)
            {
                periodlistView.Items[0].Selected = true;
            }
            buttonsEnableState();
        }

        /// <summary>
        /// Fills all seven columns from one period. Clearing first lets the same method rewrite an
        /// item that already has its columns, as the modify path does.
        /// </summary>
        private void updateItemFromPeriod(ListViewItem item, Brilator.KMS.Domain.PeriodNormal period)
        {
            item.SubItems.Clear();

            item.Name = period.PeriodID.ToString();
            item.Text = period.PeriodName;
            item.SubItems.Add(period.PeriodBegin.ToString("HH:mm"));
            item.SubItems.Add(period.PeriodEnd.ToString("HH:mm"));

            // A window edge is shown only when its check flag is on, and it is computed from the
            // period time plus or minus the minutes. Example: begin 08:00 with BeginSpanBegin 30
            // shows 07:30, and with BeginSpanEnd 15 shows 08:15.
            item.SubItems.Add(period.PeriodBeginChk
                ? (period.PeriodBegin - TimeSpan.FromMinutes(period.BeginSpanBegin)).ToString("HH:mm")
                : "");
            item.SubItems.Add(period.PeriodBeginChk
                ? (period.PeriodBegin + TimeSpan.FromMinutes(period.BeginSpanEnd)).ToString("HH:mm")
                : "");
            item.SubItems.Add(period.PeriodEndChk
                ? (period.PeriodEnd - TimeSpan.FromMinutes(period.EndSpanBegin)).ToString("HH:mm")
                : "");
            item.SubItems.Add(period.PeriodEndChk
                ? (period.PeriodEnd + TimeSpan.FromMinutes(period.EndSpanEnd)).ToString("HH:mm")
                : "");

            // Tag carries the period object itself. Delete and modify read it back from here.
            item.Tag = period;
        }

        private void btnNewPeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //超出设置
            if (allPeriods.Count > 2)
            {
                MessageBox.Show(FaceInRes.notExceedThree, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Brilator.KMS.Domain.PeriodNormal p = new Brilator.KMS.Domain.PeriodNormal();
            // PeriodID starts at -1, and the dialog edits p in place. The row is built from p only
            // after OK, so it shows whatever values p holds at that point.
            p.PeriodID = -1;
            p.PeriodName = FaceInRes.NewPeriod;
            // Only the sign-in window start and the sign-out window end take defaults, both from
            // the rule's first shift rule.
            p.BeginSpanBegin = MainForm.AttRules_Current.listShiftRuleInfo[0].SigninTimeSpan;     //默认对班次的设置
            p.EndSpanEnd = MainForm.AttRules_Current.listShiftRuleInfo[0].SignoutTimeSpan;

            FormPeriodSet formPeriod = new FormPeriodSet(p);
            formPeriod.Text = FaceInRes.AddPeriod;
            if (formPeriod.ShowDialog() == DialogResult.OK)
            {
                ListViewItem item = new ListViewItem();
                updateItemFromPeriod(item, p);
                periodlistView.Items.Add(item);
                // Clears the old selection before selecting the new last row, so only the added
                // period ends up selected.
                periodlistView.SelectedItems.Clear();
                periodlistView.Items[(periodlistView.Items.Count - 1)].Selected = true;

                AddLog(SysLogType.AttNewPrd,
                    string.Format(Brilator.KMS.ResPub.Prd_PrdLog_NewPrd, p.PeriodID, p.PeriodName,
                    p.PeriodBegin.ToString("HH:mm") + "--" + p.PeriodEnd.ToString("HH:mm")));
                //新增班次
                allPeriods.Add(p);
            }
        }


        private void btnModifyPeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (periodlistView.SelectedItems.Count == 0)
            {
                return;
            }

            // The dialog edits a clone, so on Cancel the Tag and allPeriods keep the original
            // object.
            Brilator.KMS.Domain.PeriodNormal period = (Brilator.KMS.Domain.PeriodNormal)((Brilator.KMS.Domain.PeriodNormal)periodlistView.SelectedItems[0].Tag).Clone();

            FormPeriodSet formPeriod = new FormPeriodSet(period);
            formPeriod.Text = FaceInRes.ModifyPeriod;
            if (formPeriod.ShowDialog() == DialogResult.OK)
            {
                // After this call the Tag is the edited clone. It keeps the original PeriodID, so
                // getIndex below still finds the old entry.
                updateItemFromPeriod(periodlistView.SelectedItems[0], period);

                AddLog(SysLogType.AttModifyPrd,
                    string.Format(Brilator.KMS.ResPub.Prd_PrdLog_ModifyPrd, period.PeriodID, period.PeriodName,
                    period.PeriodBegin.ToString("HH:mm") + "--" + period.PeriodEnd.ToString("HH:mm")));


                //修改班次
                int indexNew = getIndex((Brilator.KMS.Domain.PeriodNormal)periodlistView.SelectedItems[0].Tag, allPeriods);
                // Swaps the clone in at the same position. getIndex must find the ID, because -1
                // would make RemoveAt throw.
                allPeriods.RemoveAt(indexNew);
                allPeriods.Insert(indexNew, period);
            }
        }

        /// <summary>
        /// Matches by PeriodID, not by reference, and returns the first match. Example: IDs [5, 7,
        /// 9] with period ID 7 gives 1. It returns -1 when no ID matches.
        /// </summary>
        private int getIndex(Brilator.KMS.Domain.PeriodNormal period, List<Brilator.KMS.Domain.PeriodNormal> periods)
        {
            int index;
            foreach (Brilator.KMS.Domain.PeriodNormal item in periods)
            {
                if (item.PeriodID == period.PeriodID)
                {
                    index = periods.IndexOf(item);
                    return index;
                }
            }
            return -1;
        }

        private void periodlistView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                foreach (ListViewItem item in periodlistView.Items)
                {
                    item.Selected = true;
                }

                // Called directly because the per-item selections may not leave the button state
                // current. With more than one row selected, the handler leaves the buttons as they
                // were.
                periodlistView_SelectedIndexChanged(null, null);
            }
            if (e.KeyCode == Keys.Delete)
            {
                btnDeletePeriod_ItemClick(null, null);
            }
        }

        private void periodlistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Button state is only recomputed when zero or one row is selected.
            if (periodlistView.SelectedItems.Count <= 1)
            {
                buttonsEnableState();
            }
        }

        private void buttonsEnableState()
        {
            if (periodlistView.SelectedItems.Count > 0)
            {
                btnModifyPeriod.Enabled = true;
                btnDeletePeriod.Enabled = true;
            }
            else
            {
                btnModifyPeriod.Enabled = false;
                btnDeletePeriod.Enabled = false;
            }
        }

        private void btnDeletePeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (periodlistView.SelectedItems.Count == 0)
            {
                return;
            }

            if (MessageBox.Show(Brilator.KMS.ResPub.Prd_Delete_Ask,
                Brilator.KMS.ResPub.Hint,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // i never advances. Removing SelectedItems[0] from Items also drops it from the
            // selection, so the count shrinks until it reaches 0. Example: with 2 selected, the
            // first pass leaves 1 and the second pass leaves 0, which ends the loop.
            for (int i = 0; i < periodlistView.SelectedItems.Count; )
            {
                Brilator.KMS.Domain.PeriodNormal p = (Brilator.KMS.Domain.PeriodNormal)periodlistView.SelectedItems[i].Tag;
                // Removes the same object that was stored in allPeriods on load, add or modify.
                // The server delete and the log entry follow for each row.
                allPeriods.Remove(p);                               //删除班次                
                Login.remoteServer.Prd_RemoveByID(p.PeriodID);

                AddLog(SysLogType.AttDelePrd,
                    string.Format(Brilator.KMS.ResPub.Prd_PrdLog_DelePrd, p.PeriodID, p.PeriodName,
                     p.PeriodBegin.ToString("HH:mm") + "--" + p.PeriodEnd.ToString("HH:mm")));

                periodlistView.Items.RemoveAt(periodlistView.Items.IndexOf(periodlistView.SelectedItems[i]));
            }

            // Selects the first remaining row after a delete, so the buttons stay enabled while
            // rows exist.
            if (periodlistView.SelectedItems.Count == 0
                && periodlistView.Items.Count > 0)
            {
                periodlistView.Items[0].Selected = true;
            }
            buttonsEnableState();
        }
        private void AddLog(SysLogType type, string logText)
        {
            //实时日志
            Login.remoteServer.Log_Add(new SysLogItem(type, logText));
        }
        private void periodlistView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnModifyPeriod_ItemClick(null, null);
        }

        #endregion

        #region private methods
        #region 基础设置

        #region private event
        private void btnSaveSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            saveBaseSet();
        }

        private void saveBaseSet()
        {
            try
            {
                // The server call takes a list, but only one BasicInfo, for the current rule, is
                // ever sent.
                List<BasicInfo> basicInfo = new List<BasicInfo>();

                BasicInfo newInfo = new BasicInfo();
                getBaseSet(ref newInfo);
                newInfo.RuleID = MainForm.AttRules_Current.RuleID;
                basicInfo.Add(newInfo);

                // Any result above -1 counts as success. On success the current rule is reloaded
                // through ref and the controls are redrawn from it. On a -1 result there is no
                // message and no redraw.
                if (-1 < Login.remoteServer.AttRule_BasicInfo_Change(basicInfo))
                {
                    Login.remoteServer.GetBasicInfoByRuleID(MainForm.AttRules_Current.RuleID, ref MainForm.AttRules_Current);
                    MessageBox.Show(FaceInRes.baseSetSaveSuccess, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    updataBaseSetUI();
                }
            }
            catch (Exception ex)
            {
                // On an exception, the controls are restored from the stored rule, which drops the
                // unsaved edits.
                MessageBox.Show(ex.Message, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                updataBaseSetUI();
            }
            finally
            {
                // Runs on every path, so the dirty flag is cleared even when the save failed.
                setBtnSaveCancelState(false);
                isSave = false;
            }
        }

        private void setBtnSaveCancelState(bool state)
        {
            this.btnSaveSet.Enabled = state;
            this.btnCancelSet.Enabled = state;
        }

        private void updataBaseSetUI()
        {
            BasicInfo basicInfo = MainForm.AttRules_Current.listBasicInfo[0];

            // Inverse of getBaseSet's mapping: radio buttons 1 to 6 stand for Monday to Saturday,
            // and button 7 stands for Sunday.
            switch (basicInfo.BeginOfWeek)
            {
                case DayOfWeek.Sunday:
                    this.radioButtonWeek7.Checked = true;
                    break;
                case DayOfWeek.Monday:
                    this.radioButtonWeek1.Checked = true;
                    break;
                case DayOfWeek.Tuesday:
                    this.radioButtonWeek2.Checked = true;
                    break;
                case DayOfWeek.Wednesday:
                    this.radioButtonWeek3.Checked = true;
                    break;
                case DayOfWeek.Thursday:
                    this.radioButtonWeek4.Checked = true;
                    break;
                case DayOfWeek.Friday:
                    this.radioButtonWeek5.Checked = true;
                    break;
                case DayOfWeek.Saturday:
                    this.radioButtonWeek6.Checked = true;
                    break;
            }
            // The combo holds 31 entries, so BeginOfMonth 1 to 31 maps to index 0 to 30. Example:
            // 1 gives index 0. A value outside that range makes the SelectedIndex setter throw.
            this.comboBoxBeginOfMonth.SelectedIndex = basicInfo.BeginOfMonth - 1;

            // When the weekend list is null, the checkboxes keep their previous states.
            if (basicInfo.Weekend.listWeekend != null)
            {
                this.checkBoxWeekend1.Checked = false;
                this.checkBoxWeekend2.Checked = false;
                this.checkBoxWeekend3.Checked = false;
                this.checkBoxWeekend4.Checked = false;
                this.checkBoxWeekend5.Checked = false;
                this.checkBoxWeekend6.Checked = false;
                this.checkBoxWeekend7.Checked = false;
                foreach (DayOfWeek item in basicInfo.Weekend.listWeekend)
                {
                    if (item == DayOfWeek.Monday)
                    {
                        this.checkBoxWeekend1.Checked = true;
                    }
                    else if (item == DayOfWeek.Tuesday)
                    {
                        this.checkBoxWeekend2.Checked = true;
                    }
                    else if (item == DayOfWeek.Wednesday)
                    {
                        this.checkBoxWeekend3.Checked = true;
                    }
                    else if (item == DayOfWeek.Thursday)
                    {
                        this.checkBoxWeekend4.Checked = true;
                    }
                    else if (item == DayOfWeek.Friday)
                    {
                        this.checkBoxWeekend5.Checked = true;
                    }
                    else if (item == DayOfWeek.Saturday)
                    {
                        this.checkBoxWeekend6.Checked = true;
                    }
                    else
                    {
                        // Any value other than Monday to Saturday checks the seventh box.
                        this.checkBoxWeekend7.Checked = true;
                    }
                }
            }
            // Must come after the controls are set, because setting them fires basicChange, which
            // marks the page dirty again.
            isSave = false;
            setBtnSaveCancelState(false);
        }

        private void getBaseSet(ref BasicInfo basicInfo)
        {
            int weekBegin;
            // Relies on DayOfWeek numbering, where Sunday is 0 and Monday is 1. Buttons 1 to 6
            // give 1 to 6, and the fallback gives 0. Example: radioButtonWeek3 gives 3, which is
            // Wednesday.
            if (radioButtonWeek1.Checked)
            {
                weekBegin = 1;
            }
            else if (radioButtonWeek2.Checked)
            {
                weekBegin = 2;
            }
            else if (radioButtonWeek3.Checked)
            {
                weekBegin = 3;
            }
            else if (radioButtonWeek4.Checked)
            {
                weekBegin = 4;
            }
            else if (radioButtonWeek5.Checked)
            {
                weekBegin = 5;
            }
            else if (radioButtonWeek6.Checked)
            {
                weekBegin = 6;
            }
            else
            {
                weekBegin = 0;
            }

            basicInfo.BeginOfWeek = (DayOfWeek)weekBegin;
            basicInfo.BeginOfMonth = (short)(comboBoxBeginOfMonth.SelectedIndex + 1);
            // Replaces the weekend list with a new one filled from the checkboxes in Monday to
            // Sunday order.
            basicInfo.Weekend.listWeekend = new List<DayOfWeek>();

            if (checkBoxWeekend1.Checked)
            {
                basicInfo.Weekend.listWeekend.Add(DayOfWeek.Monday);
            }
            if (checkBoxWeekend2.Checked)
            {
                basicInfo.Weekend.listWeekend.Add(DayOfWeek.Tuesday);
            }
            if (checkBoxWeekend3.Checked)
            {
                basicInfo.Weekend.listWeekend.Add(DayOfWeek.Wednesday);
            }
            if (checkBoxWeekend4.Checked)
            {
                basicInfo.Weekend.listWeekend.Add(DayOfWeek.Thursday);
            }
            if (checkBoxWeekend5.Checked)
            {
                basicInfo.Weekend.listWeekend.Add(DayOfWeek.Friday);
            }
            if (checkBoxWeekend6.Checked)
            {
                basicInfo.Weekend.listWeekend.Add(DayOfWeek.Saturday);
            }
            if (checkBoxWeekend7.Checked)
            {
                basicInfo.Weekend.listWeekend.Add(DayOfWeek.Sunday);
            }
        }

        private void btnCancelSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            updataBaseSetUI();
        }

        private void treeViewAttRuleType_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // During BeforeSelect, SelectedNode is still the node being left. So this prompts only
            // when leaving basic settings.
            if (treeViewAttRuleType.SelectedNode == treeViewAttRuleType.Nodes[0])
            {
                ifSaveBeforeLeave();
            }
        }

        private void RuleManage_Leave(object sender, EventArgs e)
        {
            if (treeViewAttRuleType.SelectedNode == treeViewAttRuleType.Nodes[0])
            {
                ifSaveBeforeLeave();
            }
        }

        private void ifSaveBeforeLeave()
        {
            // Prompts only when there are unsaved changes. OK saves them and Cancel reverts the
            // controls, so the page never keeps unsaved edits once the node is left.
            if (isSave)
            {
                if (MessageBox.Show(Brilator.KMS.ResPub.AttRules_Save_Ask,
                    Brilator.KMS.ResPub.Ask, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    saveBaseSet();
                }
                else
                {
                    updataBaseSetUI();
                }
            }
        }

        #endregion
        private void btnNormalSet2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //恢复默认设置
            if (MessageBox.Show(FaceInRes.isOrNotNormalSet, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Resets the rule's basic info to AttRuleInfo.CHS_DEFAULT_VALUE. On success it
                // reloads the rule and redraws, the same way a save does.
                if (-1 < Login.remoteServer.AttRule_BasicInfo_ReSet(MainForm.AttRules_Current.RuleID,
                    AttRuleInfo.CHS_DEFAULT_VALUE))
                {
                    Login.remoteServer.GetBasicInfoByRuleID(MainForm.AttRules_Current.RuleID, ref MainForm.AttRules_Current);
                    MessageBox.Show(FaceInRes.isNormalSet, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    updataBaseSetUI();
                }
            }
        }

        private void radioButtonWeek_CheckedChanged(object sender, EventArgs e)
        {
            basicChange();
        }

        private void comboBoxBeginOfMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            basicChange();
        }

        private void checkBoxWeekend_CheckedChanged(object sender, EventArgs e)
        {
            basicChange();
        }

        /// <summary>
        /// Shared by all basic-settings controls. Any change, including one made in code, enables
        /// Save and Cancel and marks the page dirty.
        /// </summary>
        private void basicChange()
        {
            setBtnSaveCancelState(true);
            isSave = true;
        }
        #endregion

        #region 非正常日设置
        /// <summary>
        /// Marks every selected calendar date as DAY_TYPE.WEEKEND for the current rule. With no
        /// dates selected, an empty list is still sent to the server.
        /// </summary>
        private void btnRelaxAdjust_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //松弛调整
            listUnNormalDayInfo.Clear();
            // A null Selection adds nothing, but the call below still runs.
            if (festivalAdjust.dateNavigatorExYearCanlendar.Selection != null)
            {
                UnNormalDayInfo tagNode;
                foreach (DateTime item in festivalAdjust.dateNavigatorExYearCanlendar.Selection)
                {
                    tagNode = new UnNormalDayInfo();
                    tagNode.DayType = DAY_TYPE.WEEKEND;
                    tagNode.RuleID = MainForm.AttRules_Current.RuleID;
                    tagNode.UnNormalDate = item;
                    listUnNormalDayInfo.Add(tagNode);
                }
            }
            if (-1 < Login.remoteServer.AttRule_UnNormalDay_Add(listUnNormalDayInfo))
            {

                // Reloads only the unusual days into the current rule, then refreshes the calendar
                // so the new day types are drawn.
                Login.remoteServer.GetUnnormalDayInfoByRuleID(MainForm.AttRules_Current.RuleID, ref MainForm.AttRules_Current);
                this.festivalAdjust.dateNavigatorExYearCanlendar.Refresh();
                MessageBox.Show(FaceInRes.RelaxAdjustSuccess, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void btnNormalRenew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //恢复系统日历默认调整
            if (MessageBox.Show(FaceInRes.IsRenewDefaultSetting, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Confirmation comes first. The rule's unusual days are then reset to
                // CHS_DEFAULT_VALUE and reloaded into the current rule.
                if (-1 < Login.remoteServer.AttRule_UnNormalDay_ReSet(MainForm.AttRules_Current.RuleID, AttRuleInfo.CHS_DEFAULT_VALUE))
                {
                    Login.remoteServer.GetUnnormalDayInfoByRuleID(MainForm.AttRules_Current.RuleID, ref MainForm.AttRules_Current);
                    this.festivalAdjust.dateNavigatorExYearCanlendar.Refresh();
                    MessageBox.Show(FaceInRes.RenewDefaultSettingSuccess, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Same flow as the other calendar buttons, with DAY_TYPE.HOLIDAY.
        /// </summary>
        private void btnFestivalAdjust_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //调整为节假日
            listUnNormalDayInfo.Clear();
            if (festivalAdjust.dateNavigatorExYearCanlendar.Selection != null)
            {
                UnNormalDayInfo tagNode;
                // One record per selected date, each carrying the current rule's ID.
                foreach (DateTime item in festivalAdjust.dateNavigatorExYearCanlendar.Selection)
                {

                    tagNode = new UnNormalDayInfo();
                    tagNode.DayType = DAY_TYPE.HOLIDAY;
                    tagNode.RuleID = MainForm.AttRules_Current.RuleID;
                    tagNode.UnNormalDate = item;
                    listUnNormalDayInfo.Add(tagNode);

                }
            }
            if (listUnNormalDayInfo != null && -1 < Login.remoteServer.AttRule_UnNormalDay_Add(listUnNormalDayInfo))
            {
                Login.remoteServer.GetUnnormalDayInfoByRuleID(MainForm.AttRules_Current.RuleID, ref MainForm.AttRules_Current);
                this.festivalAdjust.dateNavigatorExYearCanlendar.Refresh();
                MessageBox.Show(FaceInRes.FestivalAdjustSuccess, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnWorkAdjust_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //调整为工作日
            listUnNormalDayInfo.Clear();
            // With no selection, an empty list is still sent, as with the other calendar buttons.
            if (festivalAdjust.dateNavigatorExYearCanlendar.Selection != null)
            {
                UnNormalDayInfo tagNode;
                foreach (DateTime item in festivalAdjust.dateNavigatorExYearCanlendar.Selection)
                {
                    tagNode = new UnNormalDayInfo();
                    // Sets DayType to 0 where the other two buttons use named DAY_TYPE values.
                    tagNode.DayType = 0;
                    tagNode.RuleID = MainForm.AttRules_Current.RuleID;
                    tagNode.UnNormalDate = item;
                    listUnNormalDayInfo.Add(tagNode);
                }
            }
            if (listUnNormalDayInfo != null && -1 < Login.remoteServer.AttRule_UnNormalDay_Add(listUnNormalDayInfo))
            {
                // Runs only when the add returns above -1. Otherwise the calendar and the current
                // rule are left as they were.
                Login.remoteServer.GetUnnormalDayInfoByRuleID(MainForm.AttRules_Current.RuleID, ref MainForm.AttRules_Current);
                festivalAdjust.dateNavigatorExYearCanlendar.Refresh();
                MessageBox.Show(FaceInRes.WorkAdjustSuccess, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #endregion


        #endregion
    }
}

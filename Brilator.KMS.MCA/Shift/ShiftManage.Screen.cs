/*
 * Keeps one copy of the chosen shift in the edit area, writes the editors' values back into it,
 * and saves it to the server through IShiftDao. The row's Tag holds the listed shift, and
 * editShift holds a clone of it, so edits never touch the list until a save. The loading flag is
 * set around every change the code makes to the controls, so their change events neither mark the
 * shift changed nor start a new selection. shiftPanelDirty is what askSaveChanges checks before
 * any step that would replace the edit area: choosing another row, new, import or closing the
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Shift.OperationShift;
using Brilator.KMS.MCA.Shift.ShiftBusiness;
using Brilator.KMS.Remoting;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 班次管理: the screen's state (the shift being edited, a copy, and whether it holds unsaved changes),
    /// ISubForm, new/save/cancel/delete, the deducted periods of a summary shift, export and import
    /// </summary>
    public partial class ShiftManage
    {
        /// <summary>
        /// Holds the shifts as the server last returned them, plus any saved or deleted since; it
        /// starts empty so buttonEnableState can count it before RefreshData runs.
        /// </summary>
        private List<ShiftInfoBase> allShifts = new List<ShiftInfoBase>();
        /// <summary>
        /// The periods handed to shiftNormalDetail on each refresh.
        /// </summary>
        private List<PeriodNormal> allPeriods = new List<PeriodNormal>();
        /// <summary>
        /// 编辑中的班次 (a copy; ShiftID -1 for a new one) and its row (null for a new one)
        /// </summary>
        private ShiftInfoBase editShift;
        /// <summary>
        /// Null while a new, unsaved shift is edited; btnCancel, the delete button and the type
        /// combo are switched on that.
        /// </summary>
        private ListViewItem editItem;
        /// <summary>
        /// Set only by setShiftPanelDirty, and cleared when a shift is shown, saved or the area is
        /// cleaned; it decides whether the save question is asked.
        /// </summary>
        private bool shiftPanelDirty;
        /// <summary>
        /// True while the code itself fills controls or changes the list selection, so
        /// shiftField_Changed and shiftListView_SelectedIndexChanged do nothing then.
        /// </summary>
        private bool loading;

        public ShiftManage()
        {
            InitializeComponent();
            setModifyState(false);
        }

        /// <summary>
        /// 初始化 (first show)
        /// </summary>
        public void Init()
        {
            RefreshData();
        }

        /// <summary>
        /// 关闭: unsaved changes are saved or dropped as the user answers; Cancel (or a save that fails) keeps the screen
        /// </summary>
        public bool Close()
        {
            // The screen may close only when this returns true: no changes, a save that succeeds,
            // or the user answering No.
            return askSaveChanges(MessageBoxButtons.YesNoCancel);
        }

        /// <summary>
        /// 刷新数据: the shifts and periods from the server
        /// </summary>
        public void RefreshData()
        {
            ((IShiftDao)Login.remoteServer).Shift_GetAll(out this.allShifts);
            ((IShiftDao)Login.remoteServer).Prd_GetAll(out this.allPeriods);
            // Given before the list is filled, so a normal shift shown afterwards has the current
            // periods to choose from.
            this.shiftNormalDetail.Periods = this.allPeriods;
            // Filling the list can raise SelectedIndexChanged, which must not be taken as a user's
            // choice.
            this.loading = true;
            new OperateShift().updateShiftListView(this.allShifts, this.shiftListView);
            this.loading = false;
            setModifyState(false);
        }

        /// <summary>
        /// 未保存的修改: Yes saves, No drops them; false when the user cancels or the save fails
        /// </summary>
        private bool askSaveChanges(MessageBoxButtons buttons)
        {
            // With nothing unsaved there is nothing to ask, so the caller goes on.
            if (!this.shiftPanelDirty)
            {
                return true;
            }
            // With YesNo, as after a row click, only Yes or No can come back; with YesNoCancel,
            // Cancel (or closing the box) reaches the default branch.
            switch (MessageBox.Show(ResPub.Shift_SaveChanges_Ask, ResPub.Ask, buttons, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    return saveShift();
                case DialogResult.No:
                    setModifyState(false);
                    return true;
                // Any other answer keeps the edits and stops the caller.
                default:
                    return false;
            }
        }

        #region 编辑区

        private void setShiftPanelDirty()
        {
            // Ignored while the code fills controls, and when the area holds no shift, so a
            // cleared area never turns dirty.
            if (this.loading || this.editShift == null)
            {
                return;
            }
            this.shiftPanelDirty = true;
            buttonEnableState();
        }

        /// <summary>
        /// 清除编辑区 (no shift in it)
        /// </summary>
        private void setShiftPanelClean()
        {
            // Every control reset below would otherwise raise a change event.
            this.loading = true;
            this.editShift = null;
            this.editItem = null;
            this.textBoxShiftName.Text = "";
            this.comboBoxShiftType.SelectedIndex = -1;
            this.checkBoxWeekend.Checked = false;
            this.checkBoxFesta.Checked = false;
            this.shiftNormalDetail.Shift = null;
            // An empty list sets all three pairs of sign-in editors to the same time, which
            // signinPeriods reads as no period.
            showSigninPeriods(new List<PeriodBase>());
            this.upDownSigninWorkTime.Value = 0;
            this.upDownWorkTime.Value = 0;
            this.upDownWorkTimeMinite.Value = 0;
            this.listDecPrdListView.Items.Clear();
            showTypeArea(SHIFT_TYPE.NORMAL);
            this.loading = false;
            this.shiftPanelDirty = false;
        }

        private void buttonEnableState()
        {
            this.btnSave.Enabled = this.shiftPanelDirty;
            // Cancel is also offered for a new shift with no changes, since it is the way to drop
            // that shift.
            this.btnCancel.Enabled = this.shiftPanelDirty || (this.editShift != null && this.editItem == null);
            // Only a shift that has a row, so one that is saved, can be deleted.
            this.deleteShiftButtonItem.Enabled = this.editItem != null;
            this.btnExportShift.Enabled = this.allShifts.Count > 0;
            // The type can be chosen only for a new shift; a saved shift keeps its type.
            this.comboBoxShiftType.Enabled = this.editShift != null && this.editItem == null;
            bool decSelected = this.listDecPrdListView.SelectedItems.Count > 0;
            this.btnModifyDecPrd.Enabled = decSelected;
            this.btnDelDevPeriod.Enabled = decSelected;
        }

        private void setClearArrangeVisibleState(bool visible)
        {
            this.btnClearArrange.Visible = visible;
        }

        /// <summary>
        /// 类型的编辑区: the cycle of a normal shift, the periods of a sign-in shift, the work time of a summary shift
        /// </summary>
        private void showTypeArea(SHIFT_TYPE type)
        {
            this.shiftNormalDetail.Visible = type == SHIFT_TYPE.NORMAL;
            this.groupBoxSignin.Visible = type == SHIFT_TYPE.SIGNIN;
            this.groupBoxSum.Visible = type == SHIFT_TYPE.SUM;
        }

        /// <summary>
        /// 显示班次 in the edit area (a copy is edited)
        /// </summary>
        private void showShift(ShiftInfoBase shift, ListViewItem item)
        {
            this.loading = true;
            // The clone is the object edited; the listed shift in item.Tag stays as it is until a
            // save.
            this.editShift = (ShiftInfoBase)shift.Clone();
            this.editItem = item;
            this.textBoxShiftName.Text = shift.ShiftName;
            // The combo's items follow the order of SHIFT_TYPE, so the enum value is the index.
            this.comboBoxShiftType.SelectedIndex = (int)shift.ShiftType;
            // Any ID above zero counts as checked; collectShift writes back 1 or 0.
            this.checkBoxWeekend.Checked = shift.WeekendID > 0;
            this.checkBoxFesta.Checked = shift.FestaID > 0;
            if (shift is ShiftInfo)
            {
                this.shiftNormalDetail.Shift = (ShiftInfo)shift;
            }
            else if (shift is ShiftInfoSignin)
            {
                showSigninPeriods(((ShiftInfoSignin)shift).ListPrd ?? new List<PeriodBase>());
                // Clamped to the editor's range 0 to 1440, since a value outside it would throw.
                this.upDownSigninWorkTime.Value = Math.Min(Math.Max(((ShiftInfoSignin)shift).WorkTime, 0), (int)this.upDownSigninWorkTime.Maximum);
            }
            else if (shift is ShiftInfoSum)
            {
                // Minutes split into hours and minutes: 500 gives 8 hours and 20 minutes.
                int onWork = Math.Max(((ShiftInfoSum)shift).OnWorkTime, 0);
                // The hours are capped at the editor's maximum of 72; the minutes are always the
                // remainder.
                this.upDownWorkTime.Value = Math.Min(onWork / 60, (int)this.upDownWorkTime.Maximum);
                this.upDownWorkTimeMinite.Value = onWork % 60;
                // Set on the clone, so the deducted-period handlers can always add to a list.
                if (((ShiftInfoSum)this.editShift).ListDecPrd == null)
                {
                    ((ShiftInfoSum)this.editShift).ListDecPrd = new List<PeriodBase>();
                }
                showDecPrds();
            }
            // Only the area of this shift's type stays visible.
            showTypeArea(shift.ShiftType);
            this.loading = false;
            this.shiftPanelDirty = false;
            buttonEnableState();
        }

        private TimeEdit[] signinStarts()
        {
            return new TimeEdit[] { this.startTimeEdit0, this.startTimeEdit1, this.startTimeEdit2 };
        }

        private TimeEdit[] signinEnds()
        {
            return new TimeEdit[] { this.endTimeEdit0, this.endTimeEdit1, this.endTimeEdit2 };
        }

        private void showSigninPeriods(List<PeriodBase> periods)
        {
            TimeEdit[] starts = signinStarts();
            TimeEdit[] ends = signinEnds();
            for (int i = 0; i < starts.Length; i++)
            {
                // Only the first three periods are shown; an unused pair gets TODAY at both ends.
                starts[i].Time = i < periods.Count ? periods[i].PeriodBegin : AttRuleInfo.TODAY;
                ends[i].Time = i < periods.Count ? periods[i].PeriodEnd : AttRuleInfo.TODAY;
            }
        }

        /// <summary>
        /// 签卡时段 of the editors: each pair whose times differ (an end before the begin is on the next day)
        /// </summary>
        private List<PeriodBase> signinPeriods()
        {
            List<PeriodBase> periods = new List<PeriodBase>();
            TimeEdit[] starts = signinStarts();
            TimeEdit[] ends = signinEnds();
            for (int i = 0; i < starts.Length; i++)
            {
                // A pair with equal times is no period, so pairs left untouched are dropped.
                if (starts[i].Time.TimeOfDay == ends[i].Time.TimeOfDay)
                {
                    continue;
                }
                PeriodBase period = new PeriodBase();
                // The ID follows the row, not the count: with only rows 1 and 3 filled, the IDs
                // are 1 and 3.
                period.PeriodID = i + 1;
                period.PeriodName = ResPub.Shift_Signin_Period + " " + (i + 1);
                period.PeriodBegin = AttRuleInfo.TODAY + starts[i].Time.TimeOfDay;
                period.PeriodEnd = AttRuleInfo.TODAY + ends[i].Time.TimeOfDay;
                // An end earlier than the begin lies on the next day: 22:00 to 06:00 ends at 06:00
                // of TODAY plus one day.
                if (period.PeriodEnd < period.PeriodBegin)
                {
                    period.PeriodEnd = period.PeriodEnd.AddDays(1.0);
                }
                // In that example, 480 minutes.
                period.PeriodLen = (int)(period.PeriodEnd - period.PeriodBegin).TotalMinutes;
                period.PeriodBeginChk = true;
                period.PeriodEndChk = true;
                periods.Add(period);
            }
            return periods;
        }

        /// <summary>
        /// 编辑区的班次: the copy with the editors' values
        /// </summary>
        private ShiftInfoBase collectShift()
        {
            ShiftInfoBase shift = this.editShift;
            // A normal shift is taken from shiftNormalDetail, with the copy's ShiftID put on it; a
            // sign-in shift gets its periods and work time from the editors; a summary shift gets
            // hours times 60 plus minutes, so 8 and 20 give 500. Its deducted periods are already
            // in the copy.
            if (shift is ShiftInfo)
            {
                ShiftInfo normal = this.shiftNormalDetail.Shift;
                normal.ShiftID = shift.ShiftID;
                shift = normal;
            }
            else if (shift is ShiftInfoSignin)
            {
                ((ShiftInfoSignin)shift).ListPrd = signinPeriods();
                ((ShiftInfoSignin)shift).WorkTime = (int)PublicStaticMethod.TypedValue(this.upDownSigninWorkTime);
            }
            else if (shift is ShiftInfoSum)
            {
                ((ShiftInfoSum)shift).OnWorkTime = (int)PublicStaticMethod.TypedValue(this.upDownWorkTime) * 60 + (int)PublicStaticMethod.TypedValue(this.upDownWorkTimeMinite);
            }
            shift.ShiftName = this.textBoxShiftName.Text;
            // Stored as 1 or 0.
            shift.WeekendID = this.checkBoxWeekend.Checked ? 1 : 0;
            shift.FestaID = this.checkBoxFesta.Checked ? 1 : 0;
            return shift;
        }

        /// <summary>
        /// 保存: checked by ShiftVerify, then added or changed on the server and shown in the list
        /// </summary>
        private bool saveShift()
        {
            ShiftInfoBase shift = collectShift();
            // On failure nothing is sent to the server and the edits stay in the area.
            if (!ShiftVerify.ShiftValid(shift, true))
            {
                this.textBoxShiftName.Focus();
                return false;
            }
            // New shifts carry ShiftID -1 from newShift, so only a saved shift has an ID above
            // zero.
            if (shift.ShiftID > 0)
            {
                ((IShiftDao)Login.remoteServer).Shift_Modify(shift);
                // The saved object replaces the listed one with the same ID.
                this.allShifts[this.allShifts.FindIndex(delegate(ShiftInfoBase s) { return s.ShiftID == shift.ShiftID; })] = shift;
            }
            else
            {
                // The ID comes back from the server and marks the shift as saved from now on.
                shift.ShiftID = ((IShiftDao)Login.remoteServer).Shift_Add(shift);
                this.allShifts.Add(shift);
            }
            ListViewItem item = this.editItem;
            if (item == null)
            {
                item = new ListViewItem();
                // Adding a row must not be taken as a selection by the user.
                this.loading = true;
                this.shiftListView.Items.Add(item);
                this.loading = false;
            }
            updateItemFromShift(item, shift);
            // The saved object now sits in allShifts and in the row's Tag, so editing goes on in a
            // new clone of it.
            this.editShift = (ShiftInfoBase)shift.Clone();
            this.editItem = item;
            this.shiftPanelDirty = false;
            buttonEnableState();
            return true;
        }

        /// <summary>
        /// 班次列表的一行: name, type, cycle, unit, in use; the shift in Tag
        /// </summary>
        private void updateItemFromShift(ListViewItem item, ShiftInfoBase shift)
        {
            // The row is rebuilt in the column order of shiftListView: name, type, cycle, unit, in
            // use.
            item.SubItems.Clear();
            item.Text = shift.ShiftName;
            item.SubItems.Add(OperateString.GetShiftType(shift.ShiftType));
            if (shift.ShiftType == SHIFT_TYPE.NORMAL)
            {
                item.SubItems.Add(shift.Period.ToString());
                item.SubItems.Add(shift.PeriodUnit == PERIOD_UNIT.WEEK ? ResPub.Week_Zhou : (shift.PeriodUnit == PERIOD_UNIT.MONTH ? ResPub.Month : ResPub.Day));
            }
            else
            {
                // A sign-in or summary shift is listed with a cycle of one day.
                item.SubItems.Add("1");
                item.SubItems.Add(ResPub.Day);
            }
            // Column 4 is the one read back to decide whether btnClearArrange is shown.
            item.SubItems.Add(new OperateShift().shiftUsed(shift) ? ResPub.Used_Using : ResPub.Used_NotUsed);
            item.Tag = shift;
        }

        #endregion

        #region 事件

        private void shiftListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.loading)
            {
                return;
            }
            if (this.shiftListView.SelectedItems.Count == 0)
            {
                // a click on another row first takes the selection away; unsaved changes wait for the row chosen
                if (!this.shiftPanelDirty)
                {
                    setModifyState(false);
                }
                return;
            }
            ListViewItem item = this.shiftListView.SelectedItems[0];
            // A click on the row already in the edit area reaches here again; showing it anew
            // would drop the edits.
            if (item == this.editItem && this.editShift != null)
            {
                return;
            }
            // Only Yes or No is offered here; false means the save failed.
            if (!askSaveChanges(MessageBoxButtons.YesNo))
            {
                // the shift with the changes stays chosen
                selectEditItem();
                return;
            }
            ShiftInfoBase shift = (ShiftInfoBase)item.Tag;
            setModifyState(true);
            showShift(shift, item);
            // The clear button is shown only for a shift listed as in use.
            setClearArrangeVisibleState(item.SubItems.Count > 4 && item.SubItems[4].Text == ResPub.Used_Using);
        }

        private void shiftField_Changed(object sender, EventArgs e)
        {
            setShiftPanelDirty();
        }

        private void shiftNormalDetail_AfterShiftNormalDirtyChange(object sender, EventArgs args)
        {
            setShiftPanelDirty();
        }

        /// <summary>
        /// 新班次的类型 (a shift that is saved keeps its type)
        /// </summary>
        private void comboBoxShiftType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a new shift, and only the user's choice of an actual type, make a new blank
            // shift.
            if (this.loading || this.editShift == null || this.editItem != null || this.comboBoxShiftType.SelectedIndex < 0)
            {
                return;
            }
            SHIFT_TYPE type = (SHIFT_TYPE)this.comboBoxShiftType.SelectedIndex;
            if (type == this.editShift.ShiftType)
            {
                return;
            }
            ShiftInfoBase shift = newShift(type);
            // The typed name is kept; every value of the old type is dropped.
            shift.ShiftName = this.textBoxShiftName.Text;
            showShift(shift, null);
            // After showShift, which clears the flag, so the new shift still counts as changed.
            setShiftPanelDirty();
        }

        private static ShiftInfoBase newShift(SHIFT_TYPE type)
        {
            ShiftInfoBase shift;
            switch (type)
            {
                case SHIFT_TYPE.SIGNIN:
                    shift = new ShiftInfoSignin();
                    break;
                case SHIFT_TYPE.SUM:
                    shift = new ShiftInfoSum();
                    break;
                default:
                    ShiftInfo normal = new ShiftInfo();
                    normal.BeginDate = AttRuleInfo.MINDAY;
                    shift = normal;
                    break;
            }
            // -1 is what saveShift takes as not yet saved.
            shift.ShiftID = -1;
            shift.Period = 1;
            shift.PeriodUnit = PERIOD_UNIT.DAY;
            return shift;
        }

        /// <summary>
        /// 新建班次: a normal one with a free name, in the edit area
        /// </summary>
        public void newShiftButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!askSaveChanges(MessageBoxButtons.YesNoCancel))
            {
                return;
            }
            // Clearing the selection raises SelectedIndexChanged, which would otherwise clear the
            // edit area.
            this.loading = true;
            this.shiftListView.SelectedItems.Clear();
            this.loading = false;
            ShiftInfoBase shift = newShift(SHIFT_TYPE.NORMAL);
            // The default name comes from OperateString.GetName with the existing shifts.
            shift.ShiftName = OperateString.GetName(ResPub.Shift_NewShift_Name, this.allShifts);
            setModifyState(true);
            showShift(shift, null);
            setClearArrangeVisibleState(false);
            // Marked changed at once, so Save is on even before any edit.
            setShiftPanelDirty();
            this.textBoxShiftName.Focus();
        }

        internal void btnSave_Click(object sender, EventArgs e)
        {
            if (saveShift())
            {
                selectEditItem();
                // Shown again from the row's Tag, which saveShift set to the saved object.
                showShift((ShiftInfoBase)this.editItem.Tag, this.editItem);
                // The row has five columns here, as updateItemFromShift always builds them.
                setClearArrangeVisibleState(this.editItem.SubItems[4].Text == ResPub.Used_Using);
                MainForm.Set_Shift_Success();
            }
        }

        /// <summary>
        /// 选中编辑中的班次的行 (none for a new shift), without showing it again
        /// </summary>
        private void selectEditItem()
        {
            this.loading = true;
            this.shiftListView.SelectedItems.Clear();
            // A new shift has no row, so the list is left with nothing chosen.
            if (this.editItem != null)
            {
                this.editItem.Selected = true;
            }
            this.loading = false;
        }

        /// <summary>
        /// 取消: the listed shift is shown again; a new one is dropped
        /// </summary>
        internal void btnCancel_Click(object sender, EventArgs e)
        {
            // The saved values are shown again and the dirty flag is cleared.
            if (this.editItem != null)
            {
                showShift((ShiftInfoBase)this.editItem.Tag, this.editItem);
            }
            else
            {
                setModifyState(false);
            }
        }

        /// <summary>
        /// 删除班次 with its arrangements, after asking
        /// </summary>
        internal void deleteShiftButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.editItem == null)
            {
                return;
            }
            // The row's Tag gives the saved shift, not the edited copy.
            ShiftInfoBase shift = (ShiftInfoBase)this.editItem.Tag;
            if (MessageBox.Show(string.Format(ResPub.Shift_Delete_Ask, shift.ShiftName), ResPub.Ask, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            ((IShiftDao)Login.remoteServer).Shift_RemoveByID(shift.ShiftType, shift.ShiftID);
            // Removed by ID, as the list holds the saved objects rather than the copy.
            this.allShifts.RemoveAll(delegate(ShiftInfoBase s) { return s.ShiftID == shift.ShiftID; });
            // Removing the chosen row raises SelectedIndexChanged, which is kept from running
            // here.
            this.loading = true;
            this.shiftListView.Items.Remove(this.editItem);
            this.loading = false;
            setModifyState(false);
        }

        #endregion

        #region 归并班次的不计工时时段

        private void showDecPrds()
        {
            this.listDecPrdListView.Items.Clear();
            foreach (PeriodBase prd in ((ShiftInfoSum)this.editShift).ListDecPrd)
            {
                ListViewItem item = new ListViewItem(prd.PeriodBegin.ToString("HH:mm"));
                // An end on a later date than the begin is shown with the next-day mark before its
                // time.
                item.SubItems.Add((prd.PeriodEnd.Date > prd.PeriodBegin.Date ? ResPub.NextDay : "") + prd.PeriodEnd.ToString("HH:mm"));
                item.SubItems.Add(prd.PeriodName);
                item.Tag = prd;
                this.listDecPrdListView.Items.Add(item);
            }
            buttonEnableState();
        }

        /// <summary>
        /// 新的不计工时时段 may join the summary shift's ones when none of them overlap
        /// </summary>
        public bool newDecPrdValidate(PeriodBase prd)
        {
            // A copy is checked, so the shift's own list is unchanged when the new period is
            // refused.
            List<PeriodBase> prds = new List<PeriodBase>(((ShiftInfoSum)this.editShift).ListDecPrd);
            prds.Add(prd);
            return !PeriodsVerify.PrdOverlap(prds);
        }

        /// <summary>
        /// 修改的不计工时时段 may take the chosen one's place when none of them overlap
        /// </summary>
        public bool modifyDecPrdValidate(PeriodBase prd)
        {
            List<PeriodBase> prds = new List<PeriodBase>(((ShiftInfoSum)this.editShift).ListDecPrd);
            // The rows are listed in the order of ListDecPrd, so the chosen row's index is the
            // period's place in the list.
            prds[this.listDecPrdListView.SelectedIndices[0]] = prd;
            return !PeriodsVerify.PrdOverlap(prds);
        }

        private void listDecPrdListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonEnableState();
        }

        private void btnNewNoDecPrd_Click(object sender, EventArgs e)
        {
            // The dialog is given this screen, and its Prd is read only after it closes with OK.
            using (NewDelPrd newDelPrd = new NewDelPrd(this))
            {
                if (newDelPrd.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    ((ShiftInfoSum)this.editShift).ListDecPrd.Add(newDelPrd.Prd);
                    showDecPrds();
                    setShiftPanelDirty();
                }
            }
        }

        private void btnModifyDecPrd_Click(object sender, EventArgs e)
        {
            if (this.listDecPrdListView.SelectedIndices.Count == 0)
            {
                return;
            }
            // The index is taken before the dialog opens, so the period put back goes to the row
            // that was chosen.
            int index = this.listDecPrdListView.SelectedIndices[0];
            using (NewDelPrd newDelPrd = new NewDelPrd(((ShiftInfoSum)this.editShift).ListDecPrd[index], this))
            {
                if (newDelPrd.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    ((ShiftInfoSum)this.editShift).ListDecPrd[index] = newDelPrd.Prd;
                    showDecPrds();
                    setShiftPanelDirty();
                }
            }
        }

        private void btnDelDevPeriod_Click(object sender, EventArgs e)
        {
            if (this.listDecPrdListView.SelectedIndices.Count == 0)
            {
                return;
            }
            ((ShiftInfoSum)this.editShift).ListDecPrd.RemoveAt(this.listDecPrdListView.SelectedIndices[0]);
            showDecPrds();
            setShiftPanelDirty();
        }

        #endregion

        #region 导出导入

        /// <summary>
        /// 导出班次到XML
        /// </summary>
        internal void btnExportShift_ItemClick(object sender, ItemClickEventArgs e)
        {
            new Export().ExportShiftXML(this.allShifts);
        }

        /// <summary>
        /// 从XML导入班次: each one ShiftVerify takes is added (a name already used is skipped)
        /// </summary>
        internal void btnImportShift_ItemClick(object sender, ItemClickEventArgs e)
        {
            // RefreshData below resets the edit area, so unsaved edits are settled first.
            if (!askSaveChanges(MessageBoxButtons.YesNoCancel))
            {
                return;
            }
            List<ShiftInfoBase> imported;
            new Export().ImportShiftXML(out imported);
            if (imported.Count == 0)
            {
                return;
            }
            int added = 0;
            foreach (ShiftInfoBase shift in imported)
            {
                // Every imported shift is added as a new one, whatever ID the file held.
                shift.ShiftID = -1;
                if (ShiftVerify.ShiftValid(shift, false))
                {
                    ((IShiftDao)Login.remoteServer).Shift_Add(shift);
                    added++;
                }
            }
            // The list is reloaded from the server, which gives the new shifts their IDs.
            RefreshData();
            // The count of shifts added, then the count of shifts refused.
            MessageBox.Show(string.Format(ResPub.Import_Result_Count, added, imported.Count - added), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 导出排班表: every employee's personal arrangements (one row "none arranged" for an employee without)
        /// </summary>
        internal void btnExportArrange_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<EmployeeInfo> employees;
            // All employees under the top branch, so the export covers the whole company.
            Login.remoteServer.Employee_GetByBrchID(BranchInfo.TOP_BRCH_ID, true, false, false, out employees, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));
            // Their IDs go to Arr_GetByEmpIDlist, which asks for arrangements from MINDAY to
            // MAXDAY.
            List<long> employeeIDs = new List<long>();
            foreach (EmployeeInfo employee in employees)
            {
                employeeIDs.Add(employee.EmployeeID);
            }
            List<ArrangeShift> arrangeShifts;
            ((IArrangeDao)Login.remoteServer).Arr_GetByEmpIDlist(employeeIDs, AttRuleInfo.MINDAY, AttRuleInfo.MAXDAY, false, out arrangeShifts);
            new Export().ExportArrange2File(arrangeShifts);
        }

        #endregion
    }
}

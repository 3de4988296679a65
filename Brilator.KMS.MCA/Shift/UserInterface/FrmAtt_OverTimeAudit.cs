/*
 * Shows the overtime periods awaiting audit and lets the user mark them valid or invalid on the
 * remote server. The constructor loads employee details for the given IDs, and
 * InitAttOverTimeAuditList joins them onto the periods, adding one ListView row per period in list
 * order, so row index and overtimeList index stay aligned. The single-row handlers map selected
 * rows back to periods by that index, send them with a status, log the period IDs on a zero
 * result, drop them from overtimeList and rebuild the view. The all-row handlers send the whole
 * list and then close. Every handler first queries the lock status, and any exception is shown in
 * a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Utils;
using ResPub = Brilator.KMS.ResPub;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.MCA.Shift.UserInterface
{
    public partial class FrmAtt_OverTimeAudit : Hangul_Form
    {
        /// <summary>
        /// Stays null with the parameterless constructor; overtimeList is then empty, so the inner
        /// employee lookup never runs.
        /// </summary>
        private List<EmployeeShortInfo> employeeList = null;
        /// <summary>
        /// Its order must match the rows of lv_att, because GetEmployeeOverTimeList turns a row
        /// index directly into an index here.
        /// </summary>
        private List<PeriodBase> overtimeList = new List<PeriodBase>();

        public FrmAtt_OverTimeAudit()
        {
            InitializeComponent();
            InitAttOverTimeAudit();
        }

        /// <summary>
        /// employeeList is filled by the remote call before the rows are built; prdList is kept by
        /// reference, so later removals also change the caller's list.
        /// </summary>
        public FrmAtt_OverTimeAudit(List<Int64> employeeIDList, List<PeriodBase> prdList)
        {
            InitializeComponent();
            ((IEmployeeDao)Login.remoteServer).EmployeeShort_GetByListID(employeeIDList, out this.employeeList);
            this.overtimeList = prdList;
            InitAttOverTimeAudit();
        }

        #region 初始化加班审核界面

        private void InitAttOverTimeAudit()
        {
            this.InitAttOverTimeAuditList();
        }

        /// <summary>
        /// 初始化加班审核界面列表
        /// </summary>
        private void InitAttOverTimeAuditList()
        {
            // 初始化变量
            long empID = 0;
            string branch = "";
            string empCode = "";
            string empName = "";

            this.lv_att.Items.Clear();

            foreach (PeriodBase prd in this.overtimeList)
            {
                // Every entry must be a PeriodWork or this cast throws InvalidCastException.
                empID = ((PeriodWork)prd).EmployeeID;
                branch = "";
                empCode = "";
                empName = "";

                // There is no break, so with duplicate IDs the last match wins; with no match the
                // three strings stay empty.
                foreach (EmployeeShortInfo e in this.employeeList)
                {
                    if (empID == e.EmployeeID)
                    {
                        branch = e.BranchName;
                        empCode = e.EmployeeCode;
                        empName = e.EmployeeName;
                    }
                }

                ListViewItem lvi = new ListViewItem();
                lvi.Text = branch;
                lvi.SubItems.Add(empCode);
                lvi.SubItems.Add(empName);
                // Begin and end are shown in 24-hour time down to the minute.
                lvi.SubItems.Add(prd.PeriodBegin.ToString("yyyy-MM-dd HH:mm"));   
                lvi.SubItems.Add(prd.PeriodEnd.ToString("yyyy-MM-dd HH:mm"));
                // Stored as a sixth value, one more than the five columns the designer defines.
                lvi.SubItems.Add(empID.ToString());

                this.lv_att.Items.Add(lvi);
            }

            // Preselecting the first row lets a confirm or void click act on it without the user
            // selecting anything first.
            if (this.lv_att.Items.Count > 0)
            {
                this.lv_att.Items[0].Selected = true;
            }

            // 设置 label 提示信息
            this.lbl_info.Text = ResPub.Att_OverTimeAudit_Total + this.overtimeList.Count.ToString()
                               + ResPub.Att_OverTimeAudit_NeedConfirm;
        }

        /// <summary>
        /// Collects the periods behind the selected rows, in SelectedItems order; returns an empty
        /// list when nothing is selected.
        /// </summary>
        private void GetEmployeeOverTimeList(out List<PeriodBase> list)
        {
            // 初始化参数
            list = new List<PeriodBase>();
            list.Clear();

            // 获取需要确认或作废的人
            for (int i = 0; i < this.lv_att.SelectedItems.Count; i++)
            {
                // A row's position in Items is its index in overtimeList, since the list is
                // rebuilt in the same order.
                int iIndex = this.lv_att.Items.IndexOf(this.lv_att.SelectedItems[i]);
                list.Add(this.overtimeList[iIndex]);
            }
        }

        /// <summary>
        /// Joins the period IDs with commas; for IDs 5, 9 and 12 the result is "5,9,12", and an
        /// empty list gives "".
        /// </summary>
        private string GetOverTimePrdIDList(List<PeriodBase> prdList)
        {
            string prdIDList = "";

            foreach (PeriodBase prd in prdList)
            {
                if (string.IsNullOrEmpty(prdIDList))
                {
                    prdIDList = prd.PeriodID.ToString();
                }
                else
                {
                    prdIDList = prdIDList + ',' + prd.PeriodID.ToString();
                }
            }

            return prdIDList;
        }

        #endregion

        #region 界面 控件 事件

        private void sbtn_confirm_Click(object sender, EventArgs e)
        {
            // Each step, including the lock status query, runs inside this try, so a failed remote
            // call only shows its message and leaves the list unchanged.
            try
            {
                ((IversionDao)Login.remoteServer).Get_LockStatus();

                List<PeriodBase> list;
                this.GetEmployeeOverTimeList(out list);
                if (list.Count == 0)
                {
                    // 未选择人员时，需先选择人员
                    MessageBox.Show(ResPub.AttAdjust_OverTimeAudit_SelectEmployee_First, ResPub.Hint,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Only a result of 0 counts as success; any other value skips logging and leaves
                // the list and view as they were, with no message.
                long result = ((IArrangeDao)Login.remoteServer).Adjust_ModifyOverTimePrdStatus(list, OVERTIMESTATUS.VALID);

                if (result == 0)
                {
                    // Before the string is built, the log text takes the comma-separated IDs of
                    // the periods just confirmed.
                    string prdIDList = this.GetOverTimePrdIDList(list);
                    if (!string.IsNullOrEmpty(prdIDList))
                    {
                        ((ISysLogDao)Login.remoteServer).Log_Add(
                            new SysLogItem(SysLogType.OVERTIME_AUDIT,
                                           string.Format(ResPub.OverTimeAudit_ValidLogInfo, prdIDList),
                                           MainForm.onlineUser.AdminName));
                    }

                    // Removing the handled periods and then rebuilding the view keeps row indices
                    // aligned with overtimeList for the next selection.
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (this.overtimeList.IndexOf(list[i]) != -1)
                        {
                            this.overtimeList.Remove(list[i]);
                        }
                    }

                    this.InitAttOverTimeAuditList();
                    // The dialog closes once every pending period has been handled.
                    if (this.lv_att.Items.Count == 0)
                    {
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Mirrors the confirm handler, but marks the selected periods INVALID and logs them with
        /// the invalid text.
        /// </summary>
        private void sbtn_unconfirm_Click(object sender, EventArgs e)
        {
            try
            {
                ((IversionDao)Login.remoteServer).Get_LockStatus();

                List<PeriodBase> list;
                this.GetEmployeeOverTimeList(out list);
                if (list.Count == 0)
                {
                    // 未选择人员时，需先选择人员
                    MessageBox.Show(ResPub.AttAdjust_OverTimeAudit_SelectEmployee_First, ResPub.Hint,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // As with confirm, a nonzero result leaves everything unchanged without a message.
                long result = ((IArrangeDao)Login.remoteServer).Adjust_ModifyOverTimePrdStatus(list, OVERTIMESTATUS.INVALID);

                if (result == 0)
                {
                    string prdIDList = this.GetOverTimePrdIDList(list);
                    if (!string.IsNullOrEmpty(prdIDList))
                    {
                        ((ISysLogDao)Login.remoteServer).Log_Add(
                            new SysLogItem(SysLogType.OVERTIME_AUDIT,
                                           string.Format(ResPub.OverTimeAudit_InvalidLogInfo, prdIDList),
                                           MainForm.onlineUser.AdminName));
                    }

                    // Same removal and rebuild as in the confirm handler, so indices stay aligned.
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (this.overtimeList.IndexOf(list[i]) != -1)
                        {
                            this.overtimeList.Remove(list[i]);
                        }
                    }

                    this.InitAttOverTimeAuditList();
                    if (this.lv_att.Items.Count == 0)
                    {
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 一键全部确认事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtn_allconfirm_Click(object sender, EventArgs e)
        {
            try
            {
                ((IversionDao)Login.remoteServer).Get_LockStatus();
                // With nothing pending the click does nothing, and no remote call or log is made.
                if (this.overtimeList.Count == 0)
                {
                    return;
                }

                // The whole list is sent in one call; on success the form closes without removing
                // the periods from overtimeList.
                long result = ((IArrangeDao)Login.remoteServer).Adjust_ModifyOverTimePrdStatus(overtimeList, OVERTIMESTATUS.VALID);

                if (result == 0)
                {
                    // The logged IDs cover every pending period, not only the selected rows.
                    string prdIDList = this.GetOverTimePrdIDList(this.overtimeList);
                    if (!string.IsNullOrEmpty(prdIDList))
                    {
                        ((ISysLogDao)Login.remoteServer).Log_Add(
                            new SysLogItem(SysLogType.OVERTIME_AUDIT,
                                           string.Format(ResPub.OverTimeAudit_AllValidLogInfo, prdIDList),
                                           MainForm.onlineUser.AdminName));
                    }

                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 一键全部作废事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtn_allunconfirm_Click(object sender, EventArgs e)
        {
            try
            {
                ((IversionDao)Login.remoteServer).Get_LockStatus();
                // Same empty-list guard as the confirm-all handler.
                if (this.overtimeList.Count == 0)
                {
                    return;
                }

                // Voids every pending period in one call, whatever rows are selected.
                long result = ((IArrangeDao)Login.remoteServer).Adjust_ModifyOverTimePrdStatus(overtimeList, OVERTIMESTATUS.INVALID);

                if (result == 0)
                {
                    string prdIDList = this.GetOverTimePrdIDList(this.overtimeList);
                    if (!string.IsNullOrEmpty(prdIDList))
                    {
                        ((ISysLogDao)Login.remoteServer).Log_Add(
                            new SysLogItem(SysLogType.OVERTIME_AUDIT,
                                           string.Format(ResPub.OverTimeAudit_AllInvalidLogInfo, prdIDList),
                                           MainForm.onlineUser.AdminName));
                    }

                    // Closes on success only; after a nonzero result the dialog stays open with
                    // all rows still listed.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Closes without changing any period status.
        /// </summary>
        private void sbtn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

/*
 * Lists saved attendance adjustments for a set of employees in a time window and lets the user
 * delete the selected ones. The constructor stores the employee IDs and the window. On Load, the
 * form fetches each employee's short info and adjustments from the remote server, filters them,
 * and fills the list view with one preselected row per adjustment, keeping the period object in
 * the row's Tag. Delete reads that Tag back, removes the period on the server, writes a system log
 * entry when the removal succeeds, and drops the row. Once the list is empty, the dialog closes
 * with OK.
 */
namespace Brilator.KMS.MCA.Shift.UserInterface
{
    #region using 引用

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Brilator.KMS.Utils;
    using Brilator.KMS.Remoting;
    using Brilator.KMS.Controls;
    using Brilator.KMS.Domain;
    using Brilator.KMS.MCA.Login_Out;

    #endregion using 引用

    /// <summary>
    /// 删除已经保存的调整对话框
    /// </summary>
    public partial class DeleteAttAdjust : Hangul_Form
    {
        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public DeleteAttAdjust()
        {
            // Leaves employeeIDs, timeBegin and timeEnd unset, so Load has no employees or window
            // to query with.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="employeeIDs">传入人员编号</param>
        /// <param name="timeBegin">时间段起始时间</param>
        /// <param name="timeEnd">时间段结束时间</param>
        public DeleteAttAdjust(List<long> employeeIDs, DateTime timeBegin, DateTime timeEnd)
        {
            InitializeComponent();

            // These three fields are read later by DeleteAttAdjust_Load, so they must be set
            // before the form is shown.
            this.employeeIDs = employeeIDs;
            this.timeBegin = timeBegin;
            this.timeEnd = timeEnd;
        } 

        #endregion 构造

        #region 变量

        /// <summary>
        /// 传入人员序列
        /// </summary>
        List<long> employeeIDs;

        /// <summary>
        /// 时间段起始时间
        /// </summary>
        DateTime timeBegin;

        /// <summary>
        /// 时间段结束时间
        /// </summary>
        DateTime timeEnd; 

        #endregion 变量

        #region 回调

        /// <summary>
        /// 载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteAttAdjust_Load(object sender, EventArgs e)
        {
            List<EmployeeShortInfo> listEmployee = new List<EmployeeShortInfo>();
            // Employee details come back in one batch call, and then adjustments are fetched one
            // employee at a time.
            MCA.Login_Out.Login.remoteServer.EmployeeShort_GetByListID(employeeIDs, out listEmployee);
            List<PeriodBase> listPeriod = null;
            foreach (EmployeeShortInfo employeeFromListEmployee in listEmployee)
            {
                // ADJUSTSOURCE.ALL asks for adjustments from every source; listPeriod is
                // overwritten on each pass of the outer loop.
                MCA.Login_Out.Login.remoteServer.Adjust_GetByID(employeeFromListEmployee.EmployeeID, timeBegin, timeEnd, out listPeriod, ADJUSTSOURCE.ALL);
                foreach (PeriodBase periodFromListPeriod in listPeriod)
                {
                    // A period is listed only if its IsCheck or its PrdStatus differs from its
                    // enum's default value; a period with both at default is skipped.
                    if (periodFromListPeriod.IsCheck != default(ADJUSTSOURCE) || periodFromListPeriod.PrdStatus != default(OVERTIMESTATUS))
                    {
                        // Periods that start before the window are dropped even if they overlap
                        // it, so only adjustments beginning at or after timeBegin are listed.
                        if (periodFromListPeriod.PeriodBegin < timeBegin)
                            continue;

                        ListViewItem item = new ListViewItem();
                        // The Tag holds the period itself, so btnDelete_Click can send the exact
                        // object back to Adjust_Remove.
                        item.Tag = periodFromListPeriod;

                        //结果添加新子项
                        item.Text = employeeFromListEmployee.BranchName;

                        item.SubItems.Add(employeeFromListEmployee.EmployeeCode);
                        item.SubItems.Add(employeeFromListEmployee.EmployeeName);

                        //调整类型
                        if (periodFromListPeriod.PrdType == PRD_TYPE.PT_VACATION)
                        {
                            // The vacation's RestType is matched against the current rules'
                            // vacation ratios to show a configured item name. The first match
                            // wins, and if nothing matches, the generic vacation text is shown.
                            bool hasTranslate = false;
                            for (int i = 0; i < MainForm.AttRules_Current.listVacationShiftRatio.Count; i++)
                            {
                                if (((PeriodRest)periodFromListPeriod).RestType.Equals((int)MainForm.AttRules_Current.listVacationShiftRatio[i].VacaType))
                                {
                                    item.SubItems.Add(MainForm.AttRules_Current.listVacationShiftRatio[i].AbItemName);
                                    hasTranslate = true;
                                    break;
                                }
                            }
                            if (!hasTranslate)
                            {
                                item.SubItems.Add(ResPub.Att_Adjust_Vacation);
                            }                        
                        }
                        else if (periodFromListPeriod.PrdType == PRD_TYPE.PT_OUT)
                        {
                            // This follows the same lookup as vacations, but against the out
                            // ratios' OutType; the generic out text is used when no ratio matches.
                            bool hasOuttype=false;
                            for (int i = 0; i < MainForm.AttRules_Current.listOutShiftRatio.Count; i++)
                            {
                                if (((PeriodRest)periodFromListPeriod).RestType.Equals((int)MainForm.AttRules_Current.listOutShiftRatio[i].OutType))
                                {
                                    item.SubItems.Add(MainForm.AttRules_Current.listOutShiftRatio[i].AbItemName);
                                    hasOuttype = true;
                                    break;
                                }
                            }
                            if (!hasOuttype)
                            {
                                item.SubItems.Add(ResPub.Att_Adjust_Out);
                            }
                        }
                        else if (periodFromListPeriod.PrdType == PRD_TYPE.PT_CASUALADDITIONAL)
                        {
                            item.SubItems.Add(ResPub.Att_Adjust_AddShift);
                        }
                        else if (periodFromListPeriod.PrdType == PRD_TYPE.PT_BREAK)
                        {
                            item.SubItems.Add(ResPub.Att_Adjust_Break);
                        }
                        else if (periodFromListPeriod.PrdType == PRD_TYPE.PT_OVERTIME)
                        {
                            item.SubItems.Add(ResPub.Att_Adjust_OverTime);
                        }

                        //调整开始时间
                        item.SubItems.Add(periodFromListPeriod.PeriodBegin.ToString("yyyy-MM-dd HH:mm"));

                        //调整结束时间
                        item.SubItems.Add(periodFromListPeriod.PeriodEnd.ToString("yyyy-MM-dd HH:mm"));

                        // Every row starts selected, so pressing Delete without changing the
                        // selection removes all listed adjustments.
                        item.Selected = true;
                        this.listViewAdjust.Items.Add(item);
                    }
                }
            }
            // The count label is set once after all employees are processed; btnDelete_Click
            // refreshes it.
            this.labelAdjustNumber.Text = string.Format(ResPub.AttAdjust_Number, this.listViewAdjust.Items.Count);
        }

        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Running i-- then i++ leaves i at 0 on every pass, so each iteration takes the first
            // selected item. Because the row is removed at the end of the body, the selection
            // shrinks, and the loop stops when nothing is left selected.
            for (int i = 0; i < this.listViewAdjust.SelectedItems.Count; i--, i++)
            {
                //删除指定的调整项
                long result = -1;
                PeriodBase periodDel = (PeriodBase)(this.listViewAdjust.SelectedItems[i].Tag);
                // A result of 0 is treated as success, and only then is a log entry written. The
                // row is removed from the list whatever the result.
                result = MCA.Login_Out.Login.remoteServer.Adjust_Remove(periodDel);
                if (result == 0)
                {
                    //写日志
                    long tempEmployeeID;
                    // Additional-shift and overtime periods are cast to PeriodWork and all other
                    // types to PeriodRest to read the EmployeeID.
                    if (periodDel.PrdType == PRD_TYPE.PT_CASUALADDITIONAL || periodDel.PrdType == PRD_TYPE.PT_OVERTIME)
                    {
                        tempEmployeeID = ((PeriodWork)periodDel).EmployeeID;
                    }
                    else
                    {
                        tempEmployeeID = ((PeriodRest)periodDel).EmployeeID;
                    }
                    List<EmployeeShortInfo> listEmp;
                    List<long> listEmpID = new List<long>();
                    listEmpID.Add(tempEmployeeID);
                    // The employee is looked up again so the log text can carry the employee code;
                    // listEmp[0] assumes the lookup returned that one employee.
                    MCA.Login_Out.Login.remoteServer.EmployeeShort_GetByListID(listEmpID, out listEmp);
                    ISysLogDao sldao = MCA.Login_Out.Login.remoteServer;
                    // The log message combines the employee code, the adjustment type text and the
                    // formatted start and end times, and it is recorded under the logged-in
                    // admin's name.
                    SysLogItem logInfo = new SysLogItem(SysLogType.DELETE_ADJUST, string.Format(ResPub.NewAtt_DelAttLogInfo, listEmp[0].EmployeeCode.ToString(),
                    OperationShift.OperateString.GetAdjustType(periodDel), periodDel.PeriodBegin.ToString("yyyy-MM-dd HH:mm"), periodDel.PeriodEnd.ToString("yyyy-MM-dd HH:mm"))
                    , MainForm.onlineUser.AdminName);
                    sldao.Log_Add(logInfo);
                }

                //从列表中删除刚才删除的调整项
                this.listViewAdjust.Items.Remove(this.listViewAdjust.SelectedItems[i]);
            }

            //修改显示调整数量的文本
            this.labelAdjustNumber.Text = string.Format(ResPub.AttAdjust_Number, this.listViewAdjust.Items.Count);

            if (this.listViewAdjust.Items.Count == 0)
            {
                // The form closes itself only after every row is gone. The designer also gives
                // btnCancel DialogResult.OK, so the caller gets OK either way.
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion 回调
    }
}

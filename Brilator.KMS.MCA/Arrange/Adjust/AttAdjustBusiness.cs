/*
 * Sends a batch of attendance adjustments to the remote server and writes one operation-log entry
 * for each adjustment the server hands back, then reports the outcome in a message box.
 * addAdjustToDB must run first, because the AddedAdjustReturningInfo it returns is what
 * noticeUserResults reads. The returned list and the result code together decide which message, if
 * any, appears.
 */
namespace Brilator.KMS.MCA.Arrange.Adjust
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Brilator.KMS.Domain;
    using Brilator.KMS.Remoting;
    using Brilator.KMS.MCA.Login_Out;

    /// <summary>
    /// 考勤调整的保存 (adjustments to the server, with a log entry, and the result told to the user)
    /// </summary>
    public class AttAdjustBusiness
    {
        /// <summary>
        /// 保存调整: nothing is sent for an empty list
        /// </summary>
        public AddedAdjustReturningInfo addAdjustToDB(List<PeriodBase> adjusts)
        {
            AddedAdjustReturningInfo returningInfo = new AddedAdjustReturningInfo();
            if (adjusts == null || adjusts.Count == 0)
            {
                return returningInfo;
            }
            // Adjust_Add takes the list by ref, so the server may return a different list. Only
            // that returned list is logged and kept in AddedAdjusts.
            List<PeriodBase> added = adjusts;
            returningInfo.Result = ((IArrangeDao)Login.remoteServer).Adjust_Add(ref added);
            // Only a result of 0 counts as success. Any other code leaves AddedAdjusts as the new
            // object set it and writes no log entries.
            if (returningInfo.Result == 0)
            {
                returningInfo.AddedAdjusts = added;
                foreach (PeriodBase adjust in added)
                {
                    // Any adjustment that is not a PeriodWork is cast to PeriodRest to read its
                    // employee ID. Begin and end are logged to the minute, for example 2:30 PM as
                    // "yyyy-MM-dd 14:30".
                    long employeeID = adjust is PeriodWork ? ((PeriodWork)adjust).EmployeeID : ((PeriodRest)adjust).EmployeeID;
                    ((ISysLogDao)Login.remoteServer).Log_Add(new SysLogItem(SysLogType.OperationLog,
                        string.Format(ResPub.NewAtt_AddAttLogInfo, employeeID, Shift.OperationShift.OperateString.GetAdjustType(adjust),
                            adjust.PeriodBegin.ToString("yyyy-MM-dd HH:mm"), adjust.PeriodEnd.ToString("yyyy-MM-dd HH:mm")),
                        MainForm.onlineUser.AdminName));
                }
            }
            return returningInfo;
        }

        /// <summary>
        /// 告诉用户保存的结果 (nothing to tell when nothing was sent)
        /// </summary>
        public void noticeUserResults(AddedAdjustReturningInfo returningInfo)
        {
            // The count message takes priority. The warning appears only when no adjustment came
            // back and Result is non-zero.
            if (returningInfo.AddedAdjusts.Count > 0)
            {
                MessageBox.Show(string.Format(ResPub.NewAtt_Added, returningInfo.AddedAdjusts.Count), ResPub.Hint,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (returningInfo.Result != 0)
            {
                MessageBox.Show(ResPub.NewAtt_AddFailed, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

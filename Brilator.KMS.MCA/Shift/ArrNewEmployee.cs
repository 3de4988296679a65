/*
 * When employees are added to a branch, offers to give them that branch's default shift. The
 * default is read from the branch's shift configuration on the remote server. If a default exists
 * and the user answers Yes, each employee gets one arrangement from StaticMetods.AttBeginTime to
 * AttRuleInfo.MAXDAY.
 */
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.MCA.Login_Out;
using System.Windows.Forms;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 当新增一些人的时候，为这些人的排班
    /// </summary>
    public class ArrNewEmployee
    {
        /// <summary>
        /// 当新增一些人时，为这些人安排默认的班次
        /// </summary>
        /// <param name="employees"></param>
        public static void ArrangeDefaultShift4Employee(List<EmployeeInfo> employees, long brchID)
        {
            // 如果部门没有默认的班次，则返回
            ShiftInfoBase baseShift = getDefaultShift(brchID);
            // Without a default shift the user is never asked.
            if (baseShift == null) {
                return;
            }

            if (MessageBox.Show(ResPub.Arr_ArrNewEmployee, ResPub.Hint, MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (EmployeeInfo employee in employees)
                {
                    ArrangeInfo info = new ArrangeInfo();
                    info.EmployeeID = employee.EmployeeID;
                    info.ShiftBeginTime = StaticMetods.AttBeginTime;
                    info.ShiftEndTime = AttRuleInfo.MAXDAY;
                    info.ShiftID = baseShift.ShiftID;
                    info.ShiftType = baseShift.ShiftType;

                    // Each employee gets a separate remote call.
                    Login.remoteServer.Arr_Add(info);
                }
            }

            return;
        }

        /// <summary>
        /// 取得部门默认的班次
        /// </summary>
        /// <param name="brchID"></param>
        /// <returns></returns>
        private static ShiftInfoBase getDefaultShift(long brchID)
        {
            ArrangeBrchShift arrBrchShift;
            // A -1 result from the server lookup is treated as no branch configuration.
            if (Login.remoteServer.Arr_Brch_GetByID(brchID, out arrBrchShift) == -1) {
                return null;
            }

            // IdxDefault of -1 means no default was chosen; any other value indexes ListShift.
            if (arrBrchShift.IdxDefault != -1) {
                return arrBrchShift.ListShift[arrBrchShift.IdxDefault];
            }

            return null;
        }
    }
}

/*
 * Provides helpers for shift arrangement screens. They check a panel for a selected shift control,
 * map shift types to resource text and save restored arrangements. They also test whether an
 * employee has arrangements, reconcile arrangements when employees change branch, and detect
 * normal shifts with a period longer than one. Shifts are compared by a key made of the shift ID
 * text followed by the type name, and a stored type of -1 is treated as NORMAL.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using System.Windows.Forms;

namespace Brilator.KMS.MCA.Shift.OperationShift
{
    public class OperateArrange
    {
        /// <summary>
        /// 检查在考勤班次窗口中是否有选中班次
        /// </summary>
        /// <param name="panel"></param>
        /// <returns></returns>
        public bool chooseShift(Panel panel)
        {
            // Only the panel's direct children are checked; controls nested inside other
            // containers are not seen.
            foreach (Control control in panel.Controls)
            {
                if (control is RadioButton && ((RadioButton)control).Checked == true)
                {
                    return true;
                }
                else if (control is CheckBox && ((CheckBox)control).Checked == true)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 返回班次类型的string类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string shiftType(SHIFT_TYPE type)
        {
            if (type == SHIFT_TYPE.NORMAL)
            {
                return ResPub.Shift_Type_Normal;
            }
            else if (type == SHIFT_TYPE.SIGNIN)
            {
                return ResPub.Shift_Type_Signin;
            }
            else
            {
                // Every type other than NORMAL and SIGNIN maps to the Shift_Type_Sum resource.
                return ResPub.Shift_Type_Sum;
            }
        }

        /// <summary>
        /// 将恢复自动排班的班次排班信息保存到数据库
        /// </summary>
        /// <param name="arrLists"></param>
        public void SaveArr2DB(List<List<ArrangeInfo>> arrLists)
        {
            if (arrLists == null || arrLists.Count == 0)
            {
                return;
            }

            foreach (List<ArrangeInfo> list in arrLists)
            {
                if (list.Count == 0)
                {
                    continue;
                }

                // A one-entry list uses the single-item overload and larger lists use the list
                // overload; empty inner lists were skipped above.
                if (list.Count == 1)
                {
                    Login.remoteServer.Arr_Add(list[0]);
                }
                else
                {
                    Login.remoteServer.Arr_Add(list);
                }
            }
        }

        /// <summary>
        /// 排班是否存在
        /// </summary>
        /// <param name="employeeID"></param>
        /// <param name="timeBegin"></param>
        /// <param name="timeEnd"></param>
        /// <returns></returns>
        public bool arrExist(long employeeID, DateTime timeBegin, DateTime timeEnd)
        {
            List<ArrangeInfo> listArr;

            // The call's return value is ignored; existence depends only on the out list having
            // entries.
            Login.remoteServer.Arr_GetByID(employeeID, timeBegin, timeEnd, out listArr);

            if (listArr == null || listArr.Count == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 如果原部门存在的班次，在新部门找不到，则让用户选择，以新部门的为准或以原部门的为准
        /// </summary>
        /// <param name="employeeList"></param>
        /// <param name="newBrchID"></param>
        public void ChangeBrch(ref List<EmployeeInfo> employeeList, long newBrchID)
        {
            // The whole reconciliation runs only when the first shift rule has ArrBrch set.
            if (!MainForm.AttRules_Current.listShiftRuleInfo[0].ArrBrch)
            {
                return;
            }

            ArrangeBrchShift arrBrchShift;
            Login.remoteServer.Arr_Brch_GetByID(newBrchID, out arrBrchShift);

            List<string> listShift = new List<string>();

            foreach (ShiftInfoBase baseShift in arrBrchShift.ListShift)
            {
                // The key joins the ID with the enum name, so ID 12 of type NORMAL gives
                // "12NORMAL".
                listShift.Add(baseShift.ShiftID.ToString() + baseShift.ShiftType.ToString());
            }

            string curShift;
            bool needChoose = false;
            // Holds one choice for the whole employee list: 1 adds the shift to the new branch, 0
            // deletes the arrangement and -1 drops the employee.
            int result = -1;

            for (int i = 0; i < employeeList.Count; i++)
            {
                bool isKeep = true;

                List<ArrangeInfo> arrList;

                Login.remoteServer.Arr_GetByID(employeeList[i].EmployeeID, Brilator.KMS.Types.Rules.AttRuleInfo.MINDAY, Brilator.KMS.Types.Rules.AttRuleInfo.MAXDAY, out arrList);

                foreach (ArrangeInfo arr in arrList)
                {
                    // A stored type of -1 is keyed as NORMAL so it can match the branch list.
                    if ((int)arr.ShiftType == -1)
                    {
                        curShift = arr.ShiftID.ToString() + SHIFT_TYPE.NORMAL.ToString();
                    }
                    else
                    {
                        curShift = arr.ShiftID.ToString() + arr.ShiftType.ToString();
                    }

                    if (!listShift.Contains(curShift))
                    {
                        // The dialog is shown at most once, at the first arrangement whose shift
                        // is missing; later mismatches reuse the same answer.
                        if (!needChoose)
                        {
                            needChoose = true;

                            using (ChangeBrch change = new ChangeBrch())
                            {
                                DialogResult dialog = change.ShowDialog();

                                if (dialog == DialogResult.Yes)
                                {
                                    result = 1;
                                }
                                else if (dialog == DialogResult.No)
                                {
                                    result = 0;
                                }
                                else
                                {
                                    // Any result other than Yes or No, such as closing the dialog,
                                    // counts as dropping the employee.
                                    result = -1;
                                }
                            }
                        }

                        if (result == 1)
                        {
                            ArrangeBrch brch = new ArrangeBrch();
                            brch.BrchID = newBrchID;
                            brch.ShiftID = arr.ShiftID;
                            brch.ShiftType = arr.ShiftType;
                            Login.remoteServer.Arr_Brch_Add(brch);

                            // Adding the key means later arrangements using the same shift are no
                            // longer treated as missing.
                            listShift.Add(curShift);
                        }
                        else if (result == 0)
                        {
                            List<long> listID = new List<long>();
                            listID.Add(arr.ID);
                            // Only this one arrangement is removed.
                            Login.remoteServer.Arr_Remove(listID);
                        }
                        else
                        {
                            // The break stops checking this employee's remaining arrangements.
                            isKeep = false;
                            break;
                        }
                    }
                }

                if (!isKeep)
                {
                    // Removes the employee from the caller's list. Stepping i back keeps the next
                    // employee, which moves into index i, from being skipped.
                    employeeList.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// 班次Arr里面是否含有常日班：周期为1的班次
        /// </summary>
        /// <param name="arrLists"></param>
        /// <param name="dicShift"></param>
        /// <returns></returns>
        public bool haveNormalShift(List<List<ArrangeInfo>> arrLists, Dictionary<string,ShiftInfoBase> dicShift)
        {
            // Becomes true when any arrangement of type NORMAL or -1 refers to a shift whose
            // Period is greater than 1.
            bool result = false;

            foreach (List<ArrangeInfo> arr in arrLists)
            {
                foreach (ArrangeInfo info in arr)
                {
                    if (info.ShiftType == SHIFT_TYPE.NORMAL || (int)info.ShiftType == -1)
                    {
                        // The key is the ShiftID text plus "NORMAL". It must exist in dicShift and
                        // map to a ShiftInfo, or the lookup or cast throws.
                        if (((ShiftInfo)dicShift[info.ShiftID.ToString() + SHIFT_TYPE.NORMAL]).Period > 1)
                        {
                            result = true;
                        }
                    }
                }
            }

            return result;
        }
    }
}

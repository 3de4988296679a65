/*
 * Fills and resets the shift management screens and checks shift usage through the remote server.
 * updateShiftListView builds one row per shift and calls shiftUsed for each one, so every row
 * costs a server round trip. initControls walks a control tree and returns its inputs to default
 * values. IsUsedPrdModified gets the shifts that use a period and checks each one with
 * PeriodsVerify.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using DevExpress.XtraEditors;
using Brilator.KMS.MCA.Shift.ShiftBusiness;

namespace Brilator.KMS.MCA.Shift.OperationShift
{
    public class OperateShift
    {
        public void updateShiftListView(List<ShiftInfoBase> shifts, ListView shiftListView)
        {
            // The list is cleared first, so calling this again replaces the rows instead of adding
            // duplicates.
            shiftListView.Items.Clear();
            foreach (ShiftInfoBase s in shifts)
            {
                // Each row's columns are shift name, type text, period length, period unit and
                // usage status.
                ListViewItem item = new ListViewItem();
                item.Text = s.ShiftName;
                if (s.ShiftType == SHIFT_TYPE.NORMAL)
                {
                    item.SubItems.Add(ResPub.Shift_Type_Normal);
                    // Only normal shifts are cast to ShiftInfo here, because only they carry
                    // Period and PeriodUnit.
                    item.SubItems.Add(((ShiftInfo)s).Period.ToString());
                    if (((ShiftInfo)s).PeriodUnit == PERIOD_UNIT.DAY)
                    {
                        item.SubItems.Add(ResPub.Day);
                    }
                    else if (((ShiftInfo)s).PeriodUnit == PERIOD_UNIT.WEEK)
                    {
                        item.SubItems.Add(ResPub.Week_Zhou);
                    }
                    else if (((ShiftInfo)s).PeriodUnit == PERIOD_UNIT.MONTH)
                    {
                        item.SubItems.Add(ResPub.Month);
                    }
                }
                else
                {
                    if (s.ShiftType == SHIFT_TYPE.SIGNIN)
                    {
                        item.SubItems.Add(ResPub.Shift_Type_Signin);
                    }
                    else if (s.ShiftType == SHIFT_TYPE.SUM)
                    {
                        item.SubItems.Add(ResPub.Shift_Type_Sum);
                    }
                    // Sign-in and sum shifts have no period fields, so they are always shown as a
                    // period of 1 day.
                    item.SubItems.Add("1");
                    item.SubItems.Add(ResPub.Day);
                }
                if (shiftUsed(s))
                {
                    item.SubItems.Add(ResPub.Used_Using);
                }
                else
                {
                    item.SubItems.Add(ResPub.Used_NotUsed);
                }
                // The row keeps the shift object itself, so the row can be mapped back to its
                // shift.
                item.Tag = s;
                shiftListView.Items.Add(item);
            }
        }

        /// <summary>
        /// 前端界面初始化
        /// </summary>
        /// <param name="control">当前页面</param>
        public void initControls(Control control)
        {
            foreach (Control c in control.Controls)
            {
                // Containers are recursed into and not reset themselves; only leaf controls get
                // default values.
                if (c.Controls.Count > 0)
                {
                    initControls(c);
                }
                else if (c is TextBox && !c.Name.Equals("periodTextBox"))
                {
                    ((TextBox)c).Text = "";
                }
                else if (c is CheckBox)
                {
                    ((CheckBox)c).Checked = false;
                }
                else if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndex = 0;
                }
                else if (c is UpDownBase)
                {
                    ((NumericUpDown)c).Value = ((NumericUpDown)c).Minimum;
                    ((NumericUpDown)c).Text = ((NumericUpDown)c).Minimum.ToString();
                }
                else if (c is DateTimePicker)
                {
                    ((DateTimePicker)c).Value = DateTime.Parse("00:00");
                }
            }
        }

        /// <summary>
        /// 获取班次时段数
        /// </summary>
        public int getNumberofPeriods(GroupBox groupBox)
        {
            int n = 0;
            foreach (Control c in groupBox.Controls)
            {
                if (c is TimeEdit)
                    ++n;
            }
            // Time editors are counted in pairs, with one start and one end per period. For
            // example, 6 editors give 3 periods, and 5 give 2 by integer division.
            n = n / 2;
            return n;
        }

     
        /// <summary>
        /// 判断班次是否被使用
        /// </summary>
        /// <returns>true:被使用,false:未被使用</returns>
        public bool shiftUsed(ShiftInfoBase shift)
        {
            bool flag = false;
            // flag starts false and takes the server's out value.
            Login.remoteServer.Shift_IsUse(shift.ShiftType, shift.ShiftID, out flag);
            return flag;
        }

        public bool IsUsedPrdModified(PeriodNormal period)
        {
            List<ShiftInfoBase> usedShifts = null;
            Login.remoteServer.Prd_GetUsedShiftByID(period.PeriodID, out usedShifts);
            // Returns false at the first using shift whose periods reject the change. It returns
            // true if every using shift accepts it, or if no shift uses the period.
            for (int i = 0; i < usedShifts.Count; i++)
            {
                if (!PeriodsVerify.PrdCanModify(period, (ShiftInfo)usedShifts[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}

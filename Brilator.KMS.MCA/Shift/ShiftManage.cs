/*
 * Part of the shift management control. Editor change events mark the shift panel dirty, and
 * setModifyState switches the editing areas on or off. Toolbar items open modal dialogs for
 * branch, employee, irregular and usage views. The clear-arrangement button removes a shift's
 * arrangement on the server and refreshes its list item. setPeriodsOfShiftsChecked hands all
 * periods of the chosen normal shifts to the detail editor, and the ribbon's customization menu is
 * suppressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;
using Brilator.KMS.MCA.Types;
using Brilator.KMS.Controls;

namespace Brilator.KMS.MCA.Shift
{
    public partial class ShiftManage : UserControl, ISubForm
    {
        /// <summary>
        /// 修改时间段箭头值
        /// </summary>
        private void upDownSpanOvertime_ValueChanged(object sender, EventArgs e)
        {
            // Any change to the span value counts as an unsaved edit of the shift panel.
            setShiftPanelDirty();
        }

        /// <summary>
        /// 修改跨节类型
        /// </summary>
        private void comboBoxSpanMidNight_SelectedIndexChanged(object sender, EventArgs e)
        {
            setShiftPanelDirty();
        }

        #region 方法

        /// <summary>
        /// 设置修改状态
        /// </summary>
        private void setModifyState(bool canModify)
        {
            // Enables or disables every editing area together, including the normal-shift detail
            // editor.
            panelShiftName.Enabled = canModify;
            panelShiftInfo.Enabled = canModify;   
            shiftNormalDetail.ShiftNormalEnable = canModify;
            groupBoxSignin.Enabled = canModify;
            groupBoxSum.Enabled = canModify;
            shiftNormalDetail.ShiftNormalEnable = canModify;
            // Turning editing off also cleans the panel, refreshes the button states and hides the
            // clear-arrangement button, so no earlier edits stay visible.
            if (!canModify)//置为不可修改时,把编辑区域清除
            {
                setShiftPanelClean();
                buttonEnableState();
                 setClearArrangeVisibleState(false);
            }
        }

        #region 增加班次时间段

        /// <summary>
        /// 鼠标选择第1班次的上下班时间--增加第1个班次时间段
        /// </summary>
        private void startTimeEdit0_MouseClick(object sender, MouseEventArgs e)
        {
            setShiftPanelDirty();
        }
        #endregion

        #endregion

        #region 工具条菜单 - 4种定义类型班次的设置

        /// <summary>
        /// 集体班次设置菜单
        /// </summary>
        private void btnBrchArrange_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each dialog is modal, and the using block disposes it as soon as it closes.
            using (ShiftBranch SBarrange = new ShiftBranch())
            {
                SBarrange.ShowDialog();
            }
        }

        /// <summary>
        /// 个人班次设置菜单
        /// </summary>
        private void btnArrangeEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes the main form's pop-up before the modal dialog opens.
            MainForm.Close_PopUpFrom();

            using (Arrange arrangePeople = new Arrange())
            {
                arrangePeople.ShowDialog();
            }
        }

        /// <summary>
        /// 非规律班次菜单
        /// </summary>
        private void btnNotRegulShift_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainForm.Close_PopUpFrom();

            using (NotRegulShift notRegulShift = new NotRegulShift())
            {
                // Passing this makes the control the owner of the dialog.
                notRegulShift.ShowDialog(this);
            }
        }
        #endregion

        #region 工具条菜单 - 其他菜单

        /// <summary>
        /// 查询班次引用情况菜单
        /// </summary>
        private void btnCheckShiftUse_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (ShiftUse shiftUse = new ShiftUse())
            {
                shiftUse.ShowDialog();
            }
        }

        #endregion

        #region 组装数据
        /// <summary>
        /// 从排班的班次中，得到所有排班中的时段
        /// </summary>
        /// <param name="selectNormalShifts"></param>
        private void setPeriodsOfShiftsChecked(List<ShiftInfo> selectNormalShifts)
        {
            // Flattens every period list of every shift into one list, skipping shifts whose
            // ListPrdList is null. Each period must be a PeriodNormal, or the cast throws. An
            // empty selection assigns an empty list.
            List<PeriodNormal> allPeriodNormal = new List<PeriodNormal>();
            foreach (ShiftInfo shiftInfo in selectNormalShifts)
            {
                if (shiftInfo.ListPrdList != null)
                {
                    foreach (List<PeriodBase> listPrd in shiftInfo.ListPrdList)
                    {
                        
                        foreach (PeriodBase periodBase in listPrd)
                        {
                            allPeriodNormal.Add((PeriodNormal)periodBase);
                        }
                    }
                }
            }
            shiftNormalDetail.SelectPeriods = allPeriodNormal;
        }
        #endregion

        #region 消除选择

        /// <summary>
        /// 添加一个新时段
        /// </summary>
        private void btnAddNewPeriod_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 清除当前选中的排班
        /// </summary>
        private void btnClearArrange_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes. The handler reads the first selected
            // list item, so at least one item must be selected.
            if (MessageBox.Show(ResPub.Shift_ClearArrange_Ask, ResPub.Ask, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                long shiftId = ((ShiftInfoBase)shiftListView.SelectedItems[0].Tag).ShiftID;
                SHIFT_TYPE type = ((ShiftInfoBase)(shiftListView.SelectedItems[0].Tag)).ShiftType;
                // The arrangement is removed on the server first. The list item is then rebuilt
                // from the same ShiftInfoBase held in its Tag, and the clear button is hidden.
                Login.remoteServer.Shift_RemoveArrangeByID(type, shiftId);

                updateItemFromShift(shiftListView.SelectedItems[0], (ShiftInfoBase)shiftListView.SelectedItems[0].Tag);
                setClearArrangeVisibleState(false);
            }
        }

        #endregion

        #region 工具条隐藏帮助菜单

        private void ribbonControl1_ShowCustomizationMenu(object sender, DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventArgs e)
        {
            // Stops the ribbon's customization menu from being shown.
            e.ShowCustomizationMenu = false;
        }

        #endregion
    }
}

/*
 * Shows a fixed-size dialog that lets the user pick shifts and assign them to a list of employees
 * over one date range. On load it fetches every shift from the remote server, indexes them by ID
 * plus type, and lays out one check box per shift. Each check change updates selectShift and then
 * re-enables or disables the boxes. OK builds one record list per employee from the current
 * selection and may open a period-setting dialog first. It then saves the lists, raises
 * afterArrange with the employees and dates, and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;

using Brilator.KMS.MCA.Login_Out;

using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;
using Brilator.KMS.Utils;

using Brilator.KMS.MCA.Shift.UserInterface;
using Brilator.KMS.MCA.Shift.OperationShift;

using Brilator.KMS.MCA.Arrange.Business;


namespace Brilator.KMS.MCA.Arrange.UserInterface
{
    public class ChangeShiftList : Hangul_Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTipShiftInfo;

        /// <summary>
        /// 排班开始日期
        /// </summary>
        private DateTime beginDate;

        /// <summary>
        /// 排班结束日期
        /// </summary>
        private DateTime endDate;

        /// <summary>
        /// 所有班次列表
        /// </summary>
        List<ShiftInfoBase> allShift = new List<ShiftInfoBase>();

        /// <summary>
        /// 选择的班次列表
        /// </summary>
        List<ShiftInfoBase> selectShift = new List<ShiftInfoBase>();

        /// <summary>
        /// 排班人员列表
        /// </summary>
        List<Int64> arrangeEmployeeIDs = new List<Int64>();

        // 以(班次ID + 班次类型)为Key，值为ShiftInfoBase
        Dictionary<string, ShiftInfoBase> dicShift = new Dictionary<string, ShiftInfoBase>();

        #region 构造函数

        /// <summary>
        /// Leaves arrangeEmployeeIDs empty and both dates at default(DateTime), so OK would build
        /// no records for any employee.
        /// </summary>
        public ChangeShiftList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="arrangeEmployeeIDs"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        public
        ChangeShiftList(List<Int64> arrangeEmployeeIDs, DateTime beginDate, DateTime endDate)
        {
            InitializeComponent();
            // Keeps the caller's list reference rather than a copy; the same list is later passed
            // to the server query and to AfterArrangeEventArgs.
            this.arrangeEmployeeIDs = arrangeEmployeeIDs;
            this.beginDate = beginDate;
            this.endDate = endDate;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeShiftList));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTipShiftInfo = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.toolTipShiftInfo.SetToolTip(this.btnOK, resources.GetString("btnOK.ToolTip"));
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.toolTipShiftInfo.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            this.toolTipShiftInfo.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // toolTipShiftInfo
            // 
            this.toolTipShiftInfo.AutomaticDelay = 1000;
            this.toolTipShiftInfo.AutoPopDelay = 10000;
            this.toolTipShiftInfo.InitialDelay = 1000;
            this.toolTipShiftInfo.ReshowDelay = 1000;
            // 
            // ChangeShiftList
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeShiftList";
            this.toolTipShiftInfo.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.ChangeShiftList_Load);
            this.ResumeLayout(false);
        }

        private void ChangeShiftList_Load(object sender, EventArgs e)
        {
            ((IShiftDao)Login.remoteServer).Shift_GetAll(out allShift);
            // Clearing first lets a repeated Load rebuild the index without leftovers.
            dicShift.Clear();
            foreach (ShiftInfoBase tmpShift in allShift)
            {
                // The key is the ID text with the type appended, for example ID 12 plus type text
                // gives "12" followed by that text. Dictionary.Add throws if two shifts produce
                // the same key.
                this.dicShift.Add(tmpShift.ShiftID.ToString() + tmpShift.ShiftType, tmpShift);
            }

            showShifts();
        }

        /// <summary>
        /// 显示班次
        /// </summary>
        private void showShifts()
        {
            // Removes any earlier boxes so the panel holds exactly one box per entry in allShift.
            this.panel1.Controls.Clear();

            for (int i = 0; i < allShift.Count; i++)
            {
                // Each box's Tag holds its ShiftInfoBase, which the check handler and
                // setEnableStateByCheckedChanged read back.
                CheckBox chk_Shift = new CheckBox();
                chk_Shift.AutoSize = true;
                chk_Shift.Name = "Shift" + i;
                chk_Shift.Text = PublicStaticMethod.stringForShort(allShift[i].ShiftName, 15);
                chk_Shift.Tag = allShift[i];
                chk_Shift.TextAlign = ContentAlignment.MiddleLeft;
                chk_Shift.CheckedChanged += new System.EventHandler(checkBox_CheckedChanged);
                chk_Shift.Parent = panel1;

                // Boxes fill two columns, even indexes at x 39 and odd at x 178, with rows 24
                // pixels apart. For example, i = 3 goes to (178, 34) and i = 4 goes to (39, 58).
                if (i % 2 == 0)
                {
                    chk_Shift.Location = new System.Drawing.Point(39, 10 + 24 * (i / 2));
                }
                else
                {
                    chk_Shift.Location = new System.Drawing.Point(178, 10 + 24 * (i / 2));
                }


                toolTipShiftInfo.SetToolTip(chk_Shift, OperateString.GetShiftInfo(allShift[i]));

            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                // The Contains check keeps selectShift free of duplicates if a box reports Checked
                // more than once.
                if (!selectShift.Contains((ShiftInfoBase)((CheckBox)sender).Tag))
                {
                    selectShift.Add((ShiftInfoBase)((CheckBox)sender).Tag);
                }
            }
            else if (selectShift.Contains((ShiftInfoBase)((CheckBox)sender).Tag))
            {
                selectShift.Remove((ShiftInfoBase)((CheckBox)sender).Tag);
            }

            // Runs after every change, so the enabled state always reflects the boxes currently
            // checked.
            setEnableStateByCheckedChanged();
        }

        /// <summary>
        /// 当班次选择改变时更新其它班次的可利用状态
        /// </summary>
        private void setEnableStateByCheckedChanged()
        {
            int flag = 0; //0:表示没选        1：选了常规班                     2：选了正常班

            foreach (Control ctrl in panel1.Controls)
            {
                // Only the first checked box in panel order decides the flag, because both
                // branches break out of the loop.
                if (((CheckBox)ctrl).Checked)
                {
                    if (((ShiftInfoBase)ctrl.Tag).ShiftType == SHIFT_TYPE.NORMAL)
                    {
                        flag = 1;
                        break;
                    }
                    flag = 2;
                    break;
                }
            }

            if (flag == 0)
            {
                // With nothing checked, every box becomes selectable again.
                foreach (Control ctrl in panel1.Controls)
                {
                    ctrl.Enabled = true;
                }
            }
            else if (flag == 1)//只能选常规班
            {
                // With a NORMAL shift checked, every box of another type is disabled, so only
                // NORMAL shifts can be added.
                foreach (Control ctrl in panel1.Controls)
                {
                    if (((ShiftInfoBase)ctrl.Tag).ShiftType != SHIFT_TYPE.NORMAL)
                    {
                        ctrl.Enabled = false;
                    }
                }
            }
            else
            {
                // With a non-NORMAL shift checked, every unchecked box is disabled, which limits
                // the selection to that single shift.
                foreach (Control ctrl in panel1.Controls)
                {
                    if (!((CheckBox)ctrl).Checked)
                    {
                        ctrl.Enabled = false;
                    }
                }
            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no shift selected, a message is shown and nothing is queried or saved.
            if (selectShift.Count == 0)
            {
                MessageBox.Show(ResPub.Arr_Shift_Null, ResPub.Ask, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<ArrangeInfo> arrangeInfos;
            // 查找所选人员在该时间段内已有的排班记录
            ((IArrangeDao)Login.remoteServer).Arr_GetByIDList(arrangeEmployeeIDs, beginDate, endDate, out arrangeInfos);
            // Existing records for these employees in the range make the user confirm; Cancel
            // stops before any record is built.
            if (arrangeInfos.Count > 0)
            {
                DialogResult dr = MessageBox.Show(ResPub.Arrange_Add_DeleteOld_ask, ResPub.Ask, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }

            // One inner list per employee, in arrangeEmployeeIDs order, each with one record per
            // selected shift. For example, 2 employees and 3 shifts give 2 lists of 3, or 6
            // records.
            List<List<ArrangeInfo>> lstArrangeInfos = new List<List<ArrangeInfo>>();
            foreach (long employeeID in arrangeEmployeeIDs)
            {
                lstArrangeInfos.Add(getArrangeInfo(employeeID, beginDate, endDate));
            }

            // 保存排班信息
            OperateArrange opArrange = new OperateArrange();
            
            // Only when the lists contain a normal shift and the first shift rule has
            // SettingShiftPeriod set does the pop-up close and ArrangePeriodSetting open modally
            // on the same lists. The save below runs after that dialog returns, whatever its
            // result.
            if (opArrange.haveNormalShift(lstArrangeInfos,dicShift))
            {
                if (MainForm.AttRules_Current.listShiftRuleInfo[0].SettingShiftPeriod)
                {
                    MainForm.Close_PopUpFrom();
                    ArrangePeriodSetting frm = new ArrangePeriodSetting(lstArrangeInfos);
                    frm.ShowDialog();
                }
            }


            // The save comes before the event, so afterArrange handlers run after SaveArr2DB has
            // returned.
            opArrange.SaveArr2DB(lstArrangeInfos);
            AfterArrangeEventArgs arg = new AfterArrangeEventArgs(arrangeEmployeeIDs, beginDate, endDate);
            this.afterArrange(this, arg);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        /// <summary>
        /// 根据所选班次返回等待保存的排班记录
        /// </summary>
        /// <param name="employeeID"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        private List<ArrangeInfo> getArrangeInfo(long employeeID, DateTime beginDate, DateTime endDate)
        {
            // Every record spans the whole beginDate to endDate range and carries the shift's ID
            // and type.
            List<ArrangeInfo> lstArrangeInfo = new List<ArrangeInfo>();

            foreach (ShiftInfoBase shift in selectShift)
            {
                ArrangeInfo arrangeInfo = new ArrangeInfo();
                arrangeInfo.EmployeeID = employeeID;
                arrangeInfo.ShiftBeginTime = beginDate;
                arrangeInfo.ShiftEndTime = endDate;
                arrangeInfo.ShiftID = shift.ShiftID;
                arrangeInfo.ShiftType = shift.ShiftType;
                lstArrangeInfo.Add(arrangeInfo);
            }
         
            return lstArrangeInfo;
            
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller see Cancel, and nothing
            // is saved.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Subscribers receive the employee IDs and date range after a save completes.
        /// </summary>
        public delegate void AfterArrangeEventHandler(object sender, AfterArrangeEventArgs args);
        public event AfterArrangeEventHandler afterArrange;
    }
}

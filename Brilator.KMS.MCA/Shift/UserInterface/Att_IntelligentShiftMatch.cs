/*
 * A dialog that lists, for a set of employees and a date range, each day on which an employee is
 * arranged on a shift of type INTEL, and lets the user add a NORMAL arrangement for that day. The
 * parameterized constructor loads employee info from the remote server, and InitIntelShiftMatch
 * then builds the day list. Each lv_att row stores the date at subitem 3 and the employee ID at
 * subitem 6; the mouse handlers and the match button parse these back. Selecting a row fills
 * lv_shift through AddNormalShiftInfo. The match button sends Arr_Add, logs it, rebuilds the list
 * and closes the dialog once no row is left.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brilator.KMS.Utils;
using Brilator.KMS.Remoting;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;

namespace Brilator.KMS.MCA.Shift.UserInterface
{
    public class Att_IntelligentShiftMatch : Hangul_Form
    {
        //<BrchID,BrchName>
        private Dictionary<Int64, string> brch;
        //员工信息集合
        private List<EmployeeShortInfo> employeeList;
        //人员id
        List<Int64> employeeIDs;
        //开始时间
        private DateTime beginDT;
        //结束时间
        private DateTime endDT;

        //true 表示按部门换班 false 表示按人员换班
        bool IsBrchArr;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pl_att_shift;
        private System.Windows.Forms.Panel pl_operation;
        private DevExpress.XtraEditors.SimpleButton sbtn_close;
        private DevExpress.XtraEditors.SimpleButton sbtn_match;
        private System.Windows.Forms.GroupBox gb_shift;
        private System.Windows.Forms.ListView lv_shift;
        private System.Windows.Forms.ListView lv_att;
        private System.Windows.Forms.Panel pl_info;
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.ColumnHeader col_brch;
        private System.Windows.Forms.ColumnHeader col_code;
        private System.Windows.Forms.ColumnHeader col_name;
        private System.Windows.Forms.ColumnHeader col_shiftname;
        private System.Windows.Forms.ColumnHeader col_date;
        private System.Windows.Forms.ColumnHeader col_shift;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Builds the form without the branch dictionary, employee list or dates, then runs the
        /// same initialization as the parameterized constructor.
        /// </summary>
        public Att_IntelligentShiftMatch()
        {
            InitializeComponent();
            InitIntelShiftMatch();
        }

        /// <summary>
        /// After the base load, passes a newly created nav bar item named for this form to the main
        /// form's popup link handler.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            MainForm.PopUpForm_LinkClicked(new DevExpress.XtraNavBar.NavBarItem("nbiattrecadjust_Att_IntelligentShiftMatch"), null);
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="brchList"></param>
        /// <param name="employeeIDList"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        public Att_IntelligentShiftMatch(Dictionary<Int64, string> brchList,
            List<Int64> employeeIDList, DateTime beginDate, DateTime endDate)
        {
            InitializeComponent();
            brch = brchList;
            employeeIDs = employeeIDList;

            // Must run before InitIntelShiftMatch, because the day list iterates employeeList.
            // beginDT and endDT must also be set before that call.
            Login.remoteServer.EmployeeShort_GetByListID(employeeIDs, out employeeList);
            beginDT = beginDate;
            endDT = endDate;

            InitIntelShiftMatch();
        }
        /// <summary>
        /// 初始化页面和变量
        /// </summary>
        private void InitIntelShiftMatch()
        {
            // Only the first shift rule is read.
            IsBrchArr = MainForm.AttRules_Current.listShiftRuleInfo[0].ArrBrch;

            // Fills lv_att and, when it has rows, lv_shift for its first row.
            InitIntelShiftInfoList();
        }

        /// <summary>
        /// 考勤在非自定义班次上下班的信息
        /// </summary>
        private void InitIntelShiftInfoList()
        {
            // These locals are reused across both loops and are overwritten again when the first
            // row is read back.
            Int64 brchID = 0;
            Int64 employeeID = 0;
            DateTime curDay;
            string curShiftName = "";
            int count = 0;
            bool b = false;

            #region 构造数据

            //清空
            lv_att.Items.Clear();

            //二级循环遍历
            foreach (EmployeeShortInfo emp in employeeList)
            {
                // The flag is reset for each employee, so count counts employees with at least one
                // row, not rows. Example: with three employees having 2, 0 and 1 matching days,
                // lv_att gets 3 rows and count ends at 2.
                b = false;
                brchID = emp.BrchID;
                employeeID = emp.EmployeeID;

                // Both ends are inclusive and compared as dates. Each pass queries one day, from
                // 00:00:00 to 23:59:59. Example: a range from the 1st to the 3rd makes three
                // server queries per employee.
                for (curDay = beginDT.Date; curDay <= endDT.Date; curDay = curDay.AddDays(1))
                {
                    //获取此人当前排班
                    curShiftName = GetEmployeeShiftInfo(employeeID, curDay, curDay.AddDays(1).AddSeconds(-1));
                    // An empty name covers a failed query, no arrangements and no INTEL shift
                    // alike, so such a day adds no row.
                    if (!string.IsNullOrEmpty(curShiftName))
                    {
                        System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem();
                        // The branch dictionary must contain every employee's BrchID, because the
                        // indexer throws KeyNotFoundException otherwise.
                        lvi.Text = brch[brchID];
                        lvi.SubItems.Add(emp.EmployeeCode);//员工工号
                        lvi.SubItems.Add(emp.EmployeeName);//员工姓名 
                        lvi.SubItems.Add(DBCommon.GetDateTimeStr(curDay, TIME_TYPE.DATE));//日期
                        lvi.SubItems.Add(curShiftName);//所排班次
                        // lv_att defines five columns, so these two IDs at subitems 5 and 6 are
                        // not shown as columns, but they stay readable by index.
                        lvi.SubItems.Add(brchID.ToString());//部门ID
                        lvi.SubItems.Add(employeeID.ToString());//员工ID
                        lv_att.Items.Add(lvi);

                        if (!b)
                        {
                            b = true;
                        }
                    }
                }

                if (b)
                {
                    count++;
                }
            }

            // The person count is appended only when some employee produced a row; otherwise the
            // label shows just the date range.
            if (count > 0)
            {
                lbl_info.Text = Brilator.KMS.ResPub.AttMultiShiftMatch_AttDate + //考勤日期
                    DBCommon.GetDateTimeStr(beginDT, TIME_TYPE.DATE) +
                    "~" + DBCommon.GetDateTimeStr(endDT, TIME_TYPE.DATE) + " " +
                    Brilator.KMS.ResPub.AttMultiShiftMatch_Total + count + Brilator.KMS.ResPub.AttMultiShiftMatch_Person;
            }
            else
            {
                lbl_info.Text = Brilator.KMS.ResPub.AttMultiShiftMatch_AttDate + //考勤日期
                    DBCommon.GetDateTimeStr(beginDT, TIME_TYPE.DATE) +
                    "~" + DBCommon.GetDateTimeStr(endDT, TIME_TYPE.DATE);
            }

            // Selecting in code raises no MouseUp, so the shift list for the first row is loaded
            // here directly. The date text is parsed back with Convert.ToDateTime, so the DATE
            // format from DBCommon has to be parseable under the current culture.
            if (0 < lv_att.Items.Count)
            {
                lv_att.Items[0].Selected = true;
                employeeID = Convert.ToInt64(lv_att.Items[0].SubItems[6].Text);//员工ID
                curDay = Convert.ToDateTime(lv_att.Items[0].SubItems[3].Text);//日期

                AddNormalShiftInfo(employeeID, curDay.Date, curDay.Date.AddDays(1).AddSeconds(-1));
            }

            // Preselects the first shift so the match button can run without a click in lv_shift.
            if (lv_shift.Items.Count > 0)
            {
                lv_shift.Items[0].Selected = true;
            }
            #endregion

        }

        /// <summary>
        /// 按照员工、班次的范围查询
        /// </summary>
        /// <param name="employeeID"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        void AddNormalShiftInfo(Int64 employeeID, DateTime beginDate, DateTime endDate)
        {
            //清空
            lv_shift.Items.Clear();

            // Queries the arrangements of a single employee in the given window. A nonzero flag
            // leaves lv_shift empty, because it was cleared above.
            List<ArrangeShift> arrayShift;
            List<Int64> listEmp = new List<Int64>();
            listEmp.Add(employeeID);
            Int64 flag = Login.remoteServer.Arr_GetByEmpIDlist(listEmp, beginDate, endDate, false, out arrayShift);
            if (flag == 0)
            {
                string shifttype = "";
                foreach (ArrangeShift curArrange in arrayShift)
                {
                    // Only arrangements with a non-null Shift of type INTEL become rows. Subitem 1
                    // holds the ShiftID that sbtn_match_Click reads.
                    if (curArrange.Shift != null && curArrange.Shift.ShiftType == SHIFT_TYPE.INTEL)
                    {
                        System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem();
                        lvi.Text = curArrange.Shift.ShiftName;//班次名
                        lvi.SubItems.Add(curArrange.Shift.ShiftID.ToString());//班次id
                        // Turns the shift type value into the display text for the third subitem.
                        shifttype = Brilator.KMS.MCA.Shift.OperationShift.OperateString.GetShiftType(curArrange.Shift.ShiftType);
                        lvi.SubItems.Add(shifttype);//班次类型 
                        lv_shift.Items.Add(lvi);
                    }
                }
            }
        }


        /// <summary>
        /// 查询所有的非自定义班次
        /// </summary>
        private void AddAllNormalShiftInfo()
        {
            //清空
            lv_shift.Items.Clear();

            // Lists every shift returned by Shift_GetAllNormal, with no type filter. It uses the
            // same subitem layout as AddNormalShiftInfo, so subitem 1 is the ShiftID.
            List<ShiftInfoBase> list;
            Int64 flag = Login.remoteServer.Shift_GetAllNormal(out list);
            if (flag == 0)
            {
                string shifttype = "";
                foreach (ShiftInfoBase curShift in list)
                {
                    System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem();

                    lvi.Text = curShift.ShiftName;//班次名
                    lvi.SubItems.Add(curShift.ShiftID.ToString());//班次id
                    shifttype = Brilator.KMS.MCA.Shift.OperationShift.OperateString.GetShiftType(curShift.ShiftType);
                    lvi.SubItems.Add(shifttype);//班次类型 

                    lv_shift.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// 某个人的某段时间的排班
        /// </summary>
        /// <param name="employeeID"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        private string GetEmployeeShiftInfo(Int64 employeeID, DateTime beginDate, DateTime endDate)
        {
            // Returns an empty string on a nonzero flag or an empty result; otherwise it joins the
            // names of INTEL shifts in the order returned. Example: INTEL shifts named A and B
            // give "A,B", and a day with only other shift types gives "".
            string shiftName = "";
            List<ArrangeShift> arrayShift;
            List<Int64> listEmp = new List<Int64>();
            listEmp.Add(employeeID);
            Int64 flag = Login.remoteServer.Arr_GetByEmpIDlist(listEmp, beginDate, endDate, false, out arrayShift);
            if (flag != 0)
            {
                return shiftName;
            }
            if (arrayShift.Count == 0)
            {
                return shiftName;
            }

            foreach (ArrangeShift curArrange in arrayShift)
            {
                if (curArrange.Shift != null && curArrange.Shift.ShiftType == SHIFT_TYPE.INTEL)
                {
                    if (string.IsNullOrEmpty(shiftName))
                    {
                        shiftName = curArrange.Shift.ShiftName;
                    }
                    else
                    {
                        shiftName = shiftName + "," + curArrange.Shift.ShiftName;
                    }
                }
            }

            return shiftName;
        }

        private void sbtn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 普通班次换取特殊班次
        /// </summary>
        private void sbtn_match_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from this call, or from the steps below, ends in the catch block,
                // which shows the message.
                Login.remoteServer.Get_LockStatus();//2008-3-23之前的版本，没有此函数，该客户端不能连接该服务器

                Int64 employeeID = 0;//员工id
                Int64 shiftID = 0;//班次id

                // The day row is checked before the shift row, so with neither selected only the
                // date hint appears.
                if (lv_att.SelectedItems.Count == 0)
                {
                    //请选择考勤日期
                    System.Windows.Forms.MessageBox.Show(Brilator.KMS.ResPub.AttMultiShiftMatch_Not_Select_Date,
                        Brilator.KMS.ResPub.Hint,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                employeeID = Convert.ToInt64(lv_att.SelectedItems[0].SubItems[6].Text);//员工id
                DateTime curDay = Convert.ToDateTime(lv_att.SelectedItems[0].SubItems[3].Text);//日期

                if (lv_shift.SelectedItems.Count == 0)
                {
                    //请选择匹配班次
                    System.Windows.Forms.MessageBox.Show(Brilator.KMS.ResPub.AttMultiShiftMatch_Not_Check_Shift,
                        Brilator.KMS.ResPub.Hint,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                shiftID = Convert.ToInt64(lv_shift.SelectedItems[0].SubItems[1].Text);//班次id

                // The new arrangement covers the whole chosen day, from 00:00:00 to 23:59:59. It
                // is typed NORMAL and uses the ShiftID taken from lv_shift.
                ArrangeInfo info = new ArrangeInfo();
                //员工id
                info.EmployeeID = employeeID;
                //班次id
                info.ShiftID = shiftID;
                //班次类型
                info.ShiftType = SHIFT_TYPE.NORMAL;
                //考勤日期
                info.BeginPeriodDate = curDay.Date;
                //上班时间
                info.ShiftBeginTime = curDay.Date;
                //下班时间
                info.ShiftEndTime = curDay.Date.AddDays(1).AddSeconds(-1);

                // A nonzero flag leaves both lists unchanged and shows no message.
                Int64 flag = Login.remoteServer.Arr_Add(info);
                if (flag == 0)
                {
                    // The log text is formatted with the employee ID, shift ID, numeric NORMAL
                    // type and date, and carries the online admin's name.
                    Login.remoteServer.Log_Add(new SysLogItem(SysLogType.LOG_MultiShiftMatch, string.Format(Brilator.KMS.ResPub.MultiShiftMatchInfo, employeeID.ToString(), shiftID.ToString(), ((short)SHIFT_TYPE.NORMAL).ToString(), Brilator.KMS.Utils.DBCommon.GetDateTimeStr(curDay.Date, TIME_TYPE.DATE)), MainForm.onlineUser.AdminName));

                    // The rebuild repeats the per-day server queries for every employee and date.
                    // Which rows remain depends on the arrangements stored after Arr_Add.
                    InitIntelShiftInfoList();//刷新

                    if (lv_att.Items.Count == 0)
                    {
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported in an information box, and the dialog stays open.
                MessageBox.Show(ex.Message, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// The shift list follows the clicked row, so a match takes a shift of that row's day.
        /// </summary>
        private void lv_att_MouseUp(object sender, MouseEventArgs e)
        {
            //清空
            lv_shift.Items.Clear();
            // A click on empty space can leave no selection; in that case the first row is
            // reselected so lv_shift still matches a row.
            Int64 employeeID;
            DateTime curDay;

            if (lv_att.SelectedItems.Count == 0)
            {
                if (lv_att.Items.Count > 0)
                {
                    lv_att.Items[0].Selected = true;
                    lv_att.Items[0].Focused = true;

                    //员工id
                    employeeID = Convert.ToInt64(lv_att.Items[0].SubItems[6].Text);
                    //日期
                    curDay = Convert.ToDateTime(lv_att.Items[0].SubItems[3].Text);

                    AddNormalShiftInfo(employeeID, curDay.Date, curDay.Date.AddDays(1).AddSeconds(-1));
                }

            }
            else
            {
                //员工id
                employeeID = Convert.ToInt64(lv_att.SelectedItems[0].SubItems[6].Text);
                //日期
                curDay = Convert.ToDateTime(lv_att.SelectedItems[0].SubItems[3].Text);

                AddNormalShiftInfo(employeeID, curDay.Date, curDay.Date.AddDays(1).AddSeconds(-1));
            }

            // If lv_att is empty, lv_shift stays cleared and nothing is selected.
            if (lv_shift.Items.Count > 0)
            {
                lv_shift.Items[0].Selected = true;
            }

        }

        /// <summary>
        /// Keeps a shift selected after a click on empty space, so the match button never finds
        /// lv_shift with items but no selection.
        /// </summary>
        private void lv_shift_MouseUp(object sender, MouseEventArgs e)
        {
            if (lv_shift.SelectedItems.Count == 0 && lv_shift.Items.Count > 0)
            {
                lv_shift.Items[0].Selected = true;
                lv_shift.Items[0].Focused = true;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns imageList1, before the base form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The resource items placed in lv_att here are removed by the Clear in
        /// InitIntelShiftInfoList. Both lists allow one selection and keep it visible without
        /// focus, so the selections still show while the match button is pressed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att_IntelligentShiftMatch));
            this.pl_att_shift = new System.Windows.Forms.Panel();
            this.lv_att = new System.Windows.Forms.ListView();
            this.col_brch = new System.Windows.Forms.ColumnHeader();
            this.col_code = new System.Windows.Forms.ColumnHeader();
            this.col_name = new System.Windows.Forms.ColumnHeader();
            this.col_date = new System.Windows.Forms.ColumnHeader();
            this.col_shift = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pl_info = new System.Windows.Forms.Panel();
            this.lbl_info = new System.Windows.Forms.Label();
            this.pl_operation = new System.Windows.Forms.Panel();
            this.sbtn_close = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_match = new DevExpress.XtraEditors.SimpleButton();
            this.gb_shift = new System.Windows.Forms.GroupBox();
            this.lv_shift = new System.Windows.Forms.ListView();
            this.col_shiftname = new System.Windows.Forms.ColumnHeader();
            this.pl_att_shift.SuspendLayout();
            this.pl_info.SuspendLayout();
            this.pl_operation.SuspendLayout();
            this.gb_shift.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_att_shift
            // 
            this.pl_att_shift.AccessibleDescription = null;
            this.pl_att_shift.AccessibleName = null;
            resources.ApplyResources(this.pl_att_shift, "pl_att_shift");
            this.pl_att_shift.BackgroundImage = null;
            this.pl_att_shift.Controls.Add(this.lv_att);
            this.pl_att_shift.Controls.Add(this.pl_info);
            this.pl_att_shift.Font = null;
            this.pl_att_shift.Name = "pl_att_shift";
            // 
            // lv_att
            // 
            this.lv_att.AccessibleDescription = null;
            this.lv_att.AccessibleName = null;
            resources.ApplyResources(this.lv_att, "lv_att");
            this.lv_att.BackgroundImage = null;
            this.lv_att.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_brch,
            this.col_code,
            this.col_name,
            this.col_date,
            this.col_shift});
            this.lv_att.Font = null;
            this.lv_att.FullRowSelect = true;
            this.lv_att.GridLines = true;
            this.lv_att.HideSelection = false;
            this.lv_att.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lv_att.Items")))});
            this.lv_att.MultiSelect = false;
            this.lv_att.Name = "lv_att";
            this.lv_att.SmallImageList = this.imageList1;
            this.lv_att.UseCompatibleStateImageBehavior = false;
            this.lv_att.View = System.Windows.Forms.View.Details;
            this.lv_att.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lv_att_MouseUp);
            // 
            // col_brch
            // 
            resources.ApplyResources(this.col_brch, "col_brch");
            // 
            // col_code
            // 
            resources.ApplyResources(this.col_code, "col_code");
            // 
            // col_name
            // 
            resources.ApplyResources(this.col_name, "col_name");
            // 
            // col_date
            // 
            resources.ApplyResources(this.col_date, "col_date");
            // 
            // col_shift
            // 
            resources.ApplyResources(this.col_shift, "col_shift");
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pl_info
            // 
            this.pl_info.AccessibleDescription = null;
            this.pl_info.AccessibleName = null;
            resources.ApplyResources(this.pl_info, "pl_info");
            this.pl_info.BackgroundImage = null;
            this.pl_info.Controls.Add(this.lbl_info);
            this.pl_info.Font = null;
            this.pl_info.Name = "pl_info";
            // 
            // lbl_info
            // 
            this.lbl_info.AccessibleDescription = null;
            this.lbl_info.AccessibleName = null;
            resources.ApplyResources(this.lbl_info, "lbl_info");
            this.lbl_info.Font = null;
            this.lbl_info.Name = "lbl_info";
            // 
            // pl_operation
            // 
            this.pl_operation.AccessibleDescription = null;
            this.pl_operation.AccessibleName = null;
            resources.ApplyResources(this.pl_operation, "pl_operation");
            this.pl_operation.BackgroundImage = null;
            this.pl_operation.Controls.Add(this.sbtn_close);
            this.pl_operation.Controls.Add(this.sbtn_match);
            this.pl_operation.Font = null;
            this.pl_operation.Name = "pl_operation";
            // 
            // sbtn_close
            // 
            this.sbtn_close.AccessibleDescription = null;
            this.sbtn_close.AccessibleName = null;
            resources.ApplyResources(this.sbtn_close, "sbtn_close");
            this.sbtn_close.BackgroundImage = null;
            this.sbtn_close.Name = "sbtn_close";
            this.sbtn_close.Click += new System.EventHandler(this.sbtn_close_Click);
            // 
            // sbtn_match
            // 
            this.sbtn_match.AccessibleDescription = null;
            this.sbtn_match.AccessibleName = null;
            resources.ApplyResources(this.sbtn_match, "sbtn_match");
            this.sbtn_match.BackgroundImage = null;
            this.sbtn_match.Name = "sbtn_match";
            this.sbtn_match.Click += new System.EventHandler(this.sbtn_match_Click);
            // 
            // gb_shift
            // 
            this.gb_shift.AccessibleDescription = null;
            this.gb_shift.AccessibleName = null;
            resources.ApplyResources(this.gb_shift, "gb_shift");
            this.gb_shift.BackgroundImage = null;
            this.gb_shift.Controls.Add(this.lv_shift);
            this.gb_shift.Font = null;
            this.gb_shift.Name = "gb_shift";
            this.gb_shift.TabStop = false;
            // 
            // lv_shift
            // 
            this.lv_shift.AccessibleDescription = null;
            this.lv_shift.AccessibleName = null;
            resources.ApplyResources(this.lv_shift, "lv_shift");
            this.lv_shift.BackgroundImage = null;
            this.lv_shift.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lv_shift.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_shiftname});
            this.lv_shift.Font = null;
            this.lv_shift.FullRowSelect = true;
            this.lv_shift.GridLines = true;
            this.lv_shift.HideSelection = false;
            this.lv_shift.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lv_shift.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lv_shift.Items1")))});
            this.lv_shift.MultiSelect = false;
            this.lv_shift.Name = "lv_shift";
            this.lv_shift.SmallImageList = this.imageList1;
            this.lv_shift.UseCompatibleStateImageBehavior = false;
            this.lv_shift.View = System.Windows.Forms.View.Tile;
            this.lv_shift.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lv_shift_MouseUp);
            // 
            // col_shiftname
            // 
            resources.ApplyResources(this.col_shiftname, "col_shiftname");
            // 
            // Att_IntelligentShiftMatch
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.gb_shift);
            this.Controls.Add(this.pl_operation);
            this.Controls.Add(this.pl_att_shift);
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Att_IntelligentShiftMatch";
            this.pl_att_shift.ResumeLayout(false);
            this.pl_info.ResumeLayout(false);
            this.pl_operation.ResumeLayout(false);
            this.gb_shift.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}

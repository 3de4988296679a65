/*
 * Shows a day-by-employee grid of shift arrangements or attendance adjustments, and lets the user
 * select employees and days in order to change them. A caller loads data through InitArrangeInfo
 * or InitAdjustInfo and then calls updateGrid(true). That builds a header row of four employee
 * columns plus one column per day, adds one row per employee, and paints each day cell with a
 * shared view object chosen by shift type or adjustment type. Mouse and arrow-key handlers turn
 * the grid selection into selectEmployeeIDs plus a begin and end time, and updateListDetail
 * publishes them through selectAreaChange. A right click then opens either the shift-change dialog
 * (arrange mode) or the day and time adjustment menu (attendance mode). The dialog reports back
 * through afterArrange, and day adjustments call UpdatePartOfAdjustInfo; each re-reads the
 * affected employees from the remote server and repaints only the given date range.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Brilator.KMS.Types.Rules;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Arrange.Bussiness;
using Brilator.KMS.Remoting;
using Brilator.KMS.MCA.Arrange.UserInterface;
using Brilator.KMS.MCA.Arrange.Adjust;
using Brilator.KMS.MCA.Arrange.Business;



namespace Brilator.KMS.MCA.Shift
{
    public partial class ArrangeAndAdjustInfoGrid : UserControl
    {
        
        /// <summary>
        /// Distinct employee IDs in grid-row order, so entry k belongs to row k + 1.
        /// updateEmployeeShifts rebuilds it each time the rows are painted.
        /// </summary>
        private List<long> employeeIDs = new List<long>();
        public List<long> EmployeeIDs { get { return employeeIDs; } }
        /// <summary>
        /// IDs of the employees in the current selection. They are rebuilt on each left mouse-up or
        /// arrow key, published by updateListDetail, and read by the shift-change dialog and the
        /// adjustment actions.
        /// </summary>
        private List<long> selectEmployeeIDs = new List<long>();

        /// <summary>
        /// Shift records for the displayed period. All records of one employee are expected to be
        /// adjacent, because updateEmployeeShifts starts a new row only when the employee ID
        /// changes from the previous record.
        /// </summary>
        private List<ArrangeShift> arrShifts;
        /// <summary>
        /// Attendance adjustments for the period; they are painted only when isArrange is false.
        /// </summary>
        private List<PeriodBase> adjusts;
        /// <summary>
        /// First displayed day. Every day column index is the whole number of days since this
        /// value, plus 4.
        /// </summary>
        private DateTime timeBegin;
        private DateTime timeEnd;
        /// <summary>
        /// Time span of the current selection. It is sent to subscribers and used as the range for
        /// new adjustments and for the shift-change dialog.
        /// </summary>
        private DateTime selecteTimeBegin;
        private DateTime selecteTimeEnd;
        private bool isArrange;             //true为排班情况，false为考勤情况

        /// <summary>
        /// Saves new day adjustments and reports the outcome to the user in addNewDayAdjust.
        /// </summary>
        private AttAdjustBusiness adjustBusiness = new Brilator.KMS.MCA.Arrange.Adjust.AttAdjustBusiness();

        /// <summary>
        /// 当用户更改选中区域的时候很生器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public delegate void SelectAreaChange(object sender, SelectAreaChangeArgs args);

        /// <summary>
        /// 当用户更改选中区域的时候发生器
        /// </summary>
        public event SelectAreaChange selectAreaChange;

        //列头状态
        private SourceGrid.Cells.Views.Cell headerView = new SourceGrid.Cells.Views.Cell();
        private SourceGrid.Cells.Views.Cell holidayHeader = new SourceGrid.Cells.Views.Cell();
        private SourceGrid.Cells.Views.Cell weekendHeader = new SourceGrid.Cells.Views.Cell();
        //额定班和弹性班的颜色一样
        private SourceGrid.Cells.Views.Cell normalView = new SourceGrid.Cells.Views.Cell();         //额定班、弹性班
        private SourceGrid.Cells.Views.Cell signinView = new SourceGrid.Cells.Views.Cell();         //签卡
        private SourceGrid.Cells.Views.Cell sumView = new SourceGrid.Cells.Views.Cell();            //汇总
        private SourceGrid.Cells.Views.Cell whiteView = new SourceGrid.Cells.Views.Cell();        //没有颜色（白色）
        private SourceGrid.Cells.Views.Cell multiShiftView = new SourceGrid.Cells.Views.Cell();   //多班制

        /// <summary>
        /// updateEmployeeAdjusts compares these views by reference to decide whether a day already
        /// has a color, so each category keeps its own instance and cells are given these instances
        /// directly.
        /// </summary>
        private SourceGrid.Cells.Views.Cell overtimeView = new SourceGrid.Cells.Views.Cell();       //加班（紫色）
        private SourceGrid.Cells.Views.Cell addView = new SourceGrid.Cells.Views.Cell();            //缺卡（绿色）
        private SourceGrid.Cells.Views.Cell outView = new SourceGrid.Cells.Views.Cell();            //外出（水蓝色）
        private SourceGrid.Cells.Views.Cell vacationView = new SourceGrid.Cells.Views.Cell();       //休假（深绿色）
        private SourceGrid.Cells.Views.Cell breakView = new SourceGrid.Cells.Views.Cell();         //旷工（蓝色）
        private SourceGrid.Cells.Views.Cell multiAdjustView = new SourceGrid.Cells.Views.Cell();    //多种调整（赭色）
        private SourceGrid.Cells.Views.Cell auditView = new SourceGrid.Cells.Views.Cell();          //未审核（橄榄绿）
        private SourceGrid.Cells.Views.Cell webView = new SourceGrid.Cells.Views.Cell();            //网页单据（灰色）

        #region 用户自定义

        /// <summary>
        /// 初始化
        /// </summary>
        public ArrangeAndAdjustInfoGrid()
        {
            // The views get their colors in gridShow before any cell uses them. The vacation menu
            // entries need MainForm.AttRules_Current and are not added if it is not yet loaded.
            InitializeComponent();
            gridShow();
            showVacation();
        }
        #endregion

        #region 用户自定义方法
        /// <summary>
        /// Stores shift data for arrange mode without drawing anything; updateGrid must be called
        /// afterwards. In this mode cells are colored by shift type and a right click opens the
        /// shift-change dialog.
        /// </summary>
        public void InitArrangeInfo(List<ArrangeShift> arrShifts, DateTime timeBegin, DateTime timeEnd)
        {
            this.arrShifts = arrShifts;
            this.timeBegin = timeBegin;
            this.timeEnd = timeEnd;
            isArrange = true;
        }

        /// <summary>
        /// Stores shifts and adjustments for attendance mode without drawing anything; updateGrid
        /// must be called afterwards. A right click in this mode shows the adjustment menu.
        /// </summary>
        public void InitAdjustInfo(UserControl control, List<ArrangeShift> arrShifts, List<PeriodBase> adjusts, DateTime timeBegin, DateTime timeEnd)
        {
            this.arrShifts = arrShifts;
            this.adjusts = adjusts;
            this.timeBegin = timeBegin;
            this.timeEnd = timeEnd;
            isArrange = false;
        }

        /// <summary>
        /// 列出假期
        /// </summary>
        private void showVacation()
        {
            // Without loaded attendance rules there is no vacation list, so the menus keep only
            // their fixed items.
            if (MainForm.AttRules_Current == null)
            {
                return;
            }

            // Only earlier vacation entries are removed; the designer-added items stay.
            for (int k = dayAdjustMenuItem.DropDownItems.Count - 1; k >= 0; k--)
            {
                // Day-menu vacation items carry their VacationShiftRatioInfo as Tag and time-menu
                // items carry an int list position. These Tag types are what mark an item as added
                // here.
                if (dayAdjustMenuItem.DropDownItems[k].Tag is VacationShiftRatioInfo)
                    dayAdjustMenuItem.DropDownItems.RemoveAt(k);
            }
            for (int k = timeAdjustMenuItem.DropDownItems.Count - 1; k >= 0; k--)
            {
                if (timeAdjustMenuItem.DropDownItems[k].Tag is int)
                    timeAdjustMenuItem.DropDownItems.RemoveAt(k);
            }

            // Adds a matching pair of items for each vacation rule, one per menu. Rebuilding after
            // the rule list changes, as gridArrange_RightButtonClick does, keeps both menus in
            // step with the list.
            for (int i = 0; i < MainForm.AttRules_Current.listVacationShiftRatio.Count; i++)
            {
                VacationShiftRatioInfo vacationInfo = MainForm.AttRules_Current.listVacationShiftRatio[i];

                ToolStripMenuItem itemDay = new ToolStripMenuItem();
                itemDay.Name = "day" + vacationInfo.VacaType;
                itemDay.Tag = vacationInfo;
                itemDay.Text = vacationInfo.AbItemName;
                itemDay.Click += new EventHandler(dayVacationMenuItem_Click);

                this.dayAdjustMenuItem.DropDownItems.Add(itemDay);

                ToolStripMenuItem itemTime = new ToolStripMenuItem();
                itemTime.Name = "time" + vacationInfo.VacaType;
                // The time item stores the rule's position in the list, not its type;
                // timeVacationMenuItem_Click turns that position into a NewAtt selector.
                itemTime.Tag = i;
                itemTime.Text = vacationInfo.AbItemName;
                itemTime.Click += new EventHandler(timeVacationMenuItem_Click);

                this.timeAdjustMenuItem.DropDownItems.Add(itemTime);
            }
        }

        private void dayVacationMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the rule's VacaType. addNewDayAdjust treats it as a vacation whenever it is
            // not one of the fixed codes -3, -2 or -1.
            int adjustType = ((VacationShiftRatioInfo)(sender as ToolStripMenuItem).Tag).VacaType;
            addNewDayAdjust(adjustType);
        }

        private void timeVacationMenuItem_Click(object sender, EventArgs e)
        {
            // Codes 0 to 4 are taken by the fixed overtime, add, break, out and trip items, so
            // list position i becomes i + 5. The first rule in the list gives 5.
            int selectAdjust = (int)(sender as ToolStripMenuItem).Tag+5;
            showNewAtt(selectAdjust);
        }

        private void gridShow()
        {
            // Gives each shared view its color once. All cells of one category share one view, and
            // therefore one color setting.
            headerView.BackColor = SystemColors.Control;

            holidayHeader.ForeColor = System.Drawing.Color.Blue;
            holidayHeader.BackColor = SystemColors.Control;

            weekendHeader.ForeColor = System.Drawing.Color.Red;
            weekendHeader.BackColor = SystemColors.Control;

            whiteView.BackColor = System.Drawing.Color.White;
            normalView.BackColor = System.Drawing.Color.SkyBlue;
            multiShiftView.BackColor = System.Drawing.Color.PeachPuff;
            signinView.BackColor = System.Drawing.Color.LightPink;
            sumView.BackColor = System.Drawing.Color.LightGreen;
            overtimeView.BackColor = System.Drawing.Color.Fuchsia;
            addView.BackColor = System.Drawing.Color.Lime;
            outView.BackColor = System.Drawing.Color.Aqua;
            vacationView.BackColor = System.Drawing.Color.Green;
            breakView.BackColor = System.Drawing.Color.Blue;
            multiAdjustView.BackColor = System.Drawing.Color.Sienna;
            webView.BackColor = System.Drawing.SystemColors.GrayText;

            auditView.BackColor = System.Drawing.Color.Teal;
        }

        public void updateGrid(bool ifFirst)
        {
            // A first build recreates the header row, which drops all employee rows, and clears
            // any selection. A later call repaints the existing rows in place.
            if (ifFirst)
            {
                if (!updateFirstRow())
                {
                    // Begin was after end and an error has been shown, so no rows are built.
                    return;
                }
                gridArrange.Selection.ResetSelection(false);
                selectEmployeeIDs.Clear();
            }
            if (isArrange)
            {
                updateEmployeeShifts(ifFirst);
            }
            else
            {
                // Attendance mode paints shifts first and adjustments on top.
                // updateEmployeeAdjusts reads each cell's current view to decide whether a day
                // already carries an adjustment.
                updateEmployeeShifts(ifFirst);
                updateEmployeeAdjusts(adjusts,timeBegin,timeEnd);
            }
        }

        public bool updateFirstRow()
        {
            gridArrange.Selection.ResetSelection(false);
            gridArrange.Selection.BackColor = Color.Transparent;

            //无员工时 行数 = 1
            int totalRows = 1;

            //列数按照时间长度决定。
            int totalCols = 0;

            if (timeBegin > timeEnd)
            {
                MessageBox.Show(ResPub.Ask, ResPub.TimeSpan_Error, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // Four fixed columns plus one per day up to and including the end's day. For example,
            // 1st 00:00 to 3rd 23:59:59 is about 2.99999 days, which truncates to 2 and gives 7
            // columns. An end of exactly 3rd 00:00 also gives 3 day columns, and equal begin and
            // end gives one.
            totalCols = (int)(timeEnd - timeBegin).TotalDays + 5;
            // Redim to a single row removes every employee row. They must be rebuilt with
            // updateEmployeeShifts(true), which inserts new rows.
            gridArrange.Redim(totalRows, totalCols);

            // The header row and the four employee columns stay fixed while the day columns
            // scroll.
            gridArrange.FixedRows = 1;
            gridArrange.FixedColumns = 4;
            gridArrange.BorderStyle = BorderStyle.FixedSingle;

            //拉宽第一行
            gridArrange.Rows[0].Height = 21;
            //第一行,第0列
            SourceGrid.Cells.ColumnHeader columnHeader0 = new SourceGrid.Cells.ColumnHeader();
            // Columns 0 to 3 hold branch name, employee code, real employee code and employee
            // name. The mouse and selection code treats any column index below 4 as the employee
            // area.
            gridArrange[0, 0] = columnHeader0;
            gridArrange[0, 0].Value = ResPub.EmployeeDao_EmployeeFileName_BrchID;
            gridArrange[0, 0].View = headerView;

            SourceGrid.Cells.ColumnHeader columnHeader1 = new SourceGrid.Cells.ColumnHeader();
            gridArrange[0, 1] = columnHeader1;
            gridArrange[0, 1].Value = ResPub.EmployeeDao_EmployeeFileName_EmployeeCode;
            gridArrange[0, 1].Column.Width = 65;
            gridArrange[0, 1].View = headerView;

            SourceGrid.Cells.ColumnHeader columnHeader3 = new SourceGrid.Cells.ColumnHeader();
            gridArrange[0, 2] = columnHeader3;
            gridArrange[0, 2].Value = ResPub.RealEmployeeCode;
            gridArrange[0, 2].Column.Width = 65;
            gridArrange[0, 2].View = headerView;

            SourceGrid.Cells.ColumnHeader columnHeader2 = new SourceGrid.Cells.ColumnHeader();
            gridArrange[0, 3] = columnHeader2;
            gridArrange[0, 3].Value = ResPub.EmployeeDao_EmployeeFileName_EmployeeName;
            gridArrange[0, 3].View = headerView;

            for (int i = 4; i < totalCols; i++)
            {
                gridArrange.Columns[i].Width = 22;
                gridArrange[0, i] = new SourceGrid.Cells.Cell();
                // Each day header shows the day of the month and keeps the full date in its Tag;
                // the painting and selection code reads dates back from these tags. With timeBegin
                // on the 30th of a 30-day month, column 4 shows 30 and column 6 shows 2.
                gridArrange[0, i].Value = (timeBegin + TimeSpan.FromDays(i - 4)).Day;
                gridArrange[0, i].Tag = timeBegin + TimeSpan.FromDays(i - 4);

                // Holiday takes precedence over weekend, so a holiday on a weekend day gets the
                // blue holiday header. Requires the current attendance rules to be loaded.
                if (MainForm.AttRules_Current.IsFesta(timeBegin.AddDays(i - 4)))
                {
                    gridArrange[0, i].View = holidayHeader;
                }
                else if (MainForm.AttRules_Current.IsWeekend(timeBegin.AddDays(i - 4)))
                {
                    gridArrange[0, i].View = weekendHeader;
                }
                else
                {
                    gridArrange[0, i].View = headerView;
                }
            }
            return true;
        }
        private void updateEmployeeShifts(bool ifFirst)
        {
            // Nothing has been loaded yet, so the rows stay as they are.
            if (arrShifts == null)
            {
                return;
            }
            // Rebuilt together with the rows so that employeeIDs[k] keeps matching row k + 1.
            employeeIDs.Clear();
            int index = 1;         //第几行
            bool updateEmployee = true;  //更新班次信息时是否需要更新员工信息

            for (int i = 0; i < arrShifts.Count; i++)
            {
                updateEmployee = true;
                // Consecutive records of one employee share a row. Only the first record writes
                // the employee cells and resets the day cells; later ones only add colored days.
                // For IDs 7, 7, 9 the records go to rows 1, 1 and 2.
                if (i == 0)
                {
                    employeeIDs.Add(arrShifts[i].employeeShortInfo.EmployeeID);
                }
                else if (arrShifts[i].employeeShortInfo.EmployeeID == arrShifts[i - 1].employeeShortInfo.EmployeeID)
                {
                    updateEmployee = false;
                }
                else
                {
                    employeeIDs.Add(arrShifts[i].employeeShortInfo.EmployeeID);
                    index++;
                }

                // The paint window here is the whole loaded period, so each shift is clipped only
                // to the grid's own range.
                updateGridArrange(index, arrShifts[i], updateEmployee, ifFirst,timeBegin,timeEnd);
            }

            // 最后重绘一次Grid
            gridArrange.Refresh();
        }

        private void updateGridArrange(int index, ArrangeShift arrShift, bool updateEmployee, bool ifInsert, DateTime updateMinDate, DateTime updateMaxDate)
        {
            if (updateEmployee)
            {
                if (ifInsert)
                {
                    // Rows are appended at the end. This matches index because a first build
                    // starts from the header row alone and meets employees in order.
                    this.gridArrange.Rows.Insert(gridArrange.Rows.Count);
                }
                //拉宽
                gridArrange.Rows[index].Height = 21;
                this.gridArrange[index, 0] = new SourceGrid.Cells.Cell();
                this.gridArrange[index, 0].Value = arrShift.employeeShortInfo.BranchName;
                //不能记录rowNum，下面的采用各种方式使Grid bu重新绘制（隐藏某列，下拉滚动条滚动）
                gridArrange[index, 0].Tag = arrShift.employeeShortInfo.EmployeeID;

                this.gridArrange[index, 1] = new SourceGrid.Cells.Cell();
                this.gridArrange[index, 1].Value = arrShift.employeeShortInfo.EmployeeCode;

                this.gridArrange[index, 2] = new SourceGrid.Cells.Cell();
                this.gridArrange[index, 2].Value = arrShift.employeeShortInfo.RealEmployeeCode;

                this.gridArrange[index, 3] = new SourceGrid.Cells.Cell();
                this.gridArrange[index, 3].Value = arrShift.employeeShortInfo.EmployeeName;

                // Resets every day cell of the row to white before any shift colors it, so no
                // colors from an earlier paint remain on the row.
                for (int j = 4; j < this.gridArrange.Columns.Count; j++)
                {
                    this.gridArrange[index, j] = new SourceGrid.Cells.Cell();
                    this.gridArrange[index, j].View = whiteView;
                    this.gridArrange.Columns[j].Width = 22;
                }
            }

            //排班未完成不需要更改格式
            if (arrShift.Shift == null)
            {
                // A record without a shift still has its employee cells written above, but none of
                // its days are colored.
                return;
            }

            DateTime begin;
            // Clips the shift to the update window. For a window from the 1st 00:00 to the 10th
            // 23:59 and a shift from the 9th 22:00 to the 11th 06:00, painting runs from the 9th
            // 22:00 to the 10th 23:59.
            if (DateTime.Compare(arrShift.ShiftBeginTime, updateMinDate) <= 0)
            {
                begin = updateMinDate;
            }
            else
            {
                begin = arrShift.ShiftBeginTime;
            }
            DateTime end;
            if (DateTime.Compare(arrShift.ShiftEndTime, updateMaxDate) <= 0)
            {
                end = arrShift.ShiftEndTime;
            }
            else
            {
                end = updateMaxDate;
            }
            // Columns come from the truncated whole days since timeBegin, plus 4. With timeBegin
            // on the 1st 00:00, the 9th 22:00 is 8.9 days and gives column 12. The 10th 23:59 is
            // about 9.99 days and gives column 13, so both cells are colored.
            int col_begin = (int)(begin - timeBegin).TotalDays + 4;
            int col_end = (int)(end - timeBegin).TotalDays + 4;

            for (int i = col_begin; i <= col_end; i++)
            {
                // A new cell replaces the old one, so any earlier view on that day is overwritten
                // by this shift.
                this.gridArrange[index, i] = new SourceGrid.Cells.Cell();
                //如果此段事节假日，并且已经添加了相关的设置，则应该显示为白色。注：节假日可能会跨越多天，所以不能按天遍历。
                if ((MainForm.AttRules_Current.IsFesta((DateTime)gridArrange[0, i].Tag) && arrShift.Shift.FestaID > 0) ||
                    (MainForm.AttRules_Current.IsWeekend((DateTime)gridArrange[0, i].Tag) && arrShift.Shift.WeekendID > 0))
                {
                    // A holiday or weekend day stays white when the shift has its own holiday or
                    // weekend setting, meaning an ID above 0. The date is read from the header Tag
                    // of the column.
                    this.gridArrange[index, i].View = whiteView;
                }
                else
                {
                    // Arrange mode gives four shift types their own colors; any other type leaves
                    // the new cell with its default view.
                    if (isArrange)
                    {
                        switch (arrShift.Shift.ShiftType)
                        {
                            case SHIFT_TYPE.INTEL:
                                this.gridArrange[index, i].View = multiShiftView;
                                break;
                            case SHIFT_TYPE.NORMAL:
                                this.gridArrange[index, i].View = normalView;
                                break;
                            case SHIFT_TYPE.SIGNIN:              //签卡
                                this.gridArrange[index, i].View = signinView;
                                break;
                            case SHIFT_TYPE.SUM:
                                this.gridArrange[index, i].View = sumView;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Attendance mode uses only the multi-shift and normal colors.
                        // updateEmployeeAdjusts treats these two and white as a day with no
                        // adjustment yet.
                        if (arrShift.Shift.ShiftType == SHIFT_TYPE.INTEL)
                        {
                            this.gridArrange[index, i].View = multiShiftView;
                        }
                        else
                        {
                            this.gridArrange[index, i].View = normalView;
                        }
                    }
                }
            }
        }

        public void updateArrInfoOfOneRow(int index, DateTime clearTimeBegin, DateTime clearTimeEnd)
        {
            //把列置为白色
            DateTime clearBeginDate = DateTime.Compare(clearTimeBegin, timeBegin) > 0 ? clearTimeBegin : timeBegin;
            DateTime clearEndDate = DateTime.Compare(clearTimeEnd, timeEnd) > 0 ? timeEnd : clearTimeEnd;
            // Clamps the clear range to the loaded period and maps it to columns with the same
            // truncation as updateGridArrange. The row given by index must already exist.
            int col_begin = (int)(clearBeginDate - timeBegin).TotalDays + 4;
            int col_end = (int)(clearEndDate - timeBegin).TotalDays + 4;
            for (int num = col_begin; num <= col_end; num++)
            {
                this.gridArrange[index, num].View = whiteView;
            }
        }

        public void UpdatePartOfArrangeInfo(object sender, AfterArrangeEventArgs args)
        {
            // Both times left at MinValue mean the whole loaded period.
            if (args.TimeBegin == DateTime.MinValue && args.TimeEnd == DateTime.MinValue)
            {
                args.TimeBegin = timeBegin;
                args.TimeEnd = timeEnd;
            }
            // Clips the request to the loaded period before querying the server.
            if (args.TimeBegin < timeBegin)
            {
                args.TimeBegin = timeBegin;
            }
            if (args.TimeEnd > timeEnd)
            {
                args.TimeEnd = timeEnd;
            }
            if ((args.TimeBegin < timeBegin && args.TimeEnd < timeBegin)
                || (args.TimeEnd > timeEnd && args.TimeBegin > timeEnd)
                )
            {
                return;
            }
            // Re-reads the shifts of the affected employees, for just this range, from the remote
            // server.
            List<ArrangeShift> arrShifts;
            ((IArrangeDao)Login.remoteServer).Arr_GetByEmpIDlist(args.ArrangeEmployeeIDs, args.TimeBegin, args.TimeEnd, true, out arrShifts);
            // Two passes are used: all affected rows are whitened first and only then repainted.
            // An employee with several shifts in the range would otherwise lose an earlier shift's
            // color when whitened again for a later one.
            foreach (ArrangeShift arrShift in arrShifts)
            {
                int i = getEmployeeIndex(arrShift.employeeShortInfo.EmployeeID);
                if (i != -1)
                {
                    //先把改员工的颜色规为白色
                    updateArrInfoOfOneRow(i, args.TimeBegin, args.TimeEnd);
                }
            }
            DateTime updateBeginDate;
            DateTime updateEndDate; 
            foreach (ArrangeShift arrShift in arrShifts)
            {
                int i = getEmployeeIndex(arrShift.employeeShortInfo.EmployeeID);
                if (i != -1)
                {
                    // Each shift is painted only where it overlaps the changed range, so days
                    // outside the range keep their colors.
                    updateBeginDate = args.TimeBegin > arrShift.ShiftBeginTime ? args.TimeBegin : arrShift.ShiftBeginTime;
                    updateEndDate = args.TimeEnd < arrShift.ShiftEndTime ? args.TimeEnd : arrShift.ShiftEndTime;
                    updateGridArrange(i, arrShift, false, false, updateBeginDate, updateEndDate);
                }
            }
            gridArrange.Refresh();
            // After the repaint, the current selection is published again.
            updateListDetail();
        }


        private void updateEmployeeAdjusts(List<PeriodBase> adjusts,DateTime updateBeginDate,DateTime updateEndDate)
        {
            // Nothing is painted when no adjustments were loaded.
            if (adjusts == null)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;

            int index = 1;
            foreach (PeriodBase one in adjusts)
            {
                // Adjustments that start before the update window are skipped. Only the start day
                // of each adjustment gets a color.
                if (one.PeriodBegin < updateBeginDate)
                {
                    continue;
                }
                // Overtime and casual-additional records are read as PeriodWork to get the
                // employee ID; every other type is read as PeriodRest.
                if (one.PrdType == PRD_TYPE.PT_OVERTIME || one.PrdType == PRD_TYPE.PT_CASUALADDITIONAL)
                {
                    index = getEmployeeIndex(((PeriodWork)one).EmployeeID);
                }
                else
                {
                    index = getEmployeeIndex(((PeriodRest)one).EmployeeID);
                }
                // The column is the truncated whole days from timeBegin to the adjustment start,
                // plus 4. With timeBegin on the 1st 00:00, an adjustment starting on the 3rd 14:00
                // goes to column 6.
                int j = (int)(one.PeriodBegin - timeBegin).TotalDays + 4;
                if (index != -1)
                {
                    // Unconfirmed overtime that the employee entered always shows the audit color.
                    // Later adjustments on the same day do not replace it, because of the audit
                    // check below.
                    if (one is PeriodWork && ((PeriodWork)one).OverSetType == OVER_SETTYPE.EMPLOYEE && ((PeriodWork)one).PrdStatus == OVERTIMESTATUS.UNCONFIRM)
                    {
                        gridArrange[index, j].View = auditView;
                    }
                    else if (gridArrange[index, j].View != auditView)
                    {
                        // A cell that already shows an adjustment color gets the multi-adjust
                        // color, which marks a second adjustment on that day.
                        if (gridArrange[index, j].View != whiteView &&
                            gridArrange[index, j].View !=  normalView &&
                            gridArrange[index, j].View !=  multiShiftView)
                        {
                            gridArrange[index, j].View = multiAdjustView;
                        }
                        else if (one.IsCheck == ADJUSTSOURCE.DOWNLOAD && one.PrdStatus != OVERTIMESTATUS.CONFIRMED)
                        {
                            // Downloaded records that are not yet confirmed get the web color in
                            // place of their type color.
                            gridArrange[index, j].View = webView;
                        }
                        else
                        {
                            // Otherwise the color follows the adjustment type; any other type
                            // keeps the shift color.
                            switch (one.PrdType)
                            {
                                case PRD_TYPE.PT_CASUALADDITIONAL:
                                    gridArrange[index, j].View = addView;
                                    break;
                                case PRD_TYPE.PT_BREAK:
                                    gridArrange[index, j].View = breakView;
                                    break;
                                case PRD_TYPE.PT_OUT:
                                    gridArrange[index, j].View = outView;
                                    break;
                                case PRD_TYPE.PT_OVERTIME:
                                    gridArrange[index, j].View = overtimeView;
                                    break;
                                case PRD_TYPE.PT_VACATION:
                                    gridArrange[index, j].View = vacationView;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            gridArrange.Refresh();
            this.Cursor = Cursors.Arrow;
        }

        public void UpdatePartOfAdjustInfo(object sender, AfterArrangeEventArgs args)
        {
            // Both times at MinValue mean the whole loaded period, as in UpdatePartOfArrangeInfo.
            if (args.TimeBegin == DateTime.MinValue && args.TimeEnd == DateTime.MinValue)
            {
                args.TimeBegin = timeBegin;
                args.TimeEnd = timeEnd;
            }
            // A range lying entirely before or after the loaded period changes nothing visible.
            // Otherwise it is clipped to the period below.
            if ((args.TimeBegin < timeBegin && args.TimeEnd < timeBegin)
                || (args.TimeEnd > timeEnd && args.TimeBegin > timeEnd)
                )
            {
                return;
            }
            if (args.TimeBegin < timeBegin)
            {
                args.TimeBegin = timeBegin;
            }
            if (args.TimeEnd > timeEnd)
            {
                args.TimeEnd = timeEnd;
            }
            // Both the adjustments and the shifts of the affected employees are fetched for the
            // clipped range.
            List<ArrangeShift> arrShifts;
            List<PeriodBase> adjusts;
            ((IArrangeDao)Login.remoteServer).Adjust_GetByEmpIDList(args.ArrangeEmployeeIDs, args.TimeBegin, args.TimeEnd, out adjusts, out arrShifts);

            // Rows of the currently selected employees are whitened first, then shifts and
            // adjustments are painted in that order. The multi-adjust test in
            // updateEmployeeAdjusts therefore starts from cells that hold only white or a shift
            // color.
            foreach (long empID in selectEmployeeIDs)
            {
                int i = getEmployeeIndex(empID);
                if (i != -1)
                {
                    updateArrInfoOfOneRow(i, args.TimeBegin, args.TimeEnd);
                }
            }

            foreach (ArrangeShift arrShift in arrShifts)
            {
                int i = getEmployeeIndex(arrShift.employeeShortInfo.EmployeeID);
                if (i != -1)
                {
                    // Shifts are painted across the whole changed range; adjustments follow, so
                    // their colors end up on top.
                    updateGridArrange(i, arrShift, false, false, args.TimeBegin, args.TimeEnd);
                }
            }

            updateEmployeeAdjusts(adjusts, args.TimeBegin, args.TimeEnd);

            updateListDetail();
        }

        private int getEmployeeIndex(long employeeID)
        {
            // Scans rows from 1 and compares the ID in each row's branch-cell Tag. It returns -1
            // for an employee not shown, which every caller checks.
            for (int i = 1; i < gridArrange.RowsCount; i++)
            {
                if ((Int64)(gridArrange[i, 0].Tag) == employeeID)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// True while the current selection started in the four employee columns.
        /// gridArrange_MouseUp uses it to choose between the selected ranges and the mouse range.
        /// </summary>
        private bool selectEmployee = false;

        private void gridArrange_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Compares the click X with the total width of the four fixed columns to tell an
                // employee-column click from a day-column click.
                if (e.X > gridArrange.Columns[0].Width + gridArrange.Columns[1].Width + gridArrange.Columns[2].Width+gridArrange.Columns[3].Width)
                {
                    selectEmployee = false;
                    gridArrange.Selection.ResetSelection(false);
                }
                else
                {
                    if (!selectEmployee)    //如果前面没有选择姓名，则需要将之前的
                    {
                        gridArrange.Selection.ResetSelection(false);
                    }
                    selectEmployee = true;
                }
            }
        }

        private void gridArrange_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                // A press outside all cells clears the employee list and tells subscribers that
                // the selection is empty.
                if (gridArrange.MouseDownPosition.Column == -1
                    && gridArrange.MouseDownPosition.Row == -1)
                {
                    selectEmployeeIDs.Clear();
                    updateListDetail();
                    return;
                }

                //点击灰色区域或者第一行 不触发列选，否则会触发
                if (gridArrange.MouseSelectionRange.Start.Row == -1&&
                    gridArrange.MouseDownPosition.Row==0&&
                    gridArrange.MouseDownPosition.Column<4)
                {
                    return;
                }
                // The employee list is rebuilt from scratch on every left mouse-up.
                selectEmployeeIDs.Clear();
                if (selectEmployee)
                {
                    SourceGrid.RangeRegion selection = gridArrange.Selection.GetSelectionRegion();
                    foreach (SourceGrid.Range oneRange in selection)
                    {
                        // In employee mode every selected range that starts in the employee
                        // columns is added, so the ID list can collect rows from several ranges.
                        if (oneRange.Start.Column <= 3)
                        {
                            setAttInforByRange(oneRange);
                        }
                    }
                }
                else
                {
                    ///新增240天以上时，gridArrange.MouseSelectionRange有时会返回一个起点与终点的行为-1，列为-1，list越界的问题；
                    SourceGrid.Range temp;
                    if (gridArrange.MouseSelectionRange.Start.Row == -1)
                    {
                        // Falls back to the single cell where the mouse was pressed.
                        temp = new SourceGrid.Range(gridArrange.MouseDownPosition.Row, gridArrange.MouseDownPosition.Column, gridArrange.MouseDownPosition.Row, gridArrange.MouseDownPosition.Column);
                    }
                    else
                    {
                        temp = gridArrange.MouseSelectionRange;
                    }
                    setAttInforByRange(temp);
                }
                updateListDetail();
            }
            // Runs on every mouse-up, so a right click acts on the selection left by the last left
            // click or arrow key.
            gridArrange_RightButtonClick(e);
        }

        private void updateListDetail()
        {
            // Sends the current employee list and time span; nothing happens when there are no
            // subscribers.
            if (selectAreaChange != null)
            {
                SelectAreaChangeArgs args = new SelectAreaChangeArgs();
                args.SelectEmployeeIDs = selectEmployeeIDs;
                args.SelecteTimeBegin = selecteTimeBegin;
                args.SelecteTimeEnd = selecteTimeEnd;
                selectAreaChange(this, args);
            }
        }

        private void setAttInforByRange(SourceGrid.Range range)
        {
            // A press on the header row selects every employee row within the same columns.
            // Clicking a day header therefore picks that day for all employees.
            if (range.Start.Row == 0)    //全选
            {
                gridArrange.Selection.ResetSelection(false);
                if (gridArrange.RowsCount == 1)
                    return;         //如果没有员工的话滚动条会上下碰撞之前隐藏的滚动条
                SourceGrid.Range tempRange = new SourceGrid.Range(1, range.Start.Column, gridArrange.RowsCount - 1, range.End.Column);
                gridArrange.Selection.SelectRange(tempRange, true);
                gridArrange.Selection.ActivePosition = tempRange.Start;
                range = tempRange;
            }

            int tempInt = 0;
            if (range.Start.Column < 4)   //如果选到员工
            {
                // A starting row of 0 is moved to 1, so the header is never read as an employee.
                tempInt=range.Start.Row;
                if (tempInt == 0)
                {
                    tempInt=1;
                }
                for (int i = tempInt; i <= range.End.Row; i++)
                {
                    // Duplicates are skipped because several ranges can cover the same row.
                    if (!selectEmployeeIDs.Contains((Int64)gridArrange[i, 0].Tag))
                    {
                        selectEmployeeIDs.Add((Int64)gridArrange[i, 0].Tag);
                    }
                }

                // Selects the rows across the employee columns and all day columns, so an employee
                // pick always spans the whole period.
                gridArrange.Selection.SelectRange(range, false);

                SourceGrid.Range r = new SourceGrid.Range(range.Start.Row, 0, range.End.Row, 3);
                gridArrange.Selection.SelectRange(r, true);

                r = new SourceGrid.Range(range.Start.Row, 4, range.End.Row, gridArrange.Columns.Count - 1);
                gridArrange.Selection.SelectRange(r, true);
                gridArrange.Selection.ActivePosition = r.Start;

                // The span starts at the first day column. In arrange mode it runs to the end of
                // AttRuleInfo.MAXDAY; in attendance mode it runs to 23:59:59 on the last loaded
                // day, so timeEnd on the 31st 10:00 gives the 31st 23:59:59.
                selecteTimeBegin = (DateTime)gridArrange[0, r.Start.Column].Tag;
                if (isArrange)
                {
                    selecteTimeEnd = AttRuleInfo.MAXDAY.Date.AddDays(1).AddSeconds(-1);
                }
                else
                {
                    selecteTimeEnd = timeEnd.Date.AddDays(1).AddSeconds(-1);
                }
            }
            else        //选到时间轴
            {
                // A selection in the day area also highlights the employee columns of the same
                // rows.
                SourceGrid.Range r = new SourceGrid.Range(range.Start.Row, 0, range.End.Row, 3);
                gridArrange.Selection.SelectRange(r, true);
                selecteTimeBegin = (DateTime)gridArrange[0, range.Start.Column].Tag;
                // The span runs from the first selected day's header date to one second before the
                // day after the last selected day. With headers at 00:00 on the 5th and the 7th,
                // this gives the 5th 00:00 to the 7th 23:59:59.
                selecteTimeEnd = ((DateTime)gridArrange[0, range.End.Column].Tag).AddDays(1).AddSeconds(-1);
                for (int i = range.Start.Row; i <= range.End.Row; i++)
                {
                    // The rows come from one range and the callers clear the list first, so each
                    // ID is added once.
                    selectEmployeeIDs.Add((Int64)gridArrange[i, 0].Tag);
                }
            }
        }

        private void gridArrange_RangePaint(SourceGrid.GridVirtual sender, SourceGrid.RangePaintEventArgs e)
        {
            // On every range paint, draws the selection border around each selected range and
            // skips ranges whose rectangle is empty.
            SourceGrid.RangeRegion region = gridArrange.Selection.GetSelectionRegion();
            if (region.IsEmpty())
            {
                return;
            }
            foreach (SourceGrid.Range r in region)
            {
                Rectangle rc = e.Grid.RangeToRectangle(r);
                if (rc != Rectangle.Empty)
                    gridArrange.Selection.Border.Draw(e.GraphicsCache, rc);
            }
        }

        private void gridArrange_KeyUp(object sender, KeyEventArgs e)
        {
            // An arrow-key move rebuilds the selection from the first selected range only, then
            // publishes it.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                SourceGrid.RangeRegion tempRegion = gridArrange.Selection.GetSelectionRegion();
                if (tempRegion.Count > 0)
                {
                    SourceGrid.Range range = tempRegion[0];
                    selectEmployeeIDs.Clear();
                    setAttInforByRange(range);
                    updateListDetail();
                }
            }
        }

        private void gridArrange_RightButtonClick(MouseEventArgs e)
        {
            // Arrange mode needs a selection and a click below the header row; the shift-change
            // dialog then opens at the pointer.
            if (e.Button == MouseButtons.Right && isArrange && selectEmployeeIDs.Count > 0 && e.Y > gridArrange.Rows[0].Height)
            {
                ChangeShiftList list = new ChangeShiftList(selectEmployeeIDs, selecteTimeBegin, selecteTimeEnd);
                list.StartPosition = FormStartPosition.Manual;
                list.Location = this.PointToScreen(e.Location);
                // When the dialog raises afterArrange, UpdatePartOfArrangeInfo repaints only the
                // affected rows and days.
                list.afterArrange += new ChangeShiftList.AfterArrangeEventHandler(this.UpdatePartOfArrangeInfo);
                // Moves the dialog to the left of or above the pointer when it would run past the
                // primary screen's working area.
                if (list.Location.X + list.Width > Screen.PrimaryScreen.WorkingArea.Width)
                {
                    list.Location = new Point(((Form)list).Location.X - list.Width, ((Form)list).Location.Y);
                }
                if (list.Location.Y + list.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    list.Location = new Point(((Form)list).Location.X, ((Form)list).Location.Y - list.Height);
                }

                // The dialog is modal and is disposed once it closes.
                using (list)
                {
                    list.ShowDialog();
                }
            }
            else if (e.Button == MouseButtons.Right && !isArrange)
            {
                if (selectEmployeeIDs.Count > 0 && e.Y > gridArrange.Rows[0].Height)
                {
                    //显示右键
                    if (this.ContextMenuStrip == null)
                    {
                        // The menu is assigned to the control and shown explicitly only once.
                        // After that, WinForms opens the control's ContextMenuStrip on right
                        // clicks by itself.
                        this.ContextMenuStrip = this.contextMenuStrip1;
                        this.ContextMenuStrip.Show(this.PointToScreen(e.Location));
                    }

                    // When the vacation rules were changed elsewhere with ADD, the vacation items
                    // are rebuilt. The flag is set back to NORMAL so the rebuild happens once per
                    // change.
                    if (MainForm.AttRules_Current.ratioChangeType == RATIOCHANGE_TYPE.ADD)
                    {
                        showVacation();
                        MainForm.AttRules_Current.ratioChangeType = RATIOCHANGE_TYPE.NORMAL;
                    }
                }
                else
                {
                    //隐藏右键
                    if (this.ContextMenuStrip != null)
                    {
                        // Without a selection, or on the header row, an open menu is closed.
                        this.ContextMenuStrip.Close();
                    }
                }
            }
        }

        private void dayBreakMenuItem_Click(object sender, System.EventArgs e)
        {
            // Day codes are -3 for break, -2 for out and -1 for trip; addNewDayAdjust treats any
            // other value as a vacation type.
            addNewDayAdjust(-3);
        }

        private void addNewDayAdjust(int type)
        {
            List<PeriodBase> days = new List<PeriodBase>();

            // Creates one full-day record per day of the selected span for each selected employee.
            // Two employees over the 5th 00:00 to the 7th 23:59:59 give six records.
            for (DateTime one = selecteTimeBegin; DateTime.Compare(one, selecteTimeEnd) <= 0; one = one.AddDays(1))
            {
                foreach (long employeeID in selectEmployeeIDs)
                {
                    PeriodBase day = new PeriodRest();
                    ((PeriodRest)day).EmployeeID = employeeID;
                    day.IsCheck = ADJUSTSOURCE.APPLICATION;
                    ((PeriodRest)day).ShiftDate = one;

                    switch (type)
                    {
                        case -3:        //旷工
                            day.PeriodName = ResPub.Att_Adjust_Break;
                            day.PrdType = PRD_TYPE.PT_BREAK;
                            break;
                        case -2:        //外出
                            day.PeriodName = ResPub.Arr_WebAttType_OfficialOut;
                            day.PrdType = PRD_TYPE.PT_OUT;
                            ((PeriodRest)day).RestType = (int)RESTTYPE.OUT;
                            break;
                        case -1:        //出差
                            day.PeriodName = ResPub.Att_Adjust_Trip;
                            day.PrdType = PRD_TYPE.PT_OUT;
                            ((PeriodRest)day).RestType = (int)RESTTYPE.TRIP;
                            break;
                        default:
                            // Vacation codes look up the rule with the same VacaType to get the
                            // name and rest type. With no match both stay unset; with several
                            // matches the last one wins.
                            day.PrdType = PRD_TYPE.PT_VACATION;
                            for (int i = 0; i < MainForm.AttRules_Current.listVacationShiftRatio.Count; i++)
                            {
                                if (type == MainForm.AttRules_Current.listVacationShiftRatio[i].VacaType)
                                {
                                    day.PeriodName = MainForm.AttRules_Current.listVacationShiftRatio[i].AbItemName;
                                    ((PeriodRest)day).RestType = MainForm.AttRules_Current.listVacationShiftRatio[i].VacaType;
                                }
                            }
                            
                            break;
                    }

                    // Records are stored already confirmed, as day adjustments. Each runs from the
                    // loop time to one second before the same time on the next day.
                    day.PrdStatus = OVERTIMESTATUS.CONFIRMED;
                    ((PeriodRest)day).IsDayAdjust = true;
                    day.PeriodBegin = one;
                    day.PeriodEnd = one.AddDays(1).AddSeconds(-1);
                    days.Add(day);
                }
            }
            // Saves all records in one call and reports the outcome. It then re-reads and repaints
            // the selected employees over the selected span.
            AddedAdjustReturningInfo returningInfo = adjustBusiness.addAdjustToDB(days);
            adjustBusiness.noticeUserResults(returningInfo);
            AfterArrangeEventArgs args = new AfterArrangeEventArgs(selectEmployeeIDs, selecteTimeBegin, selecteTimeEnd);
            this.UpdatePartOfAdjustInfo(this, args);
        }

        private void timeOvertimeMenuItem_Click(object sender, System.EventArgs e)
        {
            showNewAtt(0);
        }

        private void showNewAtt(int selectAdjust)
        {
            // Opens the time-adjustment dialog modally for the current selection, then disposes
            // it. The handlers pass 0 from the overtime item, 1 add, 2 break, 3 out and 4 trip,
            // and 5 onward from a vacation item by its list position.
            NewAtt newAtt = new NewAtt(selectEmployeeIDs, selecteTimeBegin, selecteTimeEnd, selectAdjust);
            newAtt.ShowDialog();
            newAtt.Dispose();
        }

        private void timeAddMenuItem_Click(object sender, System.EventArgs e)
        {
            showNewAtt(1);
        }

        private void timeBreakMenuItem_Click(object sender, System.EventArgs e)
        {
            showNewAtt(2);
        }

        private void timeOutMenuItem_Click(object sender, System.EventArgs e)
        {
            showNewAtt(3);
        }

        private void timeTripMenuItem_Click(object sender, System.EventArgs e)
        {
            showNewAtt(4);
        }

        private void dayOutMenuItem_Click(object sender, System.EventArgs e)
        {
            addNewDayAdjust(-2);
        }

        private void dayTripMenuItem_Click(object sender, System.EventArgs e)
        {
            addNewDayAdjust(-1);
        }

        #endregion
    }
}

/*
 * Lets the user arrange one run of days, shift by shift, for several employees of one branch at
 * once. The constructor loads every shift into a name lookup and into the grid's shift column, and
 * loads the branches; selecting the first branch fills the employee list, and fillDays builds one
 * grid row per day. Changing the first day or the day count rebuilds the rows, and each date that
 * is still in the range keeps its shift. On save, arrangesOf turns each checked employee's grid
 * into arrangements, the user is asked once if any employee already has arrangements in the range,
 * and every list goes to OperateArrange.SaveArr2DB in one call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Shift.OperationShift;
using Brilator.KMS.Remoting;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 非规律班次 (an irregular arrangement: for the chosen employees, a shift chosen day by day over a range of
    /// days; the days running with one shift become one arrangement, its cycle starting on their first day)
    /// </summary>
    public class NotRegulShift : Hangul_Form
    {
        private Label labelBranch;
        internal ComboBox comboBoxBranch;
        internal CheckedListBox checkedListBoxEmployee;
        private Label labelBegin;
        internal DateTimePicker dateTimePickerBegin;
        private Label labelDays;
        internal NumericUpDown upDownDays;
        internal DataGridView gridDays;
        private DataGridViewTextBoxColumn columnDate;
        private DataGridViewTextBoxColumn columnWeek;
        private DataGridViewComboBoxColumn columnShift;
        internal Button btnSave;
        private Button btnCancel;

        private List<BranchInfo> branches;
        private List<EmployeeInfo> employees = new List<EmployeeInfo>();
        /// <summary>
        /// Keyed by ShiftName. If two shifts share a name, the later one wins here, so both entries
        /// in the combo column map to that one shift.
        /// </summary>
        private readonly Dictionary<string, ShiftInfoBase> shiftsByName = new Dictionary<string, ShiftInfoBase>();

        public NotRegulShift()
        {
            InitializeComponent();
            List<ShiftInfoBase> shifts;
            ((IShiftDao)Login.remoteServer).Shift_GetAll(out shifts);
            // The empty entry lets a day have no shift. shiftOfRow returns null for it, so
            // arrangesOf leaves that day out.
            this.columnShift.Items.Add("");
            foreach (ShiftInfoBase shift in shifts)
            {
                this.shiftsByName[shift.ShiftName] = shift;
                this.columnShift.Items.Add(shift.ShiftName);
            }
            Login.remoteServer.Brch_GetAll(out this.branches);
            // comboBoxBranch is filled from this same list in the same order, so a combo index is
            // also an index into branches. comboBoxBranch_SelectedIndexChanged relies on that.
            this.branches.RemoveAll(delegate(BranchInfo b) { return b.BrchID == BranchInfo.RECYCLE_ID; });
            foreach (BranchInfo branch in this.branches)
            {
                this.comboBoxBranch.Items.Add(branch.BrchName);
            }
            if (this.branches.Count > 0)
            {
                // Setting SelectedIndex raises SelectedIndexChanged, which loads the employees.
                // With no branches left, the employee list stays empty.
                this.comboBoxBranch.SelectedIndex = 0;
            }
            this.dateTimePickerBegin.Value = DateTime.Today;
            // fillDays rebuilds all rows and keeps each date's shift, so running it again when the
            // picker's ValueChanged also fires does no harm.
            fillDays();
        }

        private void InitializeComponent()
        {
            this.labelBranch = new Label();
            this.comboBoxBranch = new ComboBox();
            this.checkedListBoxEmployee = new CheckedListBox();
            this.labelBegin = new Label();
            this.dateTimePickerBegin = new DateTimePicker();
            this.labelDays = new Label();
            this.upDownDays = new NumericUpDown();
            this.gridDays = new DataGridView();
            this.columnDate = new DataGridViewTextBoxColumn();
            this.columnWeek = new DataGridViewTextBoxColumn();
            this.columnShift = new DataGridViewComboBoxColumn();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.upDownDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDays)).BeginInit();
            this.SuspendLayout();
            // 
            // labelBranch
            // 
            this.labelBranch.AutoSize = true;
            this.labelBranch.Location = new Point(12, 15);
            this.labelBranch.Name = "labelBranch";
            this.labelBranch.Text = ResPub.ShiftUse_Column_Branch;
            // 
            // comboBoxBranch
            // 
            this.comboBoxBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxBranch.Location = new Point(80, 12);
            this.comboBoxBranch.Name = "comboBoxBranch";
            this.comboBoxBranch.Size = new Size(160, 21);
            this.comboBoxBranch.SelectedIndexChanged += new EventHandler(this.comboBoxBranch_SelectedIndexChanged);
            // 
            // checkedListBoxEmployee
            // 
            this.checkedListBoxEmployee.CheckOnClick = true;
            this.checkedListBoxEmployee.IntegralHeight = false;
            this.checkedListBoxEmployee.Location = new Point(12, 42);
            this.checkedListBoxEmployee.Name = "checkedListBoxEmployee";
            this.checkedListBoxEmployee.Size = new Size(228, 360);
            // 
            // labelBegin
            // 
            this.labelBegin.AutoSize = true;
            this.labelBegin.Location = new Point(256, 15);
            this.labelBegin.Name = "labelBegin";
            this.labelBegin.Text = ResPub.NotRegulShift_FirstDay;
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.Format = DateTimePickerFormat.Short;
            this.dateTimePickerBegin.Location = new Point(350, 12);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new Size(110, 21);
            this.dateTimePickerBegin.ValueChanged += new EventHandler(this.range_Changed);
            // 
            // labelDays
            // 
            this.labelDays.AutoSize = true;
            this.labelDays.Location = new Point(470, 15);
            this.labelDays.Name = "labelDays";
            this.labelDays.Text = ResPub.NotRegulShift_Days;
            // 
            // upDownDays
            // 
            this.upDownDays.Location = new Point(540, 12);
            this.upDownDays.Maximum = 62;
            this.upDownDays.Minimum = 1;
            this.upDownDays.Value = 7;
            this.upDownDays.Name = "upDownDays";
            this.upDownDays.Size = new Size(50, 21);
            this.upDownDays.ValueChanged += new EventHandler(this.range_Changed);
            // 
            // gridDays: 日期, 星期, 班次
            // 
            this.columnDate.HeaderText = ResPub.NotRegulShift_Date;
            this.columnDate.ReadOnly = true;
            this.columnDate.Width = 100;
            this.columnWeek.HeaderText = ResPub.Week_Zhou;
            this.columnWeek.ReadOnly = true;
            this.columnWeek.Width = 90;
            this.columnShift.HeaderText = ResPub.Shift_Column_Name;
            this.columnShift.Width = 150;
            this.gridDays.AllowUserToAddRows = false;
            this.gridDays.AllowUserToDeleteRows = false;
            this.gridDays.Columns.AddRange(new DataGridViewColumn[] { this.columnDate, this.columnWeek, this.columnShift });
            this.gridDays.Location = new Point(256, 42);
            this.gridDays.Name = "gridDays";
            this.gridDays.RowHeadersVisible = false;
            this.gridDays.Size = new Size(360, 360);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(460, 412);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.Text = ResPub.Emp_Save;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(541, 412);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = ResPub.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // NotRegulShift
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(628, 449);
            this.Controls.AddRange(new Control[] {
                this.labelBranch, this.comboBoxBranch, this.checkedListBoxEmployee, this.labelBegin, this.dateTimePickerBegin,
                this.labelDays, this.upDownDays, this.gridDays, this.btnSave, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NotRegulShift";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.NotRegulShift_Title;
            ((System.ComponentModel.ISupportInitialize)(this.upDownDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 部门的员工 (with its sub-branches), none checked
        /// </summary>
        private void comboBoxBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The clear drops every check, so a branch change always starts with no employee
            // chosen.
            this.checkedListBoxEmployee.Items.Clear();
            Login.remoteServer.Employee_GetByBrchID(this.branches[this.comboBoxBranch.SelectedIndex].BrchID, true, false, false,
                out this.employees, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));
            foreach (EmployeeInfo employee in this.employees)
            {
                // Items are added in the same order as this.employees, so checked index i is
                // employees[i]. btnSave_Click relies on that.
                this.checkedListBoxEmployee.Items.Add(employee.EmployeeCode + " " + employee.EmployeeName);
            }
        }

        private void range_Changed(object sender, EventArgs e)
        {
            fillDays();
        }

        /// <summary>
        /// 日期行 of the range; a day already listed keeps its shift
        /// </summary>
        private void fillDays()
        {
            // Maps each listed date, taken from the row Tag, to its shift cell. Example: the range
            // is the 1st to the 7th with a shift on the 3rd, and the first day moves to the 2nd.
            // The 3rd keeps its shift, the 1st drops out and the new 8th is empty.
            Dictionary<DateTime, object> chosen = new Dictionary<DateTime, object>();
            foreach (DataGridViewRow row in this.gridDays.Rows)
            {
                chosen[(DateTime)row.Tag] = row.Cells[2].Value;
            }
            this.gridDays.Rows.Clear();
            DateTime first = this.dateTimePickerBegin.Value.Date;
            // upDownDays runs from 1 to 62, so there is always at least one row. btnSave_Click
            // reads Rows[0] and the last row without checking.
            for (int i = 0; i < (int)this.upDownDays.Value; i++)
            {
                DateTime day = first.AddDays(i);
                // ((int)DayOfWeek + 6) % 7 + 1 turns Sunday = 0 … Saturday = 6 into Monday = 1 …
                // Sunday = 7. For example, Sunday: (0 + 6) % 7 + 1 = 7; Monday: (1 + 6) % 7 + 1 =
                // 1.
                int index = this.gridDays.Rows.Add(day.ToString("yyyy-MM-dd"), OperateString.GetWeekChsFromNumber(((int)day.DayOfWeek + 6) % 7 + 1),
                    chosen.ContainsKey(day) ? chosen[day] : "");
                // The Tag holds the midnight DateTime of the row. fillDays, arrangesOf and
                // btnSave_Click read it instead of parsing the date text.
                this.gridDays.Rows[index].Tag = day;
            }
        }

        private ShiftInfoBase shiftOfRow(int row)
        {
            string name = this.gridDays.Rows[row].Cells[2].Value as string;
            // A non-empty value can only be one of the column's items, and those were added from
            // shiftsByName keys, so the lookup finds it.
            return string.IsNullOrEmpty(name) ? null : this.shiftsByName[name];
        }

        /// <summary>
        /// 排班 of one employee: a run of days with one shift is one arrangement
        /// </summary>
        private List<ArrangeInfo> arrangesOf(EmployeeInfo employee)
        {
            List<ArrangeInfo> arranges = new List<ArrangeInfo>();
            // last is the arrangement being extended and lastShift is the shift of the row before.
            // Shifts are compared by reference, which works because every shift comes from the
            // single shiftsByName lookup.
            ArrangeInfo last = null;
            ShiftInfoBase lastShift = null;
            for (int i = 0; i < this.gridDays.Rows.Count; i++)
            {
                DateTime day = (DateTime)this.gridDays.Rows[i].Tag;
                ShiftInfoBase shift = shiftOfRow(i);
                if (shift == null)
                {
                    // A day with no shift ends the run, so the same shift after a gap starts a new
                    // arrangement.
                    last = null;
                }
                else if (last != null && shift == lastShift)
                {
                    // Moves the end to the last second of this day. Example: the 1st A, the 2nd A,
                    // the 3rd empty, the 4th A, the 5th B gives A from 00:00 on the 1st to
                    // 23:59:59 on the 2nd, then A on the 4th only, then B on the 5th only.
                    last.ShiftEndTime = day.AddDays(1).AddSeconds(-1);
                }
                else
                {
                    last = new ArrangeInfo();
                    last.EmployeeID = employee.EmployeeID;
                    last.ShiftID = shift.ShiftID;
                    last.ShiftType = shift.ShiftType;
                    last.ShiftBeginTime = day;
                    last.ShiftEndTime = day.AddDays(1).AddSeconds(-1);
                    // The cycle of the arrangement starts on the first day of its run.
                    last.BeginPeriodDate = day;
                    arranges.Add(last);
                }
                lastShift = shift;
            }
            return arranges;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a shift still being edited in a combo cell, so the last choice is read.
            this.gridDays.EndEdit();
            if (this.checkedListBoxEmployee.CheckedIndices.Count == 0)
            {
                MessageBox.Show(ResPub.NotRegulShift_NoEmployee, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<List<ArrangeInfo>> arrLists = new List<List<ArrangeInfo>>();
            foreach (int index in this.checkedListBoxEmployee.CheckedIndices)
            {
                arrLists.Add(arrangesOf(this.employees[index]));
            }
            // Every employee's list comes from the same grid and differs only in EmployeeID, so
            // all lists have the same count. Checking the first one covers them all.
            if (arrLists[0].Count == 0)
            {
                MessageBox.Show(ResPub.Arrange_NullShift, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            OperateArrange operateArrange = new OperateArrange();
            DateTime first = (DateTime)this.gridDays.Rows[0].Tag;
            // first and end cover the whole grid: from midnight on its first day to 23:59:59 on
            // its last day.
            DateTime end = ((DateTime)this.gridDays.Rows[this.gridDays.Rows.Count - 1].Tag).AddDays(1).AddSeconds(-1);
            foreach (List<ArrangeInfo> list in arrLists)
            {
                // list[0] exists because every list is non-empty. The question is asked at most
                // once. OK breaks out of the loop and goes on to save; Cancel leaves without
                // saving.
                if (operateArrange.arrExist(list[0].EmployeeID, first, end))
                {
                    if (MessageBox.Show(ResPub.Arrange_Add_DeleteOld_ask, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        return;
                    }
                    break;
                }
            }
            operateArrange.SaveArr2DB(arrLists);
            MessageBox.Show(ResPub.SaveSuccess, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}

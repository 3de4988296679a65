/*
 * Edits a normal shift: its cycle length and unit, the minutes that count as a whole or half day
 * of absence, whether a missed punch counts as absence, and which periods apply on each day of the
 * cycle. Setting Shift clones the given shift and loads the controls while the showing flag is
 * raised, so their change handlers neither resize the days nor mark the shift dirty. fitDays then
 * gives the shift one period list per cycle day and fills the day list; selecting a day calls
 * showDay, which checks that day's periods in periodListCheckBox. A click or key in the period
 * grid copies the checked periods into the selected day and raises AfterShiftNormalDirtyChange,
 * and reading Shift writes the control values back into the copy. Shift must be set before
 * SelectPeriods, because SelectPeriods only fills the days of a shift already held.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Shift.OperationShift;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Shift.UserInterface
{
    /// <summary>
    /// 正常班次明细 (a normal shift's cycle and the periods of each day of it, chosen from the periods)
    /// </summary>
    public class ShiftNormalDetail : UserControl
    {
        /// <summary>
        /// Has the same signature as EventHandler; it is raised only through setDirty.
        /// </summary>
        public delegate void ShiftNormalDirtyChange(object sender, EventArgs args);

        /// <summary>
        /// Raised when an edit makes the shift dirty (not when a shift or the periods are shown).
        /// </summary>
        public event ShiftNormalDirtyChange AfterShiftNormalDirtyChange;

        private Label labelCycle;
        private NumericUpDown upDownPeriod;
        private ComboBox comboBoxPeriodUnit;
        private Button btnNewPeriod;
        private Label labelAbsent2Day;
        private NumericUpDown upDownAbsent2Day;
        private Label labelAbsent2HalfDay;
        private NumericUpDown upDownAbsent2HalfDay;
        private CheckBox checkBoxLeak2Absent;
        private ListView listViewDays;
        private PeriodListCheckBox periodListCheckBox;

        /// <summary>
        /// The control's own clone of the shown shift, edited in place by every handler; null when
        /// no shift is shown.
        /// </summary>
        private ShiftInfo shift;
        /// <summary>
        /// Holds the caller's list itself, not a copy, so a period added by btnNewPeriod_Click also
        /// appears in the list the caller passed in.
        /// </summary>
        private List<PeriodNormal> periods = new List<PeriodNormal>();
        private bool shiftNormalDirty;
        /// <summary>
        /// True only inside the Shift setter, so the ValueChanged handlers ignore the values it
        /// assigns and fitDays runs once, after all controls are set.
        /// </summary>
        private bool showing;

        public ShiftNormalDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initial values such as upDownPeriod.Value = 1 and SelectedIndex = 0 are assigned before
        /// their handlers are attached, so building the control runs no change handling.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCycle = new Label();
            this.upDownPeriod = new NumericUpDown();
            this.comboBoxPeriodUnit = new ComboBox();
            this.btnNewPeriod = new Button();
            this.labelAbsent2Day = new Label();
            this.upDownAbsent2Day = new NumericUpDown();
            this.labelAbsent2HalfDay = new Label();
            this.upDownAbsent2HalfDay = new NumericUpDown();
            this.checkBoxLeak2Absent = new CheckBox();
            this.listViewDays = new ListView();
            this.periodListCheckBox = new PeriodListCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.upDownPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownAbsent2Day)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownAbsent2HalfDay)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCycle
            // 
            this.labelCycle.AutoSize = true;
            this.labelCycle.Location = new Point(3, 9);
            this.labelCycle.Name = "labelCycle";
            this.labelCycle.Text = ResPub.ShiftNormal_Cycle;
            // 
            // upDownPeriod
            // 
            this.upDownPeriod.Location = new Point(90, 6);
            this.upDownPeriod.Minimum = 1;
            this.upDownPeriod.Maximum = 31;
            this.upDownPeriod.Value = 1;
            this.upDownPeriod.Name = "upDownPeriod";
            this.upDownPeriod.Size = new Size(50, 21);
            this.upDownPeriod.ValueChanged += new EventHandler(this.cycle_Changed);
            // 
            // comboBoxPeriodUnit: in the order of PERIOD_UNIT
            // 
            this.comboBoxPeriodUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPeriodUnit.Items.AddRange(new object[] { ResPub.Day, ResPub.Week_Zhou, ResPub.Month });
            this.comboBoxPeriodUnit.Location = new Point(146, 6);
            this.comboBoxPeriodUnit.Name = "comboBoxPeriodUnit";
            this.comboBoxPeriodUnit.Size = new Size(80, 21);
            this.comboBoxPeriodUnit.SelectedIndex = 0;
            this.comboBoxPeriodUnit.SelectedIndexChanged += new EventHandler(this.cycle_Changed);
            // 
            // btnNewPeriod
            // 
            this.btnNewPeriod.Location = new Point(240, 5);
            this.btnNewPeriod.Name = "btnNewPeriod";
            this.btnNewPeriod.Size = new Size(100, 23);
            this.btnNewPeriod.Text = ResPub.Btn_NewPeriod;
            this.btnNewPeriod.UseVisualStyleBackColor = true;
            this.btnNewPeriod.Click += new EventHandler(this.btnNewPeriod_Click);
            // 
            // labelAbsent2Day, upDownAbsent2Day, labelAbsent2HalfDay, upDownAbsent2HalfDay: 旷工一天/半天的分钟数;
            // checkBoxLeak2Absent: 缺卡记旷工
            // 
            this.labelAbsent2Day.AutoSize = true;
            this.labelAbsent2Day.Location = new Point(3, 37);
            this.labelAbsent2Day.Name = "labelAbsent2Day";
            this.labelAbsent2Day.Text = ResPub.ShiftNormal_Absent2Day;
            this.upDownAbsent2Day.Location = new Point(200, 34);
            this.upDownAbsent2Day.Maximum = 1440;
            this.upDownAbsent2Day.Name = "upDownAbsent2Day";
            this.upDownAbsent2Day.Size = new Size(60, 21);
            this.upDownAbsent2Day.ValueChanged += new EventHandler(this.absent_Changed);
            this.labelAbsent2HalfDay.AutoSize = true;
            this.labelAbsent2HalfDay.Location = new Point(275, 37);
            this.labelAbsent2HalfDay.Name = "labelAbsent2HalfDay";
            this.labelAbsent2HalfDay.Text = ResPub.ShiftNormal_Absent2HalfDay;
            this.upDownAbsent2HalfDay.Location = new Point(395, 34);
            this.upDownAbsent2HalfDay.Maximum = 1440;
            this.upDownAbsent2HalfDay.Name = "upDownAbsent2HalfDay";
            this.upDownAbsent2HalfDay.Size = new Size(60, 21);
            this.upDownAbsent2HalfDay.ValueChanged += new EventHandler(this.absent_Changed);
            this.checkBoxLeak2Absent.AutoSize = true;
            this.checkBoxLeak2Absent.Location = new Point(3, 60);
            this.checkBoxLeak2Absent.Name = "checkBoxLeak2Absent";
            this.checkBoxLeak2Absent.Text = ResPub.ShiftNormal_Leak2Absent;
            this.checkBoxLeak2Absent.CheckedChanged += new EventHandler(this.absent_Changed);
            // 
            // listViewDays: 周期中的日子
            // 
            this.listViewDays.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.listViewDays.Columns.Add(ResPub.Day, 110);
            this.listViewDays.FullRowSelect = true;
            this.listViewDays.HeaderStyle = ColumnHeaderStyle.None;
            this.listViewDays.HideSelection = false;
            this.listViewDays.Location = new Point(3, 88);
            this.listViewDays.MultiSelect = false;
            this.listViewDays.Name = "listViewDays";
            this.listViewDays.Size = new Size(130, 216);
            this.listViewDays.View = View.Details;
            this.listViewDays.SelectedIndexChanged += new EventHandler(this.listViewDays_SelectedIndexChanged);
            // 
            // periodListCheckBox
            // 
            this.periodListCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.periodListCheckBox.Location = new Point(139, 88);
            this.periodListCheckBox.Name = "periodListCheckBox";
            this.periodListCheckBox.Size = new Size(490, 216);
            this.periodListCheckBox.GridPeriod.MouseClick += new MouseEventHandler(this.gridPeriod_Changed);
            this.periodListCheckBox.GridPeriod.KeyUp += new KeyEventHandler(this.gridPeriod_Changed);
            // 
            // ShiftNormalDetail
            // 
            this.Controls.Add(this.labelCycle);
            this.Controls.Add(this.upDownPeriod);
            this.Controls.Add(this.comboBoxPeriodUnit);
            this.Controls.Add(this.btnNewPeriod);
            this.Controls.Add(this.labelAbsent2Day);
            this.Controls.Add(this.upDownAbsent2Day);
            this.Controls.Add(this.labelAbsent2HalfDay);
            this.Controls.Add(this.upDownAbsent2HalfDay);
            this.Controls.Add(this.checkBoxLeak2Absent);
            this.Controls.Add(this.listViewDays);
            this.Controls.Add(this.periodListCheckBox);
            this.Name = "ShiftNormalDetail";
            this.Size = new Size(632, 307);
            ((System.ComponentModel.ISupportInitialize)(this.upDownPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownAbsent2Day)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownAbsent2HalfDay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 班次: setting shows it (a copy is edited; null shows an empty one-day shift; a new one, ShiftID -1 without
        /// absence limits, takes the rules' ones); reading gives the edited copy with its cycle, absence limits and the
        /// periods of each day
        /// </summary>
        public ShiftInfo Shift
        {
            // Returns the internal copy itself, so later edits in the control keep changing the
            // object a caller already holds.
            get
            {
                if (this.shift != null)
                {
                    this.shift.Period = (int)this.upDownPeriod.Value;
                    // The combo's index is cast straight to PERIOD_UNIT, so its items must stay in
                    // the enum's order.
                    this.shift.PeriodUnit = (PERIOD_UNIT)this.comboBoxPeriodUnit.SelectedIndex;
                    this.shift.Absent2Day = (int)PublicStaticMethod.TypedValue(this.upDownAbsent2Day);
                    this.shift.Absent2HalfDay = (int)PublicStaticMethod.TypedValue(this.upDownAbsent2HalfDay);
                    this.shift.IsLeak2Absent = this.checkBoxLeak2Absent.Checked;
                }
                return this.shift;
            }
            set
            {
                // Edits go to a clone, so the caller's shift changes only if it takes back the
                // result of the getter.
                this.shift = value == null ? null : (ShiftInfo)value.Clone();
                this.showing = true;
                if (this.shift != null)
                {
                    // fitDays pads this list, so a shift with no day lists still gets one empty
                    // list per day.
                    if (this.shift.ListPrdList == null)
                    {
                        this.shift.ListPrdList = new List<List<PeriodBase>>();
                    }
                    // NumericUpDown throws when Value is outside Minimum..Maximum, so the stored
                    // value is clamped first: a Period of 0 shows as 1, and 40 shows as 31.
                    this.upDownPeriod.Value = Math.Min(Math.Max(this.shift.Period, 1), (int)this.upDownPeriod.Maximum);
                    this.comboBoxPeriodUnit.SelectedIndex = (int)this.shift.PeriodUnit;
                    // Only an unsaved shift with no whole-day limit takes the first rule's
                    // defaults, and both limits are then replaced; a saved shift keeps a stored 0.
                    if (this.shift.ShiftID <= 0 && this.shift.Absent2Day == 0)
                    {
                        this.shift.Absent2Day = MainForm.AttRules_Current.listBasicInfo[0].AbsentAllDay;
                        this.shift.Absent2HalfDay = MainForm.AttRules_Current.listBasicInfo[0].AbsentHalfDay;
                    }
                    this.upDownAbsent2Day.Value = Math.Min(Math.Max(this.shift.Absent2Day, 0), (int)this.upDownAbsent2Day.Maximum);
                    this.upDownAbsent2HalfDay.Value = Math.Min(Math.Max(this.shift.Absent2HalfDay, 0), (int)this.upDownAbsent2HalfDay.Maximum);
                    this.checkBoxLeak2Absent.Checked = this.shift.IsLeak2Absent;
                }
                else
                {
                    // With no shift, the controls go back to a one-day cycle with no limits, and
                    // fitDays below only empties the day list.
                    this.upDownPeriod.Value = 1;
                    this.comboBoxPeriodUnit.SelectedIndex = 0;
                    this.upDownAbsent2Day.Value = 0;
                    this.upDownAbsent2HalfDay.Value = 0;
                    this.checkBoxLeak2Absent.Checked = false;
                }
                this.showing = false;
                // Runs after the cycle controls hold the new values, so dayCount sizes the days
                // for this shift.
                fitDays();
                // Clears the flag directly, so showing a shift raises no dirty event.
                this.ShiftNormalDirty = false;
            }
        }

        /// <summary>
        /// 所有时段 (the ones each day may choose from)
        /// </summary>
        public List<PeriodNormal> Periods
        {
            get
            {
                return this.periods;
            }
            set
            {
                // A null value becomes a new empty list; any other value is kept by reference.
                this.periods = value ?? new List<PeriodNormal>();
                this.periodListCheckBox.ListPeriod = this.periods;
                // Re-checks the selected day's periods against the new list.
                showDay();
            }
        }

        /// <summary>
        /// 选中的时段: those checked for the chosen day. Setting checks them, and gives them to each day
        /// of the shift that has none yet (a new shift takes the chosen periods on every day).
        /// </summary>
        public List<PeriodNormal> SelectPeriods
        {
            get
            {
                return this.periodListCheckBox.SelectedPeriod;
            }
            set
            {
                // A null value changes nothing, not even the checks shown.
                if (value == null)
                {
                    return;
                }
                if (this.shift != null)
                {
                    // Each empty day gets its own clones, and days that already have periods keep
                    // them: in a one-week shift with Monday to Friday set, only Saturday and
                    // Sunday receive the chosen periods.
                    foreach (List<PeriodBase> day in this.shift.ListPrdList)
                    {
                        if (day.Count == 0)
                        {
                            day.AddRange(copyPeriods(value));
                        }
                    }
                }
                showDay();
            }
        }

        /// <summary>
        /// 有未保存的修改
        /// </summary>
        public bool ShiftNormalDirty
        {
            get
            {
                return this.shiftNormalDirty;
            }
            set
            {
                // Unlike setDirty, setting this raises no event.
                this.shiftNormalDirty = value;
            }
        }

        /// <summary>
        /// 可以修改
        /// </summary>
        public bool ShiftNormalEnable
        {
            get
            {
                return this.upDownPeriod.Enabled;
            }
            set
            {
                // The day list stays enabled, so the days of a locked shift can still be browsed;
                // gridPeriod_Changed ignores the grid while it is disabled.
                this.upDownPeriod.Enabled = value;
                this.comboBoxPeriodUnit.Enabled = value;
                this.upDownAbsent2Day.Enabled = value;
                this.upDownAbsent2HalfDay.Enabled = value;
                this.checkBoxLeak2Absent.Enabled = value;
                this.btnNewPeriod.Enabled = value;
                this.periodListCheckBox.Enabled = value;
            }
        }

        /// <summary>
        /// 显示"新建时段"按钮
        /// </summary>
        public bool ShowBtnNewPeriod
        {
            get
            {
                return this.btnNewPeriod.Visible;
            }
            set
            {
                this.btnNewPeriod.Visible = value;
            }
        }

        /// <summary>
        /// Raises the event on every edit, even when the shift is already dirty.
        /// </summary>
        private void setDirty()
        {
            this.shiftNormalDirty = true;
            if (this.AfterShiftNormalDirtyChange != null)
            {
                this.AfterShiftNormalDirtyChange(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 周期中的天数: days, 7 a week, 31 a month
        /// </summary>
        private int dayCount()
        {
            // A month always counts 31 days: a 2-week cycle gives 14 days, and a 1-month cycle
            // gives 31.
            int period = (int)this.upDownPeriod.Value;
            switch ((PERIOD_UNIT)this.comboBoxPeriodUnit.SelectedIndex)
            {
                case PERIOD_UNIT.WEEK:
                    return period * 7;
                case PERIOD_UNIT.MONTH:
                    return period * 31;
                default:
                    return period;
            }
        }

        private string dayName(int index)
        {
            switch ((PERIOD_UNIT)this.comboBoxPeriodUnit.SelectedIndex)
            {
                case PERIOD_UNIT.WEEK:
                    // Day index 9 of a 2-week cycle takes the weekday name for 9 % 7 + 1 = 3 and
                    // the suffix for week 9 / 7 + 1 = 2; the suffix appears only when the cycle is
                    // longer than one unit.
                    return OperateString.GetWeekChsFromNumber(index % 7 + 1) + (this.upDownPeriod.Value > 1 ? " (" + ResPub.Week_Zhou + " " + (index / 7 + 1) + ")" : "");
                case PERIOD_UNIT.MONTH:
                    // Index 40 of a 2-month cycle gives day 40 % 31 + 1 = 10 of month 40 / 31 + 1
                    // = 2.
                    return ResPub.Day + " " + (index % 31 + 1) + (this.upDownPeriod.Value > 1 ? " (" + ResPub.Month + " " + (index / 31 + 1) + ")" : "");
                default:
                    return ResPub.Day + " " + (index + 1);
            }
        }

        /// <summary>
        /// The shift gets one period list a day of its cycle (days added empty, the ones past the end dropped).
        /// </summary>
        private void fitDays()
        {
            // The selection is read before the list is cleared, so the same day can be selected
            // again; with no selection it is taken as the first day.
            int selected = Math.Max(selectedDay(), 0);
            this.listViewDays.Items.Clear();
            if (this.shift == null)
            {
                showDay();
                return;
            }
            int count = dayCount();
            // When the cycle grows from 7 to 14 days, seven empty lists are added; when it shrinks
            // back, days 8 to 14 are removed along with their periods.
            while (this.shift.ListPrdList.Count < count)
            {
                this.shift.ListPrdList.Add(new List<PeriodBase>());
            }
            if (this.shift.ListPrdList.Count > count)
            {
                this.shift.ListPrdList.RemoveRange(count, this.shift.ListPrdList.Count - count);
            }
            for (int i = 0; i < count; i++)
            {
                this.listViewDays.Items.Add(dayName(i));
            }
            // count is at least 1 because the cycle is at least 1, and the old index is clamped:
            // day 20 becomes day 6 after shrinking to 7 days. Selecting the item runs showDay
            // through SelectedIndexChanged.
            this.listViewDays.Items[Math.Min(selected, count - 1)].Selected = true;
        }

        /// <summary>
        /// The chosen day's periods checked in the list.
        /// </summary>
        private void showDay()
        {
            // Only PeriodNormal entries are checked; any other PeriodBase entries of the day are
            // dropped once gridPeriod_Changed replaces that day's list.
            List<PeriodNormal> checks = new List<PeriodNormal>();
            int day = selectedDay();
            // With no shift, or with no day selected, an empty list is passed and nothing is
            // checked.
            if (this.shift != null && day >= 0 && day < this.shift.ListPrdList.Count)
            {
                foreach (PeriodBase period in this.shift.ListPrdList[day])
                {
                    if (period is PeriodNormal)
                    {
                        checks.Add((PeriodNormal)period);
                    }
                }
            }
            this.periodListCheckBox.SelectedPeriod = checks;
        }

        /// <summary>
        /// Clones each period, so the shift's days never share instances with the Periods list or
        /// with each other.
        /// </summary>
        private static List<PeriodBase> copyPeriods(List<PeriodNormal> chosen)
        {
            List<PeriodBase> copy = new List<PeriodBase>();
            foreach (PeriodNormal period in chosen)
            {
                copy.Add((PeriodBase)period.Clone());
            }
            return copy;
        }

        private void cycle_Changed(object sender, EventArgs e)
        {
            if (this.showing)
            {
                return;
            }
            // Runs even with no shift, in which case it only empties the day list; the shift is
            // marked dirty only when one is shown.
            fitDays();
            if (this.shift != null)
            {
                setDirty();
            }
        }

        private void absent_Changed(object sender, EventArgs e)
        {
            if (!this.showing && this.shift != null)
            {
                setDirty();
            }
        }

        /// <summary>
        /// 选中的日子 (-1: none)
        /// </summary>
        private int selectedDay()
        {
            // MultiSelect is off, so at most one index is selected.
            return this.listViewDays.SelectedIndices.Count == 0 ? -1 : this.listViewDays.SelectedIndices[0];
        }

        private void listViewDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            showDay();
        }

        /// <summary>
        /// A check box of the list was clicked or toggled by the space bar: the chosen day takes the checked periods.
        /// </summary>
        private void gridPeriod_Changed(object sender, EventArgs e)
        {
            int day = selectedDay();
            // Clicks and keys with no shift, with no day selected or on a disabled grid change
            // nothing.
            if (this.shift == null || day < 0 || !this.periodListCheckBox.Enabled)
            {
                return;
            }
            List<PeriodBase> chosen = copyPeriods(this.periodListCheckBox.SelectedPeriod);
            List<PeriodBase> old = this.shift.ListPrdList[day];
            // The periods are compared as sets of PeriodID, so any click that leaves the choice
            // unchanged marks nothing dirty: old {3,5} and checked {5,3} count as the same, while
            // {3,7} replaces the day.
            bool same = chosen.Count == old.Count;
            for (int i = 0; same && i < chosen.Count; i++)
            {
                same = old.Exists(delegate(PeriodBase p) { return p.PeriodID == chosen[i].PeriodID; });
            }
            if (!same)
            {
                // The day receives fresh clones of the checked periods, not the grid's own
                // objects.
                this.shift.ListPrdList[day] = chosen;
                setDirty();
            }
        }

        /// <summary>
        /// 新建时段: saved at once, then offered in the list
        /// </summary>
        private void btnNewPeriod_Click(object sender, EventArgs e)
        {
            PeriodNormal period = FormPeriodSet.NewPeriod();
            // The dialog edits the new period in place; when it is not closed with OK, the period
            // is discarded and the list stays as it was.
            using (FormPeriodSet form = new FormPeriodSet(period))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    this.periods.Add(period);
                    // The checks are saved before ListPeriod is reassigned and restored
                    // afterwards, so the current day's checks survive the refresh. The new period
                    // starts unchecked, and the shift is not marked dirty.
                    List<PeriodNormal> checks = this.periodListCheckBox.SelectedPeriod;
                    this.periodListCheckBox.ListPeriod = this.periods;
                    this.periodListCheckBox.SelectedPeriod = checks;
                }
            }
        }
    }
}

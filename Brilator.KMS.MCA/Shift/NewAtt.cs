/*
 * Builds a dialog that adds one attendance adjustment of a chosen kind to each given employee over
 * a begin-to-end time range. The constructor fills the type list with five fixed kinds, then one
 * entry per leave kind of the current attendance rules. A list index therefore maps to a kind
 * through the ADJUST_ constants, and from 5 on to the same position in the rules' leave list. On
 * OK, both times are cut to the minute and checked for order. NewAdjust then turns them into one
 * PeriodWork or PeriodRest per employee, and AttAdjustBusiness saves them together. Subscribers of
 * the static afterAdjustChange event are told only when at least one adjustment was added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Utils;
using Brilator.KMS.MCA.Arrange.Adjust;
using Brilator.KMS.MCA.Arrange.Business;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 新增考勤调整 (a timed adjustment for the chosen employees: overtime, missed punch, absence, out,
    /// business trip or one of the rule's leave kinds, from one time to another)
    /// </summary>
    public class NewAtt : Hangul_Form
    {
        /// <summary>
        /// 调整保存之后 (the employees and the days whose adjustments changed)
        /// </summary>
        public delegate void AfterAdjustChangeEventHandler(object sender, AfterArrangeEventArgs args);

        /// <summary>
        /// 调整保存之后发生 (the adjustment screen repaints its grid, the reports know their data changed)
        /// </summary>
        public static event AfterAdjustChangeEventHandler afterAdjustChange;

        /// <summary>
        /// 固定的调整种类 (the order of ArrangeAndAdjustInfoGrid's choices; leave kinds follow from 5 on)
        /// </summary>
        private const int ADJUST_OVERTIME = 0;
        private const int ADJUST_MISSEDPUNCH = 1;
        private const int ADJUST_BREAK = 2;
        private const int ADJUST_OUT = 3;
        private const int ADJUST_TRIP = 4;
        /// <summary>
        /// Index of the first leave kind: a list index i at or above 5 reads leave entry i - 5, so
        /// index 7 is the third leave kind.
        /// </summary>
        private const int ADJUST_VACATION = 5;

        /// <summary>
        /// The caller's chosen employees, used both to build one adjustment each and as the
        /// employee set in the event args.
        /// </summary>
        private List<long> employeeIDs;
        /// <summary>
        /// Does the database insert and the user notice for a whole batch of adjustments.
        /// </summary>
        private AttAdjustBusiness adjustBusiness = new AttAdjustBusiness();

        private Label labelEmployees;
        private Label labelType;
        internal ComboBox comboBoxType;
        private Label labelBegin;
        internal DateTimePicker dateTimeBegin;
        private Label labelEnd;
        internal DateTimePicker dateTimeEnd;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="employeeIDs">选中的员工</param>
        /// <param name="timeBegin">选中的起始时间</param>
        /// <param name="timeEnd">选中的结束时间</param>
        /// <param name="selectAdjust">0 加班, 1 缺卡, 2 旷工, 3 外出, 4 出差, 5 起 请假 (the rule's leave kinds in order)</param>
        public NewAtt(List<long> employeeIDs, DateTime timeBegin, DateTime timeEnd, int selectAdjust)
        {
            InitializeComponent();
            this.employeeIDs = employeeIDs;
            // Shows only how many employees were chosen, not who they are.
            this.labelEmployees.Text = string.Format(ResPub.NewAtt_Employees, employeeIDs.Count);

            this.comboBoxType.Items.Add(ResPub.Att_Adjust_OverTime);
            this.comboBoxType.Items.Add(ResPub.NewAtt_MissedPunch);
            this.comboBoxType.Items.Add(ResPub.Att_Adjust_Break);
            this.comboBoxType.Items.Add(ResPub.Arr_WebAttType_OfficialOut);
            this.comboBoxType.Items.Add(ResPub.Att_Adjust_Trip);
            // Without current rules no leave kinds are listed, so only indices 0 to 4 can be
            // chosen.
            if (MainForm.AttRules_Current != null)
            {
                foreach (VacationShiftRatioInfo vacation in MainForm.AttRules_Current.listVacationShiftRatio)
                {
                    this.comboBoxType.Items.Add(vacation.AbItemName);
                }
            }
            // An out-of-range index falls back to overtime: selectAdjust 6 with one leave kind
            // (six items, indices 0 to 5) gives 0.
            this.comboBoxType.SelectedIndex = selectAdjust < this.comboBoxType.Items.Count ? selectAdjust : 0;

            this.dateTimeBegin.Value = timeBegin;
            this.dateTimeEnd.Value = timeEnd;
        }

        private void InitializeComponent()
        {
            this.labelEmployees = new Label();
            this.labelType = new Label();
            this.comboBoxType = new ComboBox();
            this.labelBegin = new Label();
            this.dateTimeBegin = new DateTimePicker();
            this.labelEnd = new Label();
            this.dateTimeEnd = new DateTimePicker();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // labelEmployees
            // 
            this.labelEmployees.Location = new Point(12, 12);
            this.labelEmployees.Name = "labelEmployees";
            this.labelEmployees.Size = new Size(300, 18);
            // 
            // labelType
            // 
            this.labelType.Location = new Point(12, 42);
            this.labelType.Name = "labelType";
            this.labelType.Size = new Size(80, 18);
            this.labelType.Text = ResPub.NewAtt_Type;
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxType.Location = new Point(96, 39);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new Size(216, 21);
            // 
            // labelBegin
            // 
            this.labelBegin.Location = new Point(12, 72);
            this.labelBegin.Name = "labelBegin";
            this.labelBegin.Size = new Size(80, 18);
            this.labelBegin.Text = ResPub.NewAtt_Begin;
            // 
            // dateTimeBegin
            // 
            this.dateTimeBegin.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimeBegin.Format = DateTimePickerFormat.Custom;
            this.dateTimeBegin.Location = new Point(96, 69);
            this.dateTimeBegin.Name = "dateTimeBegin";
            this.dateTimeBegin.Size = new Size(216, 21);
            // 
            // labelEnd
            // 
            this.labelEnd.Location = new Point(12, 102);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new Size(80, 18);
            this.labelEnd.Text = ResPub.NewAtt_End;
            // 
            // dateTimeEnd
            // 
            this.dateTimeEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimeEnd.Format = DateTimePickerFormat.Custom;
            this.dateTimeEnd.Location = new Point(96, 99);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Size = new Size(216, 21);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(150, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(78, 25);
            this.btnOK.Text = ResPub.OK;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(234, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(78, 25);
            this.btnCancel.Text = ResPub.Cancel;
            // 
            // NewAtt
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(326, 174);
            this.Controls.Add(this.labelEmployees);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.labelBegin);
            this.Controls.Add(this.dateTimeBegin);
            this.Controls.Add(this.labelEnd);
            this.Controls.Add(this.dateTimeEnd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewAtt";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.NewAtt_Title;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 一个员工的调整 of the chosen kind over the chosen times
        /// </summary>
        private PeriodBase NewAdjust(long employeeID, int type, DateTime begin, DateTime end)
        {
            PeriodBase adjust;
            // Overtime and missed punch become work periods with both ends checked; every other
            // kind becomes a rest period.
            if (type == ADJUST_OVERTIME || type == ADJUST_MISSEDPUNCH)
            {
                PeriodWork work = new PeriodWork();
                work.EmployeeID = employeeID;
                work.PeriodBeginChk = true;
                work.PeriodEndChk = true;
                if (type == ADJUST_OVERTIME)
                {
                    // 加班申请: it waits for the overtime audit
                    work.PrdType = PRD_TYPE.PT_OVERTIME;
                    work.PeriodName = ResPub.Att_Adjust_OverTime;
                    work.OverSetType = OVER_SETTYPE.EMPLOYEE;
                    work.PrdStatus = OVERTIMESTATUS.UNCONFIRM;
                }
                else
                {
                    // 缺卡: its begin and end stand for the punches missed
                    work.PrdType = PRD_TYPE.PT_CASUALADDITIONAL;
                    work.PeriodName = ResPub.NewAtt_MissedPunch;
                    work.PrdStatus = OVERTIMESTATUS.CONFIRMED;
                }
                adjust = work;
            }
            else
            {
                PeriodRest rest = new PeriodRest();
                rest.EmployeeID = employeeID;
                // A rest period's shift date is the calendar day of the begin, even when the range
                // runs past midnight.
                rest.ShiftDate = begin.Date;
                rest.PrdStatus = OVERTIMESTATUS.CONFIRMED;
                switch (type)
                {
                    case ADJUST_BREAK:
                        rest.PrdType = PRD_TYPE.PT_BREAK;
                        rest.PeriodName = ResPub.Att_Adjust_Break;
                        break;
                    case ADJUST_OUT:
                        rest.PrdType = PRD_TYPE.PT_OUT;
                        rest.PeriodName = ResPub.Arr_WebAttType_OfficialOut;
                        rest.RestType = (int)RESTTYPE.OUT;
                        break;
                    case ADJUST_TRIP:
                        rest.PrdType = PRD_TYPE.PT_OUT;
                        rest.PeriodName = ResPub.Att_Adjust_Trip;
                        rest.RestType = (int)RESTTYPE.TRIP;
                        break;
                    default:
                        // Only indices 5 and up reach this branch, and they exist only when the
                        // constructor found current rules, so AttRules_Current is read again here;
                        // index 6 reads leave entry 1.
                        VacationShiftRatioInfo vacation = MainForm.AttRules_Current.listVacationShiftRatio[type - ADJUST_VACATION];
                        rest.PrdType = PRD_TYPE.PT_VACATION;
                        rest.PeriodName = vacation.AbItemName;
                        rest.RestType = vacation.VacaType;
                        break;
                }
                adjust = rest;
            }
            // Every adjustment made here is marked as coming from an application and carries the
            // full chosen begin and end.
            adjust.IsCheck = ADJUSTSOURCE.APPLICATION;
            adjust.PeriodBegin = begin;
            adjust.PeriodEnd = end;
            return adjust;
        }

        /// <summary>
        /// 保存: one adjustment for each chosen employee; an end before the begin is refused
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DateTime begin = this.dateTimeBegin.Value;
            // Seconds and milliseconds are dropped to match the minute-level picker format, so
            // 08:30:45.500 becomes 08:30:00.
            begin = begin.AddSeconds(-begin.Second).AddMilliseconds(-begin.Millisecond);
            DateTime end = this.dateTimeEnd.Value;
            end = end.AddSeconds(-end.Second).AddMilliseconds(-end.Millisecond);
            // Equal begin and end pass; only an end strictly earlier is refused, and the dialog
            // stays open.
            if (end < begin)
            {
                MessageBox.Show(ResPub.TimeSpan_Error, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<PeriodBase> adjusts = new List<PeriodBase>();
            foreach (long employeeID in this.employeeIDs)
            {
                adjusts.Add(NewAdjust(employeeID, this.comboBoxType.SelectedIndex, begin, end));
            }
            // All employees' adjustments go in one call, and the user sees its outcome before any
            // event fires.
            AddedAdjustReturningInfo returningInfo = this.adjustBusiness.addAdjustToDB(adjusts);
            this.adjustBusiness.noticeUserResults(returningInfo);
            // If nothing was added, the dialog stays open and listeners are not told.
            if (returningInfo.AddedAdjusts.Count == 0)
            {
                return;
            }
            if (afterAdjustChange != null)
            {
                // Listeners get whole days: from the begin's midnight to the last second of the
                // end's day, so 3rd 22:00 to 4th 06:00 gives 3rd 00:00:00 to 4th 23:59:59.
                afterAdjustChange(this, new AfterArrangeEventArgs(this.employeeIDs, begin.Date, end.Date.AddDays(1).AddSeconds(-1)));
            }
            // btnOK has no DialogResult of its own, so only this line closes the modal dialog with
            // OK, after a successful save.
            this.DialogResult = DialogResult.OK;
        }
    }
}

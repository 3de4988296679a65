/*
 * Edits one PeriodNormal in place as a modal dialog. The constructor turns the period's begin, end
 * and minute spans into absolute times in the editors. Moving the begin or end shifts its window
 * by the same amount. OK turns the editors back into a begin on AttRuleInfo.TODAY, an end that may
 * fall on the next day, a length and four spans, then checks the period and stores it through the
 * remote IShiftDao.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Shift.OperationShift;
using Brilator.KMS.MCA.Shift.ShiftBusiness;
using Brilator.KMS.Remoting;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 时段设置 (a period's name, times and sign-in/sign-out windows). The period given is edited in place;
    /// OK checks it (PeriodsVerify, and the shifts that use it must not get overlapping periods) and saves it
    /// on the server: a new one (PeriodID -1) gets its PeriodID there.
    /// </summary>
    public class FormPeriodSet : Hangul_Form
    {
        /// <summary>
        /// Minutes in a day; minutesBetween reduces time differences modulo this value.
        /// </summary>
        private const int MinutesOfDay = 24 * 60;

        /// <summary>
        /// The caller's own object: OK writes into it, so the caller sees the edited values and,
        /// for a new period, the PeriodID the server returned.
        /// </summary>
        private PeriodNormal period;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelBegin;
        private TimeEdit timeBegin;
        private Label labelEnd;
        private TimeEdit timeEnd;
        private CheckBox checkBoxBeginChk;
        private Label labelSignInFrom;
        private TimeEdit timeSignInFrom;
        private Label labelSignInUntil;
        private TimeEdit timeSignInUntil;
        private CheckBox checkBoxEndChk;
        private Label labelSignOutFrom;
        private TimeEdit timeSignOutFrom;
        private Label labelSignOutUntil;
        private TimeEdit timeSignOutUntil;
        private Button btnOK;
        private Button btnCancel;

        public FormPeriodSet(PeriodNormal period)
        {
            InitializeComponent();
            this.period = period;
            this.textBoxName.Text = period.PeriodName;
            // Begin and end are set before the windows, so their first EditValueChanged only
            // records the Tag and the window times set below are not shifted.
            this.timeBegin.Time = period.PeriodBegin;
            this.timeEnd.Time = period.PeriodEnd;
            this.checkBoxBeginChk.Checked = period.PeriodBeginChk;
            // Windows are kept as minute spans around the begin: begin 08:00 with BeginSpanBegin
            // 30 and BeginSpanEnd 15 shows sign-in from 07:30 until 08:15.
            this.timeSignInFrom.Time = period.PeriodBegin.AddMinutes(-period.BeginSpanBegin);
            this.timeSignInUntil.Time = period.PeriodBegin.AddMinutes(period.BeginSpanEnd);
            this.checkBoxEndChk.Checked = period.PeriodEndChk;
            this.timeSignOutFrom.Time = period.PeriodEnd.AddMinutes(-period.EndSpanBegin);
            this.timeSignOutUntil.Time = period.PeriodEnd.AddMinutes(period.EndSpanEnd);
            // PeriodID > 0 marks a stored period; NewPeriod gives -1.
            this.Text = period.PeriodID > 0 ? ResPub.PeriodSet_Modify_Title : ResPub.Btn_NewPeriod;
            // Setting Checked raises CheckedChanged only when the value changes, so this call also
            // enables or disables the editors when a check stays false.
            chk_CheckedChanged(null, null);
        }

        /// <summary>
        /// 新时段: 08:00--12:00 with sign-in and sign-out required, its windows the rule's spans
        /// </summary>
        public static PeriodNormal NewPeriod()
        {
            PeriodNormal p = new PeriodNormal();
            p.PeriodID = -1;
            p.PeriodName = ResPub.Btn_NewPeriod;
            p.PeriodBegin = AttRuleInfo.TODAY.AddHours(8);
            p.PeriodEnd = AttRuleInfo.TODAY.AddHours(12);
            p.PeriodBeginChk = true;
            p.PeriodEndChk = true;
            // Takes the first shift rule's spans, so it needs at least one entry in
            // listShiftRuleInfo; BeginSpanEnd and EndSpanBegin are not set here.
            p.BeginSpanBegin = MainForm.AttRules_Current.listShiftRuleInfo[0].SigninTimeSpan;
            p.EndSpanEnd = MainForm.AttRules_Current.listShiftRuleInfo[0].SignoutTimeSpan;
            p.PrdType = PRD_TYPE.NORMAL;
            return p;
        }

        private void InitializeComponent()
        {
            this.labelName = NewLabel(ResPub.Prd_PrdPro_PrdName, 12, 15);
            this.textBoxName = new TextBox();
            this.labelBegin = NewLabel(ResPub.Prd_PrdPro_PrdTimeBegin, 12, 45);
            this.timeBegin = NewTime("timeBegin", 130, 42);
            this.labelEnd = NewLabel(ResPub.Prd_PrdPro_PrdTimeEnd, 12, 75);
            this.timeEnd = NewTime("timeEnd", 130, 72);
            this.checkBoxBeginChk = new CheckBox();
            this.labelSignInFrom = NewLabel(ResPub.Prd_PrdPro_SignInTimeBegin, 30, 135);
            this.timeSignInFrom = NewTime("timeSignInFrom", 130, 132);
            this.labelSignInUntil = NewLabel(ResPub.Prd_PrdPro_SignInTimeEnd, 30, 165);
            this.timeSignInUntil = NewTime("timeSignInUntil", 130, 162);
            this.checkBoxEndChk = new CheckBox();
            this.labelSignOutFrom = NewLabel(ResPub.Prd_PrdPro_SignOutTimeBegin, 30, 225);
            this.timeSignOutFrom = NewTime("timeSignOutFrom", 130, 222);
            this.labelSignOutUntil = NewLabel(ResPub.Prd_PrdPro_SignOutTimeEnd, 30, 255);
            this.timeSignOutUntil = NewTime("timeSignOutUntil", 130, 252);
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.timeBegin.EditValueChanged += new EventHandler(this.time_EditValueChanged);
            this.timeEnd.EditValueChanged += new EventHandler(this.time_EditValueChanged);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new Point(130, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(150, 21);
            // 
            // checkBoxBeginChk
            // 
            this.checkBoxBeginChk.AutoSize = true;
            this.checkBoxBeginChk.Location = new Point(12, 105);
            this.checkBoxBeginChk.Name = "checkBoxBeginChk";
            this.checkBoxBeginChk.Text = ResPub.Prd_MustSignin;
            this.checkBoxBeginChk.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            // 
            // checkBoxEndChk
            // 
            this.checkBoxEndChk.AutoSize = true;
            this.checkBoxEndChk.Location = new Point(12, 195);
            this.checkBoxEndChk.Name = "checkBoxEndChk";
            this.checkBoxEndChk.Text = ResPub.Prd_MustSignout;
            this.checkBoxEndChk.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(124, 290);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = ResPub.OK;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(205, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = ResPub.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormPeriodSet
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(294, 327);
            this.Controls.AddRange(new Control[] {
                this.labelName, this.textBoxName, this.labelBegin, this.timeBegin, this.labelEnd, this.timeEnd,
                this.checkBoxBeginChk, this.labelSignInFrom, this.timeSignInFrom, this.labelSignInUntil, this.timeSignInUntil,
                this.checkBoxEndChk, this.labelSignOutFrom, this.timeSignOutFrom, this.labelSignOutUntil, this.timeSignOutUntil,
                this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPeriodSet";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static Label NewLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            // The label sits 3 pixels lower than the editor on the same row.
            label.Location = new Point(x, y + 3);
            label.Text = text;
            return label;
        }

        private static TimeEdit NewTime(string name, int x, int y)
        {
            TimeEdit time = new TimeEdit();
            time.Name = name;
            time.Location = new Point(x, y);
            time.Size = new Size(90, 21);
            // Only hours and minutes are edited; every later calculation uses TimeOfDay alone.
            time.Properties.Mask.EditMask = "HH:mm";
            return time;
        }

        /// <summary>
        /// The window editors are enabled only while their check box is set, but OK reads their
        /// spans either way.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            this.timeSignInFrom.Enabled = this.checkBoxBeginChk.Checked;
            this.timeSignInUntil.Enabled = this.checkBoxBeginChk.Checked;
            this.timeSignOutFrom.Enabled = this.checkBoxEndChk.Checked;
            this.timeSignOutUntil.Enabled = this.checkBoxEndChk.Checked;
        }

        /// <summary>
        /// The sign-in (sign-out) window moves with the begin (end), so its spans stay as they were shown
        /// </summary>
        private void time_EditValueChanged(object sender, EventArgs e)
        {
            TimeEdit time = (TimeEdit)sender;
            // Tag holds the previous time. When begin moves from 08:00 to 08:30, a sign-in window
            // of 07:30--08:15 becomes 08:00--08:45.
            if (time.Tag is DateTime)
            {
                TimeSpan moved = time.Time - (DateTime)time.Tag;
                // Any sender other than timeBegin is taken as timeEnd.
                TimeEdit from = time == this.timeBegin ? this.timeSignInFrom : this.timeSignOutFrom;
                TimeEdit until = time == this.timeBegin ? this.timeSignInUntil : this.timeSignOutUntil;
                from.Time = from.Time + moved;
                until.Time = until.Time + moved;
            }
            time.Tag = time.Time;
        }

        /// <summary>
        /// 两个时刻间的分钟数 (forwards over midnight)
        /// </summary>
        private static int minutesBetween(DateTime from, DateTime to)
        {
            // Dates are dropped, so the difference lies in -1439..1439 and the modulo brings it to
            // 0..1439: from 23:30 to 00:15 gives -1395, then 45.
            int minutes = (int)(to.TimeOfDay - from.TimeOfDay).TotalMinutes;
            return ((minutes % MinutesOfDay) + MinutesOfDay) % MinutesOfDay;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.period.PeriodName = this.textBoxName.Text;
            // The editors' dates are ignored and both times are rebased on TODAY.
            this.period.PeriodBegin = AttRuleInfo.TODAY + this.timeBegin.Time.TimeOfDay;
            // an end earlier than the begin is on the next day (22:00--06:00)
            this.period.PeriodEnd = AttRuleInfo.TODAY + this.timeEnd.Time.TimeOfDay;
            if (this.period.PeriodEnd < this.period.PeriodBegin)
            {
                this.period.PeriodEnd = this.period.PeriodEnd.AddDays(1.0);
            }
            // For 22:00--06:00, the end moves to the next day and the length is 480.
            this.period.PeriodLen = (int)(this.period.PeriodEnd - this.period.PeriodBegin).TotalMinutes;
            this.period.PeriodBeginChk = this.checkBoxBeginChk.Checked;
            this.period.BeginSpanBegin = minutesBetween(this.timeSignInFrom.Time, this.timeBegin.Time);
            this.period.BeginSpanEnd = minutesBetween(this.timeBegin.Time, this.timeSignInUntil.Time);
            this.period.PeriodEndChk = this.checkBoxEndChk.Checked;
            this.period.EndSpanBegin = minutesBetween(this.timeSignOutFrom.Time, this.timeEnd.Time);
            this.period.EndSpanEnd = minutesBetween(this.timeEnd.Time, this.timeSignOutUntil.Time);
            this.period.PrdType = PRD_TYPE.NORMAL;
            // When the check fails, focus goes to the name and the dialog stays open.
            if (!PeriodsVerify.PrdNormalValid(this.period, true))
            {
                this.textBoxName.Focus();
                return;
            }
            if (this.period.PeriodID > 0)
            {
                // the shifts that use the period must keep their days free of overlaps
                if (!new OperateShift().IsUsedPrdModified(this.period))
                {
                    // When this returns false, nothing is saved and the dialog stays open.
                    return;
                }
                ((IShiftDao)Login.remoteServer).Prd_Modify(this.period);
            }
            else
            {
                // The server assigns the ID, and it is written back into the caller's period.
                this.period.PeriodID = ((IShiftDao)Login.remoteServer).Prd_Add(this.period);
            }
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}

/*
 * Lets the user pick the day its cycle starts for each normal shift whose Period exceeds 1, for
 * arrangements the caller is about to save. The constructor builds the form and then scans the
 * passed lists. It creates one label and date picker row per qualifying shift and groups that
 * shift's arrangements. Each picker starts at the earliest begin date among its shift's
 * arrangements. Only clicking OK copies the picked dates onto the grouped arrangements; Cancel
 * leaves them untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Shift.UserInterface
{
    /// <summary>
    /// 排班周期设置 (the first day of the cycle of each arranged normal shift that repeats over
    /// several days): OK writes it to BeginPeriodDate of those arrangements; without OK they keep
    /// their own, and the cycle starts on the arrangement's first day.
    /// </summary>
    public class ArrangePeriodSetting : Hangul_Form
    {
        /// <summary>
        /// 待保存的排班
        /// </summary>
        private List<List<ArrangeInfo>> arrLists;

        /// <summary>
        /// 每个多天周期的正常班次的排班 (by shift ID)
        /// </summary>
        private Dictionary<long, List<ArrangeInfo>> periodArranges = new Dictionary<long, List<ArrangeInfo>>();

        /// <summary>
        /// 每个班次的周期起始日 (by shift ID)
        /// </summary>
        private Dictionary<long, DateTimePicker> datePickers = new Dictionary<long, DateTimePicker>();

        private Label label_Hint;
        private Label label_Shift;
        private Label label_BeginDate;
        private Panel panel_Shift;
        private Button button_OK;
        private Button button_Cancel;

        /// <summary>
        /// arrLists must be non-null, and InitializeComponent must run first because
        /// LoadPeriodShifts adds rows into panel_Shift.
        /// </summary>
        public ArrangePeriodSetting(List<List<ArrangeInfo>> arrLists)
        {
            InitializeComponent();

            this.arrLists = arrLists;
            LoadPeriodShifts();
        }

        /// <summary>
        /// 找出正常班次（含智能排班中的正常班次）周期大于1的排班, one row per shift
        /// </summary>
        private void LoadPeriodShifts()
        {
            List<ShiftInfoBase> shifts;
            Login.remoteServer.Shift_GetAll(out shifts);
            // Only normal shifts are kept and cast to ShiftInfo, since Period is read from that
            // type.
            Dictionary<long, ShiftInfo> normalShifts = new Dictionary<long, ShiftInfo>();
            foreach (ShiftInfoBase shift in shifts)
            {
                if (shift.ShiftType == SHIFT_TYPE.NORMAL)
                {
                    normalShifts[shift.ShiftID] = (ShiftInfo)shift;
                }
            }

            foreach (List<ArrangeInfo> list in this.arrLists)
            {
                foreach (ArrangeInfo info in list)
                {
                    // The arrangement's own type may be normal, intelligent or -1, but its shift
                    // ID must resolve to a normal shift with Period above 1; other arrangements
                    // get no row.
                    if ((info.ShiftType == SHIFT_TYPE.NORMAL || info.ShiftType == SHIFT_TYPE.INTEL || (int)info.ShiftType == -1)
                        && normalShifts.ContainsKey(info.ShiftID) && normalShifts[info.ShiftID].Period > 1)
                    {
                        // The first arrangement of a shift creates its row, seeded with that
                        // arrangement's begin date.
                        if (!this.periodArranges.ContainsKey(info.ShiftID))
                        {
                            this.periodArranges.Add(info.ShiftID, new List<ArrangeInfo>());
                            AddShiftRow(normalShifts[info.ShiftID], info.ShiftBeginTime.Date);
                        }
                        this.periodArranges[info.ShiftID].Add(info);
                        // Moves the picker back to the earliest begin date: if a shift's
                        // arrangements begin on day 5 and then day 3, the picker ends on day 3.
                        if (info.ShiftBeginTime.Date < this.datePickers[info.ShiftID].Value)
                        {
                            this.datePickers[info.ShiftID].Value = info.ShiftBeginTime.Date;
                        }
                    }
                }
            }
        }

        private void AddShiftRow(ShiftInfo shift, DateTime beginDate)
        {
            // Rows are 28 pixels apart, counted from pickers already added, so the picker must be
            // registered after layout. The third row has top 60, and its label sits 3 pixels lower
            // at 63.
            int top = 4 + 28 * this.datePickers.Count;
            Label label = new Label();
            label.AutoEllipsis = true;
            label.Location = new Point(4, top + 3);
            label.Size = new Size(190, 20);
            label.Text = shift.ShiftName;
            this.panel_Shift.Controls.Add(label);

            DateTimePicker picker = new DateTimePicker();
            picker.Format = DateTimePickerFormat.Short;
            picker.Location = new Point(200, top);
            picker.Size = new Size(130, 21);
            picker.Value = beginDate;
            this.panel_Shift.Controls.Add(picker);
            this.datePickers.Add(shift.ShiftID, picker);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<long, List<ArrangeInfo>> pair in this.periodArranges)
            {
                foreach (ArrangeInfo info in pair.Value)
                {
                    // Only the date part is stored. Because button_OK has DialogResult OK, the
                    // form closes after this handler runs.
                    info.BeginPeriodDate = this.datePickers[pair.Key].Value.Date;
                }
            }
        }

        private void InitializeComponent()
        {
            this.label_Hint = new Label();
            this.label_Shift = new Label();
            this.label_BeginDate = new Label();
            this.panel_Shift = new Panel();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_Hint
            // 
            this.label_Hint.Location = new Point(12, 9);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(360, 32);
            this.label_Hint.Text = ResPub.ArrangePeriodSetting_Hint;
            // 
            // label_Shift
            // 
            this.label_Shift.Location = new Point(16, 44);
            this.label_Shift.Name = "label_Shift";
            this.label_Shift.Size = new Size(190, 18);
            this.label_Shift.Text = ResPub.ArrangePeriodSetting_Shift;
            // 
            // label_BeginDate
            // 
            this.label_BeginDate.Location = new Point(212, 44);
            this.label_BeginDate.Name = "label_BeginDate";
            this.label_BeginDate.Size = new Size(160, 18);
            this.label_BeginDate.Text = ResPub.ArrangePeriodSetting_BeginDate;
            // 
            // panel_Shift
            // 
            this.panel_Shift.AutoScroll = true;
            this.panel_Shift.BorderStyle = BorderStyle.Fixed3D;
            this.panel_Shift.Location = new Point(12, 64);
            this.panel_Shift.Name = "panel_Shift";
            this.panel_Shift.Size = new Size(360, 180);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(210, 254);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(78, 25);
            this.button_OK.Text = ResPub.OK;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(294, 254);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(78, 25);
            this.button_Cancel.Text = ResPub.Cancel;
            // 
            // ArrangePeriodSetting
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(384, 291);
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.label_Shift);
            this.Controls.Add(this.label_BeginDate);
            this.Controls.Add(this.panel_Shift);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArrangePeriodSetting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.ArrangePeriodSetting_Title;
            this.ResumeLayout(false);
        }
    }
}

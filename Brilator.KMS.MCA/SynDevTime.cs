/*
 * Provides a WinForms dialog for one device with two tasks: pushing the computer's current time to
 * it, and editing its entry in the auto-sync schedule shared by all devices. On load the schedule
 * is read into devSynTimeConfs and RefreshUI copies this device's entry into the checkbox, radios,
 * day combos and time editors. The OK button reads those controls back into a new entry, replaces
 * the device's old entry and saves the whole schedule. The three radios share one handler that
 * enables the controls for the chosen interval and fills empty ones with defaults. btnSynTime
 * works apart from the schedule and writes a log entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Brilator.KMS.Utils;
using Brilator.KMS.Domain;
using Brilator.KMS.Config;
using Brilator.KMS.Types;
using Brilator.FaceID.HWDeviceOperation;
namespace Brilator.KMS.MCA
{
    /// <summary>
    /// Dialog for one device: pushes the computer's clock to it and edits that device's entry in
    /// the saved auto-sync schedule.
    /// </summary>
    public  class SynDevTime : Hangul_Form
    {
        /// <summary>
        /// Stores the device that every handler works on; nothing reads it before the Load event.
        /// </summary>
        public SynDevTime(DevInfoEx di)
        {
            InitializeComponent();

            this.di = di;
        }
        /// <summary>
        /// Runs through the Load event attached in InitializeComponent, after the constructor has
        /// set di.
        /// </summary>
        private void SynDevTime_Load(object sender, EventArgs e)
        {

            // Must be loaded before RefreshUI, which looks up this device in it.
            devSynTimeConfs = ConfigHelper.GetDevAutoSynTimeConfsConfig();

            // The designer checks rbEveryday before IntervalCheckedChanged is attached, so that
            // handler never ran for the initial state and the default time has to be filled in
            // here.
            if (rbEveryday.Checked == true && teDaily.EditValue == null)
                teDaily.EditValue = new DateTime(2000, 1, 1, 8, 0, 0).ToString("HH:mm");

            RefreshUI();
           
        }

        /// <summary>
        /// Shows the saved schedule for this device, or shows auto-sync as off when the device has
        /// no entry.
        /// </summary>
        private void RefreshUI()
        {
            // A negative index means the schedule has no entry for this device.
            int index = devSynTimeConfs.IndexOf(di);
            if (index >= 0)
            {
                DevAutoSynTimeConf devSynTimeConf = devSynTimeConfs.DevSynTimeList[index];


                cbAutoSynTime.Checked = devSynTimeConf.AutoSynTime;

                // With auto-sync off, the interval radios and editors keep their designer state.
                if (devSynTimeConf.AutoSynTime == false)
                    return;

                // All three editors are cleared so only the saved interval shows a stored time.
                // The others get the 08:00 default when their radio is chosen.
                teDaily.EditValue = teWeekly.EditValue = teMonthly.EditValue = null;

                // An unknown IntervalStyle matches no case, so the editors stay cleared and the
                // radio choice is unchanged.
                switch (devSynTimeConf.IntervalStyle)
                {
                    case SynTimeStyle.Daily:
                        // The radio is checked before the time is set, so the saved time replaces
                        // any default that IntervalCheckedChanged fills in.
                        rbEveryday.Checked = true;
                        // HH:mm gives 24-hour text; a saved 14:05 shows as "14:05", and the date
                        // part is dropped.
                        teDaily.EditValue = devSynTimeConf.SynTime.ToString("HH:mm");
                        break;
                    case SynTimeStyle.Weekly:
                        rbWeekly.Checked = true;
                        // Index is the zero-based combo position, so the order of the resource
                        // items must not change.
                        cbWeekly.SelectedIndex = devSynTimeConf.Index;
                        teWeekly.EditValue = devSynTimeConf.SynTime.ToString("HH:mm");
                        break;
                    case SynTimeStyle.Monthly:
                        rbMonthly.Checked = true;
                        cbMonthly.SelectedIndex = devSynTimeConf.Index;
                        teMonthly.EditValue = devSynTimeConf.SynTime.ToString("HH:mm");
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Setting Checked to a value it already has raises no CheckedChanged event, so the
                // group is disabled directly.
                cbAutoSynTime.Checked = false;
                gpSetSynTimeRule.Enabled = false;
            }
        }

        /// <summary>
        /// Sends one timestamp, taken once, to the device and shows that same value to the user.
        /// The log entry is written only if the device call does not throw.
        /// </summary>
        private void btnSynTime_Click(object sender, EventArgs e)
        {
            DateTime dt = System.DateTime.Now;
            try
            {
                // The timestamp goes to the device first, so the confirmation and the log entry
                // only follow a call that returned.
                DeviceOperation.SetDeviceInfo(di, dt);
                MessageBox.Show(ResPub.Dev_TimeSync + dt.ToString(),ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The log text fills the device ID, name and IP address into DevLog_SynTime and
                // records the signed-in admin's name; this call is inside the same try as the
                // device call.
                Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.SysLogType_24_DevSyncTime, 
                    String.Format(ResPub.DevLog_SynTime, 
                    di.DevID, di.DevName, di.IPAddress), MainForm.onlineUser.AdminName));
            }
            catch (Exception ex)
            {
                // The error message shows the device ID and the exception text; the dialog stays
                // open so the user can retry.
                MessageBox.Show(String.Format(ResPub.Dev_SynTimeError, di.DevID, ex.Message),ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Builds a fresh entry from the controls. Each chosen interval must have its day and time
        /// before anything is saved.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (devSynTimeConfs == null || devSynTimeConfs.DevSynTimeList == null)
                devSynTimeConfs.DevSynTimeList = new List<DevAutoSynTimeConf>();

            if (di == null)
                return;

            // Fields that the chosen branch does not set, such as Index for Daily, keep the values
            // the constructor gives them.
            DevAutoSynTimeConf devSynTimeConf = new DevAutoSynTimeConf(di);

            // This is stored even when unchecked, along with the interval that is currently
            // selected.
            devSynTimeConf.AutoSynTime = cbAutoSynTime.Checked;

            if (rbEveryday.Checked == true)
            {
                if (teDaily.EditValue == null)
                {
                    MessageBox.Show(ResPub.DevTip_TimeNotSet, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    teDaily.Focus();
                    return;
                }

                devSynTimeConf.IntervalStyle = SynTimeStyle.Daily;
                // Only the time of day matters here, because RefreshUI reads it back through
                // HH:mm.
                devSynTimeConf.SynTime = teDaily.Time;
            }
            else if (rbWeekly.Checked == true)
            {
                if (cbWeekly.SelectedIndex < 0)
                {
                    MessageBox.Show(ResPub.DevTip_DayNotSet, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cbWeekly.Focus();
                    return;
                }
                if (teWeekly.EditValue == null)
                {
                    MessageBox.Show(ResPub.DevTip_TimeNotSet, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    teWeekly.Focus();
                    return;
                }

                devSynTimeConf.IntervalStyle = SynTimeStyle.Weekly;
                // The stored day is the combo position, so the second weekday item is saved as 1.
                devSynTimeConf.Index = cbWeekly.SelectedIndex;
                devSynTimeConf.SynTime = teWeekly.Time;
            }
            else if (rbMonthly.Checked == true)
            {
                if (cbMonthly.SelectedIndex < 0)
                {
                    MessageBox.Show(ResPub.DevTip_DayNotSet, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cbMonthly.Focus();
                    return;
                }
                if (teMonthly.EditValue == null)
                {
                    MessageBox.Show(ResPub.DevTip_TimeNotSet, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    teMonthly.Focus();
                    return;
                }

                devSynTimeConf.IntervalStyle = SynTimeStyle.Monthly;
                // The 31 day items give indexes 0 to 30, and the first item is 0.
                devSynTimeConf.Index = cbMonthly.SelectedIndex;
                devSynTimeConf.SynTime = teMonthly.Time;
            }

            // Remove then add keeps one entry per device. The updated entry ends up last in the
            // list.
            int index = devSynTimeConfs.IndexOf(di);
            if (index >= 0)
              devSynTimeConfs.DevSynTimeList.RemoveAt(index);
            devSynTimeConfs.DevSynTimeList.Add(devSynTimeConf);

            // The whole config is saved and the dialog stays open.
            ConfigHelper.SaveConfig(devSynTimeConfs);

            MessageBox.Show(ResPub.DevTip_HaveSet, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        private void cbAutoSynTime_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group box turns off every radio, combo and editor inside it. The
            // per-interval enabled states set by IntervalCheckedChanged are kept for when it is
            // enabled again.
            gpSetSynTimeRule.Enabled = cbAutoSynTime.Checked;
        }

        /// <summary>
        /// Shared by all three radios, so it runs for both the unchecked and the checked one. Each
        /// step only fills empty values, so running it twice is harmless.
        /// </summary>
        private void IntervalCheckedChanged(object sender, EventArgs e)
        {
            // Only the checked interval's label and editors stay enabled, and lblExtraMemo follows
            // the monthly choice.
            lblDaily.Enabled = teDaily.Enabled = rbEveryday.Checked;
            lblWeekly.Enabled = teWeekly.Enabled = cbWeekly.Enabled = rbWeekly.Checked;
            lblMonthly.Enabled = teMonthly.Enabled = cbMonthly.Enabled = lblExtraMemo.Enabled = rbMonthly.Checked;

            if (rbEveryday.Checked == true)
            {
                if (teDaily.EditValue == null)
                    teDaily.EditValue = new DateTime(2000, 1, 1, 8, 0, 0).ToString("HH:mm");                
            }
            else if (rbWeekly.Checked == true)
            {
                // Defaults to the second of the seven weekday items.
                if (cbWeekly.SelectedIndex < 0)
                    cbWeekly.SelectedIndex = 1;

                if (teWeekly.EditValue == null)
                    teWeekly.EditValue = new DateTime(2000, 1, 1, 8, 0, 0).ToString("HH:mm");
            }
            else if (rbMonthly.Checked == true)
            {
                // Defaults to the first of the 31 day items.
                if (cbMonthly.SelectedIndex < 0)
                    cbMonthly.SelectedIndex = 0;

                if (teMonthly.EditValue == null)
                    teMonthly.EditValue = new DateTime(2000, 1, 1, 8, 0, 0).ToString("HH:mm");
            }
          
        }


        /// <summary>
        /// The device this dialog edits. It is the lookup key for IndexOf, the argument to
        /// SetDeviceInfo and the owner of any new schedule entry.
        /// </summary>
        DevInfoEx di;

        /// <summary>
        /// Holds every device's schedule entry, not just this one. It is loaded in SynDevTime_Load,
        /// changed in btnOk_Click and saved whole by ConfigHelper.SaveConfig.
        /// </summary>
        DevAutoSynTimeConfs devSynTimeConfs;

        #region Component Designer generated code

        private IContainer components;

        /// <summary>
        /// Disposes designer components only when called with disposing true, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynDevTime));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnSynTime = new System.Windows.Forms.Button();
            this.gpSetSynTimeRule = new System.Windows.Forms.GroupBox();
            this.cbMonthly = new System.Windows.Forms.ComboBox();
            this.cbWeekly = new System.Windows.Forms.ComboBox();
            this.lblExtraMemo = new System.Windows.Forms.Label();
            this.lblMonthly = new System.Windows.Forms.Label();
            this.rbMonthly = new System.Windows.Forms.RadioButton();
            this.lblWeekly = new System.Windows.Forms.Label();
            this.rbWeekly = new System.Windows.Forms.RadioButton();
            this.teMonthly = new DevExpress.XtraEditors.TimeEdit();
            this.lblDaily = new System.Windows.Forms.Label();
            this.teWeekly = new DevExpress.XtraEditors.TimeEdit();
            this.rbEveryday = new System.Windows.Forms.RadioButton();
            this.teDaily = new DevExpress.XtraEditors.TimeEdit();
            this.cbAutoSynTime = new System.Windows.Forms.CheckBox();
            this.gpSetSynTimeRule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teMonthly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWeekly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDaily.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackgroundImage = null;
            this.btnOk.Font = null;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSynTime
            // 
            this.btnSynTime.AccessibleDescription = null;
            this.btnSynTime.AccessibleName = null;
            resources.ApplyResources(this.btnSynTime, "btnSynTime");
            this.btnSynTime.BackgroundImage = null;
            this.btnSynTime.Font = null;
            this.btnSynTime.Name = "btnSynTime";
            this.btnSynTime.UseVisualStyleBackColor = true;
            this.btnSynTime.Click += new System.EventHandler(this.btnSynTime_Click);
            // 
            // gpSetSynTimeRule
            // 
            this.gpSetSynTimeRule.AccessibleDescription = null;
            this.gpSetSynTimeRule.AccessibleName = null;
            resources.ApplyResources(this.gpSetSynTimeRule, "gpSetSynTimeRule");
            this.gpSetSynTimeRule.BackgroundImage = null;
            this.gpSetSynTimeRule.Controls.Add(this.cbMonthly);
            this.gpSetSynTimeRule.Controls.Add(this.cbWeekly);
            this.gpSetSynTimeRule.Controls.Add(this.lblExtraMemo);
            this.gpSetSynTimeRule.Controls.Add(this.lblMonthly);
            this.gpSetSynTimeRule.Controls.Add(this.rbMonthly);
            this.gpSetSynTimeRule.Controls.Add(this.lblWeekly);
            this.gpSetSynTimeRule.Controls.Add(this.rbWeekly);
            this.gpSetSynTimeRule.Controls.Add(this.teMonthly);
            this.gpSetSynTimeRule.Controls.Add(this.lblDaily);
            this.gpSetSynTimeRule.Controls.Add(this.teWeekly);
            this.gpSetSynTimeRule.Controls.Add(this.rbEveryday);
            this.gpSetSynTimeRule.Controls.Add(this.teDaily);
            this.gpSetSynTimeRule.Font = null;
            this.gpSetSynTimeRule.Name = "gpSetSynTimeRule";
            this.gpSetSynTimeRule.TabStop = false;
            // 
            // cbMonthly
            // 
            this.cbMonthly.AccessibleDescription = null;
            this.cbMonthly.AccessibleName = null;
            resources.ApplyResources(this.cbMonthly, "cbMonthly");
            this.cbMonthly.BackgroundImage = null;
            this.cbMonthly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonthly.Font = null;
            this.cbMonthly.FormattingEnabled = true;
            this.cbMonthly.Items.AddRange(new object[] {
            resources.GetString("cbMonthly.Items"),
            resources.GetString("cbMonthly.Items1"),
            resources.GetString("cbMonthly.Items2"),
            resources.GetString("cbMonthly.Items3"),
            resources.GetString("cbMonthly.Items4"),
            resources.GetString("cbMonthly.Items5"),
            resources.GetString("cbMonthly.Items6"),
            resources.GetString("cbMonthly.Items7"),
            resources.GetString("cbMonthly.Items8"),
            resources.GetString("cbMonthly.Items9"),
            resources.GetString("cbMonthly.Items10"),
            resources.GetString("cbMonthly.Items11"),
            resources.GetString("cbMonthly.Items12"),
            resources.GetString("cbMonthly.Items13"),
            resources.GetString("cbMonthly.Items14"),
            resources.GetString("cbMonthly.Items15"),
            resources.GetString("cbMonthly.Items16"),
            resources.GetString("cbMonthly.Items17"),
            resources.GetString("cbMonthly.Items18"),
            resources.GetString("cbMonthly.Items19"),
            resources.GetString("cbMonthly.Items20"),
            resources.GetString("cbMonthly.Items21"),
            resources.GetString("cbMonthly.Items22"),
            resources.GetString("cbMonthly.Items23"),
            resources.GetString("cbMonthly.Items24"),
            resources.GetString("cbMonthly.Items25"),
            resources.GetString("cbMonthly.Items26"),
            resources.GetString("cbMonthly.Items27"),
            resources.GetString("cbMonthly.Items28"),
            resources.GetString("cbMonthly.Items29"),
            resources.GetString("cbMonthly.Items30")});
            this.cbMonthly.Name = "cbMonthly";
            // 
            // cbWeekly
            // 
            this.cbWeekly.AccessibleDescription = null;
            this.cbWeekly.AccessibleName = null;
            resources.ApplyResources(this.cbWeekly, "cbWeekly");
            this.cbWeekly.BackgroundImage = null;
            this.cbWeekly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWeekly.Font = null;
            this.cbWeekly.FormattingEnabled = true;
            this.cbWeekly.Items.AddRange(new object[] {
            resources.GetString("cbWeekly.Items"),
            resources.GetString("cbWeekly.Items1"),
            resources.GetString("cbWeekly.Items2"),
            resources.GetString("cbWeekly.Items3"),
            resources.GetString("cbWeekly.Items4"),
            resources.GetString("cbWeekly.Items5"),
            resources.GetString("cbWeekly.Items6")});
            this.cbWeekly.Name = "cbWeekly";
            // 
            // lblExtraMemo
            // 
            this.lblExtraMemo.AccessibleDescription = null;
            this.lblExtraMemo.AccessibleName = null;
            resources.ApplyResources(this.lblExtraMemo, "lblExtraMemo");
            this.lblExtraMemo.Font = null;
            this.lblExtraMemo.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblExtraMemo.Name = "lblExtraMemo";
            // 
            // lblMonthly
            // 
            this.lblMonthly.AccessibleDescription = null;
            this.lblMonthly.AccessibleName = null;
            resources.ApplyResources(this.lblMonthly, "lblMonthly");
            this.lblMonthly.Font = null;
            this.lblMonthly.Name = "lblMonthly";
            // 
            // rbMonthly
            // 
            this.rbMonthly.AccessibleDescription = null;
            this.rbMonthly.AccessibleName = null;
            resources.ApplyResources(this.rbMonthly, "rbMonthly");
            this.rbMonthly.BackgroundImage = null;
            this.rbMonthly.Font = null;
            this.rbMonthly.Name = "rbMonthly";
            this.rbMonthly.UseVisualStyleBackColor = true;
            this.rbMonthly.CheckedChanged += new System.EventHandler(this.IntervalCheckedChanged);
            // 
            // lblWeekly
            // 
            this.lblWeekly.AccessibleDescription = null;
            this.lblWeekly.AccessibleName = null;
            resources.ApplyResources(this.lblWeekly, "lblWeekly");
            this.lblWeekly.Font = null;
            this.lblWeekly.Name = "lblWeekly";
            // 
            // rbWeekly
            // 
            this.rbWeekly.AccessibleDescription = null;
            this.rbWeekly.AccessibleName = null;
            resources.ApplyResources(this.rbWeekly, "rbWeekly");
            this.rbWeekly.BackgroundImage = null;
            this.rbWeekly.Font = null;
            this.rbWeekly.Name = "rbWeekly";
            this.rbWeekly.UseVisualStyleBackColor = true;
            this.rbWeekly.CheckedChanged += new System.EventHandler(this.IntervalCheckedChanged);
            // 
            // teMonthly
            // 
            resources.ApplyResources(this.teMonthly, "teMonthly");
            this.teMonthly.BackgroundImage = null;
            this.teMonthly.EditValue = null;
            this.teMonthly.Name = "teMonthly";
            this.teMonthly.Properties.AccessibleDescription = null;
            this.teMonthly.Properties.AccessibleName = null;
            this.teMonthly.Properties.AutoHeight = ((bool)(resources.GetObject("teMonthly.Properties.AutoHeight")));
            this.teMonthly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teMonthly.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.teMonthly.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("teMonthly.Properties.Mask.AutoComplete")));
            this.teMonthly.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("teMonthly.Properties.Mask.BeepOnError")));
            this.teMonthly.Properties.Mask.EditMask = resources.GetString("teMonthly.Properties.Mask.EditMask");
            this.teMonthly.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("teMonthly.Properties.Mask.IgnoreMaskBlank")));
            this.teMonthly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teMonthly.Properties.Mask.MaskType")));
            this.teMonthly.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("teMonthly.Properties.Mask.PlaceHolder")));
            this.teMonthly.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("teMonthly.Properties.Mask.SaveLiteral")));
            this.teMonthly.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("teMonthly.Properties.Mask.ShowPlaceHolders")));
            this.teMonthly.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teMonthly.Properties.Mask.UseMaskAsDisplayFormat")));
            this.teMonthly.Properties.NullText = resources.GetString("teMonthly.Properties.NullText");
            this.teMonthly.Properties.NullValuePrompt = resources.GetString("teMonthly.Properties.NullValuePrompt");
            this.teMonthly.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("teMonthly.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // lblDaily
            // 
            this.lblDaily.AccessibleDescription = null;
            this.lblDaily.AccessibleName = null;
            resources.ApplyResources(this.lblDaily, "lblDaily");
            this.lblDaily.Font = null;
            this.lblDaily.Name = "lblDaily";
            // 
            // teWeekly
            // 
            resources.ApplyResources(this.teWeekly, "teWeekly");
            this.teWeekly.BackgroundImage = null;
            this.teWeekly.EditValue = null;
            this.teWeekly.Name = "teWeekly";
            this.teWeekly.Properties.AccessibleDescription = null;
            this.teWeekly.Properties.AccessibleName = null;
            this.teWeekly.Properties.AutoHeight = ((bool)(resources.GetObject("teWeekly.Properties.AutoHeight")));
            this.teWeekly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teWeekly.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.teWeekly.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("teWeekly.Properties.Mask.AutoComplete")));
            this.teWeekly.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("teWeekly.Properties.Mask.BeepOnError")));
            this.teWeekly.Properties.Mask.EditMask = resources.GetString("teWeekly.Properties.Mask.EditMask");
            this.teWeekly.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("teWeekly.Properties.Mask.IgnoreMaskBlank")));
            this.teWeekly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teWeekly.Properties.Mask.MaskType")));
            this.teWeekly.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("teWeekly.Properties.Mask.PlaceHolder")));
            this.teWeekly.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("teWeekly.Properties.Mask.SaveLiteral")));
            this.teWeekly.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("teWeekly.Properties.Mask.ShowPlaceHolders")));
            this.teWeekly.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teWeekly.Properties.Mask.UseMaskAsDisplayFormat")));
            this.teWeekly.Properties.NullText = resources.GetString("teWeekly.Properties.NullText");
            this.teWeekly.Properties.NullValuePrompt = resources.GetString("teWeekly.Properties.NullValuePrompt");
            this.teWeekly.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("teWeekly.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // rbEveryday
            // 
            this.rbEveryday.AccessibleDescription = null;
            this.rbEveryday.AccessibleName = null;
            resources.ApplyResources(this.rbEveryday, "rbEveryday");
            this.rbEveryday.BackgroundImage = null;
            this.rbEveryday.Checked = true;
            this.rbEveryday.Font = null;
            this.rbEveryday.Name = "rbEveryday";
            this.rbEveryday.TabStop = true;
            this.rbEveryday.UseVisualStyleBackColor = true;
            this.rbEveryday.CheckedChanged += new System.EventHandler(this.IntervalCheckedChanged);
            // 
            // teDaily
            // 
            resources.ApplyResources(this.teDaily, "teDaily");
            this.teDaily.BackgroundImage = null;
            this.teDaily.EditValue = null;
            this.teDaily.Name = "teDaily";
            this.teDaily.Properties.AccessibleDescription = null;
            this.teDaily.Properties.AccessibleName = null;
            this.teDaily.Properties.AutoHeight = ((bool)(resources.GetObject("teDaily.Properties.AutoHeight")));
            this.teDaily.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teDaily.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.teDaily.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("teDaily.Properties.Mask.AutoComplete")));
            this.teDaily.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("teDaily.Properties.Mask.BeepOnError")));
            this.teDaily.Properties.Mask.EditMask = resources.GetString("teDaily.Properties.Mask.EditMask");
            this.teDaily.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("teDaily.Properties.Mask.IgnoreMaskBlank")));
            this.teDaily.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teDaily.Properties.Mask.MaskType")));
            this.teDaily.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("teDaily.Properties.Mask.PlaceHolder")));
            this.teDaily.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("teDaily.Properties.Mask.SaveLiteral")));
            this.teDaily.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("teDaily.Properties.Mask.ShowPlaceHolders")));
            this.teDaily.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teDaily.Properties.Mask.UseMaskAsDisplayFormat")));
            this.teDaily.Properties.NullText = resources.GetString("teDaily.Properties.NullText");
            this.teDaily.Properties.NullValuePrompt = resources.GetString("teDaily.Properties.NullValuePrompt");
            this.teDaily.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("teDaily.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // cbAutoSynTime
            // 
            this.cbAutoSynTime.AccessibleDescription = null;
            this.cbAutoSynTime.AccessibleName = null;
            resources.ApplyResources(this.cbAutoSynTime, "cbAutoSynTime");
            this.cbAutoSynTime.BackgroundImage = null;
            this.cbAutoSynTime.Font = null;
            this.cbAutoSynTime.Name = "cbAutoSynTime";
            this.cbAutoSynTime.UseVisualStyleBackColor = true;
            this.cbAutoSynTime.CheckedChanged += new System.EventHandler(this.cbAutoSynTime_CheckedChanged);
            // 
            // SynDevTime
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnSynTime);
            this.Controls.Add(this.cbAutoSynTime);
            this.Controls.Add(this.gpSetSynTimeRule);
            this.Font = null;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SynDevTime";
            this.Load += new System.EventHandler(this.SynDevTime_Load);
            this.gpSetSynTimeRule.ResumeLayout(false);
            this.gpSetSynTimeRule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teMonthly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWeekly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDaily.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button btnOk;
        private Button btnSynTime;
        
        private Label lblWeekly;
        private RadioButton rbWeekly;

        private Label lblDaily;
        /// <summary>
        /// Holds the 31 day-of-month items from resources; RefreshUI and btnOk_Click treat its
        /// selected position as the stored Index.
        /// </summary>
        private ComboBox cbMonthly;
        /// <summary>
        /// Holds the 7 weekday items from resources; a SelectedIndex of -1 means no day is chosen,
        /// and OK rejects that.
        /// </summary>
        private ComboBox cbWeekly;
        private Label lblExtraMemo;
        private Label lblMonthly;
        private RadioButton rbMonthly;
        /// <summary>
        /// The time editors receive HH:mm strings from code. A null EditValue means no time, and OK
        /// refuses to save when the chosen interval's editor is null.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit teMonthly;
        private DevExpress.XtraEditors.TimeEdit teWeekly;
        private RadioButton rbEveryday;
        private DevExpress.XtraEditors.TimeEdit teDaily;
        /// <summary>
        /// Its CheckedChanged handler enables or disables the whole rule group.
        /// </summary>
        private CheckBox cbAutoSynTime;
        private GroupBox gpSetSynTimeRule;

    }
}

/*
 * Lets the user pick the shifts one employee works, from the attendance begin time to the MAXDAY
 * bound, and turns that pick into arrangement records. The employee constructor loads shifts from
 * the server into two panels. Each generated control carries its index into shifts as its Name and
 * the shift itself as its Tag. The mode radio buttons enable one panel, and disabling a panel
 * clears its picks. btnSave_Click validates the pick, fills arrLists and sets DialogResult OK,
 * after which the caller can run Save2DB to write arrLists through OperateArrange.
 */
namespace Brilator.KMS.MCA.Shift
{
    using DevExpress.XtraNavBar;
    using Brilator.KMS.Domain;
    using Brilator.KMS.MCA;
    using Brilator.KMS.MCA.Login_Out;
    using Brilator.KMS.MCA.Shift.OperationShift;
    using Brilator.KMS.MCA.Shift.UserInterface;
    using Brilator.KMS.Remoting;
    using Brilator.KMS.Types.Rules;
    using Brilator.KMS.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ArrangeFromEmployee : Hangul_Form
    {
        /// <summary>
        /// Shared helper for the checks made before saving and for the final write in Save2DB.
        /// </summary>
        protected OperateArrange operateArrange = new OperateArrange();
        /// <summary>
        /// Filled only by btnSave_Click, as one inner list that holds either a single normal entry
        /// or every checked intelligent entry. It stays null until Save has run, so Save2DB depends
        /// on that order.
        /// </summary>
        private List<List<ArrangeInfo>> arrLists;
        /// <summary>
        /// Names of the chosen shifts, rebuilt on each Save; callers read it through
        /// ArrangeShiftName.
        /// </summary>
        private List<string> arrangeShiftName;
        private Button btnCancel;
        private Button btnSave;
        private IContainer components;
        private ComboBox comboBoxDefault;
        /// <summary>
        /// Maps the ShiftID text joined with the ShiftType text to the shift; it is built in
        /// updateView and read by haveNormalShift.
        /// </summary>
        private Dictionary<string, ShiftInfoBase> dicShift = new Dictionary<string, ShiftInfoBase>();
        private EmployeeInfo employee;
        private GroupBox groupBox3;
        private Label label;
        private Label label1;
        private Panel panelIntelShift;
        private Panel panelNormalShift;
        private RadioButton radioButtonIntel;
        private RadioButton radioButtonNormal;
        /// <summary>
        /// The list the generated controls index into; it must not change between updateView and
        /// Save, or the parsed Names would point at other shifts.
        /// </summary>
        private List<ShiftInfoBase> shifts;
        private System.Windows.Forms.ToolTip toolTipShiftInfo;
        private DateTime timeBegin;
        private DateTime timeEnd;

        public List<string> ArrangeShiftName
        {
            get
            {
                return this.arrangeShiftName;
            }
            set
            {
                this.arrangeShiftName = value;
            }
        }

        /// <summary>
        /// Builds the layout only; no employee is set and no shifts are loaded, so both panels stay
        /// empty.
        /// </summary>
        public ArrangeFromEmployee()
        {
            this.InitializeComponent();
        }

        public ArrangeFromEmployee(EmployeeInfo employee)
        {
            this.InitializeComponent();
            this.employee = employee;
            // Both the label and each ArrangeInfo use this begin and end.
            this.timeBegin = StaticMetods.AttBeginTime;
            this.timeEnd = AttRuleInfo.MAXDAY;
            this.Init();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Passes the main form a nav item with this key each time the dialog loads.
            MainForm.PopUpForm_LinkClicked(new NavBarItem("navbaritem_arrange_ShiftEmployee"), null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Ends the modal dialog without building arrLists.
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.arrangeShiftName = new List<string>();
            this.arrLists = new List<List<ArrangeInfo>>();
            List<ArrangeInfo> firstList = new List<ArrangeInfo>();
            this.arrLists.Add(firstList);
            // Stops with a hint when neither panel holds a pick.
            if (!this.operateArrange.chooseShift(this.panelNormalShift) && !this.operateArrange.chooseShift(this.panelIntelShift))
            {
                MessageBox.Show(ResPub.Arrange_NullShift, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (this.operateArrange.arrExist(this.employee.EmployeeID, this.timeBegin, this.timeEnd) && (MessageBox.Show(ResPub.Arrange_Add_DeleteOld_ask, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel))
            {
                // If an arrangement already exists for the employee in the range, the user is
                // asked first; Cancel aborts the save, OK continues.
                return;
            }
            // Normal mode builds one ArrangeInfo for the single checked radio button, whose Name
            // is parsed back to its index in shifts.
            if (this.radioButtonNormal.Checked)
            {
                ArrangeInfo item = new ArrangeInfo {
                    EmployeeID = this.employee.EmployeeID,
                    ShiftBeginTime = this.timeBegin,
                    ShiftEndTime = this.timeEnd
                };
                foreach (Control control in this.panelNormalShift.Controls)
                {
                    if ((control is RadioButton) && ((RadioButton) control).Checked)
                    {
                        ShiftInfoBase selectedShift = this.shifts[Convert.ToInt32(((RadioButton) control).Name)];
                        item.ShiftType = selectedShift.ShiftType;
                        item.ShiftID = selectedShift.ShiftID;
                        this.arrangeShiftName.Add(selectedShift.ShiftName);
                        break;
                    }
                }
                this.arrLists[0].Add(item);
            }
            else if (this.radioButtonIntel.Checked)
            {
                // Intelligent mode builds one INTEL entry per checked box, and the shift whose
                // name matches the combo selection is marked IsDefault.
                List<ArrangeInfo> list = new List<ArrangeInfo>();
                foreach (Control control in this.panelIntelShift.Controls)
                {
                    if ((control is CheckBox) && ((CheckBox) control).Checked)
                    {
                        ShiftInfoBase checkedShift = this.shifts[Convert.ToInt32(((CheckBox) control).Name)];
                        this.arrangeShiftName.Add(checkedShift.ShiftName);
                        ArrangeInfo item = new ArrangeInfo {
                            EmployeeID = this.employee.EmployeeID,
                            ShiftBeginTime = this.timeBegin,
                            ShiftEndTime = this.timeEnd,
                            ShiftID = checkedShift.ShiftID,
                            ShiftType = SHIFT_TYPE.INTEL
                        };
                        if ((this.comboBoxDefault.SelectedItem != null) && this.comboBoxDefault.SelectedItem.ToString().Equals(checkedShift.ShiftName))
                        {
                            item.IsDefault = true;
                        }
                        list.Add(item);
                    }
                }
                // A single checked shift is stored as NORMAL, so checking only one box gives the
                // same kind of record as normal mode.
                if (list.Count == 1)
                {
                    list[0].ShiftType = SHIFT_TYPE.NORMAL;
                }
                // Replaces the empty first list rather than adding to arrLists, so arrLists keeps
                // exactly one inner list.
                this.arrLists[0] = list;
            }
            // When a chosen shift has a Period above 1 and the first shift rule enables
            // SettingShiftPeriod, the pop-up is closed and ArrangePeriodSetting is shown modally
            // on arrLists before the dialog returns OK.
            if (this.haveNormalShift() && MainForm.AttRules_Current.listShiftRuleInfo[0].SettingShiftPeriod)
            {
                MainForm.Close_PopUpFrom();
                new ArrangePeriodSetting(this.arrLists).ShowDialog();
            }
            base.DialogResult = DialogResult.OK;
        }

        private void check_CheckedChanged(object sender, EventArgs e)
        {
            // Each check or uncheck rebuilds the default list from the boxes checked at that
            // moment.
            this.updateComboDefault();
        }

        private void check_MouseHover(object sender, EventArgs e)
        {
            // Text holds the name after stringForShort, so the tooltip shows the full name taken
            // from the Tag.
            this.toolTipShiftInfo.SetToolTip((Control) sender, ((ShiftInfoBase) ((Control) sender).Tag).ShiftName);
        }

        /// <summary>
        /// Owner-draw handler hooked in ShiftEmployee_Load. It paints each item's text and shows
        /// that text as a tooltip at the bottom right of the highlighted item.
        /// </summary>
        private void comboBoxDefault_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (this.comboBoxDefault.Items.Count != 0)
            {
                // An index of -1 means no item is being drawn, so only the tooltip is hidden.
                if (e.Index < 0)
                {
                    this.toolTipShiftInfo.Hide(this.comboBoxDefault);
                }
                else
                {
                    string itemText = this.comboBoxDefault.GetItemText(this.comboBoxDefault.Items[e.Index]);
                    e.DrawBackground();
                    using (SolidBrush brush = new SolidBrush(e.ForeColor))
                    {
                        e.Graphics.DrawString(itemText, e.Font, brush, (RectangleF) e.Bounds);
                    }
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        this.toolTipShiftInfo.Show(itemText, this.comboBoxDefault, e.Bounds.Right, e.Bounds.Bottom);
                    }
                    else
                    {
                        this.toolTipShiftInfo.Hide(this.comboBoxDefault);
                    }
                    e.DrawFocusRectangle();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// True when any entry of type NORMAL or INTEL has a shift whose Period is above 1. The
        /// shift is looked up by ShiftID under the NORMAL key and cast to ShiftInfo to read Period.
        /// </summary>
        private bool haveNormalShift()
        {
            bool flag = false;
            foreach (List<ArrangeInfo> list in this.arrLists)
            {
                foreach (ArrangeInfo info in list)
                {
                    if (((info.ShiftType == SHIFT_TYPE.NORMAL) || (info.ShiftType == SHIFT_TYPE.INTEL)) && (((ShiftInfo) this.dicShift[info.ShiftID.ToString() + SHIFT_TYPE.NORMAL]).Period > 1))
                    {
                        flag = true;
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Fills the label, the shift data and both panels.
        /// </summary>
        private void Init()
        {
            this.updateView();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ArrangeFromEmployee));
            this.groupBox3 = new GroupBox();
            this.comboBoxDefault = new ComboBox();
            this.label1 = new Label();
            this.panelIntelShift = new Panel();
            this.panelNormalShift = new Panel();
            this.radioButtonIntel = new RadioButton();
            this.radioButtonNormal = new RadioButton();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.label = new Label();
            this.toolTipShiftInfo = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3.SuspendLayout();
            base.SuspendLayout();
            this.groupBox3.Controls.Add(this.comboBoxDefault);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.panelIntelShift);
            this.groupBox3.Controls.Add(this.panelNormalShift);
            this.groupBox3.Controls.Add(this.radioButtonIntel);
            this.groupBox3.Controls.Add(this.radioButtonNormal);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.comboBoxDefault.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxDefault, "comboBoxDefault");
            this.comboBoxDefault.FormattingEnabled = true;
            this.comboBoxDefault.Name = "comboBoxDefault";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.panelIntelShift, "panelIntelShift");
            this.panelIntelShift.BorderStyle = BorderStyle.Fixed3D;
            this.panelIntelShift.Name = "panelIntelShift";
            this.panelIntelShift.EnabledChanged += new EventHandler(this.panelIntelShift_EnabledChanged);
            resources.ApplyResources(this.panelNormalShift, "panelNormalShift");
            this.panelNormalShift.BorderStyle = BorderStyle.Fixed3D;
            this.panelNormalShift.Name = "panelNormalShift";
            this.panelNormalShift.EnabledChanged += new EventHandler(this.panelNormalShift_EnabledChanged);
            resources.ApplyResources(this.radioButtonIntel, "radioButtonIntel");
            this.radioButtonIntel.Name = "radioButtonIntel";
            this.radioButtonIntel.TabStop = true;
            this.radioButtonIntel.UseVisualStyleBackColor = true;
            this.radioButtonIntel.CheckedChanged += new EventHandler(this.radioButton8_CheckedChanged);
            resources.ApplyResources(this.radioButtonNormal, "radioButtonNormal");
            this.radioButtonNormal.Name = "radioButtonNormal";
            this.radioButtonNormal.TabStop = true;
            this.radioButtonNormal.UseVisualStyleBackColor = true;
            this.radioButtonNormal.CheckedChanged += new EventHandler(this.radioButton7_CheckedChanged);
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            resources.ApplyResources(this.label, "label");
            this.label.Name = "label";
            this.toolTipShiftInfo.AutoPopDelay = 5000;
            this.toolTipShiftInfo.InitialDelay = 100;
            this.toolTipShiftInfo.ReshowDelay = 100;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.label);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.groupBox3);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ArrangeFromEmployee";
            this.Load += new EventHandler(this.ShiftEmployee_Load);
            base.FormClosed += new FormClosedEventHandler(this.ShiftEmployee_FormClosed);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Clearing every box when the user switches away from the mode drops earlier choices, and
        /// each uncheck also rebuilds the default list through check_CheckedChanged. Under Mono a
        /// message box disables the whole dialog, which raises this too: then the group is disabled
        /// with the panel, and nothing is cleared.
        /// </summary>
        private void panelIntelShift_EnabledChanged(object sender, EventArgs e)
        {
            foreach (Control control in this.panelIntelShift.Controls)
            {
                if ((control is CheckBox) && !this.panelIntelShift.Enabled && this.groupBox3.Enabled)
                {
                    ((CheckBox) control).Checked = false;
                }
            }
            // The default combo follows the enabled state of the intelligent panel.
            this.comboBoxDefault.Enabled = this.panelIntelShift.Enabled;
        }

        /// <summary>
        /// Normal-mode counterpart of panelIntelShift_EnabledChanged: it unchecks every radio
        /// button when the panel is disabled while groupBox3 stays enabled. There is no combo to
        /// update here.
        /// </summary>
        private void panelNormalShift_EnabledChanged(object sender, EventArgs e)
        {
            foreach (Control control in this.panelNormalShift.Controls)
            {
                if ((control is RadioButton) && !this.panelNormalShift.Enabled && this.groupBox3.Enabled)
                {
                    ((RadioButton) control).Checked = false;
                }
            }
        }

        /// <summary>
        /// Handler for radioButtonNormal; disabling the panel runs its EnabledChanged clearing.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            this.panelNormalShift.Enabled = this.radioButtonNormal.Checked;
        }

        /// <summary>
        /// Handler for radioButtonIntel; the combo is emptied on every switch and refilled by
        /// check_CheckedChanged as boxes are checked.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            this.panelIntelShift.Enabled = this.radioButtonIntel.Checked;
            this.comboBoxDefault.Enabled = this.radioButtonIntel.Checked;
            this.comboBoxDefault.Items.Clear();
        }

        /// <summary>
        /// Writes arrLists as built by the last btnSave_Click, so call it only after the dialog has
        /// returned OK.
        /// </summary>
        public void Save2DB()
        {
            this.operateArrange.SaveArr2DB(this.arrLists);
        }

        /// <summary>
        /// Runs on every close, whether Save, Cancel or the window frame ended the dialog.
        /// </summary>
        private void ShiftEmployee_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm.Set_Arrange_Success();
        }

        private void ShiftEmployee_Load(object sender, EventArgs e)
        {
            // Owner draw is switched on here so that comboBoxDefault_DrawItem does the painting.
            this.comboBoxDefault.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxDefault.DrawItem += new DrawItemEventHandler(this.comboBoxDefault_DrawItem);
        }

        /// <summary>
        /// The combo lists only the checked intelligent shifts, in panel order, so IsDefault can
        /// only go to a checked shift.
        /// </summary>
        private void updateComboDefault()
        {
            this.comboBoxDefault.Items.Clear();
            foreach (Control control in this.panelIntelShift.Controls)
            {
                if ((control is CheckBox) && ((CheckBox) control).Checked)
                {
                    this.comboBoxDefault.Items.Add(this.shifts[Convert.ToInt32(((CheckBox) control).Name)].ShiftName);
                }
            }
        }

        private void updateView()
        {
            // Label format: the name, a space, then both dates as yyyy-MM-dd joined by --.
            this.label.Text = this.employee.EmployeeName + " " + this.timeBegin.ToString("yyyy-MM-dd") + "--" + this.timeEnd.ToString("yyyy-MM-dd");
            // Under the ArrBrch rule the shifts come from the arrangement of the employee's
            // branch; otherwise every shift is fetched.
            if (MainForm.AttRules_Current.listShiftRuleInfo[0].ArrBrch)
            {
                ArrangeBrchShift shift;
                ((IArrangeDao) Login.remoteServer).Arr_Brch_GetByID(this.employee.BrchID, out shift);
                this.shifts = shift.ListShift;
            }
            else
            {
                ((IShiftDao) Login.remoteServer).Shift_GetAll(out this.shifts);
            }
            this.dicShift.Clear();
            foreach (ShiftInfoBase info in this.shifts)
            {
                // Add throws on a repeated ID and type pair, so the loaded list must not hold the
                // same shift twice.
                this.dicShift.Add(info.ShiftID.ToString() + info.ShiftType, info);
            }
            this.panelNormalShift.Controls.Clear();
            // Row i sits at x 25, y 19 + 27·i, so i = 2 gives y = 73. Name holds i so that Save
            // can find the shift again.
            for (int i = 0; i < this.shifts.Count; i++)
            {
                RadioButton button = new RadioButton {
                    Parent = this.panelNormalShift,
                    Location = new Point(0x19, 0x13 + (0x1b * i)),
                    AutoSize = true,
                    Name = i.ToString(),
                    Text = PublicStaticMethod.stringForShort(this.shifts[i].ShiftName, 10),
                    Tag = this.shifts[i]
                };
                button.MouseHover += new EventHandler(this.check_MouseHover);
            }
            this.panelIntelShift.Controls.Clear();
            // row counts only the boxes placed, while Name keeps the index j into shifts. For
            // shifts NORMAL, INTEL, NORMAL the boxes are named 0 and 2 but sit on rows 0 and 1.
            int row = 0;
            for (int j = 0; j < this.shifts.Count; j++)
            {
                // Only NORMAL shifts can be combined in intelligent mode.
                if (this.shifts[j].ShiftType == SHIFT_TYPE.NORMAL)
                {
                    CheckBox box = new CheckBox {
                        Parent = this.panelIntelShift,
                        Location = new Point(0x19, 0x13 + (0x1b * row++)),
                        AutoSize = true,
                        Name = j.ToString(),
                        Text = PublicStaticMethod.stringForShort(this.shifts[j].ShiftName, 10),
                        Tag = this.shifts[j]
                    };
                    box.CheckedChanged += new EventHandler(this.check_CheckedChanged);
                    box.MouseHover += new EventHandler(this.check_MouseHover);
                }
            }
        }
    }
}

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Brilator.KMS.MCA.Shift.UserInterface;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 班次管理: the controls (the list of shifts on the left; on the right the chosen shift's name and type,
    /// its rest days, and the part of its type: the cycle of a normal shift, the periods of a sign-in shift,
    /// the work time and deducted periods of a summary shift)
    /// </summary>
    partial class ShiftManage
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroupShift;
        private RibbonPageGroup ribbonPageGroupArrange;
        private RibbonPageGroup ribbonPageGroupExport;
        private BarButtonItem newShiftButtonItem;
        internal BarButtonItem deleteShiftButtonItem;
        internal BarButtonItem btnCheckShiftUse;
        internal BarButtonItem btnBrchArrange;
        internal BarButtonItem btnArrangeEmployee;
        internal BarButtonItem btnNotRegulShift;
        internal BarButtonItem btnExportShift;
        internal BarButtonItem btnImportShift;
        internal BarButtonItem btnExportArrange;

        private SplitContainer splitContainer1;
        internal ListView shiftListView;
        internal Button btnClearArrange;

        internal Panel panelShiftName;
        private Label labelShiftName;
        internal TextBox textBoxShiftName;
        private Label labelShiftType;
        internal ComboBox comboBoxShiftType;

        internal Panel panelShiftInfo;
        internal CheckBox checkBoxWeekend;
        internal CheckBox checkBoxFesta;

        internal ShiftNormalDetail shiftNormalDetail;

        internal GroupBox groupBoxSignin;
        internal TimeEdit startTimeEdit0;
        internal TimeEdit endTimeEdit0;
        internal TimeEdit startTimeEdit1;
        internal TimeEdit endTimeEdit1;
        internal TimeEdit startTimeEdit2;
        internal TimeEdit endTimeEdit2;
        private Label labelSigninWorkTime;
        internal NumericUpDown upDownSigninWorkTime;

        internal GroupBox groupBoxSum;
        private Label labelWorkTime;
        internal NumericUpDown upDownWorkTime;
        private Label label20;
        internal NumericUpDown upDownWorkTimeMinite;
        private Label label21;
        internal ComboBox comboBoxSpanMidNight;
        internal NumericUpDown upDownSpanOvertime;
        private GroupBox groupBox6;
        internal Button btnNewNoDecPrd;
        internal Button btnModifyDecPrd;
        internal Button btnDelDevPeriod;
        internal ListView listDecPrdListView;

        private Panel panelButtons;
        internal Button btnSave;
        internal Button btnCancel;

        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_Shifts);
            this.ribbonPageGroupShift = new RibbonPageGroup(ResPub.Main_Place_Shifts);
            this.ribbonPageGroupArrange = new RibbonPageGroup(ResPub.Btn_ArrangeShift);
            this.ribbonPageGroupExport = new RibbonPageGroup(ResPub.Period_Group_ExportImport);
            this.splitContainer1 = new SplitContainer();
            this.shiftListView = new ListView();
            this.btnClearArrange = new Button();
            this.panelShiftName = new Panel();
            this.labelShiftName = new Label();
            this.textBoxShiftName = new TextBox();
            this.labelShiftType = new Label();
            this.comboBoxShiftType = new ComboBox();
            this.panelShiftInfo = new Panel();
            this.checkBoxWeekend = new CheckBox();
            this.checkBoxFesta = new CheckBox();
            this.shiftNormalDetail = new ShiftNormalDetail();
            this.groupBoxSignin = new GroupBox();
            this.labelSigninWorkTime = new Label();
            this.upDownSigninWorkTime = new NumericUpDown();
            this.groupBoxSum = new GroupBox();
            this.labelWorkTime = new Label();
            this.upDownWorkTime = new NumericUpDown();
            this.label20 = new Label();
            this.upDownWorkTimeMinite = new NumericUpDown();
            this.label21 = new Label();
            this.comboBoxSpanMidNight = new ComboBox();
            this.upDownSpanOvertime = new NumericUpDown();
            this.groupBox6 = new GroupBox();
            this.btnNewNoDecPrd = new Button();
            this.btnModifyDecPrd = new Button();
            this.btnDelDevPeriod = new Button();
            this.listDecPrdListView = new ListView();
            this.panelButtons = new Panel();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1: 班次, 排班, 导出导入
            // 
            this.newShiftButtonItem = AddButton(this.ribbonPageGroupShift, "newShiftButtonItem", ResPub.Btn_NewShift, this.newShiftButtonItem_ItemClick);
            this.deleteShiftButtonItem = AddButton(this.ribbonPageGroupShift, "deleteShiftButtonItem", ResPub.Shift_Delete, this.deleteShiftButtonItem_ItemClick);
            this.btnCheckShiftUse = AddButton(this.ribbonPageGroupShift, "btnCheckShiftUse", ResPub.Shift_CheckUse, this.btnCheckShiftUse_ItemClick);
            this.btnBrchArrange = AddButton(this.ribbonPageGroupArrange, "btnBrchArrange", ResPub.Main_Nav_ShiftBranch, this.btnBrchArrange_ItemClick);
            this.btnArrangeEmployee = AddButton(this.ribbonPageGroupArrange, "btnArrangeEmployee", ResPub.Main_Nav_ShiftEmployee, this.btnArrangeEmployee_ItemClick);
            this.btnNotRegulShift = AddButton(this.ribbonPageGroupArrange, "btnNotRegulShift", ResPub.NotRegulShift_Title, this.btnNotRegulShift_ItemClick);
            this.btnExportShift = AddButton(this.ribbonPageGroupExport, "btnExportShift", ResPub.Shift_ExportXml, this.btnExportShift_ItemClick);
            this.btnImportShift = AddButton(this.ribbonPageGroupExport, "btnImportShift", ResPub.Shift_Import, this.btnImportShift_ItemClick);
            this.btnExportArrange = AddButton(this.ribbonPageGroupExport, "btnExportArrange", ResPub.Shift_ExportArrange, this.btnExportArrange_ItemClick);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroupShift);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroupArrange);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroupExport);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            this.ribbonControl1.Height = 120;
            this.ribbonControl1.ShowCustomizationMenu += new RibbonCustomizationMenuEventHandler(this.ribbonControl1_ShowCustomizationMenu);
            // 
            // splitContainer1: 班次列表 | 班次编辑
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new Size(1000, 520);
            this.splitContainer1.SplitterDistance = 360;
            this.splitContainer1.Panel1.Controls.Add(this.shiftListView);
            this.splitContainer1.Panel1.Controls.Add(this.btnClearArrange);
            this.splitContainer1.Panel2.Controls.Add(this.shiftNormalDetail);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxSignin);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxSum);
            this.splitContainer1.Panel2.Controls.Add(this.panelShiftInfo);
            this.splitContainer1.Panel2.Controls.Add(this.panelShiftName);
            this.splitContainer1.Panel2.Controls.Add(this.panelButtons);
            // 
            // shiftListView
            // 
            this.shiftListView.Dock = DockStyle.Fill;
            this.shiftListView.FullRowSelect = true;
            this.shiftListView.GridLines = true;
            this.shiftListView.HideSelection = false;
            this.shiftListView.MultiSelect = false;
            this.shiftListView.Name = "shiftListView";
            this.shiftListView.View = View.Details;
            this.shiftListView.Columns.Add(ResPub.Shift_Column_Name, 110);
            this.shiftListView.Columns.Add(ResPub.Shift_Column_Type, 90);
            this.shiftListView.Columns.Add(ResPub.Shift_Column_Cycle, 45);
            this.shiftListView.Columns.Add(ResPub.Shift_Column_Unit, 50);
            this.shiftListView.Columns.Add(ResPub.Shift_Column_Use, 60);
            this.shiftListView.SelectedIndexChanged += new System.EventHandler(this.shiftListView_SelectedIndexChanged);
            // 
            // btnClearArrange
            // 
            this.btnClearArrange.Dock = DockStyle.Bottom;
            this.btnClearArrange.Name = "btnClearArrange";
            this.btnClearArrange.Size = new Size(360, 26);
            this.btnClearArrange.Text = ResPub.Shift_ClearArrange;
            this.btnClearArrange.UseVisualStyleBackColor = true;
            this.btnClearArrange.Visible = false;
            this.btnClearArrange.Click += new System.EventHandler(this.btnClearArrange_Click);
            // 
            // panelShiftName: 名称, 类型
            // 
            this.panelShiftName.Controls.Add(this.labelShiftName);
            this.panelShiftName.Controls.Add(this.textBoxShiftName);
            this.panelShiftName.Controls.Add(this.labelShiftType);
            this.panelShiftName.Controls.Add(this.comboBoxShiftType);
            this.panelShiftName.Dock = DockStyle.Top;
            this.panelShiftName.Name = "panelShiftName";
            this.panelShiftName.Size = new Size(636, 36);
            this.labelShiftName.AutoSize = true;
            this.labelShiftName.Location = new Point(6, 11);
            this.labelShiftName.Name = "labelShiftName";
            this.labelShiftName.Text = ResPub.Shift_Column_Name;
            this.textBoxShiftName.Location = new Point(90, 8);
            this.textBoxShiftName.Name = "textBoxShiftName";
            this.textBoxShiftName.Size = new Size(160, 21);
            this.textBoxShiftName.TextChanged += new System.EventHandler(this.shiftField_Changed);
            this.labelShiftType.AutoSize = true;
            this.labelShiftType.Location = new Point(270, 11);
            this.labelShiftType.Name = "labelShiftType";
            this.labelShiftType.Text = ResPub.Shift_Column_Type;
            this.comboBoxShiftType.DropDownStyle = ComboBoxStyle.DropDownList;
            // in the order of SHIFT_TYPE: NORMAL, SIGNIN, SUM
            this.comboBoxShiftType.Items.AddRange(new object[] { ResPub.Shift_Type_Normal, ResPub.Shift_Type_Signin, ResPub.Shift_Type_Sum });
            this.comboBoxShiftType.Location = new Point(350, 8);
            this.comboBoxShiftType.Name = "comboBoxShiftType";
            this.comboBoxShiftType.Size = new Size(140, 21);
            this.comboBoxShiftType.SelectedIndexChanged += new System.EventHandler(this.comboBoxShiftType_SelectedIndexChanged);
            // 
            // panelShiftInfo: 休息日
            // 
            this.panelShiftInfo.Controls.Add(this.checkBoxWeekend);
            this.panelShiftInfo.Controls.Add(this.checkBoxFesta);
            this.panelShiftInfo.Dock = DockStyle.Top;
            this.panelShiftInfo.Name = "panelShiftInfo";
            this.panelShiftInfo.Size = new Size(636, 30);
            this.checkBoxWeekend.AutoSize = true;
            this.checkBoxWeekend.Location = new Point(9, 6);
            this.checkBoxWeekend.Name = "checkBoxWeekend";
            this.checkBoxWeekend.Text = ResPub.Shift_RestOnWeekend;
            this.checkBoxWeekend.CheckedChanged += new System.EventHandler(this.shiftField_Changed);
            this.checkBoxFesta.AutoSize = true;
            this.checkBoxFesta.Location = new Point(270, 6);
            this.checkBoxFesta.Name = "checkBoxFesta";
            this.checkBoxFesta.Text = ResPub.Shift_RestOnHoliday;
            this.checkBoxFesta.CheckedChanged += new System.EventHandler(this.shiftField_Changed);
            // 
            // shiftNormalDetail: 正常班次的周期和时段
            // 
            this.shiftNormalDetail.Dock = DockStyle.Fill;
            this.shiftNormalDetail.Name = "shiftNormalDetail";
            this.shiftNormalDetail.AfterShiftNormalDirtyChange += new ShiftNormalDetail.ShiftNormalDirtyChange(this.shiftNormalDetail_AfterShiftNormalDirtyChange);
            // 
            // groupBoxSignin: 签卡班次的时段 (a pair of equal times is no period) and work time
            // 
            this.groupBoxSignin.Dock = DockStyle.Fill;
            this.groupBoxSignin.Name = "groupBoxSignin";
            this.groupBoxSignin.Text = ResPub.Shift_Type_Signin;
            this.groupBoxSignin.Visible = false;
            this.startTimeEdit0 = AddTimePair(0, out this.endTimeEdit0);
            this.startTimeEdit1 = AddTimePair(1, out this.endTimeEdit1);
            this.startTimeEdit2 = AddTimePair(2, out this.endTimeEdit2);
            this.startTimeEdit0.MouseClick += new MouseEventHandler(this.startTimeEdit0_MouseClick);
            this.labelSigninWorkTime.AutoSize = true;
            this.labelSigninWorkTime.Location = new Point(12, 138);
            this.labelSigninWorkTime.Name = "labelSigninWorkTime";
            this.labelSigninWorkTime.Text = ResPub.Shift_Signin_WorkTime;
            this.upDownSigninWorkTime.Location = new Point(190, 135);
            this.upDownSigninWorkTime.Maximum = 1440;
            this.upDownSigninWorkTime.Name = "upDownSigninWorkTime";
            this.upDownSigninWorkTime.Size = new Size(60, 21);
            this.upDownSigninWorkTime.ValueChanged += new System.EventHandler(this.shiftField_Changed);
            this.groupBoxSignin.Controls.Add(this.labelSigninWorkTime);
            this.groupBoxSignin.Controls.Add(this.upDownSigninWorkTime);
            // 
            // groupBoxSum: 归并班次的工时和不计工时时段
            // 
            this.groupBoxSum.Controls.Add(this.labelWorkTime);
            this.groupBoxSum.Controls.Add(this.upDownWorkTime);
            this.groupBoxSum.Controls.Add(this.label20);
            this.groupBoxSum.Controls.Add(this.upDownWorkTimeMinite);
            this.groupBoxSum.Controls.Add(this.label21);
            this.groupBoxSum.Controls.Add(this.comboBoxSpanMidNight);
            this.groupBoxSum.Controls.Add(this.upDownSpanOvertime);
            this.groupBoxSum.Controls.Add(this.groupBox6);
            this.groupBoxSum.Dock = DockStyle.Fill;
            this.groupBoxSum.Name = "groupBoxSum";
            this.groupBoxSum.Text = ResPub.Shift_Type_Sum;
            this.groupBoxSum.Visible = false;
            this.labelWorkTime.AutoSize = true;
            this.labelWorkTime.Location = new Point(12, 28);
            this.labelWorkTime.Name = "labelWorkTime";
            this.labelWorkTime.Text = ResPub.Shift_Sum_WorkTime;
            this.upDownWorkTime.Location = new Point(190, 25);
            this.upDownWorkTime.Maximum = 72;
            this.upDownWorkTime.Name = "upDownWorkTime";
            this.upDownWorkTime.Size = new Size(45, 21);
            this.upDownWorkTime.ValueChanged += new System.EventHandler(this.shiftField_Changed);
            this.label20.AutoSize = true;
            this.label20.Location = new Point(238, 28);
            this.label20.Name = "label20";
            this.label20.Text = ResPub.Shift_Hours;
            this.upDownWorkTimeMinite.Location = new Point(290, 25);
            this.upDownWorkTimeMinite.Maximum = 59;
            this.upDownWorkTimeMinite.Name = "upDownWorkTimeMinite";
            this.upDownWorkTimeMinite.Size = new Size(45, 21);
            this.upDownWorkTimeMinite.ValueChanged += new System.EventHandler(this.shiftField_Changed);
            this.label21.AutoSize = true;
            this.label21.Location = new Point(338, 28);
            this.label21.Name = "label21";
            this.label21.Text = ResPub.Shift_Minutes;
            // comboBoxSpanMidNight and upDownSpanOvertime: hidden, as in ShiftSumDetail (the summary shift
            // holds no field for them); their changes would still mark the shift changed
            this.comboBoxSpanMidNight.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSpanMidNight.Location = new Point(400, 25);
            this.comboBoxSpanMidNight.Name = "comboBoxSpanMidNight";
            this.comboBoxSpanMidNight.Visible = false;
            this.comboBoxSpanMidNight.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpanMidNight_SelectedIndexChanged);
            this.upDownSpanOvertime.Location = new Point(400, 50);
            this.upDownSpanOvertime.Name = "upDownSpanOvertime";
            this.upDownSpanOvertime.Visible = false;
            this.upDownSpanOvertime.ValueChanged += new System.EventHandler(this.upDownSpanOvertime_ValueChanged);
            this.groupBox6.Controls.Add(this.btnNewNoDecPrd);
            this.groupBox6.Controls.Add(this.btnModifyDecPrd);
            this.groupBox6.Controls.Add(this.btnDelDevPeriod);
            this.groupBox6.Controls.Add(this.listDecPrdListView);
            this.groupBox6.Location = new Point(12, 60);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(437, 200);
            this.groupBox6.Text = ResPub.Shift_ShiftSum_DecPrd;
            this.btnNewNoDecPrd.Location = new Point(12, 22);
            this.btnNewNoDecPrd.Name = "btnNewNoDecPrd";
            this.btnNewNoDecPrd.Size = new Size(80, 23);
            this.btnNewNoDecPrd.Text = ResPub.Shift_DecPrd_Add;
            this.btnNewNoDecPrd.Click += new System.EventHandler(this.btnNewNoDecPrd_Click);
            this.btnModifyDecPrd.Enabled = false;
            this.btnModifyDecPrd.Location = new Point(98, 22);
            this.btnModifyDecPrd.Name = "btnModifyDecPrd";
            this.btnModifyDecPrd.Size = new Size(80, 23);
            this.btnModifyDecPrd.Text = ResPub.Period_Modify;
            this.btnModifyDecPrd.Click += new System.EventHandler(this.btnModifyDecPrd_Click);
            this.btnDelDevPeriod.Enabled = false;
            this.btnDelDevPeriod.Location = new Point(184, 22);
            this.btnDelDevPeriod.Name = "btnDelDevPeriod";
            this.btnDelDevPeriod.Size = new Size(80, 23);
            this.btnDelDevPeriod.Text = ResPub.Period_Delete;
            this.btnDelDevPeriod.Click += new System.EventHandler(this.btnDelDevPeriod_Click);
            this.listDecPrdListView.FullRowSelect = true;
            this.listDecPrdListView.GridLines = true;
            this.listDecPrdListView.HideSelection = false;
            this.listDecPrdListView.Location = new Point(12, 52);
            this.listDecPrdListView.MultiSelect = false;
            this.listDecPrdListView.Name = "listDecPrdListView";
            this.listDecPrdListView.Size = new Size(410, 135);
            this.listDecPrdListView.View = View.Details;
            this.listDecPrdListView.Columns.Add(ResPub.Prd_PrdPro_PrdTimeBegin, 80);
            this.listDecPrdListView.Columns.Add(ResPub.Prd_PrdPro_PrdTimeEnd, 80);
            this.listDecPrdListView.Columns.Add(ResPub.Prd_PrdPro_PrdName, 200);
            this.listDecPrdListView.SelectedIndexChanged += new System.EventHandler(this.listDecPrdListView_SelectedIndexChanged);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnSave);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(636, 36);
            this.btnSave.Enabled = false;
            this.btnSave.Location = new Point(9, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.Text = ResPub.Emp_Save;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new Point(95, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.Text = ResPub.Cancel;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ShiftManage
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ShiftManage";
            this.Size = new Size(1000, 640);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BarButtonItem AddButton(RibbonPageGroup group, string name, string caption, ItemClickEventHandler handler)
        {
            BarButtonItem item = new BarButtonItem();
            item.Name = name;
            item.Caption = caption;
            item.ItemClick += handler;
            this.ribbonControl1.Items.Add(item);
            group.ItemLinks.Add(item);
            return item;
        }

        /// <summary>
        /// 签卡时段 number index: its begin and end editors on one row of groupBoxSignin
        /// </summary>
        private TimeEdit AddTimePair(int index, out TimeEdit end)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(12, 31 + index * 32);
            label.Text = ResPub.Shift_Signin_Period + " " + (index + 1);
            TimeEdit start = new TimeEdit();
            start.Name = "startTimeEdit" + index;
            start.Location = new Point(110, 28 + index * 32);
            start.Size = new Size(80, 21);
            start.Properties.Mask.EditMask = "HH:mm";
            start.EditValueChanged += new System.EventHandler(this.shiftField_Changed);
            end = new TimeEdit();
            end.Name = "endTimeEdit" + index;
            end.Location = new Point(200, 28 + index * 32);
            end.Size = new Size(80, 21);
            end.Properties.Mask.EditMask = "HH:mm";
            end.EditValueChanged += new System.EventHandler(this.shiftField_Changed);
            this.groupBoxSignin.Controls.Add(label);
            this.groupBoxSignin.Controls.Add(start);
            this.groupBoxSignin.Controls.Add(end);
            return start;
        }
    }
}

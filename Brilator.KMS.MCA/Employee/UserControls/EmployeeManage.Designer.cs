using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace Brilator.KMS.MCA.Employee.UserControls
{
    partial class EmployeeManage
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup_Branch;
        private RibbonPageGroup ribbonPageGroup_Employee;
        private RibbonPageGroup ribbonPageGroup_Find;
        internal BarButtonItem barButtonItem_AddBranch;
        internal BarButtonItem barButtonItem_ModifyBranch;
        internal BarButtonItem barButtonItem_DeleteBranch;
        internal BarButtonItem barButtonItem_Upgrade;
        internal BarButtonItem barButtonItem_Degrade;
        internal BarButtonItem barButtonItem_ImportBranch;
        internal BarButtonItem barButtonItem_ExportBranch;
        internal BarButtonItem barButtonItem_AddEmployee;
        internal BarButtonItem barButtonItem_ModifyEmployee;
        internal BarButtonItem barButtonItem_DeleteEmployee;
        internal BarButtonItem barButtonItem_ShiftEmployee;
        internal BarButtonItem barButtonItem_Separation;
        internal BarButtonItem barButtonItem_ReEnroll;
        internal BarButtonItem barButtonItem_ImportEmployee;
        internal BarButtonItem barButtonItem_ExportUserList;
        internal BarButtonItem barButtonItem_AttQuery;
        internal BarEditItem barEditItem_FindEmployee_text;
        internal BarButtonItem barButtonItem_FindEmployee;
        internal BarButtonItem barButtonItem_Clear;

        private SplitContainer splitContainer1;
        internal SplitContainer splitContainer2;
        internal DepatTree depatTree1;
        internal EmployeeListView employeeListView1;
        internal PictureBox pictureBox1;
        internal Panel panel4;
        internal Label label24;
        internal PictureBox pictureBox6;
        internal Button button_Save;
        internal Button button_Cancel;
        internal TabControl tabControl1;

        internal TableLayoutPanel panel8;
        internal TextBox numericUpDown1;
        internal TextBox tbrealempcode;
        internal TextBox txtEmployeeName;
        internal TextBox textBox3;
        internal ComboBox comboBox1;
        internal ComboBox comboBox_Title;
        internal ComboBox comboBox_APOSITION;
        internal DateTimePicker dateTimePicker1;
        internal DateTimePicker dateTimePicker2;
        internal ComboBox comboBox4;
        internal PictureBox pictureBox5;
        internal Button button_Add_Photo;
        internal Button button_Del_Photo;
        internal Label label14;
        private TableLayoutPanel panelBase;
        internal TextBox textBox1;
        internal CheckBox checkBox4;
        internal TextBox textBox7;
        internal TextBox textBox8;
        internal DateTimePicker beginDate;
        internal DateTimePicker endDate;

        internal TableLayoutPanel panel12;
        internal ComboBox comboBox13;
        internal TextBox textBox10;
        internal DateTimePicker dateTimePicker3;
        internal ComboBox comboBox5;
        internal TableLayoutPanel panel14;
        internal TextBox textBox2;
        internal ComboBox comboBox7;
        internal ComboBox comboBox8;
        internal ComboBox comboBox9;
        private TableLayoutPanel panelContact;
        internal TextBox textBox12;
        internal TextBox textBox13;
        internal TextBox textBox14;

        internal TableLayoutPanel panel15;
        internal CheckBox checkBox1;
        internal CheckBox checkBox2;
        internal CheckBox checkBox3;
        internal TableLayoutPanel panel2;
        internal RadioButton radioButton1;
        internal RadioButton radioButton2;
        internal RadioButton radioButton3;
        internal TableLayoutPanel panel3;
        internal RadioButton radioButton4;
        internal RadioButton radioButton5;
        internal RadioButton radioButton6;

        internal TableLayoutPanel panel16;
        internal Label additionDefHintLabel;
        internal Button additionDefButton;
        internal Label additionDefLabel1, additionDefLabel2, additionDefLabel3, additionDefLabel4, additionDefLabel5,
            additionDefLabel6, additionDefLabel7, additionDefLabel8, additionDefLabel9, additionDefLabel10,
            additionDefLabel11, additionDefLabel12, additionDefLabel13, additionDefLabel14, additionDefLabel15;
        internal TextBox additionDefTextBox1, additionDefTextBox2, additionDefTextBox3, additionDefTextBox4, additionDefTextBox5,
            additionDefTextBox6, additionDefTextBox7, additionDefTextBox8, additionDefTextBox9, additionDefTextBox10,
            additionDefTextBox11, additionDefTextBox12, additionDefTextBox13, additionDefTextBox14, additionDefTextBox15;

        internal GroupBox groupBox7;
        internal ListView listView1;
        internal Button button_ShiftChange;

        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_Employees);
            this.ribbonPageGroup_Branch = new RibbonPageGroup(ResPub.Emp_Group_Branch);
            this.ribbonPageGroup_Employee = new RibbonPageGroup(ResPub.Emp_Group_Employee);
            this.ribbonPageGroup_Find = new RibbonPageGroup(ResPub.Btn_FindEmployee);
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.depatTree1 = new DepatTree();
            this.employeeListView1 = new EmployeeListView();
            this.tabControl1 = new TabControl();
            this.SuspendLayout();

            // ribbon: 部门, 员工, 查找
            this.barButtonItem_AddBranch = AddButton(this.ribbonPageGroup_Branch, "barButtonItem_AddBranch", ResPub.EmployeeDao_New_BRCH, this.barButtonItem_AddBranch_ItemClick);
            this.barButtonItem_ModifyBranch = AddButton(this.ribbonPageGroup_Branch, "barButtonItem_ModifyBranch", ResPub.Emp_ModifyBranch, this.barButtonItem_ModifyBranch_ItemClick);
            this.barButtonItem_DeleteBranch = AddButton(this.ribbonPageGroup_Branch, "barButtonItem_DeleteBranch", ResPub.Emp_DeleteBranch, this.barButtonItem_DeleteBranch_ItemClick);
            this.barButtonItem_Upgrade = AddButton(this.ribbonPageGroup_Branch, "barButtonItem_Upgrade", ResPub.Emp_Upgrade, this.barButtonItem_Upgrade_ItemClick);
            this.barButtonItem_Degrade = AddButton(this.ribbonPageGroup_Branch, "barButtonItem_Degrade", ResPub.Emp_Degrade, this.barButtonItem_Degrade_ItemClick);
            this.barButtonItem_ImportBranch = AddButton(this.ribbonPageGroup_Branch, "barButtonItem_ImportBranch", ResPub.Emp_ImportBranch, this.barButtonItem_ImportBranch_ItemClick);
            this.barButtonItem_ExportBranch = AddButton(this.ribbonPageGroup_Branch, "barButtonItem_ExportBranch", ResPub.Emp_ExportBranch, this.barButtonItem_ExportBranch_ItemClick);
            this.barButtonItem_AddEmployee = AddButton(this.ribbonPageGroup_Employee, "barButtonItem_AddEmployee", ResPub.Main_Nav_AddEmployee, this.barButtonItem_AddEmployee_ItemClick);
            this.barButtonItem_ModifyEmployee = AddButton(this.ribbonPageGroup_Employee, "barButtonItem_ModifyEmployee", ResPub.Emp_ModifyEmployee, this.barButtonItem_ModifyEmployee_ItemClick);
            this.barButtonItem_DeleteEmployee = AddButton(this.ribbonPageGroup_Employee, "barButtonItem_DeleteEmployee", ResPub.Emp_DeleteEmployee, this.barButtonItem_DeleteEmployee_ItemClick);
            this.barButtonItem_ShiftEmployee = AddButton(this.ribbonPageGroup_Employee, "barButtonItem_ShiftEmployee", ResPub.EmployeeDao_Shift, this.barButtonItem_ShiftEmployee_ItemClick);
            this.barButtonItem_Separation = AddButton(this.ribbonPageGroup_Employee, "barButtonItem_Separation", ResPub.Main_Nav_Separation, this.barButtonItem_Separation_ItemClick);
            this.barButtonItem_ReEnroll = AddButton(this.ribbonPageGroup_Employee, "barButtonItem_ReEnroll", ResPub.EmployeeDao_ReEnroll, this.barButtonItem_ReEnroll_ItemClick);
            this.barButtonItem_ImportEmployee = AddButton(this.ribbonPageGroup_Employee, "barButtonItem_ImportEmployee", ResPub.Emp_ImportEmployee, this.barButtonItem_ImportEmployee_ItemClick);
            this.barButtonItem_ExportUserList = AddButton(this.ribbonPageGroup_Employee, "barButtonItem_ExportUserList", ResPub.Emp_ExportUserList, this.barButtonItem_ExportUserList_ItemClick);
            this.barButtonItem_AttQuery = AddButton(this.ribbonPageGroup_Employee, "barButtonItem_AttQuery", ResPub.Emp_AttQuery, this.barButtonItem_AttQuery_ItemClick);
            this.barEditItem_FindEmployee_text = new BarEditItem();
            this.barEditItem_FindEmployee_text.Name = "barEditItem_FindEmployee_text";
            this.barEditItem_FindEmployee_text.Edit = new RepositoryItemTextEdit();
            this.barEditItem_FindEmployee_text.Width = 150;
            this.ribbonControl1.Items.Add(this.barEditItem_FindEmployee_text);
            this.ribbonPageGroup_Find.ItemLinks.Add(this.barEditItem_FindEmployee_text);
            this.barButtonItem_FindEmployee = AddButton(this.ribbonPageGroup_Find, "barButtonItem_FindEmployee", ResPub.Btn_FindEmployee, this.barButtonItem_FindEmployee_ItemClick);
            this.barButtonItem_Clear = AddButton(this.ribbonPageGroup_Find, "barButtonItem_Clear", ResPub.Emp_ClearFind, this.barButtonItem_Clear_ItemClick);
            this.barButtonItem_Clear.Enabled = false;
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup_Branch);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup_Employee);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup_Find);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            this.ribbonControl1.Height = 120;

            // splitContainer1: 部门树 | 员工列表和员工信息
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Size = new Size(900, 480);
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.SplitterDistance = 220;
            this.depatTree1.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.depatTree1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);

            // splitContainer2: 员工列表 over 员工信息
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Size = new Size(676, 480);
            this.splitContainer2.SplitterDistance = 200;
            this.employeeListView1.Dock = DockStyle.Fill;
            this.pictureBox1 = NewFoldButton("pictureBox1", ResPub.Emp_UnfoldDetail);
            this.pictureBox1.Visible = false;
            this.splitContainer2.Panel1.Controls.Add(this.employeeListView1);
            this.splitContainer2.Panel1.Controls.Add(this.pictureBox1);

            this.panel4 = new Panel();
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Height = 30;
            this.label24 = new Label();
            this.label24.AutoSize = true;
            this.label24.Location = new Point(6, 8);
            this.label24.Font = new Font(this.Font, FontStyle.Bold);
            this.pictureBox6 = NewFoldButton("pictureBox6", ResPub.Emp_FoldDetail);
            this.pictureBox6.Dock = DockStyle.Right;
            this.button_Save = NewButton("button_Save", ResPub.Emp_Save);
            this.button_Save.Dock = DockStyle.Right;
            this.button_Save.Enabled = false;
            this.button_Cancel = NewButton("button_Cancel", ResPub.Cancel);
            this.button_Cancel.Dock = DockStyle.Right;
            this.button_Cancel.Enabled = false;
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.button_Save);
            this.panel4.Controls.Add(this.button_Cancel);
            this.panel4.Controls.Add(this.pictureBox6);

            // 基本信息
            this.panel8 = NewTable("panel8");
            this.numericUpDown1 = NewTextBox("numericUpDown1");
            this.numericUpDown1.Tag = "";
            this.tbrealempcode = NewTextBox("tbrealempcode");
            this.txtEmployeeName = NewTextBox("txtEmployeeName");
            this.textBox3 = NewTextBox("textBox3");
            this.textBox3.ReadOnly = true;
            this.comboBox1 = NewComboBox("comboBox1", true, ResPub.EmployeeDao_Export_Gender_Female, ResPub.EmployeeDao_Export_Gender_Male, "");
            this.comboBox_Title = NewComboBox("comboBox_Title", false);
            this.comboBox_APOSITION = NewComboBox("comboBox_APOSITION", false);
            this.dateTimePicker1 = NewDate("dateTimePicker1");
            this.dateTimePicker2 = NewDate("dateTimePicker2");
            this.comboBox4 = NewComboBox("comboBox4", true, ResPub.Emp_DevPrivilege_User, ResPub.DevAdmin_Enroller, ResPub.DevAdmin_Supervisor);
            AddField(this.panel8, ResPub.EmployeeDao_EmployeeFileName_EmployeeCode, this.numericUpDown1);
            AddField(this.panel8, ResPub.RealEmployeeCode, this.tbrealempcode);
            AddField(this.panel8, ResPub.EmployeeDao_EmployeeFileName_EmployeeName, this.txtEmployeeName);
            AddField(this.panel8, ResPub.Emp_Branch, this.textBox3);
            AddField(this.panel8, ResPub.EmployeeDao_EmployeeFileName_Gender, this.comboBox1);
            AddField(this.panel8, ResPub.EmployeeDao_EmployeeFileName_Title, this.comboBox_Title);
            AddField(this.panel8, ResPub.EmployeeDao_EmployeeFileName_APOSITION, this.comboBox_APOSITION);
            AddField(this.panel8, ResPub.EmployeeDao_EmployeeFileName_Birthday, this.dateTimePicker1);
            AddField(this.panel8, ResPub.EmployeeDao_EmployeeFileName_EnrollDate, this.dateTimePicker2);
            AddField(this.panel8, ResPub.EmployeeDao_EmployeeFileName_Privilege, this.comboBox4);

            this.panelBase = NewTable("panelBase");
            this.textBox7 = NewTextBox("textBox7");
            this.textBox1 = NewTextBox("textBox1");
            this.textBox1.MaxLength = 15;
            this.checkBox4 = NewCheckBox("checkBox4", ResPub.Emp_IDCard18);
            this.beginDate = NewDate("beginDate");
            this.endDate = NewDate("endDate");
            this.textBox8 = NewTextBox("textBox8");
            AddField(this.panelBase, ResPub.EmployeeDao_EmployeeFileName_CardCode, this.textBox7);
            AddField(this.panelBase, ResPub.EmployeeDao_EmployeeFileName_IDCard, this.textBox1);
            AddField(this.panelBase, "", this.checkBox4);
            AddField(this.panelBase, ResPub.Emp_BeginAttDate, this.beginDate);
            AddField(this.panelBase, ResPub.Emp_EndAttDate, this.endDate);
            AddField(this.panelBase, ResPub.EmployeeDao_EmployeeFileName_Comment, this.textBox8);

            this.pictureBox5 = new PictureBox();
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(120, 160);
            this.pictureBox5.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.button_Add_Photo = NewButton("button_Add_Photo", ResPub.Emp_AddPhoto);
            this.button_Del_Photo = NewButton("button_Del_Photo", ResPub.Emp_DeletePhoto);
            this.label14 = new Label();
            this.label14.AutoSize = true;
            FlowLayoutPanel photoPanel = new FlowLayoutPanel();
            photoPanel.FlowDirection = FlowDirection.TopDown;
            photoPanel.AutoSize = true;
            photoPanel.Controls.AddRange(new Control[] { this.pictureBox5, this.button_Add_Photo, this.button_Del_Photo, this.label14 });
            this.panel8.Controls.Add(photoPanel, 2, 0);
            this.panel8.SetRowSpan(photoPanel, 10);
            AddPage("baseInformation", ResPub.Emp_Page_Base, this.panel8, this.panelBase);

            // 其他信息
            this.panel12 = NewTable("panel12");
            this.comboBox13 = NewComboBox("comboBox13", false);
            this.textBox10 = NewTextBox("textBox10");
            this.dateTimePicker3 = NewDate("dateTimePicker3");
            this.comboBox5 = NewComboBox("comboBox5", false);
            AddField(this.panel12, ResPub.EmployeeDao_EmployeeFileName_EDUCATION, this.comboBox13);
            AddField(this.panel12, ResPub.EmployeeDao_EmployeeFileName_School, this.textBox10);
            AddField(this.panel12, ResPub.EmployeeDao_EmployeeFileName_Graduation, this.dateTimePicker3);
            AddField(this.panel12, ResPub.EmployeeDao_EmployeeFileName_ZhengZhi, this.comboBox5);
            this.panel14 = NewTable("panel14");
            this.textBox2 = NewTextBox("textBox2");
            this.comboBox7 = NewComboBox("comboBox7", false);
            this.comboBox8 = NewComboBox("comboBox8", false);
            this.comboBox9 = NewComboBox("comboBox9", false);
            AddField(this.panel14, ResPub.EmployeeDao_EmployeeFileName_NATIVEPLACE, this.textBox2);
            AddField(this.panel14, ResPub.EmployeeDao_EmployeeFileName_Nation, this.comboBox7);
            AddField(this.panel14, ResPub.EmployeeDao_EmployeeFileName_Health, this.comboBox8);
            AddField(this.panel14, ResPub.EmployeeDao_EmployeeFileName_MARITALSTATUS, this.comboBox9);
            this.panelContact = NewTable("panelContact");
            this.textBox12 = NewTextBox("textBox12");
            this.textBox13 = NewTextBox("textBox13");
            this.textBox14 = NewTextBox("textBox14");
            AddField(this.panelContact, ResPub.EmployeeDao_EmployeeFileName_WorkPhone, this.textBox12);
            AddField(this.panelContact, ResPub.EmployeeDao_EmployeeFileName_Mobile, this.textBox13);
            AddField(this.panelContact, ResPub.EmployeeDao_EmployeeFileName_AddrHome, this.textBox14);
            AddPage("otherInformation", ResPub.Emp_Page_Other, this.panel12, this.panel14, this.panelContact);

            // 考勤规则
            this.panel15 = NewTable("panel15");
            this.checkBox1 = NewCheckBox("checkBox1", ResPub.EmployeeDao_EmployeeFileName_IsCheck);
            this.checkBox2 = NewCheckBox("checkBox2", ResPub.EmployeeDao_EmployeeFileName_HaveFesta);
            this.checkBox3 = NewCheckBox("checkBox3", ResPub.EmployeeDao_EmployeeFileName_CanOvertime);
            AddField(this.panel15, "", this.checkBox1);
            AddField(this.panel15, "", this.checkBox2);
            AddField(this.panel15, "", this.checkBox3);
            this.panel2 = NewTable("panel2");
            this.radioButton1 = NewRadio("radioButton1", ResPub.Emp_Rule_Normal);
            this.radioButton2 = NewRadio("radioButton2", ResPub.Emp_Rule_Late);
            this.radioButton3 = NewRadio("radioButton3", ResPub.Emp_Rule_Absence);
            AddField(this.panel2, ResPub.EmployeeDao_EmployeeFileName_OnRule, this.radioButton1);
            AddField(this.panel2, "", this.radioButton2);
            AddField(this.panel2, "", this.radioButton3);
            this.panel3 = NewTable("panel3");
            this.radioButton4 = NewRadio("radioButton4", ResPub.Emp_Rule_Normal);
            this.radioButton5 = NewRadio("radioButton5", ResPub.Emp_Rule_Early);
            this.radioButton6 = NewRadio("radioButton6", ResPub.Emp_Rule_Absence);
            AddField(this.panel3, ResPub.EmployeeDao_EmployeeFileName_OffRule, this.radioButton4);
            AddField(this.panel3, "", this.radioButton5);
            AddField(this.panel3, "", this.radioButton6);
            AddPage("rule", ResPub.Emp_Page_Rule, this.panel15, this.panel2, this.panel3);

            // 自定义附加项
            this.panel16 = NewTable("panel16");
            this.additionDefHintLabel = new Label();
            this.additionDefHintLabel.AutoSize = true;
            this.additionDefHintLabel.Text = ResPub.Emp_AdditionHint;
            this.additionDefButton = NewButton("additionDefButton", ResPub.Emp_AdditionDef);
            this.additionDefButton.AutoSize = true;
            AddField(this.panel16, "", this.additionDefButton);
            AddField(this.panel16, "", this.additionDefHintLabel);
            Label[] labels = new Label[15];
            TextBox[] textBoxes = new TextBox[15];
            for (int i = 0; i < 15; i++)
            {
                textBoxes[i] = NewTextBox("additionDefTextBox" + (i + 1));
                textBoxes[i].Visible = false;
                labels[i] = AddField(this.panel16, "", textBoxes[i]);
                labels[i].Name = "additionDefLabel" + (i + 1);
                labels[i].Visible = false;
            }
            this.additionDefLabel1 = labels[0]; this.additionDefLabel2 = labels[1]; this.additionDefLabel3 = labels[2];
            this.additionDefLabel4 = labels[3]; this.additionDefLabel5 = labels[4]; this.additionDefLabel6 = labels[5];
            this.additionDefLabel7 = labels[6]; this.additionDefLabel8 = labels[7]; this.additionDefLabel9 = labels[8];
            this.additionDefLabel10 = labels[9]; this.additionDefLabel11 = labels[10]; this.additionDefLabel12 = labels[11];
            this.additionDefLabel13 = labels[12]; this.additionDefLabel14 = labels[13]; this.additionDefLabel15 = labels[14];
            this.additionDefTextBox1 = textBoxes[0]; this.additionDefTextBox2 = textBoxes[1]; this.additionDefTextBox3 = textBoxes[2];
            this.additionDefTextBox4 = textBoxes[3]; this.additionDefTextBox5 = textBoxes[4]; this.additionDefTextBox6 = textBoxes[5];
            this.additionDefTextBox7 = textBoxes[6]; this.additionDefTextBox8 = textBoxes[7]; this.additionDefTextBox9 = textBoxes[8];
            this.additionDefTextBox10 = textBoxes[9]; this.additionDefTextBox11 = textBoxes[10]; this.additionDefTextBox12 = textBoxes[11];
            this.additionDefTextBox13 = textBoxes[12]; this.additionDefTextBox14 = textBoxes[13]; this.additionDefTextBox15 = textBoxes[14];
            AddPage("addition", ResPub.Emp_Page_Addition, this.panel16);

            // 班次
            this.groupBox7 = new GroupBox();
            this.groupBox7.Text = ResPub.Emp_TodayShifts;
            this.groupBox7.Size = new Size(320, 200);
            this.listView1 = new ListView();
            this.listView1.Name = "listView1";
            this.listView1.View = View.List;
            this.listView1.Dock = DockStyle.Fill;
            this.button_ShiftChange = NewButton("button_ShiftChange", ResPub.Main_Nav_ShiftEmployee);
            this.button_ShiftChange.Dock = DockStyle.Bottom;
            this.groupBox7.Controls.Add(this.listView1);
            this.groupBox7.Controls.Add(this.button_ShiftChange);
            AddPage("shift", ResPub.Emp_Page_Shift, this.groupBox7);

            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = DockStyle.Fill;
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Panel2.Controls.Add(this.panel4);

            // 
            // EmployeeManage
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "EmployeeManage";
            this.Size = new Size(900, 600);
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
        /// 信息页: the given panels one under the other on a page named as the operations select it
        /// </summary>
        private void AddPage(string name, string caption, params Control[] panels)
        {
            TabPage page = new TabPage(caption);
            page.Name = name;
            page.AutoScroll = true;
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            flow.AutoScroll = true;
            flow.Controls.AddRange(panels);
            page.Controls.Add(flow);
            this.tabControl1.TabPages.Add(page);
        }

        private static TableLayoutPanel NewTable(string name)
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.Name = name;
            table.AutoSize = true;
            table.ColumnCount = 3;
            table.Margin = new Padding(3, 3, 20, 3);
            return table;
        }

        /// <summary>
        /// 字段: its caption and editor on the next row
        /// </summary>
        private static Label AddField(TableLayoutPanel table, string caption, Control field)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            int row = table.RowCount;
            table.RowCount = row + 1;
            table.Controls.Add(label, 0, row);
            table.Controls.Add(field, 1, row);
            return label;
        }

        private static TextBox NewTextBox(string name)
        {
            TextBox textBox = new TextBox();
            textBox.Name = name;
            textBox.Width = 160;
            return textBox;
        }

        private static ComboBox NewComboBox(string name, bool isList, params string[] items)
        {
            ComboBox comboBox = new ComboBox();
            comboBox.Name = name;
            comboBox.Width = 160;
            comboBox.DropDownStyle = isList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            comboBox.Items.AddRange(items);
            return comboBox;
        }

        private static DateTimePicker NewDate(string name)
        {
            DateTimePicker picker = new DateTimePicker();
            picker.Name = name;
            picker.Width = 160;
            picker.Format = DateTimePickerFormat.Short;
            return picker;
        }

        private static CheckBox NewCheckBox(string name, string text)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.Name = name;
            checkBox.Text = text;
            checkBox.AutoSize = true;
            return checkBox;
        }

        private static RadioButton NewRadio(string name, string text)
        {
            RadioButton radioButton = new RadioButton();
            radioButton.Name = name;
            radioButton.Text = text;
            radioButton.AutoSize = true;
            return radioButton;
        }

        private static Button NewButton(string name, string text)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.Width = 90;
            return button;
        }

        /// <summary>
        /// 折叠/展开员工信息: a small clickable strip
        /// </summary>
        private static PictureBox NewFoldButton(string name, string hint)
        {
            PictureBox pictureBox = new PictureBox();
            pictureBox.Name = name;
            pictureBox.Size = new Size(24, 16);
            pictureBox.Dock = DockStyle.Bottom;
            pictureBox.BackColor = SystemColors.ControlDark;
            pictureBox.Cursor = Cursors.Hand;
            new ToolTip().SetToolTip(pictureBox, hint);
            return pictureBox;
        }
    }
}

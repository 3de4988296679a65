/*
 * Lets the user pick a branch, one employee or all of them, and a date range, then fetches punch
 * records from the remote server into a read-only grid. OnLoad fills the branch list, and choosing
 * a branch loads its employees, so both must be in place before a query. Each query turns the
 * server records into export rows and keeps them in rcdList. The export buttons write exactly that
 * list, so they reflect the last query, not the current filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Brilator.KMS.Domain;
using Brilator.KMS.Utils;
using Brilator.KMS.Utils.RcdImExport;
using Brilator.KMS.MCA.Login_Out;

namespace Brilator.KMS.MCA.Rcd
{
    /// <summary>
    /// 打卡记录查询 (punch records of a branch or one employee over a date range, and their import and export)
    /// </summary>
    public class RcdQuery : UserControl
    {
        private Panel panelCondition;
        private Label labelBranch;
        private ComboBox comboBranch;
        private Label labelEmployee;
        private ComboBox comboEmployee;
        private Label labelFrom;
        private DateTimePicker dateFrom;
        private Label labelTo;
        private DateTimePicker dateTo;
        private Button btnQuery;
        private Button btnImport;
        private Button btnExport;
        private Button btnDailyExport;
        private DataGridView gridRcd;

        /// <summary>
        /// Kept parallel to the combo boxes: branchList[i] is comboBranch item i, and
        /// employeeList[i - 1] is comboEmployee item i, item 0 being all employees.
        /// </summary>
        private List<BranchInfo> branchList = new List<BranchInfo>();
        private List<EmployeeInfo> employeeList = new List<EmployeeInfo>();
        /// <summary>
        /// Rows of the last query; empty until the first one runs.
        /// </summary>
        private List<RcdExpStruct> rcdList = new List<RcdExpStruct>();
        private bool isRecycle_Branch = false;
        private DateTime attStartTimePreset = DateTime.MinValue;

        public RcdQuery()
        {
            InitializeComponent();
            // The default range runs from the first day of the current month to today.
            this.dateTo.Value = DateTime.Today;
            this.dateFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        /// <summary>
        /// 仅回收站部门 (only the separated staff, BranchInfo.RECYCLE_ID, can be chosen)
        /// </summary>
        [DefaultValue(false)]
        public bool IsRecycle_Branch
        {
            get { return this.isRecycle_Branch; }
            set { this.isRecycle_Branch = value; }
        }

        /// <summary>
        /// 预设开始日期: the start of the range unless it is DateTime.MinValue (0 ticks)
        /// </summary>
        public DateTime AttStartTimePreset
        {
            get { return this.attStartTimePreset; }
            set
            {
                this.attStartTimePreset = value;
                // Only dateFrom changes; setting MinValue again leaves the picker as it was.
                if (value != DateTime.MinValue)
                {
                    this.dateFrom.Value = value.Date;
                }
            }
        }

        private void InitializeComponent()
        {
            this.panelCondition = new Panel();
            this.labelBranch = new Label();
            this.comboBranch = new ComboBox();
            this.labelEmployee = new Label();
            this.comboEmployee = new ComboBox();
            this.labelFrom = new Label();
            this.dateFrom = new DateTimePicker();
            this.labelTo = new Label();
            this.dateTo = new DateTimePicker();
            this.btnQuery = new Button();
            this.btnImport = new Button();
            this.btnExport = new Button();
            this.btnDailyExport = new Button();
            this.gridRcd = new DataGridView();
            this.panelCondition.SuspendLayout();
            ((ISupportInitialize)(this.gridRcd)).BeginInit();
            this.SuspendLayout();
            // 
            // labelBranch
            // 
            this.labelBranch.AutoSize = true;
            this.labelBranch.Location = new System.Drawing.Point(8, 12);
            this.labelBranch.Name = "labelBranch";
            this.labelBranch.Text = ResPub.RcdQuery_Branch;
            // 
            // comboBranch
            // 
            this.comboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBranch.Location = new System.Drawing.Point(80, 8);
            this.comboBranch.Name = "comboBranch";
            this.comboBranch.Size = new System.Drawing.Size(160, 21);
            this.comboBranch.TabIndex = 0;
            this.comboBranch.SelectedIndexChanged += new EventHandler(this.comboBranch_SelectedIndexChanged);
            // 
            // labelEmployee
            // 
            this.labelEmployee.AutoSize = true;
            this.labelEmployee.Location = new System.Drawing.Point(256, 12);
            this.labelEmployee.Name = "labelEmployee";
            this.labelEmployee.Text = ResPub.RcdQuery_Employee;
            // 
            // comboEmployee
            // 
            this.comboEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboEmployee.Location = new System.Drawing.Point(328, 8);
            this.comboEmployee.Name = "comboEmployee";
            this.comboEmployee.Size = new System.Drawing.Size(180, 21);
            this.comboEmployee.TabIndex = 1;
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new System.Drawing.Point(8, 44);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Text = ResPub.RcdQuery_From;
            // 
            // dateFrom
            // 
            this.dateFrom.Format = DateTimePickerFormat.Short;
            this.dateFrom.Location = new System.Drawing.Point(80, 40);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(160, 20);
            this.dateFrom.TabIndex = 2;
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(256, 44);
            this.labelTo.Name = "labelTo";
            this.labelTo.Text = ResPub.RcdQuery_To;
            // 
            // dateTo
            // 
            this.dateTo.Format = DateTimePickerFormat.Short;
            this.dateTo.Location = new System.Drawing.Point(328, 40);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(180, 20);
            this.dateTo.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(524, 38);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 24);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = ResPub.Btn_Search;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(524, 6);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(90, 24);
            this.btnImport.TabIndex = 5;
            this.btnImport.Text = ResPub.RcdQuery_Import;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(620, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 24);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = ResPub.RcdQuery_Export;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnDailyExport
            // 
            this.btnDailyExport.Location = new System.Drawing.Point(620, 38);
            this.btnDailyExport.Name = "btnDailyExport";
            this.btnDailyExport.Size = new System.Drawing.Size(90, 24);
            this.btnDailyExport.TabIndex = 7;
            this.btnDailyExport.Text = ResPub.RcdQuery_DailyExport;
            this.btnDailyExport.Click += new EventHandler(this.btnDailyExport_Click);
            // 
            // panelCondition
            // 
            this.panelCondition.Controls.Add(this.labelBranch);
            this.panelCondition.Controls.Add(this.comboBranch);
            this.panelCondition.Controls.Add(this.labelEmployee);
            this.panelCondition.Controls.Add(this.comboEmployee);
            this.panelCondition.Controls.Add(this.labelFrom);
            this.panelCondition.Controls.Add(this.dateFrom);
            this.panelCondition.Controls.Add(this.labelTo);
            this.panelCondition.Controls.Add(this.dateTo);
            this.panelCondition.Controls.Add(this.btnQuery);
            this.panelCondition.Controls.Add(this.btnImport);
            this.panelCondition.Controls.Add(this.btnExport);
            this.panelCondition.Controls.Add(this.btnDailyExport);
            this.panelCondition.Dock = DockStyle.Top;
            this.panelCondition.Name = "panelCondition";
            this.panelCondition.Size = new System.Drawing.Size(640, 72);
            // 
            // gridRcd
            // 
            this.gridRcd.AllowUserToAddRows = false;
            this.gridRcd.AllowUserToDeleteRows = false;
            this.gridRcd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRcd.Dock = DockStyle.Fill;
            this.gridRcd.Name = "gridRcd";
            this.gridRcd.ReadOnly = true;
            this.gridRcd.RowHeadersVisible = false;
            this.gridRcd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridRcd.TabIndex = 8;
            // 
            // RcdQuery
            // 
            this.Controls.Add(this.gridRcd);
            this.Controls.Add(this.panelCondition);
            this.Name = "RcdQuery";
            this.Size = new System.Drawing.Size(640, 400);
            this.panelCondition.ResumeLayout(false);
            this.panelCondition.PerformLayout();
            ((ISupportInitialize)(this.gridRcd)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 加载部门: the recycle branch alone when IsRecycle_Branch is set, else every branch
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            List<BranchInfo> branches;
            // The branches are fetched again each time the control loads, and they replace the
            // earlier lists.
            Login.remoteServer.Brch_GetAll(out branches);
            this.branchList.Clear();
            this.comboBranch.Items.Clear();
            foreach (BranchInfo branch in branches)
            {
                // With IsRecycle_Branch false, every branch passes; with it true, only the branch
                // whose BrchID is RECYCLE_ID does. So the property must be set before the control
                // loads.
                if (!this.isRecycle_Branch || branch.BrchID == BranchInfo.RECYCLE_ID)
                {
                    this.branchList.Add(branch);
                    this.comboBranch.Items.Add(branch.BrchName);
                }
            }
            if (this.comboBranch.Items.Count > 0)
            {
                // Setting index 0 raises SelectedIndexChanged, which loads the first branch's
                // employees; with no branches, both lists stay empty.
                this.comboBranch.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 部门的员工 (with its sub-branches), after the item for all of them
        /// </summary>
        private void comboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboEmployee.Items.Clear();
            // No branch is selected when the list is cleared or empty, and then the employee list
            // stays empty.
            if (this.comboBranch.SelectedIndex < 0)
            {
                return;
            }
            // The out parameter replaces employeeList, keeping it in step with the items added
            // below.
            Login.remoteServer.Employee_GetByBrchID(this.branchList[this.comboBranch.SelectedIndex].BrchID, true, false, false, out this.employeeList,
                PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));
            this.comboEmployee.Items.Add(ResPub.RcdQuery_AllEmployees);
            foreach (EmployeeInfo employee in this.employeeList)
            {
                this.comboEmployee.Items.Add(employee.EmployeeCode + " " + employee.EmployeeName);
            }
            this.comboEmployee.SelectedIndex = 0;
        }

        /// <summary>
        /// 查询: the chosen employees' punches from the start day through the end day
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Item 0 stands for all the branch's employees, item i for employeeList[i - 1].
            List<long> employeeIDs = new List<long>();
            // With no employee item selected, the index is -1 and the ID list stays empty, which
            // gives an empty grid without a server call.
            if (this.comboEmployee.SelectedIndex > 0)
            {
                employeeIDs.Add(this.employeeList[this.comboEmployee.SelectedIndex - 1].EmployeeID);
            }
            else if (this.comboEmployee.SelectedIndex == 0)
            {
                foreach (EmployeeInfo employee in this.employeeList)
                {
                    employeeIDs.Add(employee.EmployeeID);
                }
            }
            // Only the date part of each picker is used. The end bound is midnight after the
            // chosen end day, so punches on the end day itself fall inside the range.
            this.rcdList = GetRcdList(employeeIDs, this.dateFrom.Value.Date, this.dateTo.Value.Date.AddDays(1));
            this.gridRcd.DataSource = GetRcdTable(this.rcdList);
        }

        /// <summary>
        /// 导入记录: an XML record file chosen by the user; the server leaves out the records it holds already
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            new RcdImExport(null, true, this.ParentForm);
            // Runs the query again with the current settings so the grid shows the server's
            // records after the import.
            this.btnQuery_Click(sender, e);
        }

        /// <summary>
        /// 导出记录: the records shown, to an XML, Excel or NC file chosen by the user
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports rcdList, the last query's rows, even if the filters have changed since.
            new RcdImExport(this.rcdList, false, this.ParentForm);
        }

        /// <summary>
        /// 日记录导出: the records shown, one row an employee and day holding the day's times, to an Excel file chosen by the user
        /// </summary>
        private void btnDailyExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Title = ResPub.EmployeeDao_Export_SelectFilePosition;
            fileDialog.Filter = "Excel files (*.xls)|*.xls";
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string fileName = fileDialog.FileName;
            // The check ignores case, so a.XLS is kept as it is, while a name with no extension,
            // such as punches, becomes punches.xls.
            if (Path.GetExtension(fileName).ToLower() != ".xls")
            {
                fileName = fileName + ".xls";
            }
            ProgressbarForm progress = MainForm.GetProgressbarForm(this.ParentForm, "");
            try
            {
                RcdImExport.ProcDailyExport(GetDailyList(this.rcdList), fileName, ImExObjType.EXCEL, progress);
            }
            finally
            {
                // Runs in finally, so the progress form is closed even when the export throws.
                MainForm.Dispose_ProgressbarForm(this.ParentForm, progress);
            }
        }

        /// <summary>
        /// 日记录: the records (in code and time order) grouped per employee and day, the times joined by two spaces
        /// </summary>
        private List<RcdDailyExp> GetDailyList(List<RcdExpStruct> rcds)
        {
            List<RcdDailyExp> list = new List<RcdDailyExp>();
            Dictionary<string, RcdDailyExp> days = new Dictionary<string, RcdDailyExp>();
            foreach (RcdExpStruct rcd in rcds)
            {
                // Relies on the format GetRcdList writes: characters 0 to 9 are the date, and from
                // 11 on is the time.
                string date = rcd.RcdTime.Substring(0, 10);
                string time = rcd.RcdTime.Substring(11);
                RcdDailyExp day;
                // The key joins code and date with a tab, so each employee gets one row per day,
                // and records merge even when not adjacent. For example, punches at 08:01:12 and
                // 17:30:05 on one day give the time 08:01:12  17:30:05.
                if (days.TryGetValue(rcd.EmployeeCode + "\t" + date, out day))
                {
                    day.RcdTime = day.RcdTime + "  " + time;
                    continue;
                }
                day = new RcdDailyExp();
                day.EmployeeCode = rcd.EmployeeCode;
                day.RealEmployeeCode = rcd.RealEmployeeCode;
                day.EmployeeName = rcd.EmployeeName;
                day.BrchName = rcd.BrchName;
                day.RcdDate = date;
                day.RcdTime = time;
                days.Add(rcd.EmployeeCode + "\t" + date, day);
                // Rows keep the order in which each employee-day first appears.
                list.Add(day);
            }
            return list;
        }

        /// <summary>
        /// 查询记录: the punches as the record files write them, the time as yyyy-MM-dd HH:mm:ss
        /// </summary>
        private List<RcdExpStruct> GetRcdList(List<long> employeeIDs, DateTime begin, DateTime end)
        {
            List<RcdExpStruct> list = new List<RcdExpStruct>();
            if (employeeIDs.Count == 0)
            {
                // Without IDs there is nothing to ask the server for.
                return list;
            }
            Dictionary<string, string> realCodes = new Dictionary<string, string>();
            foreach (EmployeeInfo employee in this.employeeList)
            {
                // Maps each code to its real code from the current branch's employees; a repeated
                // code keeps the last one.
                realCodes[employee.EmployeeCode] = employee.RealEmployeeCode;
            }
            List<RcdInfo> rcds;
            Login.remoteServer.Rcd_GetByEmployeeIDs(employeeIDs, begin, end, out rcds);
            foreach (RcdInfo rcd in rcds)
            {
                RcdExpStruct item = new RcdExpStruct();
                item.EmployeeCode = rcd.EmployeeCode;
                // A code missing from that map leaves RealEmployeeCode null.
                realCodes.TryGetValue(rcd.EmployeeCode, out item.RealEmployeeCode);
                item.EmployeeName = rcd.EmployeeName;
                item.BrchName = rcd.BrchName;
                item.RcdTime = rcd.RcdTime.ToString("yyyy-MM-dd HH:mm:ss");
                // Stored as the enum's integer value in text, which GetRcdTable compares against
                // RCD_TYPE.OUT.
                item.RcdTypeId = ((int)rcd.RcdType).ToString();
                item.DevID = rcd.DevID.ToString();
                item.ImgId = rcd.ImgID.ToString();
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// 打卡记录表: the columns of the record export (ResPub.RcdImEx_Excelheader) but the image
        /// </summary>
        private DataTable GetRcdTable(List<RcdExpStruct> rcds)
        {
            // The header is split on spaces and tabs with empty entries dropped, so it must give
            // at least seven distinct names. Fewer makes header[i] throw, and a repeated name
            // makes Columns.Add throw.
            string[] header = ResPub.RcdImEx_Excelheader.Split(new string[] { " ", "\t" }, StringSplitOptions.RemoveEmptyEntries);
            DataTable table = new DataTable();
            for (int i = 0; i < 7; i++)
            {
                table.Columns.Add(header[i], typeof(string));
            }
            foreach (RcdExpStruct rcd in rcds)
            {
                // Only out-punches get a caption in the type column; every other type shows blank.
                table.Rows.Add(rcd.EmployeeCode, rcd.RealEmployeeCode, rcd.EmployeeName, rcd.BrchName, rcd.RcdTime,
                    rcd.RcdTypeId == ((int)RCD_TYPE.OUT).ToString() ? ResPub.RCDTYPE_OUT : "", rcd.DevID);
            }
            return table;
        }
    }
}

/*
 * A panel that lists the employees read from one terminal's file, ticks them all, and on Save
 * merges each ticked employee into the server's records. Every save first looks the employee code
 * up on the server, and that lookup decides between Employee_Modify and Employee_Add. Rows are
 * unticked as they are saved. A single log entry with both counts closes the batch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Types;

namespace Brilator.KMS.MCA.Dev
{
    /// <summary>
    /// 设备人员存入数据库 (employees read from a terminal's file, the checked ones saved on the
    /// server): a code not stored yet is added to the unclassed branch; an employee whose code is
    /// stored keeps his record and takes the file's template, template count, check type and
    /// device type.
    /// </summary>
    public class ChooseEmp2DB : UserControl
    {
        private Label label_Hint;
        private CheckBox checkBox_All;
        private Button button_Save;
        /// <summary>
        /// 文件中的员工: each row's Tag is its EmployeeInfo, the checked rows are saved
        /// </summary>
        public ListView listViewEmp;
        private ColumnHeader hEmpCode;
        private ColumnHeader hEmpName;
        private ColumnHeader hDevID;
        private ColumnHeader hDevName;
        private ColumnHeader hModelCount;
        private ColumnHeader hCheckType;

        public ChooseEmp2DB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列出员工 (read from the file of that terminal), all checked
        /// </summary>
        public void AddListViewItems(List<EmployeeInfo> empList, DevInfoEx di)
        {
            this.listViewEmp.BeginUpdate();
            foreach (EmployeeInfo emp in empList)
            {
                // Rows are appended, not replaced. The terminal is passed in with every employee,
                // so all rows from one call belong to that one terminal.
                ListViewItem lvi = this.listViewEmp.Items.Add(StaticMetods.ei2ListView(di, emp));
                lvi.Checked = true;
            }
            this.listViewEmp.EndUpdate();
            this.checkBox_All.Checked = true;
        }

        /// <summary>
        /// 存入数据库: returns how many were added and how many stored ones were updated
        /// </summary>
        public void SaveCheckedEmployees(out int added, out int updated)
        {
            added = 0;
            updated = 0;
            foreach (ListViewItem lvi in this.listViewEmp.CheckedItems)
            {
                EmployeeInfo emp = (EmployeeInfo)lvi.Tag;
                List<EmployeeInfo> stored;
                // When several stored records share the code, only stored[0] is updated. A null or
                // empty result counts as not stored.
                Login.remoteServer.Employee_GetByEmployCode(emp.EmployeeCode, out stored, false);
                if (stored != null && stored.Count > 0)
                {
                    EmployeeInfo old = stored[0];
                    // Only these four fields are copied across. Everything else on the stored
                    // record stays as it was on the server.
                    old.HdcpInfo = emp.HdcpInfo;
                    old.ModelNum = emp.ModelNum;
                    old.CheckType = emp.CheckType;
                    old.DevType = emp.DevType;
                    Login.remoteServer.Employee_Modify(old);
                    updated++;
                }
                else
                {
                    // The ID returned by Employee_Add is written into the row's Tag object. Saving
                    // the same row again then finds the employee by code and updates the record
                    // instead of adding a second one.
                    emp.BrchID = BranchInfo.UNCLASSED_ID;
                    emp.IsCheck = true;
                    emp.EmployeeID = Login.remoteServer.Employee_Add(emp);
                    added++;
                }
                // The row is unticked so a repeat Save skips it. If the server throws, the loop
                // ends with earlier rows already saved and no log entry written.
                lvi.Checked = false;
            }
            // Both counts go into one log line: 3 new and 2 updated employees fill Dev_EmpSaved
            // with 3 and 2.
            Login.remoteServer.Log_Add(new SysLogItem(SysLogType.OperationLog, string.Format(ResPub.Dev_EmpSaved, added, updated), MainForm.onlineUser.AdminName));
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Nothing is looked up, saved or logged when no row is ticked.
            if (this.listViewEmp.CheckedItems.Count == 0)
            {
                MessageBox.Show(ResPub.UploadEmp_NoEmp, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int added;
            int updated;
            SaveCheckedEmployees(out added, out updated);
            MessageBox.Show(string.Format(ResPub.Dev_EmpSaved, added, updated), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Click fires after the box toggles, so its new state is applied to every row.
        /// </summary>
        private void checkBox_All_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in this.listViewEmp.Items)
            {
                lvi.Checked = this.checkBox_All.Checked;
            }
        }

        private void InitializeComponent()
        {
            this.label_Hint = new Label();
            this.checkBox_All = new CheckBox();
            this.button_Save = new Button();
            this.listViewEmp = new ListView();
            this.hEmpCode = new ColumnHeader();
            this.hEmpName = new ColumnHeader();
            this.hDevID = new ColumnHeader();
            this.hDevName = new ColumnHeader();
            this.hModelCount = new ColumnHeader();
            this.hCheckType = new ColumnHeader();
            this.SuspendLayout();
            // 
            // label_Hint
            // 
            this.label_Hint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label_Hint.Location = new Point(3, 3);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(554, 30);
            this.label_Hint.Text = ResPub.Dev_ChooseEmp2DBHint;
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Location = new Point(3, 38);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.Text = ResPub.Dev_SelectAll;
            this.checkBox_All.Click += new EventHandler(this.checkBox_All_Click);
            // 
            // button_Save
            // 
            this.button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_Save.Location = new Point(437, 34);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new Size(120, 25);
            this.button_Save.Text = ResPub.Dev_Save2DB;
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            // 
            // listViewEmp
            // 
            this.listViewEmp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listViewEmp.CheckBoxes = true;
            this.listViewEmp.Columns.AddRange(new ColumnHeader[] { this.hEmpCode, this.hEmpName, this.hDevID, this.hDevName, this.hModelCount, this.hCheckType });
            this.listViewEmp.FullRowSelect = true;
            this.listViewEmp.GridLines = true;
            this.listViewEmp.Location = new Point(3, 64);
            this.listViewEmp.Name = "listViewEmp";
            this.listViewEmp.Size = new Size(554, 263);
            this.listViewEmp.View = View.Details;
            this.hEmpCode.Text = ResPub.EmployeeDao_EmployeeFileName_EmployeeCode;
            this.hEmpCode.Width = 100;
            this.hEmpName.Text = ResPub.EmployeeDao_EmployeeFileName_EmployeeName;
            this.hEmpName.Width = 110;
            this.hDevID.Text = ResPub.Dev_DevID;
            this.hDevID.Width = 70;
            this.hDevName.Text = ResPub.Dev_DevName;
            this.hDevName.Width = 100;
            this.hModelCount.Text = ResPub.Dev_ModelCount;
            this.hModelCount.Width = 70;
            this.hCheckType.Text = ResPub.Dev_CheckType;
            this.hCheckType.Width = 90;
            // 
            // ChooseEmp2DB
            // 
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.checkBox_All);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.listViewEmp);
            this.Name = "ChooseEmp2DB";
            this.Size = new Size(560, 330);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Asks what to do with an imported employee whose code is already used by stored employees. The
 * constructor fills the hint with the code, the first stored employee's name and the imported
 * name. Each button closes the modal dialog through its DialogResult. Replace first sends the
 * imported employee to the remote server under the stored record's ID. Replace and Skip also copy
 * the "for all" box into IsAll_Replace or IsAll_Ignore, which can be read after the dialog closes;
 * Cancel sets neither.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Employee.DialogForms
{
    /// <summary>
    /// 导入员工时工号重复 (a duplicate employee code on import): OK replaces the stored employee
    /// with the imported one, Yes skips the imported one, Cancel stops the import.
    /// </summary>
    public class ImportEmployee_SameEmployeeCode : Hangul_Form
    {
        /// <summary>
        /// 员工管理界面
        /// </summary>
        private EmployeeManage employeeManage;

        /// <summary>
        /// 已有此工号的员工
        /// </summary>
        private List<EmployeeInfo> empList;

        /// <summary>
        /// 要导入的员工
        /// </summary>
        private EmployeeInfo employeeInfo;

        private bool isAll_Replace = false;
        /// <summary>
        /// 以后重复的工号都替换
        /// </summary>
        public bool IsAll_Replace
        {
            get
            {
                return isAll_Replace;
            }
        }

        private bool isAll_Ignore = false;
        /// <summary>
        /// 以后重复的工号都跳过
        /// </summary>
        public bool IsAll_Ignore
        {
            get
            {
                return isAll_Ignore;
            }
        }

        private Label label_Hint;
        private CheckBox checkBox_All;
        private Button button_Replace;
        private Button button_Skip;
        private Button button_Cancel;

        public ImportEmployee_SameEmployeeCode(EmployeeManage employeeManage, List<EmployeeInfo> empList, EmployeeInfo employeeInfo)
        {
            InitializeComponent();

            this.employeeManage = employeeManage;
            this.empList = empList;
            this.employeeInfo = employeeInfo;
            // empList must hold at least one employee, since only its first entry is used, here
            // and in Replace.
            this.label_Hint.Text = string.Format(ResPub.ImportEmployee_SameCode_Hint, employeeInfo.EmployeeCode, empList[0].EmployeeName, employeeInfo.EmployeeName);
        }

        /// <summary>
        /// 替换: the imported employee takes the stored one's ID and is saved over it
        /// </summary>
        private void button_Replace_Click(object sender, EventArgs e)
        {
            // The caller's EmployeeInfo object itself is changed. With several stored employees,
            // only empList[0]'s ID is taken.
            this.employeeInfo.EmployeeID = this.empList[0].EmployeeID;
            Login.remoteServer.Employee_Modify(this.employeeInfo);
            // The flag is set only after Employee_Modify returns; if that call throws,
            // IsAll_Replace keeps its old value.
            this.isAll_Replace = this.checkBox_All.Checked;
        }

        private void button_Skip_Click(object sender, EventArgs e)
        {
            // Skip sends nothing to the server; it only records the box, and the dialog answers
            // Yes.
            this.isAll_Ignore = this.checkBox_All.Checked;
        }

        /// <summary>
        /// No AcceptButton is set, so Enter only presses the focused button. Cancel has no handler
        /// and is also the Esc key.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Hint = new Label();
            this.checkBox_All = new CheckBox();
            this.button_Replace = new Button();
            this.button_Skip = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_Hint
            // 
            this.label_Hint.Location = new Point(12, 12);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(360, 52);
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Location = new Point(12, 70);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.Text = ResPub.ImportEmployee_SameCode_ForAll;
            // 
            // button_Replace
            // 
            this.button_Replace.DialogResult = DialogResult.OK;
            this.button_Replace.Location = new Point(126, 98);
            this.button_Replace.Name = "button_Replace";
            this.button_Replace.Size = new Size(78, 25);
            this.button_Replace.Text = ResPub.ImportEmployee_SameCode_Replace;
            this.button_Replace.Click += new EventHandler(this.button_Replace_Click);
            // 
            // button_Skip
            // 
            this.button_Skip.DialogResult = DialogResult.Yes;
            this.button_Skip.Location = new Point(210, 98);
            this.button_Skip.Name = "button_Skip";
            this.button_Skip.Size = new Size(78, 25);
            this.button_Skip.Text = ResPub.ImportEmployee_SameCode_Skip;
            this.button_Skip.Click += new EventHandler(this.button_Skip_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(294, 98);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(78, 25);
            this.button_Cancel.Text = ResPub.Cancel;
            // 
            // ImportEmployee_SameEmployeeCode
            // 
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(384, 135);
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.checkBox_All);
            this.Controls.Add(this.button_Replace);
            this.Controls.Add(this.button_Skip);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportEmployee_SameEmployeeCode";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ResPub.Hint;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

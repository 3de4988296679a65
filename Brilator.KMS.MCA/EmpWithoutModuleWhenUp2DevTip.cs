/*
 * Shows a fixed-size modal listing each given employee's code and name under a hint carrying their
 * count. Callers read its DialogResult, which the OK and Cancel buttons set and Enter or Escape
 * trigger.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 无模板员工提示 (employees without a face template are left out of an upload or export):
    /// OK goes on with the others, Cancel stops.
    /// </summary>
    public class EmpWithoutModuleWhenUp2DevTip : Hangul_Form
    {
        private Label label_Hint;
        private ListView listView_Emp;
        private ColumnHeader columnHeader_Code;
        private ColumnHeader columnHeader_Name;
        private Button button_OK;
        private Button button_Cancel;

        public EmpWithoutModuleWhenUp2DevTip(List<EmployeeInfo> employees)
        {
            InitializeComponent();
            foreach (EmployeeInfo ei in employees)
            {
                ListViewItem lvi = this.listView_Emp.Items.Add(ei.EmployeeCode);
                lvi.SubItems.Add(ei.EmployeeName);
            }
            // The count comes from the same list that fills the rows; an empty list shows 0 and no
            // rows.
            this.label_Hint.Text = string.Format(ResPub.Dev_EmpNoMdlTip, employees.Count);
        }

        private void InitializeComponent()
        {
            this.label_Hint = new Label();
            this.listView_Emp = new ListView();
            this.columnHeader_Code = new ColumnHeader();
            this.columnHeader_Name = new ColumnHeader();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_Hint
            // 
            this.label_Hint.Location = new Point(12, 12);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(360, 36);
            // 
            // listView_Emp
            // 
            this.listView_Emp.Columns.AddRange(new ColumnHeader[] { this.columnHeader_Code, this.columnHeader_Name });
            this.listView_Emp.FullRowSelect = true;
            this.listView_Emp.GridLines = true;
            this.listView_Emp.Location = new Point(12, 52);
            this.listView_Emp.Name = "listView_Emp";
            this.listView_Emp.Size = new Size(360, 180);
            this.listView_Emp.View = View.Details;
            this.columnHeader_Code.Text = ResPub.EmployeeDao_EmployeeFileName_EmployeeCode;
            this.columnHeader_Code.Width = 120;
            this.columnHeader_Name.Text = ResPub.EmployeeDao_EmployeeFileName_EmployeeName;
            this.columnHeader_Name.Width = 200;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(210, 242);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(78, 25);
            this.button_OK.Text = ResPub.OK;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(294, 242);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(78, 25);
            this.button_Cancel.Text = ResPub.Cancel;
            // 
            // EmpWithoutModuleWhenUp2DevTip
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(384, 279);
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.listView_Emp);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmpWithoutModuleWhenUp2DevTip";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.Hint;
            this.ResumeLayout(false);
        }
    }
}

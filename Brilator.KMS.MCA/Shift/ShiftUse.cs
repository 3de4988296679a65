/*
 * Shows, for the shift picked in a drop-down, every branch arrangement and employee arrangement
 * that uses it. The constructor loads all shifts from the remote server once and lists their names
 * in the same order, so a combo index is also an index into shifts. Selecting an entry rebuilds
 * the list from fresh server queries for each branch. The constructor's own selection of the first
 * entry triggers the first fill.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Remoting;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 班次引用情况 (where a shift is used: the branches that hold it, by default or not, and the employees
    /// arranged with it, with the dates)
    /// </summary>
    public class ShiftUse : Hangul_Form
    {
        private Label labelShift;
        internal ComboBox comboBoxShift;
        internal ListView listViewUse;
        private Button btnClose;

        /// <summary>
        /// Filled once by the constructor; its order must match comboBoxShift's items, which the
        /// selection handler relies on.
        /// </summary>
        private List<ShiftInfoBase> shifts;

        public ShiftUse()
        {
            InitializeComponent();
            ((IShiftDao)Login.remoteServer).Shift_GetAll(out this.shifts);
            foreach (ShiftInfoBase shift in this.shifts)
            {
                this.comboBoxShift.Items.Add(shift.ShiftName);
            }
            // Setting SelectedIndex raises SelectedIndexChanged, which fills the list; with no
            // shifts the list stays empty and no not-used row appears.
            if (this.shifts.Count > 0)
            {
                this.comboBoxShift.SelectedIndex = 0;
            }
        }

        private void InitializeComponent()
        {
            this.labelShift = new Label();
            this.comboBoxShift = new ComboBox();
            this.listViewUse = new ListView();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // labelShift
            // 
            this.labelShift.AutoSize = true;
            this.labelShift.Location = new Point(12, 15);
            this.labelShift.Name = "labelShift";
            this.labelShift.Text = ResPub.Shift_Column_Name;
            // 
            // comboBoxShift
            // 
            this.comboBoxShift.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxShift.Location = new Point(100, 12);
            this.comboBoxShift.Name = "comboBoxShift";
            this.comboBoxShift.Size = new Size(200, 21);
            this.comboBoxShift.SelectedIndexChanged += new EventHandler(this.comboBoxShift_SelectedIndexChanged);
            // 
            // listViewUse
            // 
            this.listViewUse.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listViewUse.Columns.Add(ResPub.ShiftUse_Column_Branch, 130);
            this.listViewUse.Columns.Add(ResPub.EmployeeDao_EmployeeFileName_EmployeeCode, 90);
            this.listViewUse.Columns.Add(ResPub.EmployeeDao_EmployeeFileName_EmployeeName, 110);
            this.listViewUse.Columns.Add(ResPub.Shift_Column_Use, 200);
            this.listViewUse.FullRowSelect = true;
            this.listViewUse.GridLines = true;
            this.listViewUse.Location = new Point(12, 42);
            this.listViewUse.Name = "listViewUse";
            this.listViewUse.Size = new Size(560, 300);
            this.listViewUse.View = View.Details;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(497, 352);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Text = ResPub.OK;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // ShiftUse
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(584, 389);
            this.Controls.Add(this.labelShift);
            this.Controls.Add(this.comboBoxShift);
            this.Controls.Add(this.listViewUse);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "ShiftUse";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.Shift_CheckUse;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void comboBoxShift_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.listViewUse.Items.Clear();
            // Index -1 means nothing is selected, so the list is left empty.
            if (this.comboBoxShift.SelectedIndex < 0)
            {
                return;
            }
            ShiftInfoBase shift = this.shifts[this.comboBoxShift.SelectedIndex];
            List<BranchInfo> branches;
            Login.remoteServer.Brch_GetAll(out branches);
            foreach (BranchInfo branch in branches)
            {
                List<ArrangeBrch> brchArranges;
                ((IArrangeDao)Login.remoteServer).Arr_Brch_GetByID(branch.BrchID, out brchArranges);
                // A null result from the server is treated as no arrangements. Both ID and type
                // must match, so a shift of another type with the same ID is not counted.
                foreach (ArrangeBrch arrange in brchArranges ?? new List<ArrangeBrch>())
                {
                    if (arrange.ShiftID == shift.ShiftID && arrange.ShiftType == shift.ShiftType)
                    {
                        addRow(branch.BrchName, "", "", arrange.IsDefault ? ResPub.ShiftUse_BranchDefault : ResPub.ShiftUse_Branch);
                    }
                }
                List<long> employeeIDs;
                // A negative return, or a null or empty ID list, means no employee of this branch
                // uses the shift, so the branch's employee part is skipped.
                if (Login.remoteServer.Shift_GetEmployeeByBrchAndShift(branch.BrchID, shift.ShiftID, shift.ShiftType, out employeeIDs) < 0
                    || employeeIDs == null || employeeIDs.Count == 0)
                {
                    continue;
                }
                List<EmployeeInfo> employees;
                Login.remoteServer.Employee_GetByID(employeeIDs, out employees);
                foreach (EmployeeInfo employee in employees)
                {
                    List<ArrangeInfo> arranges;
                    // Reads each employee's arrangements over the whole MINDAY..MAXDAY range, so
                    // every period with this shift becomes its own row, shown as begin--end in
                    // yyyy-MM-dd form.
                    Login.remoteServer.Arr_GetByID(employee.EmployeeID, AttRuleInfo.MINDAY, AttRuleInfo.MAXDAY, out arranges);
                    foreach (ArrangeInfo arrange in arranges)
                    {
                        if (arrange.ShiftID == shift.ShiftID && arrange.ShiftType == shift.ShiftType)
                        {
                            addRow(branch.BrchName, employee.EmployeeCode, employee.EmployeeName,
                                arrange.ShiftBeginTime.ToString("yyyy-MM-dd") + "--" + arrange.ShiftEndTime.ToString("yyyy-MM-dd"));
                        }
                    }
                }
            }
            // Placeholder row for when neither a branch nor an employee uses the shift.
            if (this.listViewUse.Items.Count == 0)
            {
                addRow(ResPub.Used_NotUsed, "", "", "");
            }
        }

        /// <summary>
        /// Argument order follows the column order set in InitializeComponent: branch, code, name,
        /// use.
        /// </summary>
        private void addRow(string branch, string code, string name, string use)
        {
            ListViewItem item = new ListViewItem(branch);
            item.SubItems.Add(code);
            item.SubItems.Add(name);
            item.SubItems.Add(use);
            this.listViewUse.Items.Add(item);
        }
    }
}

/*
 * Collects the employees chosen in the branch and employee picker plus a date range, and checks
 * both. It then opens ChangeShiftList modally for them and closes with OK when that list returns
 * OK. When the list signals a saved arrangement, the main form is told, whatever the list's
 * result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;
using Brilator.KMS.MCA.Arrange.Business;
using Brilator.KMS.MCA.Arrange.UserInterface;
using Brilator.KMS.MCA.Employee.UserControls;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 个人排班 (arrange shifts for people): the employees chosen in the branch tree and list and a
    /// date range; OK opens the shift list (ChangeShiftList) that saves their shifts for the range
    /// </summary>
    public class Arrange : Hangul_Form
    {
        internal PublicBranchEmployee publicBranchEmployee1;
        private Label labelTime;
        internal DateTimePicker dateTimeBegin;
        private Label labelTo;
        internal DateTimePicker dateTimeEnd;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// The default range is seven days: today through today plus six.
        /// </summary>
        public Arrange()
        {
            InitializeComponent();
            this.dateTimeBegin.Value = DateTime.Today;
            this.dateTimeEnd.Value = DateTime.Today.AddDays(6);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            MainForm.PopUpForm_LinkClicked(new NavBarItem("navbaritem_arrange_ShiftEmployee"), null);
        }

        private void InitializeComponent()
        {
            this.publicBranchEmployee1 = new PublicBranchEmployee();
            this.labelTime = new Label();
            this.dateTimeBegin = new DateTimePicker();
            this.labelTo = new Label();
            this.dateTimeEnd = new DateTimePicker();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // publicBranchEmployee1
            // 
            this.publicBranchEmployee1.IsContainRecycle_Branch = false;
            this.publicBranchEmployee1.Location = new Point(12, 12);
            this.publicBranchEmployee1.Name = "publicBranchEmployee1";
            this.publicBranchEmployee1.Size = new Size(560, 330);
            // 
            // labelTime
            // 
            this.labelTime.Location = new Point(12, 356);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new Size(130, 18);
            this.labelTime.Text = ResPub.Arr_ArrangeTimeSpan;
            // 
            // dateTimeBegin
            // 
            this.dateTimeBegin.Format = DateTimePickerFormat.Short;
            this.dateTimeBegin.Location = new Point(144, 352);
            this.dateTimeBegin.Name = "dateTimeBegin";
            this.dateTimeBegin.Size = new Size(110, 21);
            // 
            // labelTo
            // 
            this.labelTo.Location = new Point(258, 356);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new Size(20, 18);
            this.labelTo.Text = "--";
            // 
            // dateTimeEnd
            // 
            this.dateTimeEnd.Format = DateTimePickerFormat.Short;
            this.dateTimeEnd.Location = new Point(280, 352);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Size = new Size(110, 21);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(410, 350);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(78, 25);
            this.btnOK.Text = ResPub.OK;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(494, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(78, 25);
            this.btnCancel.Text = ResPub.Cancel;
            // 
            // Arrange
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(584, 387);
            this.Controls.Add(this.publicBranchEmployee1);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.dateTimeBegin);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.dateTimeEnd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Arrange";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.Main_Nav_ShiftEmployee;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 确定: the chosen employees' shifts for the range, from the first day to the end of the
        /// last; the dialog closes once they are saved
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Selected indices of the list control are used as positions in employeeList, so the
            // two must hold the same order.
            EmployeeListView listView = this.publicBranchEmployee1.employeeListView1;
            List<long> employeeIDs = new List<long>();
            foreach (int index in listView.listView3.SelectedIndices)
            {
                employeeIDs.Add(listView.employeeList[index].EmployeeID);
            }
            if (employeeIDs.Count == 0)
            {
                MessageBox.Show(ResPub.AttAdjust_OverTimeAudit_SelectEmployee_First, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DateTime begin = this.dateTimeBegin.Value.Date;
            // Moves the end to its last second, so the range covers that whole day: an end picked
            // as day 10 becomes day 10 at 23:59:59.
            DateTime end = this.dateTimeEnd.Value.Date.AddDays(1).AddSeconds(-1);
            // Only an end date before the begin date fails; equal dates give a one-day range.
            if (begin > end)
            {
                MessageBox.Show(ResPub.TimeSpan_Error, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The using block disposes the list once it closes; the handler is attached before
            // ShowDialog so that a save made inside it is reported.
            using (ChangeShiftList shiftList = new ChangeShiftList(employeeIDs, begin, end))
            {
                shiftList.StartPosition = FormStartPosition.CenterParent;
                shiftList.afterArrange += new ChangeShiftList.AfterArrangeEventHandler(this.shiftList_afterArrange);
                if (shiftList.ShowDialog(this) == DialogResult.OK)
                {
                    // Setting DialogResult on this modal dialog closes it with OK; any other
                    // result leaves it open for another try.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// 排班已保存: the arrange step of the guide is done
        /// </summary>
        private void shiftList_afterArrange(object sender, AfterArrangeEventArgs args)
        {
            MainForm.Set_Arrange_Success();
        }
    }
}

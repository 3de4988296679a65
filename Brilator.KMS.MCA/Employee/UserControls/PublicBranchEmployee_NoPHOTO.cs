/*
 * A branch employee user control that keeps the behaviour of PublicBranchEmployee and changes only
 * how employees are fetched. Both overrides ask Login.remoteServer for the list, passing the admin
 * type worked out from MainForm.onlineUser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brilator.KMS.Domain;
using DevExpress.XtraTreeList;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Utils;
using DevExpress.XtraGrid.Columns;

namespace Brilator.KMS.MCA.Employee.UserControls
{
    /// <summary>
    /// NoPHOTO显示。
    /// </summary>
    public class PublicBranchEmployee_NoPHOTO : PublicBranchEmployee
    {
        /// <summary>
        /// Designer container; Dispose releases it only when disposing is true and it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public PublicBranchEmployee_NoPHOTO()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PublicBranchEmployee_NoHdcpInfo_NoPHOTO";
            this.Size = new System.Drawing.Size(401, 292);
            this.ResumeLayout(false);
        }

        protected override void Base_Employee_GetByBrchID(DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // The old list is emptied and dropped before the remote call assigns a new one through
            // the out argument.
            if (employeeList != null)
            {
                employeeList.Clear();
                employeeList = null;
                GC.Collect();
            }
            
            // The clicked node's Tag must be a BranchInfo, or the cast throws
            // InvalidCastException.
            Login.remoteServer.Employee_GetByBrchID(((BranchInfo)e.Node.Tag).BrchID, true, true, false, out employeeList, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));

        }

        public override void GetEmployeeByStr(string condition, long brchID, out System.Collections.Generic.List<Brilator.KMS.Domain.EmployeeInfo> employeeList)
        {
            // Results go to the caller's out list, not the employeeList field.
            Login.remoteServer.Employee_GetByStr(condition, true, false, out employeeList, brchID, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));
        }
    }
}

/*
 * Narrows the inherited branch-employee control to fixed list and tree sizes and changes how a
 * branch's employees are loaded. When a tree node event arrives, the current employee list is
 * cleared and then refilled by the remote employee service for that node's branch, using the
 * signed-in user's admin type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Brilator.KMS.Utils;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA;

using Brilator.KMS.Remoting;
using Brilator.KMS.MCA.Login_Out;

namespace Brilator.KMS.MCA.Employee.UserControls
{
	public class PublicBranchEmployee_NoPHOTO_NoHDCP : Brilator.KMS.MCA.Employee.UserControls.PublicBranchEmployee
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Nothing in this class assigns components, so it stays null here and only the
				// base class disposes anything.
				if(components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器  修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// employeeListView1
			// 
			this.employeeListView1.Size = new System.Drawing.Size(287, 411);
			// 
			// depatTree1
			// 
			this.depatTree1.Size = new System.Drawing.Size(154, 411);
			// 
			// PublicBranchEmployee_NoPHOTO_NoHDCP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Name = "PublicBranchEmployee_NoPHOTO_NoHDCP";
			this.Size = new System.Drawing.Size(444, 411);
			this.ResumeLayout(false);
		}
		#endregion

		public PublicBranchEmployee_NoPHOTO_NoHDCP()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// e.Node.Tag must hold a BranchInfo, or the cast throws before any remote call is made.
		/// </summary>
		protected override void Base_Employee_GetByBrchID(DevExpress.XtraTreeList.NodeEventArgs e)
		{
			// The old list object is emptied first, because the out parameter then replaces the
			// employeeList reference.
			if (employeeList != null) employeeList.Clear();
			((IEmployeeDao)Login.remoteServer).Employee_GetByBrchID(((BranchInfo)e.Node.Tag).BrchID, 
				true, false, false, out employeeList, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));
		}
	}
}

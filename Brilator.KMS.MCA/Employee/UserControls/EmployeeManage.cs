using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Brilator.KMS.MCA.Types;

namespace Brilator.KMS.MCA.Employee.UserControls
{
    /// <summary>
    /// 员工管理 (the start of the branch and employee screen: its ribbon with the buttons the guide points at)
    /// </summary>
    public class EmployeeManage : UserControl, ISubForm
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barButtonItem_AddBranch;
        private BarButtonItem barButtonItem_AddEmployee;

        public EmployeeManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_Employees);
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.barButtonItem_AddBranch = new BarButtonItem();
            this.barButtonItem_AddEmployee = new BarButtonItem();
            this.SuspendLayout();
            // 
            // barButtonItem_AddBranch
            // 
            this.barButtonItem_AddBranch.Caption = ResPub.EmployeeDao_New_BRCH;
            this.barButtonItem_AddBranch.Name = "barButtonItem_AddBranch";
            this.barButtonItem_AddBranch.ItemClick += new ItemClickEventHandler(this.barButtonItem_AddBranch_ItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem_AddBranch);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_AddBranch);
            // 
            // barButtonItem_AddEmployee
            // 
            this.barButtonItem_AddEmployee.Caption = ResPub.Main_Nav_AddEmployee;
            this.barButtonItem_AddEmployee.Name = "barButtonItem_AddEmployee";
            this.barButtonItem_AddEmployee.ItemClick += new ItemClickEventHandler(this.barButtonItem_AddEmployee_ItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem_AddEmployee);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_AddEmployee);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            // 
            // EmployeeManage
            // 
            this.Controls.Add(this.ribbonControl1);
            this.Name = "EmployeeManage";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 初始化 (first show)
        /// </summary>
        public void Init()
        {
        }

        /// <summary>
        /// 关闭: nothing is pending, so the screen may always be left
        /// </summary>
        public bool Close()
        {
            return true;
        }

        /// <summary>
        /// 刷新数据 (later shows)
        /// </summary>
        public void RefreshData()
        {
        }

        /// <summary>
        /// 新建部门
        /// </summary>
        public void barButtonItem_AddBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 新增员工
        /// </summary>
        public void barButtonItem_AddEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}

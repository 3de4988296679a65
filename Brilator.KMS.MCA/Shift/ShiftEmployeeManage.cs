using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Brilator.KMS.MCA.Types;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 员工排班 (the start of the employee shift screen: its ribbon with the buttons the guide points at)
    /// </summary>
    public class ShiftEmployeeManage : UserControl, ISubForm
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem btnSearch;
        private BarButtonItem ShiftEmployeeButton;

        public ShiftEmployeeManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_ShiftEmployee);
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.btnSearch = new BarButtonItem();
            this.ShiftEmployeeButton = new BarButtonItem();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = ResPub.Btn_FindEmployee;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ItemClick += new ItemClickEventHandler(this.btnSearch_ItemClick);
            this.ribbonControl1.Items.Add(this.btnSearch);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSearch);
            // 
            // ShiftEmployeeButton
            // 
            this.ShiftEmployeeButton.Caption = ResPub.Btn_ArrangeShift;
            this.ShiftEmployeeButton.Name = "ShiftEmployeeButton";
            this.ShiftEmployeeButton.ItemClick += new ItemClickEventHandler(this.ShiftEmployeeButton_ItemClick);
            this.ribbonControl1.Items.Add(this.ShiftEmployeeButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.ShiftEmployeeButton);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            // 
            // ShiftEmployeeManage
            // 
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ShiftEmployeeManage";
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
        /// 查询员工
        /// </summary>
        public void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 排班
        /// </summary>
        public void ShiftEmployeeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}

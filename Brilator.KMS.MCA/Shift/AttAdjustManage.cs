using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Brilator.KMS.MCA.Types;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 考勤调整 (the start of the attendance adjustment screen: its ribbon with the buttons the guide points at)
    /// </summary>
    public class AttAdjustManage : UserControl, ISubForm
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem btnSearch;
        private BarButtonItem btnAdjust;
        private BarButtonItem btn_calculateRlt;

        public AttAdjustManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_AttAdjust);
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.btnSearch = new BarButtonItem();
            this.btnAdjust = new BarButtonItem();
            this.btn_calculateRlt = new BarButtonItem();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = ResPub.Btn_Search;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ItemClick += new ItemClickEventHandler(this.btnSearch_ItemClick);
            this.ribbonControl1.Items.Add(this.btnSearch);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSearch);
            // 
            // btnAdjust
            // 
            this.btnAdjust.Caption = ResPub.Btn_Adjust;
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.ItemClick += new ItemClickEventHandler(this.btnAdjust_ItemClick);
            this.ribbonControl1.Items.Add(this.btnAdjust);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdjust);
            // 
            // btn_calculateRlt
            // 
            this.btn_calculateRlt.Caption = ResPub.Btn_Calculate;
            this.btn_calculateRlt.Name = "btn_calculateRlt";
            this.btn_calculateRlt.ItemClick += new ItemClickEventHandler(this.btn_calculateRlt_ItemClick);
            this.ribbonControl1.Items.Add(this.btn_calculateRlt);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_calculateRlt);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            // 
            // AttAdjustManage
            // 
            this.Controls.Add(this.ribbonControl1);
            this.Name = "AttAdjustManage";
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
        /// 查找申请,班次数据
        /// </summary>
        public void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 调整
        /// </summary>
        public void btnAdjust_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 计算结果
        /// </summary>
        public void btn_calculateRlt_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}

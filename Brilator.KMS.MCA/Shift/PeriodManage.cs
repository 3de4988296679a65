using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Brilator.KMS.MCA.Types;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 时段管理 (the start of the period screen: its ribbon with the buttons the guide points at)
    /// </summary>
    public class PeriodManage : UserControl, ISubForm
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem newPeriButton;

        public PeriodManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_Periods);
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.newPeriButton = new BarButtonItem();
            this.SuspendLayout();
            // 
            // newPeriButton
            // 
            this.newPeriButton.Caption = ResPub.Btn_NewPeriod;
            this.newPeriButton.Name = "newPeriButton";
            this.newPeriButton.ItemClick += new ItemClickEventHandler(this.newPeriButton_ItemClick);
            this.ribbonControl1.Items.Add(this.newPeriButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.newPeriButton);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            // 
            // PeriodManage
            // 
            this.Controls.Add(this.ribbonControl1);
            this.Name = "PeriodManage";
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
        /// 新建时段
        /// </summary>
        public void newPeriButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}

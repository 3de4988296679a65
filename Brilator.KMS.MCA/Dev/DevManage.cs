using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Brilator.KMS.MCA.Types;

namespace Brilator.KMS.MCA.Dev
{
    /// <summary>
    /// 考勤机管理 (the start of the device screen: its ribbon with the buttons the guide points at)
    /// </summary>
    public class DevManage : UserControl, ISubForm
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barBtnAddDev;
        private BarButtonItem barBtnConnDev;
        private BarButtonItem barBtnDownRecord;

        public DevManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_Devices);
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.barBtnAddDev = new BarButtonItem();
            this.barBtnConnDev = new BarButtonItem();
            this.barBtnDownRecord = new BarButtonItem();
            this.SuspendLayout();
            // 
            // barBtnAddDev
            // 
            this.barBtnAddDev.Caption = ResPub.Btn_AddDev;
            this.barBtnAddDev.Name = "barBtnAddDev";
            this.barBtnAddDev.ItemClick += new ItemClickEventHandler(this.barBtnAddDev_ItemClick);
            this.ribbonControl1.Items.Add(this.barBtnAddDev);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnAddDev);
            // 
            // barBtnConnDev
            // 
            this.barBtnConnDev.Caption = ResPub.Btn_ConnDev;
            this.barBtnConnDev.Name = "barBtnConnDev";
            this.barBtnConnDev.ItemClick += new ItemClickEventHandler(this.barBtnConnDev_ItemClick);
            this.ribbonControl1.Items.Add(this.barBtnConnDev);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnConnDev);
            // 
            // barBtnDownRecord
            // 
            this.barBtnDownRecord.Caption = ResPub.Btn_DownRecord;
            this.barBtnDownRecord.Name = "barBtnDownRecord";
            this.barBtnDownRecord.ItemClick += new ItemClickEventHandler(this.barBtnDownRecord_ItemClick);
            this.ribbonControl1.Items.Add(this.barBtnDownRecord);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnDownRecord);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            // 
            // DevManage
            // 
            this.Controls.Add(this.ribbonControl1);
            this.Name = "DevManage";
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
        /// 添加考勤机
        /// </summary>
        public void barBtnAddDev_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 连接考勤机
        /// </summary>
        public void barBtnConnDev_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 下载记录
        /// </summary>
        public void barBtnDownRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}

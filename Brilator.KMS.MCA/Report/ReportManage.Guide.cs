using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Brilator.KMS.MCA.Types;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表管理 (the start of the report screen: its ribbon with the buttons the guide points at,
    /// and the report type it reads)
    /// </summary>
    public partial class ReportManage : UserControl, ISubForm
    {
        public RibbonControl ribbonControl;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem ibtnRecordHandle;
        private BarButtonItem ibtnPrint;

        /// <summary>
        /// 当前报表类型
        /// </summary>
        private ReportType _reportType = ReportType.PersonDailyReport;

        public ReportManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前报表类型 (the guide places its hint by it)
        /// </summary>
        public ReportType ReportType
        {
            get { return this._reportType; }
        }

        private void InitializeComponent()
        {
            this.ribbonControl = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_Reports);
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ibtnRecordHandle = new BarButtonItem();
            this.ibtnPrint = new BarButtonItem();
            this.SuspendLayout();
            // 
            // ibtnRecordHandle
            // 
            this.ibtnRecordHandle.Caption = ResPub.Btn_RecordHandle;
            this.ibtnRecordHandle.Name = "ibtnRecordHandle";
            this.ibtnRecordHandle.ItemClick += new ItemClickEventHandler(this.ibtnRecordHandle_ItemClick);
            this.ribbonControl.Items.Add(this.ibtnRecordHandle);
            this.ribbonPageGroup1.ItemLinks.Add(this.ibtnRecordHandle);
            // 
            // ibtnPrint
            // 
            this.ibtnPrint.Caption = ResPub.Btn_Print;
            this.ibtnPrint.Name = "ibtnPrint";
            this.ibtnPrint.ItemClick += new ItemClickEventHandler(this.ibtnPrint_ItemClick);
            this.ribbonControl.Items.Add(this.ibtnPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.ibtnPrint);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonControl.Pages.Add(this.ribbonPage1);
            // 
            // ReportManage
            // 
            this.Controls.Add(this.ribbonControl);
            this.Name = "ReportManage";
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
        /// 汇总/查计工时
        /// </summary>
        public void ibtnRecordHandle_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 查看报表
        /// </summary>
        public void ibtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}

using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Brilator.KMS.MCA.Types;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 班次管理 (the start of the shift screen: its ribbon with the button the guide points at)
    /// </summary>
    public partial class ShiftManage : UserControl, ISubForm
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem newShiftButtonItem;

        public ShiftManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_Shifts);
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.newShiftButtonItem = new BarButtonItem();
            this.SuspendLayout();
            // 
            // newShiftButtonItem
            // 
            this.newShiftButtonItem.Caption = ResPub.Btn_NewShift;
            this.newShiftButtonItem.Name = "newShiftButtonItem";
            this.newShiftButtonItem.ItemClick += new ItemClickEventHandler(this.newShiftButtonItem_ItemClick);
            this.ribbonControl1.Items.Add(this.newShiftButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.newShiftButtonItem);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            // 
            // ShiftManage
            // 
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ShiftManage";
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
        /// 新建班次
        /// </summary>
        public void newShiftButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}

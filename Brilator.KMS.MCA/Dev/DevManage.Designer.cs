using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace Brilator.KMS.MCA.Dev
{
    partial class DevManage
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroupDevSet;
        /// <summary>
        /// U盘与上传 (the upload and U-disk buttons)
        /// </summary>
        private RibbonPageGroup ribbonPageGroupUDisk;
        internal BarButtonItem barBtnAddDev;
        internal BarButtonItem barBtnConnDev;
        internal BarButtonItem barBtnDownRecord;
        internal BarButtonItem barBtnReadDevInfo;
        internal BarButtonItem barBtnSynTime;
        internal BarButtonItem barBtnNameTable;

        private SplitContainer splitContainer1;
        internal DeviceListView deviceListView1;
        private GroupBox groupBoxRecord;
        internal ListView listViewRecord;
        private System.Windows.Forms.Timer timerAuto;
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_Devices);
            this.ribbonPageGroup1 = new RibbonPageGroup(ResPub.Main_Place_Devices);
            this.ribbonPageGroupDevSet = new RibbonPageGroup(ResPub.Dev_Group_Settings);
            this.ribbonPageGroupUDisk = new RibbonPageGroup(ResPub.Dev_Group_UDisk);
            this.splitContainer1 = new SplitContainer();
            this.deviceListView1 = new DeviceListView();
            this.groupBoxRecord = new GroupBox();
            this.listViewRecord = new ListView();
            this.timerAuto = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxRecord.SuspendLayout();
            this.SuspendLayout();

            // ribbon: 设备, 设备设置, U盘与上传
            this.barBtnAddDev = AddButton(this.ribbonPageGroup1, "barBtnAddDev", ResPub.Btn_AddDev, this.barBtnAddDev_ItemClick);
            this.barBtnConnDev = AddButton(this.ribbonPageGroup1, "barBtnConnDev", ResPub.Btn_ConnDev, this.barBtnConnDev_ItemClick);
            this.barBtnDownRecord = AddButton(this.ribbonPageGroup1, "barBtnDownRecord", ResPub.Btn_DownRecord, this.barBtnDownRecord_ItemClick);
            this.barBtnReadDevInfo = AddButton(this.ribbonPageGroupDevSet, "barBtnReadDevInfo", ResPub.Btn_ReadDevInfo, this.barBtnReadDevInfo_ItemClick);
            this.barBtnSynTime = AddButton(this.ribbonPageGroupDevSet, "barBtnSynTime", ResPub.Btn_SynTime, this.barBtnSynTime_ItemClick);
            this.barBtnNameTable = AddButton(this.ribbonPageGroupDevSet, "barBtnNameTable", ResPub.Btn_NameTable, this.barBtnNameTable_ItemClick);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroupDevSet);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroupUDisk);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            this.ribbonControl1.Height = 120;
            this.ribbonControl1.Dock = DockStyle.Top;
            // 
            // splitContainer1: the terminals above, the records downloaded below
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.deviceListView1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxRecord);
            this.splitContainer1.Size = new Size(800, 400);
            this.splitContainer1.SplitterDistance = 200;
            // 
            // deviceListView1
            // 
            this.deviceListView1.Dock = DockStyle.Fill;
            this.deviceListView1.Name = "deviceListView1";
            // 
            // groupBoxRecord
            // 
            this.groupBoxRecord.Controls.Add(this.listViewRecord);
            this.groupBoxRecord.Dock = DockStyle.Fill;
            this.groupBoxRecord.Name = "groupBoxRecord";
            this.groupBoxRecord.Text = ResPub.Dev_NewRecords;
            // 
            // listViewRecord: the columns of StaticMetods.CtreateListViewRecInstance
            // 
            this.listViewRecord.Dock = DockStyle.Fill;
            this.listViewRecord.FullRowSelect = true;
            this.listViewRecord.HideSelection = false;
            this.listViewRecord.Name = "listViewRecord";
            this.listViewRecord.View = View.Details;
            this.listViewRecord.Columns.Add(ResPub.DevCol_ID, 70);
            this.listViewRecord.Columns.Add(ResPub.DevCol_Name, 120);
            this.listViewRecord.Columns.Add(ResPub.EmployeeDao_EmployeeFileName_EmployeeCode, 110);
            this.listViewRecord.Columns.Add(ResPub.EmployeeDao_EmployeeFileName_EmployeeName, 120);
            this.listViewRecord.Columns.Add(ResPub.RcdCol_Time, 150);
            // 
            // timerAuto: state, automatic download and the clock schedule, once a minute
            // 
            this.timerAuto.Interval = 60000;
            this.timerAuto.Tick += new System.EventHandler(this.timerAuto_Tick);
            // 
            // DevManage
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "DevManage";
            this.Size = new Size(800, 500);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxRecord.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BarButtonItem AddButton(RibbonPageGroup group, string name, string caption, ItemClickEventHandler handler)
        {
            BarButtonItem item = new BarButtonItem();
            item.Name = name;
            item.Caption = caption;
            item.ItemClick += handler;
            this.ribbonControl1.Items.Add(item);
            group.ItemLinks.Add(item);
            return item;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace Brilator.KMS.MCA
{
    partial class RuleManage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RuleManage));
            this.LargeImage = new DevExpress.Utils.ImageCollection(this.components);
            this.treeViewAttRuleType = new System.Windows.Forms.TreeView();
            this.mainRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNewPeriod = new DevExpress.XtraBars.BarButtonItem();
            this.btnModifyPeriod = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeletePeriod = new DevExpress.XtraBars.BarButtonItem();
            this.btnNormalSet2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnNormalRenew = new DevExpress.XtraBars.BarButtonItem();
            this.btnFestivalAdjust = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelaxAdjust = new DevExpress.XtraBars.BarButtonItem();
            this.btnWorkAdjust = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPagePeriod = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupPeriod = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageBase = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupReset2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupSave = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageUnnormal = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBase = new DevExpress.XtraTab.XtraTabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxWeekend7 = new System.Windows.Forms.CheckBox();
            this.radioButtonWeek1 = new System.Windows.Forms.RadioButton();
            this.checkBoxWeekend6 = new System.Windows.Forms.CheckBox();
            this.checkBoxWeekend5 = new System.Windows.Forms.CheckBox();
            this.radioButtonWeek2 = new System.Windows.Forms.RadioButton();
            this.checkBoxWeekend4 = new System.Windows.Forms.CheckBox();
            this.radioButtonWeek3 = new System.Windows.Forms.RadioButton();
            this.checkBoxWeekend3 = new System.Windows.Forms.CheckBox();
            this.comboBoxBeginOfMonth = new System.Windows.Forms.ComboBox();
            this.checkBoxWeekend2 = new System.Windows.Forms.CheckBox();
            this.radioButtonWeek4 = new System.Windows.Forms.RadioButton();
            this.checkBoxWeekend1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonWeek5 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButtonWeek6 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonWeek7 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.xtraTabPagePeriod = new DevExpress.XtraTab.XtraTabPage();
            this.periodlistView = new Brilator.KMS.Controls.Controls.ListViewWithColumnArrowSort(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.xtraTabPageUnnormal = new DevExpress.XtraTab.XtraTabPage();
            this.festivalAdjust = new FestivalAdjust();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.labelChange = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PaneltopToolbar = new System.Windows.Forms.Panel();
            this.panelLeftTreeView = new System.Windows.Forms.Panel();
            this.panelRightControl = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.xtraTabPageBase.SuspendLayout();
            this.xtraTabPagePeriod.SuspendLayout();
            this.xtraTabPageUnnormal.SuspendLayout();
            this.panelSelect.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.PaneltopToolbar.SuspendLayout();
            this.panelLeftTreeView.SuspendLayout();
            this.panelRightControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // LargeImage
            // 
            resources.ApplyResources(this.LargeImage, "LargeImage");
            this.LargeImage.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImage.ImageStream")));
            this.LargeImage.Images.SetKeyName(9, "调整为工作日.png");
            this.LargeImage.Images.SetKeyName(10, "调整为公休日.png");
            this.LargeImage.Images.SetKeyName(11, "调整为节假日.png");
            this.LargeImage.Images.SetKeyName(12, "15调整为工作日.png");
            this.LargeImage.Images.SetKeyName(13, "13调整为节假日.png");
            this.LargeImage.Images.SetKeyName(14, "14调整为公休日.png");
            this.LargeImage.Images.SetKeyName(15, "恢复基本设置32.png");
            this.LargeImage.Images.SetKeyName(16, "保存设置.png");
            this.LargeImage.Images.SetKeyName(17, "取消设置.png");
            this.LargeImage.Images.SetKeyName(18, "11取消设置.png");
            this.LargeImage.Images.SetKeyName(19, "10保存设置.png");
            this.LargeImage.Images.SetKeyName(20, "14调整为工作日.png");
            this.LargeImage.Images.SetKeyName(21, "12调整为节假日.png");
            this.LargeImage.Images.SetKeyName(22, "13调整为公休日.png");
            // 
            // treeViewAttRuleType
            // 
            this.treeViewAttRuleType.AccessibleDescription = null;
            this.treeViewAttRuleType.AccessibleName = null;
            resources.ApplyResources(this.treeViewAttRuleType, "treeViewAttRuleType");
            this.treeViewAttRuleType.BackgroundImage = null;
            this.treeViewAttRuleType.Font = null;
            this.treeViewAttRuleType.HideSelection = false;
            this.treeViewAttRuleType.ItemHeight = 28;
            this.treeViewAttRuleType.Name = "treeViewAttRuleType";
            this.treeViewAttRuleType.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewAttRuleType.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewAttRuleType.Nodes1"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewAttRuleType.Nodes2")))});
            this.treeViewAttRuleType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewAttRuleType_AfterSelect);
            this.treeViewAttRuleType.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewAttRuleType_BeforeSelect);
            // 
            // mainRibbonControl
            // 
            this.mainRibbonControl.AccessibleDescription = null;
            this.mainRibbonControl.AccessibleName = null;
            resources.ApplyResources(this.mainRibbonControl, "mainRibbonControl");
            this.mainRibbonControl.ApplicationIcon = null;
            this.mainRibbonControl.BackgroundImage = null;
            this.mainRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNewPeriod,
            this.btnModifyPeriod,
            this.btnDeletePeriod,
            this.btnNormalSet2,
            this.btnSaveSet,
            this.btnCancelSet,
            this.btnNormalRenew,
            this.btnFestivalAdjust,
            this.btnRelaxAdjust,
            this.btnWorkAdjust});
            this.mainRibbonControl.LargeImages = this.LargeImage;
            this.mainRibbonControl.MaxItemId = 39;
            this.mainRibbonControl.Name = "mainRibbonControl";
            this.mainRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPagePeriod,
            this.ribbonPageBase,
            this.ribbonPageUnnormal});
            this.mainRibbonControl.SelectedPage = this.ribbonPageUnnormal;
            this.mainRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.mainRibbonControl.ShowToolbarCustomizeItem = false;
            this.mainRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.mainRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNewPeriod
            // 
            this.btnNewPeriod.AccessibleDescription = null;
            this.btnNewPeriod.AccessibleName = null;
            this.btnNewPeriod.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnNewPeriod.Appearance.Options.UseFont = true;
            this.btnNewPeriod.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnNewPeriod.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.btnNewPeriod, "btnNewPeriod");
            this.btnNewPeriod.Id = 0;
            this.btnNewPeriod.LargeImageIndex = 0;
            this.btnNewPeriod.Name = "btnNewPeriod";
            this.btnNewPeriod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewPeriod_ItemClick);
            // 
            // btnModifyPeriod
            // 
            this.btnModifyPeriod.AccessibleDescription = null;
            this.btnModifyPeriod.AccessibleName = null;
            this.btnModifyPeriod.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnModifyPeriod.Appearance.Options.UseFont = true;
            this.btnModifyPeriod.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnModifyPeriod.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.btnModifyPeriod, "btnModifyPeriod");
            this.btnModifyPeriod.Id = 1;
            this.btnModifyPeriod.LargeImageIndex = 1;
            this.btnModifyPeriod.Name = "btnModifyPeriod";
            this.btnModifyPeriod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModifyPeriod_ItemClick);
            // 
            // btnDeletePeriod
            // 
            this.btnDeletePeriod.AccessibleDescription = null;
            this.btnDeletePeriod.AccessibleName = null;
            this.btnDeletePeriod.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnDeletePeriod.Appearance.Options.UseFont = true;
            this.btnDeletePeriod.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnDeletePeriod.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.btnDeletePeriod, "btnDeletePeriod");
            this.btnDeletePeriod.Id = 2;
            this.btnDeletePeriod.LargeImageIndex = 2;
            this.btnDeletePeriod.Name = "btnDeletePeriod";
            this.btnDeletePeriod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeletePeriod_ItemClick);
            // 
            // btnNormalSet2
            // 
            this.btnNormalSet2.AccessibleDescription = null;
            this.btnNormalSet2.AccessibleName = null;
            resources.ApplyResources(this.btnNormalSet2, "btnNormalSet2");
            this.btnNormalSet2.Id = 26;
            this.btnNormalSet2.LargeImageIndex = 15;
            this.btnNormalSet2.Name = "btnNormalSet2";
            this.btnNormalSet2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNormalSet2_ItemClick);
            // 
            // btnSaveSet
            // 
            this.btnSaveSet.AccessibleDescription = null;
            this.btnSaveSet.AccessibleName = null;
            resources.ApplyResources(this.btnSaveSet, "btnSaveSet");
            this.btnSaveSet.Id = 29;
            this.btnSaveSet.LargeImageIndex = 19;
            this.btnSaveSet.Name = "btnSaveSet";
            this.btnSaveSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveSet_ItemClick);
            // 
            // btnCancelSet
            // 
            this.btnCancelSet.AccessibleDescription = null;
            this.btnCancelSet.AccessibleName = null;
            resources.ApplyResources(this.btnCancelSet, "btnCancelSet");
            this.btnCancelSet.Id = 30;
            this.btnCancelSet.LargeImageIndex = 18;
            this.btnCancelSet.Name = "btnCancelSet";
            this.btnCancelSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelSet_ItemClick);
            // 
            // btnNormalRenew
            // 
            this.btnNormalRenew.AccessibleDescription = null;
            this.btnNormalRenew.AccessibleName = null;
            resources.ApplyResources(this.btnNormalRenew, "btnNormalRenew");
            this.btnNormalRenew.Id = 35;
            this.btnNormalRenew.LargeImageIndex = 15;
            this.btnNormalRenew.Name = "btnNormalRenew";
            this.btnNormalRenew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNormalRenew_ItemClick);
            // 
            // btnFestivalAdjust
            // 
            this.btnFestivalAdjust.AccessibleDescription = null;
            this.btnFestivalAdjust.AccessibleName = null;
            resources.ApplyResources(this.btnFestivalAdjust, "btnFestivalAdjust");
            this.btnFestivalAdjust.Id = 36;
            this.btnFestivalAdjust.LargeImageIndex = 21;
            this.btnFestivalAdjust.Name = "btnFestivalAdjust";
            this.btnFestivalAdjust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFestivalAdjust_ItemClick);
            // 
            // btnRelaxAdjust
            // 
            this.btnRelaxAdjust.AccessibleDescription = null;
            this.btnRelaxAdjust.AccessibleName = null;
            resources.ApplyResources(this.btnRelaxAdjust, "btnRelaxAdjust");
            this.btnRelaxAdjust.Id = 37;
            this.btnRelaxAdjust.LargeImageIndex = 22;
            this.btnRelaxAdjust.Name = "btnRelaxAdjust";
            this.btnRelaxAdjust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelaxAdjust_ItemClick);
            // 
            // btnWorkAdjust
            // 
            this.btnWorkAdjust.AccessibleDescription = null;
            this.btnWorkAdjust.AccessibleName = null;
            resources.ApplyResources(this.btnWorkAdjust, "btnWorkAdjust");
            this.btnWorkAdjust.Id = 38;
            this.btnWorkAdjust.LargeImageIndex = 20;
            this.btnWorkAdjust.Name = "btnWorkAdjust";
            this.btnWorkAdjust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWorkAdjust_ItemClick);
            // 
            // ribbonPagePeriod
            // 
            this.ribbonPagePeriod.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupPeriod});
            this.ribbonPagePeriod.Name = "ribbonPagePeriod";
            resources.ApplyResources(this.ribbonPagePeriod, "ribbonPagePeriod");
            // 
            // pageGroupPeriod
            // 
            this.pageGroupPeriod.ItemLinks.Add(this.btnNewPeriod);
            this.pageGroupPeriod.ItemLinks.Add(this.btnModifyPeriod);
            this.pageGroupPeriod.ItemLinks.Add(this.btnDeletePeriod);
            this.pageGroupPeriod.Name = "pageGroupPeriod";
            this.pageGroupPeriod.ShowCaptionButton = false;
            resources.ApplyResources(this.pageGroupPeriod, "pageGroupPeriod");
            // 
            // ribbonPageBase
            // 
            this.ribbonPageBase.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupReset2,
            this.pageGroupSave});
            this.ribbonPageBase.Name = "ribbonPageBase";
            resources.ApplyResources(this.ribbonPageBase, "ribbonPageBase");
            // 
            // pageGroupReset2
            // 
            this.pageGroupReset2.ItemLinks.Add(this.btnNormalSet2);
            this.pageGroupReset2.Name = "pageGroupReset2";
            this.pageGroupReset2.ShowCaptionButton = false;
            resources.ApplyResources(this.pageGroupReset2, "pageGroupReset2");
            // 
            // pageGroupSave
            // 
            this.pageGroupSave.ItemLinks.Add(this.btnSaveSet);
            this.pageGroupSave.ItemLinks.Add(this.btnCancelSet);
            this.pageGroupSave.Name = "pageGroupSave";
            this.pageGroupSave.ShowCaptionButton = false;
            resources.ApplyResources(this.pageGroupSave, "pageGroupSave");
            // 
            // ribbonPageUnnormal
            // 
            this.ribbonPageUnnormal.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPageUnnormal.Name = "ribbonPageUnnormal";
            resources.ApplyResources(this.ribbonPageUnnormal, "ribbonPageUnnormal");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNormalRenew);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFestivalAdjust);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRelaxAdjust);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnWorkAdjust);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // mainTabControl
            // 
            this.mainTabControl.AccessibleDescription = null;
            this.mainTabControl.AccessibleName = null;
            resources.ApplyResources(this.mainTabControl, "mainTabControl");
            this.mainTabControl.BackgroundImage = null;
            this.mainTabControl.Font = null;
            this.mainTabControl.Images = null;
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedTabPage = this.xtraTabPageBase;
            this.mainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBase,
            this.xtraTabPagePeriod,
            this.xtraTabPageUnnormal});
            this.mainTabControl.TabStop = false;
            // 
            // xtraTabPageBase
            // 
            this.xtraTabPageBase.AccessibleDescription = null;
            this.xtraTabPageBase.AccessibleName = null;
            resources.ApplyResources(this.xtraTabPageBase, "xtraTabPageBase");
            this.xtraTabPageBase.BackgroundImage = null;
            this.xtraTabPageBase.Controls.Add(this.label8);
            this.xtraTabPageBase.Controls.Add(this.label7);
            this.xtraTabPageBase.Controls.Add(this.label2);
            this.xtraTabPageBase.Controls.Add(this.checkBoxWeekend7);
            this.xtraTabPageBase.Controls.Add(this.radioButtonWeek1);
            this.xtraTabPageBase.Controls.Add(this.checkBoxWeekend6);
            this.xtraTabPageBase.Controls.Add(this.checkBoxWeekend5);
            this.xtraTabPageBase.Controls.Add(this.radioButtonWeek2);
            this.xtraTabPageBase.Controls.Add(this.checkBoxWeekend4);
            this.xtraTabPageBase.Controls.Add(this.radioButtonWeek3);
            this.xtraTabPageBase.Controls.Add(this.checkBoxWeekend3);
            this.xtraTabPageBase.Controls.Add(this.comboBoxBeginOfMonth);
            this.xtraTabPageBase.Controls.Add(this.checkBoxWeekend2);
            this.xtraTabPageBase.Controls.Add(this.radioButtonWeek4);
            this.xtraTabPageBase.Controls.Add(this.checkBoxWeekend1);
            this.xtraTabPageBase.Controls.Add(this.label5);
            this.xtraTabPageBase.Controls.Add(this.radioButtonWeek5);
            this.xtraTabPageBase.Controls.Add(this.label4);
            this.xtraTabPageBase.Controls.Add(this.radioButtonWeek6);
            this.xtraTabPageBase.Controls.Add(this.label3);
            this.xtraTabPageBase.Controls.Add(this.radioButtonWeek7);
            this.xtraTabPageBase.Controls.Add(this.label6);
            this.xtraTabPageBase.Font = null;
            this.xtraTabPageBase.Name = "xtraTabPageBase";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Silver;
            this.label8.MaximumSize = new System.Drawing.Size(0, 2);
            this.label8.Name = "label8";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Silver;
            this.label7.MaximumSize = new System.Drawing.Size(0, 2);
            this.label7.Name = "label7";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Silver;
            this.label2.MaximumSize = new System.Drawing.Size(0, 2);
            this.label2.Name = "label2";
            // 
            // checkBoxWeekend7
            // 
            this.checkBoxWeekend7.AccessibleDescription = null;
            this.checkBoxWeekend7.AccessibleName = null;
            resources.ApplyResources(this.checkBoxWeekend7, "checkBoxWeekend7");
            this.checkBoxWeekend7.BackgroundImage = null;
            this.checkBoxWeekend7.Font = null;
            this.checkBoxWeekend7.Name = "checkBoxWeekend7";
            this.checkBoxWeekend7.UseVisualStyleBackColor = true;
            this.checkBoxWeekend7.CheckedChanged += new System.EventHandler(this.checkBoxWeekend_CheckedChanged);
            // 
            // radioButtonWeek1
            // 
            this.radioButtonWeek1.AccessibleDescription = null;
            this.radioButtonWeek1.AccessibleName = null;
            resources.ApplyResources(this.radioButtonWeek1, "radioButtonWeek1");
            this.radioButtonWeek1.BackgroundImage = null;
            this.radioButtonWeek1.Font = null;
            this.radioButtonWeek1.Name = "radioButtonWeek1";
            this.radioButtonWeek1.TabStop = true;
            this.radioButtonWeek1.UseVisualStyleBackColor = true;
            this.radioButtonWeek1.CheckedChanged += new System.EventHandler(this.radioButtonWeek_CheckedChanged);
            // 
            // checkBoxWeekend6
            // 
            this.checkBoxWeekend6.AccessibleDescription = null;
            this.checkBoxWeekend6.AccessibleName = null;
            resources.ApplyResources(this.checkBoxWeekend6, "checkBoxWeekend6");
            this.checkBoxWeekend6.BackgroundImage = null;
            this.checkBoxWeekend6.Font = null;
            this.checkBoxWeekend6.Name = "checkBoxWeekend6";
            this.checkBoxWeekend6.UseVisualStyleBackColor = true;
            this.checkBoxWeekend6.CheckedChanged += new System.EventHandler(this.checkBoxWeekend_CheckedChanged);
            // 
            // checkBoxWeekend5
            // 
            this.checkBoxWeekend5.AccessibleDescription = null;
            this.checkBoxWeekend5.AccessibleName = null;
            resources.ApplyResources(this.checkBoxWeekend5, "checkBoxWeekend5");
            this.checkBoxWeekend5.BackgroundImage = null;
            this.checkBoxWeekend5.Font = null;
            this.checkBoxWeekend5.Name = "checkBoxWeekend5";
            this.checkBoxWeekend5.UseVisualStyleBackColor = true;
            this.checkBoxWeekend5.CheckedChanged += new System.EventHandler(this.checkBoxWeekend_CheckedChanged);
            // 
            // radioButtonWeek2
            // 
            this.radioButtonWeek2.AccessibleDescription = null;
            this.radioButtonWeek2.AccessibleName = null;
            resources.ApplyResources(this.radioButtonWeek2, "radioButtonWeek2");
            this.radioButtonWeek2.BackgroundImage = null;
            this.radioButtonWeek2.Font = null;
            this.radioButtonWeek2.Name = "radioButtonWeek2";
            this.radioButtonWeek2.TabStop = true;
            this.radioButtonWeek2.UseVisualStyleBackColor = true;
            this.radioButtonWeek2.CheckedChanged += new System.EventHandler(this.radioButtonWeek_CheckedChanged);
            // 
            // checkBoxWeekend4
            // 
            this.checkBoxWeekend4.AccessibleDescription = null;
            this.checkBoxWeekend4.AccessibleName = null;
            resources.ApplyResources(this.checkBoxWeekend4, "checkBoxWeekend4");
            this.checkBoxWeekend4.BackgroundImage = null;
            this.checkBoxWeekend4.Font = null;
            this.checkBoxWeekend4.Name = "checkBoxWeekend4";
            this.checkBoxWeekend4.UseVisualStyleBackColor = true;
            this.checkBoxWeekend4.CheckedChanged += new System.EventHandler(this.checkBoxWeekend_CheckedChanged);
            // 
            // radioButtonWeek3
            // 
            this.radioButtonWeek3.AccessibleDescription = null;
            this.radioButtonWeek3.AccessibleName = null;
            resources.ApplyResources(this.radioButtonWeek3, "radioButtonWeek3");
            this.radioButtonWeek3.BackgroundImage = null;
            this.radioButtonWeek3.Font = null;
            this.radioButtonWeek3.Name = "radioButtonWeek3";
            this.radioButtonWeek3.TabStop = true;
            this.radioButtonWeek3.UseVisualStyleBackColor = true;
            this.radioButtonWeek3.CheckedChanged += new System.EventHandler(this.radioButtonWeek_CheckedChanged);
            // 
            // checkBoxWeekend3
            // 
            this.checkBoxWeekend3.AccessibleDescription = null;
            this.checkBoxWeekend3.AccessibleName = null;
            resources.ApplyResources(this.checkBoxWeekend3, "checkBoxWeekend3");
            this.checkBoxWeekend3.BackgroundImage = null;
            this.checkBoxWeekend3.Font = null;
            this.checkBoxWeekend3.Name = "checkBoxWeekend3";
            this.checkBoxWeekend3.UseVisualStyleBackColor = true;
            this.checkBoxWeekend3.CheckedChanged += new System.EventHandler(this.checkBoxWeekend_CheckedChanged);
            // 
            // comboBoxBeginOfMonth
            // 
            this.comboBoxBeginOfMonth.AccessibleDescription = null;
            this.comboBoxBeginOfMonth.AccessibleName = null;
            resources.ApplyResources(this.comboBoxBeginOfMonth, "comboBoxBeginOfMonth");
            this.comboBoxBeginOfMonth.BackgroundImage = null;
            this.comboBoxBeginOfMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBeginOfMonth.Font = null;
            this.comboBoxBeginOfMonth.FormattingEnabled = true;
            this.comboBoxBeginOfMonth.Items.AddRange(new object[] {
            resources.GetString("comboBoxBeginOfMonth.Items"),
            resources.GetString("comboBoxBeginOfMonth.Items1"),
            resources.GetString("comboBoxBeginOfMonth.Items2"),
            resources.GetString("comboBoxBeginOfMonth.Items3"),
            resources.GetString("comboBoxBeginOfMonth.Items4"),
            resources.GetString("comboBoxBeginOfMonth.Items5"),
            resources.GetString("comboBoxBeginOfMonth.Items6"),
            resources.GetString("comboBoxBeginOfMonth.Items7"),
            resources.GetString("comboBoxBeginOfMonth.Items8"),
            resources.GetString("comboBoxBeginOfMonth.Items9"),
            resources.GetString("comboBoxBeginOfMonth.Items10"),
            resources.GetString("comboBoxBeginOfMonth.Items11"),
            resources.GetString("comboBoxBeginOfMonth.Items12"),
            resources.GetString("comboBoxBeginOfMonth.Items13"),
            resources.GetString("comboBoxBeginOfMonth.Items14"),
            resources.GetString("comboBoxBeginOfMonth.Items15"),
            resources.GetString("comboBoxBeginOfMonth.Items16"),
            resources.GetString("comboBoxBeginOfMonth.Items17"),
            resources.GetString("comboBoxBeginOfMonth.Items18"),
            resources.GetString("comboBoxBeginOfMonth.Items19"),
            resources.GetString("comboBoxBeginOfMonth.Items20"),
            resources.GetString("comboBoxBeginOfMonth.Items21"),
            resources.GetString("comboBoxBeginOfMonth.Items22"),
            resources.GetString("comboBoxBeginOfMonth.Items23"),
            resources.GetString("comboBoxBeginOfMonth.Items24"),
            resources.GetString("comboBoxBeginOfMonth.Items25"),
            resources.GetString("comboBoxBeginOfMonth.Items26"),
            resources.GetString("comboBoxBeginOfMonth.Items27"),
            resources.GetString("comboBoxBeginOfMonth.Items28"),
            resources.GetString("comboBoxBeginOfMonth.Items29"),
            resources.GetString("comboBoxBeginOfMonth.Items30")});
            this.comboBoxBeginOfMonth.Name = "comboBoxBeginOfMonth";
            this.comboBoxBeginOfMonth.SelectedIndexChanged += new System.EventHandler(this.comboBoxBeginOfMonth_SelectedIndexChanged);
            // 
            // checkBoxWeekend2
            // 
            this.checkBoxWeekend2.AccessibleDescription = null;
            this.checkBoxWeekend2.AccessibleName = null;
            resources.ApplyResources(this.checkBoxWeekend2, "checkBoxWeekend2");
            this.checkBoxWeekend2.BackgroundImage = null;
            this.checkBoxWeekend2.Font = null;
            this.checkBoxWeekend2.Name = "checkBoxWeekend2";
            this.checkBoxWeekend2.UseVisualStyleBackColor = true;
            this.checkBoxWeekend2.CheckedChanged += new System.EventHandler(this.checkBoxWeekend_CheckedChanged);
            // 
            // radioButtonWeek4
            // 
            this.radioButtonWeek4.AccessibleDescription = null;
            this.radioButtonWeek4.AccessibleName = null;
            resources.ApplyResources(this.radioButtonWeek4, "radioButtonWeek4");
            this.radioButtonWeek4.BackgroundImage = null;
            this.radioButtonWeek4.Font = null;
            this.radioButtonWeek4.Name = "radioButtonWeek4";
            this.radioButtonWeek4.TabStop = true;
            this.radioButtonWeek4.UseVisualStyleBackColor = true;
            this.radioButtonWeek4.CheckedChanged += new System.EventHandler(this.radioButtonWeek_CheckedChanged);
            // 
            // checkBoxWeekend1
            // 
            this.checkBoxWeekend1.AccessibleDescription = null;
            this.checkBoxWeekend1.AccessibleName = null;
            resources.ApplyResources(this.checkBoxWeekend1, "checkBoxWeekend1");
            this.checkBoxWeekend1.BackgroundImage = null;
            this.checkBoxWeekend1.Font = null;
            this.checkBoxWeekend1.Name = "checkBoxWeekend1";
            this.checkBoxWeekend1.UseVisualStyleBackColor = true;
            this.checkBoxWeekend1.CheckedChanged += new System.EventHandler(this.checkBoxWeekend_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // radioButtonWeek5
            // 
            this.radioButtonWeek5.AccessibleDescription = null;
            this.radioButtonWeek5.AccessibleName = null;
            resources.ApplyResources(this.radioButtonWeek5, "radioButtonWeek5");
            this.radioButtonWeek5.BackgroundImage = null;
            this.radioButtonWeek5.Font = null;
            this.radioButtonWeek5.Name = "radioButtonWeek5";
            this.radioButtonWeek5.TabStop = true;
            this.radioButtonWeek5.UseVisualStyleBackColor = true;
            this.radioButtonWeek5.CheckedChanged += new System.EventHandler(this.radioButtonWeek_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // radioButtonWeek6
            // 
            this.radioButtonWeek6.AccessibleDescription = null;
            this.radioButtonWeek6.AccessibleName = null;
            resources.ApplyResources(this.radioButtonWeek6, "radioButtonWeek6");
            this.radioButtonWeek6.BackgroundImage = null;
            this.radioButtonWeek6.Font = null;
            this.radioButtonWeek6.Name = "radioButtonWeek6";
            this.radioButtonWeek6.TabStop = true;
            this.radioButtonWeek6.UseVisualStyleBackColor = true;
            this.radioButtonWeek6.CheckedChanged += new System.EventHandler(this.radioButtonWeek_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // radioButtonWeek7
            // 
            this.radioButtonWeek7.AccessibleDescription = null;
            this.radioButtonWeek7.AccessibleName = null;
            resources.ApplyResources(this.radioButtonWeek7, "radioButtonWeek7");
            this.radioButtonWeek7.BackgroundImage = null;
            this.radioButtonWeek7.Font = null;
            this.radioButtonWeek7.Name = "radioButtonWeek7";
            this.radioButtonWeek7.TabStop = true;
            this.radioButtonWeek7.UseVisualStyleBackColor = true;
            this.radioButtonWeek7.CheckedChanged += new System.EventHandler(this.radioButtonWeek_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // xtraTabPagePeriod
            // 
            this.xtraTabPagePeriod.AccessibleDescription = null;
            this.xtraTabPagePeriod.AccessibleName = null;
            this.xtraTabPagePeriod.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.xtraTabPagePeriod.Appearance.PageClient.Options.UseBackColor = true;
            resources.ApplyResources(this.xtraTabPagePeriod, "xtraTabPagePeriod");
            this.xtraTabPagePeriod.BackgroundImage = null;
            this.xtraTabPagePeriod.Controls.Add(this.periodlistView);
            this.xtraTabPagePeriod.Font = null;
            this.xtraTabPagePeriod.Name = "xtraTabPagePeriod";
            // 
            // periodlistView
            // 
            this.periodlistView.AccessibleDescription = null;
            this.periodlistView.AccessibleName = null;
            resources.ApplyResources(this.periodlistView, "periodlistView");
            this.periodlistView.AutoWithPint = true;
            this.periodlistView.BackColor = System.Drawing.Color.White;
            this.periodlistView.BackgroundImage = null;
            this.periodlistView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.periodlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.periodlistView.Font = null;
            this.periodlistView.FullRowSelect = true;
            this.periodlistView.GridLines = true;
            this.periodlistView.HideSelection = false;
            this.periodlistView.Name = "periodlistView";
            this.periodlistView.Order = System.Windows.Forms.SortOrder.None;
            this.periodlistView.SmallImageList = this.imageList1;
            this.periodlistView.UseCompatibleStateImageBehavior = false;
            this.periodlistView.View = System.Windows.Forms.View.Details;
            this.periodlistView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.periodlistView_MouseDoubleClick);
            this.periodlistView.SelectedIndexChanged += new System.EventHandler(this.periodlistView_SelectedIndexChanged);
            this.periodlistView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.periodlistView_KeyDown);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // columnHeader6
            // 
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // columnHeader7
            // 
            resources.ApplyResources(this.columnHeader7, "columnHeader7");
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // xtraTabPageUnnormal
            // 
            this.xtraTabPageUnnormal.AccessibleDescription = null;
            this.xtraTabPageUnnormal.AccessibleName = null;
            resources.ApplyResources(this.xtraTabPageUnnormal, "xtraTabPageUnnormal");
            this.xtraTabPageUnnormal.BackgroundImage = null;
            this.xtraTabPageUnnormal.Controls.Add(this.festivalAdjust);
            this.xtraTabPageUnnormal.Font = null;
            this.xtraTabPageUnnormal.Name = "xtraTabPageUnnormal";
            // 
            // festivalAdjust
            // 
            this.festivalAdjust.AccessibleDescription = null;
            this.festivalAdjust.AccessibleName = null;
            resources.ApplyResources(this.festivalAdjust, "festivalAdjust");
            this.festivalAdjust.BackgroundImage = null;
            this.festivalAdjust.Font = null;
            this.festivalAdjust.Name = "festivalAdjust";
            // 
            // panelSelect
            // 
            this.panelSelect.AccessibleDescription = null;
            this.panelSelect.AccessibleName = null;
            resources.ApplyResources(this.panelSelect, "panelSelect");
            this.panelSelect.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelSelect.BackgroundImage = null;
            this.panelSelect.Controls.Add(this.labelChange);
            this.panelSelect.Font = null;
            this.panelSelect.Name = "panelSelect";
            // 
            // labelChange
            // 
            this.labelChange.AccessibleDescription = null;
            this.labelChange.AccessibleName = null;
            resources.ApplyResources(this.labelChange, "labelChange");
            this.labelChange.Name = "labelChange";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AccessibleDescription = null;
            this.tableLayoutPanel1.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackgroundImage = null;
            this.tableLayoutPanel1.Controls.Add(this.PaneltopToolbar, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelLeftTreeView, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelRightControl, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelSelect, 1, 1);
            this.tableLayoutPanel1.Font = null;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // PaneltopToolbar
            // 
            this.PaneltopToolbar.AccessibleDescription = null;
            this.PaneltopToolbar.AccessibleName = null;
            resources.ApplyResources(this.PaneltopToolbar, "PaneltopToolbar");
            this.PaneltopToolbar.BackgroundImage = null;
            this.tableLayoutPanel1.SetColumnSpan(this.PaneltopToolbar, 2);
            this.PaneltopToolbar.Controls.Add(this.mainRibbonControl);
            this.PaneltopToolbar.Font = null;
            this.PaneltopToolbar.Name = "PaneltopToolbar";
            // 
            // panelLeftTreeView
            // 
            this.panelLeftTreeView.AccessibleDescription = null;
            this.panelLeftTreeView.AccessibleName = null;
            resources.ApplyResources(this.panelLeftTreeView, "panelLeftTreeView");
            this.panelLeftTreeView.BackgroundImage = null;
            this.panelLeftTreeView.Controls.Add(this.treeViewAttRuleType);
            this.panelLeftTreeView.Font = null;
            this.panelLeftTreeView.Name = "panelLeftTreeView";
            this.tableLayoutPanel1.SetRowSpan(this.panelLeftTreeView, 2);
            // 
            // panelRightControl
            // 
            this.panelRightControl.AccessibleDescription = null;
            this.panelRightControl.AccessibleName = null;
            resources.ApplyResources(this.panelRightControl, "panelRightControl");
            this.panelRightControl.BackgroundImage = null;
            this.panelRightControl.Controls.Add(this.mainTabControl);
            this.panelRightControl.Font = null;
            this.panelRightControl.Name = "panelRightControl";
            // 
            // RuleManage
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = null;
            this.Name = "RuleManage";
            this.Leave += new System.EventHandler(this.RuleManage_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.LargeImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.xtraTabPageBase.ResumeLayout(false);
            this.xtraTabPageBase.PerformLayout();
            this.xtraTabPagePeriod.ResumeLayout(false);
            this.xtraTabPageUnnormal.ResumeLayout(false);
            this.panelSelect.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.PaneltopToolbar.ResumeLayout(false);
            this.panelLeftTreeView.ResumeLayout(false);
            this.panelRightControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection LargeImage;
        private System.Windows.Forms.TreeView treeViewAttRuleType;
        private DevExpress.XtraBars.BarButtonItem btnNewPeriod;
        private DevExpress.XtraBars.BarButtonItem btnModifyPeriod;
        private DevExpress.XtraBars.BarButtonItem btnDeletePeriod;
        private DevExpress.XtraBars.BarButtonItem btnNormalSet2;
        private DevExpress.XtraBars.BarButtonItem btnSaveSet;
        private DevExpress.XtraBars.BarButtonItem btnCancelSet;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPagePeriod;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupPeriod;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageBase;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupReset2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageUnnormal;
        private DevExpress.XtraTab.XtraTabControl mainTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePeriod;
        private Brilator.KMS.Controls.Controls.ListViewWithColumnArrowSort periodlistView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBase;
        private System.Windows.Forms.CheckBox checkBoxWeekend7;
        private System.Windows.Forms.CheckBox checkBoxWeekend6;
        private System.Windows.Forms.CheckBox checkBoxWeekend5;
        private System.Windows.Forms.CheckBox checkBoxWeekend4;
        private System.Windows.Forms.CheckBox checkBoxWeekend3;
        private System.Windows.Forms.CheckBox checkBoxWeekend2;
        private System.Windows.Forms.CheckBox checkBoxWeekend1;
        private System.Windows.Forms.ComboBox comboBoxBeginOfMonth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageUnnormal;
        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.Label labelChange;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel PaneltopToolbar;
        private System.Windows.Forms.Panel panelLeftTreeView;
        private System.Windows.Forms.Panel panelRightControl;
        private System.Windows.Forms.RadioButton radioButtonWeek1;
        private System.Windows.Forms.RadioButton radioButtonWeek2;
        private System.Windows.Forms.RadioButton radioButtonWeek3;
        private System.Windows.Forms.RadioButton radioButtonWeek4;
        private System.Windows.Forms.RadioButton radioButtonWeek5;
        private System.Windows.Forms.RadioButton radioButtonWeek6;
        private System.Windows.Forms.RadioButton radioButtonWeek7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraBars.BarButtonItem btnNormalRenew;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnFestivalAdjust;
        private DevExpress.XtraBars.BarButtonItem btnRelaxAdjust;
        private DevExpress.XtraBars.BarButtonItem btnWorkAdjust;
        public DevExpress.XtraBars.Ribbon.RibbonControl mainRibbonControl;
        private FestivalAdjust festivalAdjust;
        private System.Windows.Forms.ImageList imageList1;
    }
}

/*
 * Hosts every attendance report inside one tabbed control, with the code for load-time setup, tab
 * switching, colour pickers and configuration events. On load, the user's modules decide which
 * panels are enabled, and the stored report configuration decides which tabs show. Every report
 * bar item is then wired to one shared handler, and a tab switch is forced so the default report
 * exists before branches, dates and the unit list are filled. Each tab switch builds that page's
 * report control the first time it is needed. It makes sure a column-configuration entry exists
 * for the page, sets it as the current report, and then either loads attendance data or only
 * changes the display unit. The colour editors and the print button act on report controls that
 * the tab switch creates, so they rely on that page having been opened first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;

using Brilator.KMS.Domain;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Report;
using Brilator.KMS.MCA.Employee;
using Brilator.KMS.MCA.Report.Business;
using Brilator.KMS.Types;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表管理控件
    /// </summary>
    public partial class ReportManage : UserControl, Brilator.KMS.MCA.Types.ISubForm
    {
        /// <summary>
        /// Builds the designer controls, then subscribes reportDataChange to the static
        /// afterAdjustChange event of NewAtt, so shift adjustments made elsewhere reach this
        /// instance. Each new instance adds its own handler to that static event.
        /// </summary>
        public ReportManage()
        {
            this.InitializeComponent();
            //注册“班次”修改后，更改对应报表数据的事件
            Brilator.KMS.MCA.Shift.NewAtt.afterAdjustChange += new Brilator.KMS.MCA.Shift.NewAtt.AfterAdjustChangeEventHandler(this.reportDataChange);
        }

        #region ISubForm 成员

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
        }
        /// <summary>
        /// Called by the host when this sub-form is shown again. Branch data is reloaded only when
        /// a branch-employee change was recorded since the last refresh. The report tip list is
        /// rebuilt on every call.
        /// </summary>
        public void RefreshData() {
            // _change_Type is set by _employeeCtrl_BranchEmployeeChanged. Resetting it to NoChange
            // after the reload means that repeated refreshes without a new change skip the branch
            // reload.
            if (_change_Type != Employee.OperateBranchEmployee.Change_TYPE.NoChange) {
                LoadBranchInfo();
                _change_Type = Employee.OperateBranchEmployee.Change_TYPE.NoChange;
            }
            // Runs whether or not branches were reloaded, because the tip layout depends on the
            // current width of treelisttip and on the current report list.
            initReportTip();
        }
        /// <summary>
        /// Lays out the report name strings in a grid of equal-width columns inside treelisttip.
        /// The column width comes from the longest string, and the number of columns per row is how
        /// many such widths fit in the control.
        /// </summary>
        private void initReportTip() {
            List<string> strs = this.GetReportListStr();
            // max ends up as the widest estimated text width in pixels, using INT_LABELWIDTH as
            // the per-character width.
            int max = 0;
            int defaultWith = INT_LABELWIDTH;

            for (int i = 0; i < strs.Count; i++)
            {
                // The raw width, length times INT_LABELWIDTH, is compared with max. Only a string
                // that would be wider than the current max can change it.
                if (strs[i].Length * defaultWith > max)
                {
                    // English text is narrower per character than the unscaled estimate, so the
                    // width is divided by 1.7. For example, a per-character width of 15 and a
                    // 10-character name give 150, which becomes (int)(150 / 1.7) = 88. Math.Max
                    // keeps an earlier, larger scaled width.
                    if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
                    {
                        max = Math.Max(max, (int)(strs[i].Length * defaultWith / 1.7));
                    }
                    else
                    {
                        // For other languages the raw width is used directly. This is larger than
                        // max because the enclosing check has already passed.
                        max = strs[i].Length * defaultWith;
                    }
                }
            }
            // Old rows and columns are cleared before the early return below, so a control too
            // narrow for one column is left empty rather than showing a stale layout.
            this.treelisttip.Items.Clear();
            this.treelisttip.Columns.Clear();
            // Counts how many columns of width max fit across the control. For example, a width of
            // 400 and a max of 150 give 2 columns per row.
            int splitLine = this.treelisttip.Width / max;
            // A result of 0 means not even one column fits, so nothing is laid out and the list
            // keeps its previous visibility and height.
            if (splitLine == 0)
            {
                return;
            }
            // In Details view the first column shows the item's own text, and every item sets that
            // text to an empty string. This column has width 0, so the names appear only in the
            // sub-item columns added next.
            this.treelisttip.Columns.Add("0", 0, HorizontalAlignment.Left);
            for (int i = 1; i <= splitLine; i++)
            {
                // Columns named "1" to splitLine, each max pixels wide, one per name shown in a
                // row.
                this.treelisttip.Columns.Add(i.ToString(), max, HorizontalAlignment.Left);
            }
            // These settings turn the ListView into a plain grid with no headers and no
            // scrollbars. Because of that, the height set at the end must fit every row.
            this.treelisttip.Visible = true;
            this.treelisttip.HeaderStyle = ColumnHeaderStyle.None;
            this.treelisttip.Scrollable = false;
            this.treelisttip.View = View.Details;
            // Each ListViewItem is one grid row. Its first sub-item is the hidden zero-width cell,
            // and the names follow as extra sub-items.
            ListViewItem item = new ListViewItem();
            item.SubItems[0].Text = "";
            for (int i = 0; i < strs.Count; i++)
            {
                //如果超出宽度则换行
                if (i != 0 && i % splitLine == 0)
                {
                    // When i reaches a multiple of splitLine the current row is full, so it is
                    // added and a new empty row is started. With splitLine 2 and 5 names, rows are
                    // added after names 2 and 4, and name 5 stays in the open row.
                    this.treelisttip.Items.Add(item);
                    item = new ListViewItem();
                    item.SubItems[0].Text = "";
                }
                // Adds the name to the current row. The first name of a row therefore goes into
                // column "1", after the hidden column "0".
                item.SubItems.Add(strs[i]);
            }
            // Adds the last row, which may hold fewer than splitLine names, such as the single
            // fifth name in the example above.
            if (item.SubItems.Count > 0)
            {
                this.treelisttip.Items.Add(item);
            }
            // Because scrolling is off, the height is set to the row count times INT_LABELWIDTH.
            // For example, 3 rows give 3 * INT_LABELWIDTH pixels.
            this.treelisttip.Height = this.treelisttip.Items.Count * INT_LABELWIDTH;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <returns></returns>
        public bool Close()
        {
            // Returning true lets the host close this sub-form without any check or prompt.
            return true;
        }

        //接收用户考勤组修改事件
        public void _employeeCtrl_BranchEmployeeChanged(object sender, Employee.OperateBranchEmployee.BranchEmployeeChange_EventArgs e)
        {
            // Only records the kind of change. The branch reload is deferred until the next
            // RefreshData call, so several changes made while the form is hidden cause a single
            // reload.
            this._change_Type = e.change_TYPE;
        }
        #endregion

        #region 变量
        /// <summary>
        /// 报表类型
        /// </summary>
        private ReportType _reportType = ReportType.PersonDailyReport;

        /// <summary>
        /// key为控件名  value为对应报表
        /// </summary>
        private Dictionary<string, DevExpress.XtraTab.XtraTabPage> dicReportXtraTab = new Dictionary<string, DevExpress.XtraTab.XtraTabPage>();

        /// <summary>
        /// Both bounds start at AttRuleInfo.MINDAY until a date range is assigned.
        /// </summary>
        private DateTime beginDate = AttRuleInfo.MINDAY;
        private DateTime endDate = AttRuleInfo.MINDAY;
        #endregion

        /// <summary>
        /// 页面加载事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">事件对象</param>
        private void ReportManage_Load(object sender, EventArgs e)
        {
            // Permissions are applied first. The config step below fills dicReportProperty, which
            // the forced tab switch later in this method reads and extends.
            InitialUI_ByOnlineUser();           //根据在线用户权限，初始化界面

            // This must run only once per control, because it adds each page to dicReportXtraTab
            // with Dictionary.Add, and Add throws on a key that is already present.
            InitialUI_ByReportConfigFile();     //根据配置文件，初始化界面

            // Every report bar item below shares iReport_CheckedChanged, so that handler has to
            // tell the items apart by the sender.
            this.iPersonMonthlyReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //新增报表-个人出勤明细
            this.iPersonDailyReportEx.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);
            this.iPersonDailyReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //新增人员考勤报表
            this.iPersonReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //新增部门考勤报表
            this.iBranchReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //新增专项考勤报表
            this.iSpecialAttendanceReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //新增加班报表
            this.iWorkOvertimeReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //新增休假报表
            this.iVacationReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //105 人员出勤统计表
            this.iSumReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //113 签到考勤表
            this.iSigninReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //131 薪酬计算表
            this.iSalaryCalculateReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //132 加班餐表
            this.iOvertimeMealReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //133 部门月表
            this.iBrchMonthReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            // 异常统计表
            this.iAbnormalReport.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_CheckedChanged);

            //切换Tab页，加载默认报表
            this.tabReportType_SelectedPageChanged(this.tabReportType, null);

            //加载部门数据
            LoadBranchInfo();

            //加载默认年
            InitYearControl();

            //加载默认开始时间、结束间
            if ((DateTime.Today - StaticMetods.AttBeginTime.Date).TotalDays >= 7)
            {
                // If the attendance start time is at least 7 days before today, the range starts
                // at that time, with its time of day kept. If it is fewer than 7 days, the range
                // starts one month earlier. For example, a start 3 days ago gives a range start of
                // 3 days ago minus one month.
                this.iDateBegin.EditValue = StaticMetods.AttBeginTime;
            }
            else
            {
                this.iDateBegin.EditValue = StaticMetods.AttBeginTime.AddMonths(-1);
            }
            
            // The range always ends today at midnight, as given by DateTime.Today.
            this.iDateEnd.EditValue = DateTime.Today;
            //报表显示单位
            this.repositoryItemComboBoxUnit.Items.Clear();
            // These three entries are the only values that tabReportType_SelectedPageChanged maps
            // to a ReportUnit, and it compares them as resource strings. Any other text falls back
            // to Hour.
            this.repositoryItemComboBoxUnit.Items.AddRange(new object[] { ResPub.Report_Unit_Minute, ResPub.Report_Unit_Hour, ResPub.Report_Unit_Day });
            // Minutes is the default unit. The unit is read on every tab switch and passed to the
            // current report.
            this.iReportUnit.EditValue = ResPub.Report_Unit_Minute;

            // The two resource texts are joined with a newline so the label shows them on two
            // lines.
            this.lbc_dataChange.Text = ResPub.ReportManager_DataChange + '\n' + ResPub.ReportManager_DataChange1;

            //设置报表tab页隐藏
            this.pgSalaryCalculateReport.PageVisible = false;
            // These three pages are hidden after InitialUI_ByReportConfigFile has run. This
            // overrides whatever visibility the configuration gave them.
            this.pgBrchMonthReport.PageVisible = false;
            this.pgOvertimeMealReport.PageVisible = false;
        }

        #region 0 配置文件加载、退出操作_初始化界面/退出时设置界面

        /// <summary>
        /// 从配置文件中加载配置信息
        /// </summary>
        private void InitialUI_ByReportConfigFile()
        {
            // dicReportProperty maps a lower-case report key to its ReportProperty, which holds
            // visibility and column settings. The same dictionary is later passed to
            // LoadReportColumn and saved back on SaveConfig.
            dicReportProperty = ReportConfigOperate.GetReportProperty();

            //按配置设置报表页是否显示
            foreach (DevExpress.XtraTab.XtraTabPage page in this.tabReportType.TabPages)
            {
                // Drops the first two characters of the page name and lower-cases the rest. For
                // example, "pgSumReport" becomes "sumreport", the same key the tab switch uses. A
                // page name shorter than two characters would make Substring throw.
                string pageName = page.Name.Substring(2).ToLower();
                // A configured entry decides the page's visibility.
                if (dicReportProperty.ContainsKey(pageName))
                {
                    page.PageVisible = dicReportProperty[pageName].Visible;
                }
                else
                {
                    // A page with no configuration entry is shown by default.
                    page.PageVisible = true;
                }
                // Records every page under its key, whether or not it is visible. A duplicate key
                // throws here.
                dicReportXtraTab.Add(pageName, page);

            }
        }

        /// <summary>
        /// 根据在线用户，对权限进行判断，设置界面
        /// </summary>
        private void InitialUI_ByOnlineUser()
        {
            // The report panel starts disabled and is enabled only if one of the online user's
            // modules is ATT_REP. Repeated modules just enable it again.
            this.panel1.Enabled = false;
            // The enabled state is never set back to false inside the loop, so the order of the
            // modules does not matter.
            foreach (ADMIN_MODULE adminModule in MainForm.onlineUser.Admin_Module)
            {
                switch (adminModule)
                {
                    case ADMIN_MODULE.ATT_REP:
                        panel1.Enabled = true;
                        break;
                }
            }
            // The same pattern applies here: the card-replacement link is enabled only when the
            // user holds REPLACEPUNCH.
            this.lkb_addcard.Enabled = false;
            foreach (ADMIN_MODULE adminModule in MainForm.onlineUser.Admin_Module)
            {
                switch (adminModule)
                {
                    case ADMIN_MODULE.REPLACEPUNCH:
                        this.lkb_addcard.Enabled = true;
                        break;
                }
            }
        }

        #endregion

        #region 日报

        /// <summary>
        /// 更改特殊天颜色
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void iChangeColor_Special_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the special-day colour editors. sender must be a BarEditItem, otherwise
            // item is null and reading Name throws.
            DevExpress.XtraBars.BarEditItem item = (sender as DevExpress.XtraBars.BarEditItem);
            // Chooses the colour property to set by the editor's Name. An editor whose name is not
            // listed is ignored.
            switch (item.Name)
            {
                case "iColor_SJ":
                    // EditValue must hold a Color: unboxing null throws, and another type throws
                    // InvalidCastException. _specialReport is only created when its tab is first
                    // opened, so these handlers expect that tab to have been shown.
                    this._specialReport.SJColor = (Color)item.EditValue;
                    break;
                case "iColor_BJ":
                    this._specialReport.BJColor = (Color)item.EditValue;
                    break;
                case "iColor_NJ":
                    this._specialReport.NJColor = (Color)item.EditValue;
                    break;
                case "iColor_DXBJ":
                    this._specialReport.DXBJColor = (Color)item.EditValue;
                    break;
                case "iColor_HJ":
                    this._specialReport.HJColor = (Color)item.EditValue;
                    break;
                case "iColor_CJ":
                    this._specialReport.CJColor = (Color)item.EditValue;
                    break;
                case "iColor_TQ":
                    this._specialReport.TQColor = (Color)item.EditValue;
                    break;
                case "iColor_SG":
                    this._specialReport.SGColor = (Color)item.EditValue;
                    break;
                case "iColor_CC":
                    this._specialReport.CCColor = (Color)item.EditValue;
                    break;
                case "iColor_GC":
                    this._specialReport.GCColor = (Color)item.EditValue;
                    break;
            }
        }

        /// <summary>
        /// 更改迟到颜色
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void iChangeColor_WorkLate_EditValueChanged(object sender, EventArgs e)
        {
            // Like the other colour handlers in this region, this copies the picked Color into
            // _personDailyReport. It needs a Color value and a report that already exists, and
            // that report is created the first time its tab is selected.
            this._personDailyReport.WorkLateColor = (Color)this.iChangeColor_WorkLate.EditValue;
        }

        /// <summary>
        /// 更改早退颜色
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void iChangeColor_LeaveEarly_EditValueChanged(object sender, EventArgs e)
        {
            this._personDailyReport.LeaveEarlyColor = (Color)this.iChangeColor_LeaveEarly.EditValue;
        }

        /// <summary>
        /// 更改加班颜色
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void iChangeColor_WorkOvertime_EditValueChanged(object sender, EventArgs e)
        {
            this._personDailyReport.WorkOvertimeColor = (Color)this.iChangeColor_WorkOvertime.EditValue;
        }

        /// <summary>
        /// 更改出差颜色
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void iChangeColor_OfficialAway_EditValueChanged(object sender, EventArgs e)
        {
            // The editor writes to a property spelled OfficailAwayColor, the name used by
            // PersonDailyReport.
            this._personDailyReport.OfficailAwayColor = (Color)this.iChangeColor_OfficialAway.EditValue;
        }

        /// <summary>
        /// 更改请假颜色
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void iChangeColor_AskForLeave_EditValueChanged(object sender, EventArgs e)
        {
            this._personDailyReport.AskForLeaveColor = (Color)this.iChangeColor_AskForLeave.EditValue;
        }

        /// <summary>
        /// 更改调休颜色
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void iChangeColor_break_EditValueChanged(object sender, EventArgs e)
        {
            // The handler name uses iChangeColor_break, but it reads the iChangeColor_Break
            // editor.
            this._personDailyReport.RestAdjustmentColor = (Color)this.iChangeColor_Break.EditValue;
        }

        /// <summary>
        /// 更改常规班次颜色
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void iChangeColor_NormalShift_EditValueChanged(object sender, EventArgs e)
        {
            this._personDailyReport.NormalShiftColor = (Color)this.iChangeColor_NormalShift.EditValue;
        }

        /// <summary>
        /// 更改智能班次颜色
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void iChangeColor_IntelligenceShift_EditValueChanged(object sender, EventArgs e)
        {
            this._personDailyReport.IntelligentShiftColor = (Color)this.iChangeColor_IntelligenceShift.EditValue;
        }

        /// <summary>
        /// 更改缺勤颜色
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void iChangeColor_Absent_EditValueChanged(object sender, EventArgs e)
        {
            this._personDailyReport.AbsentColor = (Color)this.iChangeColor_Absent.EditValue;
        }

        #endregion

        /// <summary>
        /// 切换选中的Tab页后，更改菜单
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void tabReportType_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //隐藏易出错误的气泡
            ReportToolTipHelper.HideMessage();
            // The year item is hidden on every switch. UpdateBarItem, called after the switch
            // below, decides which bar items the new report shows.
            this.iYear.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Called with a null event argument from Load and after a config reload. Only
            // SelectedTabPage is used, so the null argument is harmless.
            if (this.tabReportType.SelectedTabPage != null)
            {
                // Hour is the fallback. Only the Day and Minute resource texts change it, so the
                // Hour text or any other text gives Hour.
                ReportUnit unit = ReportUnit.Hour;
                // EditValue must be non-null here, otherwise ToString throws. The value is
                // compared with the resource strings put into the unit combo box.
                string reportUnit = this.iReportUnit.EditValue.ToString();
                if (reportUnit == ResPub.Report_Unit_Day)
                {
                    unit = ReportUnit.Day;
                }
                else if (reportUnit == ResPub.Report_Unit_Minute)
                {
                    unit = ReportUnit.Minute;
                }
                // Every case below follows the same steps: create the report control the first
                // time, ensure a configuration entry for its key, load its columns, and make it
                // the current report. A page name not listed leaves _currentReport and _reportType
                // unchanged.
                switch (this.tabReportType.SelectedTabPage.Name)
                {
                    //个人考勤明细
                    case "pgPersonDailyReport":
                        {
                            // Each report control is created only once and then reused. Its data
                            // and settings survive later tab switches.
                            if (this._personDailyReport == null)
                            {
                                this._personDailyReport = new PersonDailyReport();
                                this._personDailyReport.Dock = DockStyle.Fill;
                                // Subscribed only when the control is created, so the config
                                // handler never runs twice for a single event from this report.
                                this._personDailyReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgPersonDailyReport.Controls.Add(this._personDailyReport);
                            }
                            // A report with no stored configuration gets a default visible entry,
                            // using the tab caption as its description. That way the indexer below
                            // always finds a key, and a later SaveConfig stores the entry.
                            if (!this.dicReportProperty.ContainsKey("persondailyreport"))
                            {
                                this.dicReportProperty.Add("persondailyreport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "persondailyreport",
                                        Visible = true
                                    }
                                );
                            }
                            // Columns are reloaded on every switch, not only the first time. That
                            // way a configuration reloaded through LoadConfig is applied to a
                            // report that already exists.
                            this._personDailyReport.LoadReportColumn(this.dicReportProperty["persondailyreport"]);
                            // _currentReport is the one object used later for data loading, unit
                            // changes and printing. _reportType records which report that is.
                            this._currentReport = this._personDailyReport;
                            this._reportType = ReportType.PersonDailyReport;
                        }
                        break;
                    //个人考勤月报
                    case "pgPersonMonthlyReport":
                        {
                            if (this._personMonthlyReport == null)
                            {
                                this._personMonthlyReport = new PersonMonthlyReport();
                                this._personMonthlyReport.Dock = DockStyle.Fill;
                                this._personMonthlyReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgPersonMonthlyReport.Controls.Add(this._personMonthlyReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("personmonthlyreport"))
                            {
                                this.dicReportProperty.Add("personmonthlyreport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "personmonthlyreport",
                                        Visible = true
                                    }
                                );
                            }
                            this._personMonthlyReport.LoadReportColumn(this.dicReportProperty["personmonthlyreport"]);
                            this._currentReport = this._personMonthlyReport;
                            this._reportType = ReportType.PersonMonthlyReport;
                        }
                        break;
                    //个人考勤明细
                    case "pgPersonDailyReportEx":
                        {
                            if (this._personDailyReportEx == null)
                            {
                                this._personDailyReportEx = new PersonDailyReportEx();
                                this._personDailyReportEx.Dock = DockStyle.Fill;
                                this._personDailyReportEx.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgPersonDailyReportEx.Controls.Add(this._personDailyReportEx);
                            }
                            if (!this.dicReportProperty.ContainsKey("persondailyreportex"))
                            {
                                this.dicReportProperty.Add("persondailyreportex",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "persondailyreportex",
                                        Visible = true
                                    }
                                );
                            }
                            this._personDailyReportEx.LoadReportColumn(this.dicReportProperty["persondailyreportex"]);
                            this._currentReport = this._personDailyReportEx;
                            this._reportType = ReportType.PersonDailyReportEx;
                        }
                        break;



                    //个人考勤统计报表
                    case "pgPersonReport":
                        {
                            if (this._personReport == null)
                            {
                                this._personReport = new PersonReport();
                                this._personReport.Dock = DockStyle.Fill;
                                this._personReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgPersonReport.Controls.Add(this._personReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("personreport"))
                            {
                                this.dicReportProperty.Add("personreport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "personreport",
                                        Visible = true
                                    }
                                );
                            }
                            this._personReport.LoadReportColumn(this.dicReportProperty["personreport"]);
                            this._currentReport = this._personReport;
                            this._reportType = ReportType.PersonReport;
                        }
                        break;
                    //部门考勤统计
                    case "pgSumReport":
                        {
                            if (this._sumReport == null)
                            {
                                // The sum report is docked and wired like the others, but it is
                                // placed on pgSumReport under the key "sumreport".
                                this._sumReport = new Rpt.SumShiftReport();
                                this._sumReport.Dock = DockStyle.Fill;
                                this._sumReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgSumReport.Controls.Add(this._sumReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("sumreport"))
                            {
                                this.dicReportProperty.Add("sumreport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "sumreport",
                                        Visible = true
                                    }
                                );
                            }
                            this._sumReport.LoadReportColumn(this.dicReportProperty["sumreport"]);
                            this._currentReport = this._sumReport;
                            this._reportType = ReportType.SumReport;
                        }
                        break;
                    //签到考勤表
                    case "pgSigninReport":
                        {
                            if (this._signinReport == null)
                            {
                                this._signinReport = new Rpt.SigninShiftReport();
                                this._signinReport.Dock = DockStyle.Fill;
                                this._signinReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgSigninReport.Controls.Add(this._signinReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("signinreport"))
                            {
                                this.dicReportProperty.Add("signinreport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "signinreport",
                                        Visible = true
                                    }
                                );
                            }
                            this._signinReport.LoadReportColumn(this.dicReportProperty["signinreport"]);
                            this._currentReport = this._signinReport;
                            this._reportType = ReportType.SigninReport;
                        }
                        break;
                    //部门考勤统计报表
                    case "pgBranchReport":
                        {
                            if (this._branchReport == null)
                            {
                                this._branchReport = new BranchReport();
                                this._branchReport.Dock = DockStyle.Fill;
                                this._branchReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgBranchReport.Controls.Add(this._branchReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("branchreport"))
                            {
                                this.dicReportProperty.Add("branchreport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "branchreport",
                                        Visible = true
                                    }
                                );
                            }
                            this._branchReport.LoadReportColumn(this.dicReportProperty["branchreport"]);
                            this._currentReport = this._branchReport;
                            this._reportType = ReportType.BranchReport;
                        }
                        break;
                    //专项考勤报表
                    case "pgSpecialAttendanceReport":
                        {
                            if (this._specialReport == null)
                            {
                                this._specialReport = new SpecialAttendanceReport();
                                this._specialReport.Dock = DockStyle.Fill;
                                this._specialReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgSpecialAttendanceReport.Controls.Add(this._specialReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("specialattendancereport"))
                            {
                                this.dicReportProperty.Add("specialattendancereport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "specialattendancereport",
                                        Visible = true
                                    }
                                );
                            }
                            this._specialReport.LoadReportColumn(this.dicReportProperty["specialattendancereport"]);
                            this._currentReport = this._specialReport;
                            this._reportType = ReportType.SpecialAttendanceReport;
                        }
                        break;
                    //加班报表
                    case "pgWorkOvertimeReport":
                        {
                            if (this._overtimeReport == null)
                            {
                                this._overtimeReport = new OvertimeReport();
                                this._overtimeReport.Dock = DockStyle.Fill;
                                this._overtimeReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgWorkOvertimeReport.Controls.Add(this._overtimeReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("workovertimereport"))
                            {
                                this.dicReportProperty.Add("workovertimereport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "workovertimereport",
                                        Visible = true
                                    }
                                );
                            }
                            this._overtimeReport.LoadReportColumn(this.dicReportProperty["workovertimereport"]);
                            this._currentReport = this._overtimeReport;
                            this._reportType = ReportType.WorkOvertimeReport;
                        }
                        break;
                    //休假报表
                    case "pgVacationReport":
                        {
                            if (this._vacationReport == null)
                            {
                                this._vacationReport = new VacationReport();
                                this._vacationReport.Dock = DockStyle.Fill;
                                this._vacationReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgVacationReport.Controls.Add(this._vacationReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("vacationreport"))
                            {
                                this.dicReportProperty.Add("vacationreport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "vacationreport",
                                        Visible = true
                                    }
                                );
                            }
                            this._vacationReport.LoadReportColumn(this.dicReportProperty["vacationreport"]);
                            this._currentReport = this._vacationReport;
                            this._reportType = ReportType.VacationReport;
                        }
                        break;
                    //薪酬核算统计表
                    case "pgSalaryCalculateReport":
                        {
                            // The salary, overtime meal and branch month reports follow the same
                            // lazy pattern, even though their pages are hidden during Load.
                            if (_salaryCalculateReport == null)
                            {
                                _salaryCalculateReport = new SalaryCalculateReport();
                                _salaryCalculateReport.Dock = DockStyle.Fill;
                                _salaryCalculateReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgSalaryCalculateReport.Controls.Add(_salaryCalculateReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("salarycalculatereport"))
                            {
                                this.dicReportProperty.Add("salarycalculatereport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "salarycalculatereport",
                                        Visible = true
                                    }
                                );
                            }
                            _salaryCalculateReport.LoadReportColumn(this.dicReportProperty["salarycalculatereport"]);
                            _currentReport = _salaryCalculateReport;
                            this._reportType = ReportType.SalaryCalculateReport;
                        }
                        break;
                    //加班餐表
                    case "pgOvertimeMealReport":
                        {
                            if (_brchOvertimeReport == null)
                            {
                                _brchOvertimeReport = new OvertimeMealReport();
                                _brchOvertimeReport.Dock = DockStyle.Fill;
                                _brchOvertimeReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgOvertimeMealReport.Controls.Add(_brchOvertimeReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("overtimemealreport"))
                            {
                                this.dicReportProperty.Add("overtimemealreport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "overtimemealreport",
                                        Visible = true
                                    }
                                );
                            }
                            _brchOvertimeReport.LoadReportColumn(this.dicReportProperty["overtimemealreport"]);
                            _currentReport = _brchOvertimeReport;
                            this._reportType = ReportType.OvertimeMealReport;
                        }
                        break;
                    //部门月表
                    case "pgBrchMonthReport":
                        {
                            if (_brchMonthReport == null)
                            {
                                _brchMonthReport = new BrchMonthReport();
                                _brchMonthReport.Dock = DockStyle.Fill;
                                _brchMonthReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgBrchMonthReport.Controls.Add(_brchMonthReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("brchmonthreport"))
                            {
                                this.dicReportProperty.Add("brchmonthreport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "brchmonthreport",
                                        Visible = true
                                    }
                                );
                            }
                            _brchMonthReport.LoadReportColumn(this.dicReportProperty["brchmonthreport"]);
                            _currentReport = _brchMonthReport;
                            this._reportType = ReportType.BrchMonthReport;
                        }
                        break;
                    case "pgAbnormalReport":
                        {
                            if ( _abnormalReport == null)
                            {
                                _abnormalReport = new Rpt.AbnormalReport();
                                _abnormalReport.Dock = DockStyle.Fill;
                                _abnormalReport.ReportOperateChanged += new BaseReport.ReportOperateChange_EventHandler(this._currentReport_ReportOperateChanged);
                                this.pgAbnormalReport.Controls.Add(_abnormalReport);
                            }
                            if (!this.dicReportProperty.ContainsKey("abnormalreport"))
                            {
                                this.dicReportProperty.Add("abnormalreport",
                                    new ReportProperty()
                                    {
                                        Description = this.tabReportType.SelectedTabPage.Text,
                                        Name = "abnormalreport",
                                        Visible = true
                                    }
                                );
                            }
                            _abnormalReport.LoadReportColumn(this.dicReportProperty["abnormalreport"]);
                            _currentReport = _abnormalReport;
                            // Only the abnormal report receives dtAbnormal. It is assigned on
                            // every switch to this tab, so the report gets whatever dtAbnormal
                            // holds at that moment.
                            _currentReport._dtAbnormal = dtAbnormal;
                            this._reportType = ReportType.AbnormalReport;
                        }
                        break;
                }
                //显示对应的工具栏
                UpdateBarItem();

                // Called after the bar items change, because the toolbar layout may differ between
                // reports.
                MainForm.SetFormPosition();
                // Data is loaded only when attendance data is present and the report is not the
                // vacation report. The vacation report, or a missing listAttInfo, only has its
                // display unit changed.
                if (_reportType != ReportType.VacationReport && listAttInfo != null)
                {
                    //创建跟当前树编号匹配的数据列表
                    _currentReport.Unit = unit;
                    // Both date editors must hold DateTime values. The branch tree must have a
                    // selected node whose Tag is a BranchInfo, and its BrchID limits the data to
                    // that branch.
                    _currentReport.LoadReportData(listAttInfo, (DateTime)this.iDateBegin.EditValue, (DateTime)this.iDateEnd.EditValue, ((BranchInfo)this.tvBranch.SelectedNode.Tag).BrchID);
                }
                else
                {
                    // Changes only the unit of whatever the report already shows. No new data is
                    // passed in.
                    _currentReport.ChangeUnit(unit);
                }
            }
        }

        /// <summary>
        /// 对报表配置进行操作
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void _currentReport_ReportOperateChanged(object sender, ReportConfig_EventArgs e)
        {
            // Raised by any report control through ReportOperateChanged. Operation types not
            // listed are ignored.
            switch (e.operate_TYPE)
            {
                case ReportConfig_TYPE.LoadConfig:
                    // Replaces the whole dictionary with the stored one. Entries that the tab
                    // switch added in memory and were never saved are lost until the next switch
                    // adds them again.
                    this.dicReportProperty = ReportConfigOperate.GetReportProperty();
                    // Re-runs the tab switch so the current report reloads its columns from the
                    // reloaded configuration and, if data is present, reloads its data.
                    this.tabReportType_SelectedPageChanged(this.tabReportType,null);
                    break;
                case ReportConfig_TYPE.SaveConfig:
                    // Saves every entry, including defaults the tab switch added for reports that
                    // had no stored configuration.
                    ReportConfigOperate.SaveReportProperty(this.dicReportProperty);
                    break;
            }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ibtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Previews whichever report was selected last. This needs a tab switch to have set
            // _currentReport first.
            _currentReport.PrintPreview();
        }
    }
}

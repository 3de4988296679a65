using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;

using Brilator.KMS.MCA.Types;
using Brilator.KMS.MCA.Main;
using Brilator.KMS.MCA.DataConvert;
using Brilator.KMS.MCA.Report.Business;
using Brilator.KMS.MCA.Report.Rpt;
using Brilator.KMS.MCA.Types.Branch;
using Brilator.KMS.MCA.Employee;
using Brilator.KMS.MCA.Employee.OperateBranchEmployee;
using Brilator.KMS.MCA.Types.Employee;
using Brilator.KMS.Arrange;
using Brilator.KMS.Component.Tools;
using Brilator.KMS.Types;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Business;
using Brilator.KMS.MCA.CountWithRules;
using System.Xml.XPath;
using Brilator.KMS.Types.Vacation;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Report.Rpt.VacationDumeter;
using Brilator.KMS.MCA.Report.Rpt.AbnormalShift;
using DevExpress.XtraEditors.Repository;
using System.IO;

namespace Brilator.KMS.MCA.Report
{
    // Another version of ReportManage (MainFrame, InitFrame, LocalPath.ReportFormatXmlPath, AttendanceAnalysis):
    // moved out of ReportManage.cs; the build leaves this file out (see README).
    public partial class ReportManage
    {
        /// <summary>
        /// 加载
        /// </summary>
        public ReportManage()
        {
            InitializeComponent();

            //设置是否允许用为GridView设置的格式在窗体内的其他地方拖动.
            isUseGridViewSkin = false;

            // The content panel takes the tab control's size, so both cover the same area.
            this.plContent.Size = this.tabReportType.Size;

            //初始化时间条件控件的查询起始时间.
            DateTime date = DateTime.Now;
            // The default range starts on the first day of the previous month and ends now. Opened
            // on 15 March, it runs from 1 February to 15 March. Opened on 10 January, AddMonths
            // moves the year back, so it starts on 1 December of the previous year.
            DateTime lastMonthDate = date.AddMonths(-1);
            DateTime lastMonthFirstDate = new DateTime(lastMonthDate.Year, lastMonthDate.Month, 1);

            this.iDateBegin.EditValue = lastMonthFirstDate;
            this.iDateEnd.EditValue = date;

            // The unit selector is set before first use so that a report never starts without a
            // unit.
            this.ShowReportUnit();

            // The vacation year selector defaults to the current year.
            iYear.EditValue = DateTime.Now.Year;
        }

        #region ISubForm 成员

        private MainFrame _mainFrame;

        /// <summary>
        /// 获取父窗体
        /// </summary>
        public MainFrame GetParentFrame()
        {
            return _mainFrame;
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public void InitFrame(MainFrame mainFrame)
        {
            // The main frame is kept only for GetParentFrame. It stays null until InitFrame is
            // called.
            _mainFrame = mainFrame;
        }

        /// <summary>
        /// 供RemoteSetingManage类调用
        /// 从本地Xml文件中加载个人报表格式.
        /// </summary>
        public void LoadReportPropertyFromXml()
        {
            String _path = LocalPath.ReportFormatXmlPath;

            // Without the format file, the user gets an information box and nothing is reloaded.
            // The formats already in memory stay as they were.
            if (!File.Exists(_path))
            {
                MessageBox.Show("报表格式文件不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

           XmlDocument doc = new XmlDocument();
           doc.Load(_path);

            // The whole document is handed to the service, which reloads all report formats from
            // it.
            ReportPropertyService.Instance.ReportReload(doc);
        }
        #endregion

        /// <summary>
        /// 加载个人报表格式.
        /// 在StartForm，RemoteSetingManage类中被调用.
        /// </summary>
        public void LoadReportProperty(XmlDocument doc)
        {
            // The "//" paths match Person, Vacation, Overtime and Branch elements at any depth.
            // Every child element of each match is reloaded as one column layout, and a section
            // that is absent yields an empty list and is skipped.
            XmlNodeList personNode = doc.DocumentElement.SelectNodes("//Person/*");

            foreach (XmlNode xnl in personNode)
            {
                ReportColumnsToXml rcx = new ReportColumnsToXml(xnl);
                rcx.ReloadXml();
            }

            XmlNodeList vacationNode = doc.DocumentElement.SelectNodes("//Vacation/*");
            foreach (XmlNode xnl in vacationNode)
            {
                ReportColumnsToXml rcx = new ReportColumnsToXml(xnl);
                rcx.ReloadXml();
            }

            XmlNodeList overtimeNode = doc.DocumentElement.SelectNodes("//Overtime/*");
            foreach (XmlNode xnl in overtimeNode)
            {
                ReportColumnsToXml rcx = new ReportColumnsToXml(xnl);
                rcx.ReloadXml();
            }

            XmlNodeList branchNode = doc.DocumentElement.SelectNodes("//Branch/*");
            foreach (XmlNode xnl in branchNode)
            {
                ReportColumnsToXml rcx = new ReportColumnsToXml(xnl);
                rcx.ReloadXml();
            }
        }

        #region private region
        /// <summary>
        /// 显示报表统计单位.
        /// </summary>
        private void ShowReportUnit()
        {
            // Day is the default statistics unit. The box holds the enum's int value, not the enum
            // itself.
            this.iReportUnit.EditValue = (int)ReportUnit.Day;
        }

        private void DepartTreeChanged()
        {
            TreeNode tn = this.tvBranch.SelectedNode;

            if (tn != null)
            {
                // Node text is expected in the form "x|name". The part after the first '|' is
                // shown in the branch box, and text without a '|' clears the box.
                if (tn.Text.Split('|').Length >= 2)
                    this.isltBranch.EditValue = tn.Text.Split('|')[1];
                else
                    this.isltBranch.EditValue = "";
                // The selected tab index is cast straight to ReportType, so the tab pages must
                // stay in the same order as the enum values. Reordering tabs would route the
                // branch to the wrong report object.
                switch ((ReportType)tabReportType.SelectedTabPageIndex)
                {
                    case ReportType.PersonDailyReport:
                        // Each report gets the branch id held in the Tag before the conversion
                        // further down.
                        _personDailyReport.CurrentBranchID = (int)tn.Tag;
                        break;
                    case ReportType.PersonMonthlyReport:
                        _personMonthlyReport.CurrentBranchID = (int)tn.Tag;
                        break;
                    case ReportType.PersonReport:
                        _personReport.CurrentBranchID = (int)tn.Tag;
                        break;
                    case ReportType.SpecialAttendanceReport:
                        this._specialReport.CurrentBranchID = (int)tn.Tag;
                        break;
                    case ReportType.VacationReport:
                        this._vacationReport.CurrentBranchID = (int)tn.Tag;
                        break;
                    case ReportType.WorkOvertimeReport:
                        this._overtimeReport.CurrentBranchID = (int)tn.Tag;
                        break;
                    case ReportType.SigninReport:
                        this._signinReport.CurrentBranchID = (int)tn.Tag;
                        break;
                    case ReportType.SumReport:
                        this._sumReport.CurrentBranchID = (int)tn.Tag;
                        break;
                    case ReportType.BranchReport:
                        this._branchReport.CurrentBranchID = (int)tn.Tag;
                        break;
                    case ReportType.SalaryCalculateReport:
                        this._salaryCalculateReport.OperateBranchID = (int)tn.Tag;
                        break;
                    case ReportType.BrchMonthReport:
                        this._brchMonthReport.OperateBranchID = (int)tn.Tag;
                        break;
                    case ReportType.OvertimeMealReport:
                        this._brchOvertimeReport.OperateBranchID = (int)tn.Tag;
                        break;
                    case ReportType.AbnormalReport:
                        this._abnormalReport.OperateBranchID = (int)tn.Tag;
                        break;
                    case ReportType.PersonalDailyReportEx:
                        this._personDailyReportEx.OperateBranchID = (int)tn.Tag;
                        break;
                }

                // The Tag is overwritten with the converted id only after the active report has
                // read it. The converted value is also published as the shared branch id for every
                // report.
                int _newBranchID;
                tn.Tag = _newBranchID = AdaptComputer.branchChanger.OriginalToNew((int)tn.Tag);
                KMS.MCA.Report.Rpt.BaseReport._shareBranchID = _newBranchID;
            }
        }

        #region 检测数据
        /// <summary>
        /// 检验数据库中是否已经有有效原始明细,考勤数据,统计数据2,统计数据3
        /// </summary>
        /// <param name="querystatueTip">异常提示</param>
        /// <returns></returns>
        private bool IsHasData(ref String querystatueTip) {
            // Each data check compares the ToString() text of a returned date against this string.
            // A source with no valid rows is expected to report this date. The match depends on
            // the current culture's date format.
            string temp = "1900 年 1 月 1 日";
            bool result = true;
            try
            {
                // The checks run in a fixed order: raw detail data, then attendance data, then
                // statistics 2, then statistics 3. Each later check runs only while the tip is
                // still empty, so the first missing source sets the message and the rest are
                // skipped.
                if (AttendanceAnalysis.GetLatestAttendanceDataDateTime().ToString() == temp)
                {
                    querystatueTip = "请导入当前有效原始明细数据。";
                    result = false;
                }
                else
                {
                    querystatueTip = "";
                }
                // Every branch above leaves the tip either empty or holding a failure message.
                // That makes the empty tip the signal to carry on, and the next three checks
                // depend on it staying that way.
                if (querystatueTip == "")
                {
                    string temp1 = AttendanceAnalysis.GetStatisticDataMaxDate().ToString();
                    if (temp1 == temp)
                    {
                        querystatueTip = "考勤数据无有效的记录，请先查询考勤数据。";
                        result = false;
                    }
                    else
                    {
                        querystatueTip = "";
                    }
                }
                if (querystatueTip == "")
                {
                    if (AttendanceAnalysis.GetMaxShiftDataDate().ToString() == temp)
                    {
                        querystatueTip = "统计数据2无有效的记录，请先查询考勤数据。";
                        result = false;
                    }
                    else
                    {
                        querystatueTip = "";
                    }
                }

                if (querystatueTip == "")
                {
                    if (AttendanceAnalysis.GetMaxStatisticsDataDate().ToString() == temp)
                    {
                        querystatueTip = "统计数据3无有效的记录，请先查询考勤数据。";
                        result = false;
                    }
                    else
                    {
                        querystatueTip = "";
                    }
                }
            }
            catch (System.Exception ex)
            {
                querystatueTip = ex.Message;
                result = false;
            }
            // True only when all four sources returned a date other than the sentinel. On false,
            // the tip always holds a non-empty reason unless the exception message itself was
            // empty.
            return result;
        }
        #endregion

        #endregion
    }
}

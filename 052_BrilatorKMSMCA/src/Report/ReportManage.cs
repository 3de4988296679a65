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
    public partial class ReportManage : UserControl, ISubForm
    {
        //名称列宽.
        private const int INT_LABELWIDTH = 18;
        //当前报表
        private BaseReport _currentReport;
        //个人考勤日报表
        private PersonDailyReport _personDailyReport;
        //个人考勤月报表
        private PersonMonthlyReport _personMonthlyReport;
        //个人考勤日报表Ex
        private PersonDailyReportEx _personDailyReportEx;
        //部门考勤日报表
        private BranchReport _branchReport;
        //加班报表.
        private OvertimeReport _overtimeReport;
        //个人报表
        private PersonReport _personReport;
        //特殊考勤报表.
        private SpecialAttendanceReport _specialReport;
        //假期报表
        private VacationReport _vacationReport;
        //个人签到签退报表.
        private global::Brilator.KMS.MCA.Report.Rpt.SigninShiftReport _signinReport;
        //个人考勤汇总表.
        private global::Brilator.KMS.MCA.Report.Rpt.SumShiftReport _sumReport;
        //工资核算报表
        private SalaryCalculateReport _salaryCalculateReport;
        //部门月汇总报表
        private BrchMonthReport _brchMonthReport;
        //部门加班食堂就餐明细报表
        private OvertimeMealReport _brchOvertimeReport;
            //员工考勤异常报表。
        private global::Brilator.KMS.MCA.Report.Rpt.AbnormalReport _abnormalReport;

        //进度显示窗体.
        private ProgressbarForm progressbarForm;
        //将要请求数据的表.
        private OperateBranchEmployee.Change_TYPE _change_Type;
        //报表格式列表.
        private Dictionary<String, ReportProperty> dicReportProperty;

        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime begin;

        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime end;

        /// <summary>
        /// 本期考勤指标列表
        /// </summary>
        List<AttendInfo> listAttInfo;

        /// <summary>
        /// 异常报表的查询结果。
        /// </summary>
        private DataTable dtAbnormal;

        private IContainer components;
        private ImageCollection imageCollection1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup2;
        private BarEditItem iDateEnd;
        private RepositoryItemDateEdit repositoryItemDateEditDate;
        private BarButtonItem ibtnRecordHandle;
        private BarEditItem iDateBegin;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem ibtnPrint;
        private BarEditItem itxtKeyword;
        private RepositoryItemTextEdit repositoryItemTextEditKeyword;
        private RibbonPageGroup ribbonPageGroup5;
        private BarButtonItem searchShiftButtonItem;
        private BarButtonItem ibtnSearch;
        private XtraTabPage pgPersonDailyReport;
        private XtraTabPage pgPersonMonthlyReport;
        private XtraTabPage pgPersonReport;
        private XtraTabPage pgBranchReport;
        private XtraTabPage pgSpecialAttendanceReport;
        private XtraTabPage pgWorkOvertimeReport;
        private BarEditItem iChangeColor_WorkLate;
        private RepositoryItemColorEdit repositoryItemColorEdit;
        private BarEditItem iChangeColor_LeaveEarly;
        private BarEditItem iChangeColor_WorkOvertime;
        private BarEditItem iChangeColor_OfficialAway;
        private BarEditItem iChangeColor_AskForLeave;
        private BarEditItem iChangeColor_NormalShift;
        private BarEditItem iChangeColor_IntelligenceShift;
        private BarCheckItem ichkFilter_IsGoodRecord;
        private BarCheckItem ichkFilter_WorkLate;
        private BarCheckItem ichkFilter_LeaveEarly;
        private BarCheckItem ichkFilter_WorkOvertime;
        private BarCheckItem ichkFilter_Out;
        private BarCheckItem ichkFilter_AskForLeave;
        private BarCheckItem ichkFilter_NormalShift;
        private BarCheckItem ichkFilter_IntelligenceShift;
        private BarSubItem iMenuReportType;
        private BarCheckItem iPersonDailyReport;
        private BarCheckItem iPersonMonthlyReport;
        private BarCheckItem iPersonReport;
        private BarCheckItem iBranchReport;
        private BarCheckItem iSpecialAttendanceReport;
        private BarCheckItem iWorkOvertimeReport;
        private RibbonPageGroup ribbonPageGroup4;
        private BarSubItem iMenuColumns_persondaily;
        private BarCheckItem ichkDisplay1_Branch;
        private BarCheckItem ichkDisplay1_EmployeeCode;
        private BarCheckItem ichkDisplay1_EmployeeName;
        private BarCheckItem ichkDisplay1_Date;
        private BarCheckItem ichkDisplay1_Shift;
        private BarCheckItem ichkDisplay1_WorkLate;
        private BarCheckItem ichkDisplay1_LeaveEarly;
        private BarCheckItem ichkDisplay1_WorkOvertime;
        private BarCheckItem ichkDisplay1_Out;
        private BarCheckItem ichkDisplay1_AskForLeave;
        private BarEditItem isltBranch;
        private BarSubItem iMenuChangeColor;
        private BarSubItem iMenuFilter;
        private BarSubItem iExport;
        private BarButtonItem iExportHTML;
        private BarButtonItem iExportXLS;
        private BarEditItem iReportUnit;
        private BarStaticItem iUnitCaption;
        private BarCheckItem ichkDisplay1_Card;
        private BarCheckItem ichkDisplay1_RestAdjustment;
        private BarCheckItem ichkDisplay1_WorkingHours;
        private BarCheckItem ichkFilter_RestAdjustment;
        private XtraTabPage pgVacationReport;
        private BarEditItem iYear;
        private RepositoryItemComboBox repositoryItemComboBoxYear;
        private BarSubItem iMenuChangeColor2;
        private BarEditItem iColor_SJ;
        private BarEditItem iColor_NJ;
        private BarEditItem iColor_CJ;
        private BarEditItem iColor_HJ;
        private BarEditItem iColor_TQ;
        private BarEditItem iColor_SG;
        private BarSubItem iMenuFilter2;
        private BarEditItem iChangeColor_Break;
        private BarSubItem iMenuColumns_personmonthly;
        private BarCheckItem iMonthlyCol_Branch;
        private BarCheckItem iMonthlyCol_EmployeeCode;
        private BarCheckItem iMonthlyCol_EmployeeName;
        private BarCheckItem iMonthlyCol_Day1;
        private BarCheckItem iMonthlyCol_Day2;
        private BarCheckItem iMonthlyCol_Day3;
        private BarCheckItem iMonthlyCol_Day4;
        private BarCheckItem iMonthlyCol_Day5;
        private BarCheckItem iMonthlyCol_Day6;
        private BarCheckItem iMonthlyCol_Day7;
        private BarCheckItem iMonthlyCol_Day8;
        private BarCheckItem iMonthlyCol_Day9;
        private BarCheckItem iMonthlyCol_Day10;
        private BarCheckItem iMonthlyCol_Day11;
        private BarCheckItem iMonthlyCol_Day12;
        private BarCheckItem iMonthlyCol_Day13;
        private BarCheckItem iMonthlyCol_Day14;
        private BarCheckItem iMonthlyCol_Day15;
        private BarCheckItem iMonthlyCol_Day16;
        private BarCheckItem iMonthlyCol_Day17;
        private BarCheckItem iMonthlyCol_Day18;
        private BarCheckItem iMonthlyCol_Day19;
        private BarCheckItem iMonthlyCol_Day20;
        private BarCheckItem iMonthlyCol_Day21;
        private BarCheckItem iMonthlyCol_Day22;
        private BarCheckItem iMonthlyCol_Day23;
        private BarCheckItem iMonthlyCol_Day24;
        private BarCheckItem iMonthlyCol_Day25;
        private BarCheckItem iMonthlyCol_Day26;
        private BarCheckItem iMonthlyCol_Day27;
        private BarCheckItem iMonthlyCol_Day28;
        private BarCheckItem iMonthlyCol_Day29;
        private BarCheckItem iMonthlyCol_Day30;
        private BarCheckItem iMonthlyCol_Day31;
        private BarCheckItem iSumReport;
        private BarCheckItem iSigninReport;
        private XtraTabPage pgSumReport;
        private XtraTabPage pgSigninReport;
        private BarSubItem iMenuColumns_Vacation;
        private BarCheckItem iVacationCol_Branch;
        private BarCheckItem iVacationCol_EmployeeCode;
        private BarCheckItem iVacationCol_EmployeeName;
        private BarCheckItem iVacationCol_VacationType;
        private BarCheckItem iVacationCol_M1;
        private BarCheckItem iVacationCol_M2;
        private BarCheckItem iVacationCol_M3;
        private BarCheckItem iVacationCol_M4;
        private BarCheckItem iVacationCol_M5;
        private BarCheckItem iVacationCol_M6;
        private BarCheckItem iVacationCol_M7;
        private BarCheckItem iVacationCol_M8;
        private BarCheckItem iVacationCol_M9;
        private BarCheckItem iVacationCol_M10;
        private BarCheckItem iVacationCol_M11;
        private BarCheckItem iVacationCol_M12;
        private BarCheckItem iVacationCol_Total;
        private BarSubItem iMenuColumns_Overtime;
        private BarCheckItem iOvertimeCol_Branch;
        private BarCheckItem iOvertimeCol_EmployeeCode;
        private BarCheckItem iOvertimeCol_EmployeeName;
        private BarCheckItem iOvertimeCol_Normal;
        private BarCheckItem iOvertimeCol_Weekend;
        private BarCheckItem iOvertimeCol_Festival;
        private BarCheckItem iOvertimeCol_Real;
        private BarSubItem iMenuColumns_Special;
        private BarCheckItem iSpecialCol_Branch;
        private BarCheckItem iSpecialCol_EmployeeCode;
        private BarCheckItem iSpecialCol_EmployeeName;
        private BarCheckItem iSpecialCol_Date;
        private BarCheckItem iSpecialCol_BeginTime;
        private BarCheckItem iSpecialCol_EndTime;
        private BarCheckItem iSpecialCol_SpecialName;
        private BarCheckItem iSpecialCol_Span;
        private BarEditItem iColor_DXBJ;
        private BarEditItem iColor_GC;
        private BarEditItem iColor_CC;
        private BarCheckItem iSpecialFilterGC;
        private BarCheckItem iSpecialFilterCC;
        private BarCheckItem barCheckItem1;
        private BarCheckItem iSpecialFilterSJ;
        private BarCheckItem iSpecialFilterBJ;
        private BarCheckItem iSpecialFilterNJ;
        private BarCheckItem iSpecialFilterCJ;
        private BarCheckItem iSpecialFilterHJ;
        private BarCheckItem iSpecialFilterTQ;
        private BarCheckItem iSpecialFilterSG;
        private BarCheckItem iSpecialFilterDXBJ;
        private BarEditItem iColor_BJ;
        private BarCheckItem barCheckItem16;
        private XtraTabControl tabReportType;
        public RibbonControl ribbonControl;
        private BarSubItem iMenuColumns_Signin;
        private BarCheckItem iSigninCol_Branch;
        private BarCheckItem iSigninCol_EmployeeCode;
        private BarCheckItem iSigninCol_EmployeeName;
        private BarCheckItem iVacationReport;
        private BarSubItem iMenuColumns_Sum;
        private BarCheckItem iSumCol_Branch;
        private BarCheckItem iSumCol_EmployeeCode;
        private BarCheckItem iSumCol_EmployeeName;
        private BarCheckItem iSumCol_Normal;
        private BarCheckItem iSumCol_Weekend;
        private BarCheckItem iSumCol_Festa;
        private BarCheckItem iSumCol_Total;
        private BarCheckItem iSumCol_RatioTotal;
        private BarCheckItem iSumCol_OnWorktime;
        private BarCheckItem iSumCol_Lacktime;
        private BarCheckItem iSumCol_Overtime;
        private BarCheckItem iSumCol_RatioOvertime;
        private BarCheckItem iSigninCol_CardCount;
        private BarCheckItem iSigninCol_RealCardCount;
        private BarCheckItem iSigninCol_Ratio;
        private BarCheckItem iSigninCol_WorkDay;
        private BarCheckItem iSigninCol_Absent;
        private BarCheckItem iSigninCol_OfficialAway;
        private BarCheckItem iSigninCol_Out;
        private BarCheckItem iSigninCol_Total;
        private BarCheckItem iSigninCol_V0;
        private BarCheckItem iSigninCol_V1;
        private BarCheckItem iSigninCol_V2;
        private BarCheckItem iSigninCol_V3;
        private BarCheckItem iSigninCol_V4;
        private BarCheckItem iSigninCol_V5;
        private BarCheckItem iSigninCol_V6;
        private BarCheckItem iSigninCol_VQT;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEditBranch;
        private PopupContainerControl popupContainerControlBranch;
        private TreeView tvBranch;
        private BarEditItem itxtEmployee;
        private RepositoryItemTextEdit repositoryItemTextEditEmployee;
        private ImageCollection imageCollection2;
        private RepositoryItemComboBox repositoryItemComboBoxUnit;
        private BarSubItem iMenuColumns_PersonReport;
        private BarCheckItem iNormalCol_Branch;
        private BarCheckItem iNormalCol_EmployeeCode;
        private BarCheckItem iNormalCol_EmployeeName;
        private BarCheckItem iNormalCol_Worktime;
        private BarCheckItem iNormalCol_RealWorktime;
        private BarCheckItem iNormalCol_Ratio;
        private BarCheckItem iNormalCol_Absent;
        private BarCheckItem iNormalCol_OutGC;
        private BarCheckItem iNormalCol_OutCC;
        private BarCheckItem iNormalCol_LateT;
        private BarCheckItem iNormalCol_LateM;
        private BarCheckItem iNormalCol_LeaveT;
        private BarCheckItem iNormalCol_LeaveM;
        private BarCheckItem iNormalCol_VacationTotal;
        private BarCheckItem iNormalCol_Vacation0;
        private BarCheckItem iNormalCol_Vacation1;
        private BarCheckItem iNormalCol_Vacation2;
        private BarCheckItem iNormalCol_Vacation3;
        private BarCheckItem iNormalCol_Vacation4;
        private BarCheckItem iNormalCol_Vacation5;
        private BarCheckItem iNormalCol_Vacation6;
        private BarCheckItem iNormalCol_VacationQT;
        private BarCheckItem iNormalCol_OvertimeTotal;
        private BarCheckItem iNormalCol_OvertimePJ;
        private BarCheckItem iNormalCol_OvertimeWJ;
        private BarCheckItem iNormalCol_OvertimeJJ;
        private BarCheckItem iMonthlyCol_Absent;
        private BarCheckItem iMonthlyCol_Late;
        private BarCheckItem iMonthlyCol_Leave;
        private BarCheckItem iMonthlyCol_Overtime;
        private BarCheckItem iMonthlyCol_Out;
        private BarCheckItem iMonthlyCol_Vacation;
        private BarCheckItem iMonthlyCol_QT;
        private BarSubItem iMenuColumns_Branch;
        private BarCheckItem iBranchCol_Branch;
        private BarCheckItem iBranchCol_Numbers;
        private BarCheckItem iBranchCol_OnWorktime;
        private BarCheckItem iBranchCol_RealWorktime;
        private BarCheckItem iBranchCol_Ratio;
        private BarCheckItem iBranchCol_Official;
        private BarCheckItem iBranchCol_Trip;
        private BarCheckItem iBranchCol_Absent;
        private BarCheckItem iBranchCol_Late;
        private BarCheckItem iBranchCol_Leave;
        private BarCheckItem iBranchCol_OnSignin;
        private BarCheckItem iBranchCol_RealSignin;
        private BarCheckItem iBranchCol_SumP;
        private BarCheckItem iBranchCol_SumW;
        private BarCheckItem iBranchCol_SumJ;
        private BarCheckItem iBranchCol_SumTotal;
        private BarCheckItem iBranchCol_VacationTotal;
        private BarCheckItem iBranchCol_Vacation0;
        private BarCheckItem iBranchCol_Vacation1;
        private BarCheckItem iBranchCol_Vacation2;
        private BarCheckItem iBranchCol_Vacation3;
        private BarCheckItem iBranchCol_Vacation4;
        private BarCheckItem iBranchCol_Vacation5;
        private BarCheckItem iBranchCol_Vacation6;
        private BarCheckItem iBranchCol_VacationQT;
        private BarCheckItem iBranchCol_OvertimeTotal;
        private BarCheckItem iBranchCol_OvertimePJ;
        private BarCheckItem iBranchCol_OvertimeWJ;
        private BarCheckItem iBranchCol_OvertimeJJ;
        private BarButtonItem ibtnClear;
        private Panel plContent;
        private BarCheckItem ichkFilter_Absent;
        private BarEditItem iChangeColor_Absent;
        private RepositoryItemColorEdit repositoryItemColorEdit1;
        private BarCheckItem ichkDisplay1_Absent;
        private XtraTabPage pgSalaryCalculateReport;
        private BarCheckItem iSalaryCalculateReport;
        private XtraTabPage pgOvertimeMealReport;
        private BarCheckItem iOvertimeMealReport;
        private BarSubItem iMenuColumns_SalaryCalculate;
        private BarCheckItem iBrchMonthCol_Branch;
        private BarCheckItem iBrchMonthCol_EMPLOYEECODE;
        private BarCheckItem iBrchMonthCol_EMPLOYEENAME;
        private BarCheckItem iBrchMonthCol_TOTALDAYS;
        private BarCheckItem iBrchMonthCol_SHOULDDAYS;
        private BarCheckItem iBrchMonthCol_OVERTIMES_WEEKDAY;
        private BarCheckItem iBrchMonthCol_OVERTIMES_FESDAYS;
        private BarCheckItem iBrchMonthCol_OVERTIMES_TRIP;
        private BarCheckItem iBrchMonthCol_MONEY_TRIP;
        private BarCheckItem iBrchMonthCol_BJDAYS;
        private BarCheckItem iBrchMonthCol_SJDAYS;
        private BarCheckItem iBrchMonthCol_KGDAYS;
        private BarCheckItem iBrchMonthCol_AFTER_FORGET;
        private BarCheckItem iBrchMonthCol_BEFOR_FORGET;
        private BarCheckItem iBrchMonthCol_LATERS_LEVEL1;
        private BarCheckItem iBrchMonthCol_LATERS_LEVEL2;
        private BarCheckItem iBrchMonthCol_LATERS_LEVEL3;
        private BarCheckItem iBrchMonthCol_LATERS_LEVEL4;
        private BarCheckItem iBrchMonthCol_EARLY_TIMES;
        private BarSubItem iMenuColumns_OvertimeMealReport;
        private BarCheckItem iBrchOvertimesCol_BrchID;
        private BarCheckItem iBrchOvertimesCol_EmployeeCode;
        private BarCheckItem iBrchOvertimesCol_EmployeeName;
        private BarCheckItem iBrchOvertimesCol_NormalOvertime;
        private BarCheckItem iBrchOvertimesCol_fesOvertime2;
        private BarCheckItem BrchOvertimesCol_fesOvertime6;
        private BarCheckItem iBrchOvertimesCol_fesOvertimeTotal;
        private BarCheckItem iBrchOvertimesCol_weekOvertime2;
        private BarCheckItem iBrchOvertimesCol_weekOvertime6;
        private BarCheckItem iBrchOvertimesCol_weekOvertimeTotal;
        private BarCheckItem iBrchOvertimesCol_week4;
        private BarCheckItem iBrchOvertimesCol_week8;
        private BarCheckItem iBrchOvertimesCol_weekTotal;
        private BarSubItem iMenuColumns_BrchMonthReport;
        private XtraTabPage pgBrchMonthReport;
        private BarCheckItem iBrchMonth1_RowNum;
        private BarCheckItem iBrchMonth1_Branch;
        private BarCheckItem iBrchMonth1_EMPLOYEENAME;
        private BarCheckItem iBrchMonth1_SHOULDDAYS;
        private BarCheckItem iBrchMonth1_BJDAYS;
        private BarCheckItem iBrchMonth1_SJDAYS;
        private BarCheckItem iBrchMonth1_LATERTIMES;
        private BarCheckItem iBrchMonth1_EARLYTIMES;
        private BarCheckItem iBrchMonth1_KGDAYS;
        private BarCheckItem iBrchMonth1_DXDAYS;
        private BarCheckItem iBrchMonth1_TOTALDAYS;
        private BarCheckItem iBrchMonth1_OVERTIMEDAYS;
        private BarCheckItem iBrchMonth1_IsAllDays;
        private BarCheckItem iBrchMonth1_Remark;
        private BarCheckItem iBrchMonthReport;
        private XtraTabPage pgAbnormalReport;
        private BarCheckItem iAbnormalReport;
        private BarButtonItem btnLastMonth;
        private BarButtonItem btnNextMonth;
        private Panel panel1;
        private LinkLabel lkb_addcard;
        private LinkLabel lkb_addelse;
        private LinkLabel lkb_addout;
        private LinkLabel lkb_addtrip;
        private LinkLabel lkb_addovertime;
        private LinkLabel linkLblCardOPCancel;
        private LinkLabel lkb_allNoCheck;
        private LinkLabel lkb_allCheck;
        private LinkLabel lkb_itemNoCheck;
        private LinkLabel lkb_itemCheck;
        private BarSubItem iMenuColumns_AbnormalReport;
        private BarCheckItem iAbnormalReport_BRCHNAME;
        private BarCheckItem iAbnormalReport_EMPLOYEECODE;
        private BarCheckItem iAbnormalReport_EMPLOYEENAME;
        private BarCheckItem iAbnormalReport_PRDTYPE;
        private BarCheckItem iAbnormalReport_SHIFTDATE;
        private BarCheckItem iAbnormalReport_NEWBEGINTIME;
        private LabelControl lbc_dataChange;
        private BarCheckItem iAbnormalReport_NEWENDTIME;
        private BarCheckItem iAbnormalReport_ISVALID;
        private ListView treelisttip;
        private BarButtonItem reportDefineBarButton;
        private RibbonPageGroup ribbonPageGroup6;
        private BarCheckItem ichkDisplay1_RealEmployeeCode;
        private BarCheckItem iMonthlyCol_RealEmployeeCode;
        private BarCheckItem iVacationCol_RealEmployeeCode;
        private BarCheckItem iOvertimeCol_RealEmployeeCode;
        private BarCheckItem iSpecialCol_RealEmployeeCode;
        private BarCheckItem iSigninCol_RealEmployeeCode;
        private BarCheckItem iNormalCol_RealEmployeeCode;
        private BarCheckItem iBrchMonthCol_RealEmployeeCode;
        private BarCheckItem iBrchOvertimesCol_RealEmployeeCode;
        private BarCheckItem iAbnormalReport_REALEMPLOYEECODE;
        private BarCheckItem barCheckItem2;
        private BarCheckItem iSumCol_RealEmployeeCode;
        private XtraTabPage pgPersonDailyReportEx;
        private BarCheckItem iPersonDailyReportEx;
        private BarSubItem iMenuColumns_persondailyex;
        private BarCheckItem iPdExCol_Branch;
        private BarCheckItem iPdExCol_EmployeeCode;
        private BarCheckItem iPdExCol_RealEmployeeCode;
        private BarCheckItem iPdExCol_EmployeeName;
        private BarCheckItem iPdExCol_Day1;
        private BarCheckItem iPdExCol_Day2;
        private BarCheckItem iPdExCol_Day3;
        private BarCheckItem iPdExCol_Day4;
        private BarCheckItem iPdExCol_Day5;
        private BarCheckItem iPdExCol_Day6;
        private BarCheckItem iPdExCol_Day7;
        private BarCheckItem iPdExCol_Day8;
        private BarCheckItem iPdExCol_Day9;
        private BarCheckItem iPdExCol_Day10;
        private BarCheckItem iPdExCol_Day11;
        private BarCheckItem iPdExCol_Day12;
        private BarCheckItem iPdExCol_Day13;
        private BarCheckItem iPdExCol_Day14;
        private BarCheckItem iPdExCol_Day15;
        private BarCheckItem iPdExCol_Day16;
        private BarCheckItem iPdExCol_Day17;
        private BarCheckItem iPdExCol_Day18;
        private BarCheckItem iPdExCol_Day19;
        private BarCheckItem iPdExCol_Day20;
        private BarCheckItem iPdExCol_Day21;
        private BarCheckItem iPdExCol_Day22;
        private BarCheckItem iPdExCol_Day23;
        private BarCheckItem iPdExCol_Day24;
        private BarCheckItem iPdExCol_Day25;
        private BarCheckItem iPdExCol_Day26;
        private BarCheckItem iPdExCol_Day27;
        private BarCheckItem iPdExCol_Day28;
        private BarCheckItem iPdExCol_Day29;
        private BarCheckItem iPdExCol_Day30;
        private BarCheckItem iPdExCol_Day31;
        private BarCheckItem iPdExCol_Absent;
        private BarCheckItem iPdExCol_Late;
        private BarCheckItem iPdExCol_Leave;
        private BarCheckItem iPdExCol_Overtime;
        private BarButtonItem barButtonItem1;
        private BarCheckItem iPdExCol_Out;
        private BarCheckItem iPdExCol_Vacation;
        private BarCheckItem iPdExCol_QT;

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

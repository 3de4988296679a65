namespace Brilator.KMS.MCA.Report
{
	partial class ReportManage
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportManage));
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.iDateEnd = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemDateEditDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.ibtnRecordHandle = new DevExpress.XtraBars.BarButtonItem();
			this.iDateBegin = new DevExpress.XtraBars.BarEditItem();
			this.ibtnPrint = new DevExpress.XtraBars.BarButtonItem();
			this.itxtKeyword = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEditKeyword = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.ibtnSearch = new DevExpress.XtraBars.BarButtonItem();
			this.iChangeColor_WorkLate = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.iChangeColor_LeaveEarly = new DevExpress.XtraBars.BarEditItem();
			this.iChangeColor_WorkOvertime = new DevExpress.XtraBars.BarEditItem();
			this.iChangeColor_OfficialAway = new DevExpress.XtraBars.BarEditItem();
			this.iChangeColor_AskForLeave = new DevExpress.XtraBars.BarEditItem();
			this.iChangeColor_NormalShift = new DevExpress.XtraBars.BarEditItem();
			this.iChangeColor_IntelligenceShift = new DevExpress.XtraBars.BarEditItem();
			this.ichkFilter_IsGoodRecord = new DevExpress.XtraBars.BarCheckItem();
			this.ichkFilter_WorkLate = new DevExpress.XtraBars.BarCheckItem();
			this.ichkFilter_LeaveEarly = new DevExpress.XtraBars.BarCheckItem();
			this.ichkFilter_WorkOvertime = new DevExpress.XtraBars.BarCheckItem();
			this.ichkFilter_Out = new DevExpress.XtraBars.BarCheckItem();
			this.ichkFilter_AskForLeave = new DevExpress.XtraBars.BarCheckItem();
			this.ichkFilter_NormalShift = new DevExpress.XtraBars.BarCheckItem();
			this.ichkFilter_IntelligenceShift = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuReportType = new DevExpress.XtraBars.BarSubItem();
			this.iPersonDailyReport = new DevExpress.XtraBars.BarCheckItem();
			this.iPersonMonthlyReport = new DevExpress.XtraBars.BarCheckItem();
			this.iPersonReport = new DevExpress.XtraBars.BarCheckItem();
			this.iSumReport = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninReport = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchReport = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialAttendanceReport = new DevExpress.XtraBars.BarCheckItem();
			this.iWorkOvertimeReport = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationReport = new DevExpress.XtraBars.BarCheckItem();
			this.iSalaryCalculateReport = new DevExpress.XtraBars.BarCheckItem();
			this.iOvertimeMealReport = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthReport = new DevExpress.XtraBars.BarCheckItem();
			this.iAbnormalReport = new DevExpress.XtraBars.BarCheckItem();
			this.iPersonDailyReportEx = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuColumns_persondaily = new DevExpress.XtraBars.BarSubItem();
			this.ichkDisplay1_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_EmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_RealEmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_EmployeeName = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_Date = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_Shift = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_Card = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_WorkingHours = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_WorkLate = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_LeaveEarly = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_WorkOvertime = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_Out = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_AskForLeave = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_RestAdjustment = new DevExpress.XtraBars.BarCheckItem();
			this.ichkDisplay1_Absent = new DevExpress.XtraBars.BarCheckItem();
			this.isltBranch = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemPopupContainerEditBranch = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
			this.popupContainerControlBranch = new DevExpress.XtraEditors.PopupContainerControl();
			this.tvBranch = new System.Windows.Forms.TreeView();
			this.iMenuChangeColor = new DevExpress.XtraBars.BarSubItem();
			this.iChangeColor_Break = new DevExpress.XtraBars.BarEditItem();
			this.iChangeColor_Absent = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.iMenuFilter = new DevExpress.XtraBars.BarSubItem();
			this.ichkFilter_RestAdjustment = new DevExpress.XtraBars.BarCheckItem();
			this.ichkFilter_Absent = new DevExpress.XtraBars.BarCheckItem();
			this.iExport = new DevExpress.XtraBars.BarSubItem();
			this.iExportHTML = new DevExpress.XtraBars.BarButtonItem();
			this.iExportXLS = new DevExpress.XtraBars.BarButtonItem();
			this.iReportUnit = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBoxUnit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.iUnitCaption = new DevExpress.XtraBars.BarStaticItem();
			this.iYear = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBoxYear = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.iMenuChangeColor2 = new DevExpress.XtraBars.BarSubItem();
			this.iColor_SJ = new DevExpress.XtraBars.BarEditItem();
			this.iColor_BJ = new DevExpress.XtraBars.BarEditItem();
			this.iColor_NJ = new DevExpress.XtraBars.BarEditItem();
			this.iColor_CJ = new DevExpress.XtraBars.BarEditItem();
			this.iColor_HJ = new DevExpress.XtraBars.BarEditItem();
			this.iColor_SG = new DevExpress.XtraBars.BarEditItem();
			this.iColor_TQ = new DevExpress.XtraBars.BarEditItem();
			this.iColor_DXBJ = new DevExpress.XtraBars.BarEditItem();
			this.iColor_GC = new DevExpress.XtraBars.BarEditItem();
			this.iColor_CC = new DevExpress.XtraBars.BarEditItem();
			this.iMenuFilter2 = new DevExpress.XtraBars.BarSubItem();
			this.iSpecialFilterSJ = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialFilterBJ = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialFilterNJ = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialFilterCJ = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialFilterHJ = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialFilterSG = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialFilterTQ = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialFilterDXBJ = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialFilterGC = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialFilterCC = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuColumns_personmonthly = new DevExpress.XtraBars.BarSubItem();
			this.iMonthlyCol_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_EmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_RealEmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_EmployeeName = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day1 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day2 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day3 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day4 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day5 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day6 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day7 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day8 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day9 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day10 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day11 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day12 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day13 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day14 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day15 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day16 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day17 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day18 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day19 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day20 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day21 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day22 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day23 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day24 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day25 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day26 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day27 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day28 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day29 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day30 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Day31 = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Absent = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Late = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Leave = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Overtime = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Out = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_Vacation = new DevExpress.XtraBars.BarCheckItem();
			this.iMonthlyCol_QT = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuColumns_Vacation = new DevExpress.XtraBars.BarSubItem();
			this.iVacationCol_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_EmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_RealEmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_EmployeeName = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_VacationType = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M1 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M2 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M3 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M4 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M5 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M6 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M7 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M8 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M9 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M10 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M11 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_M12 = new DevExpress.XtraBars.BarCheckItem();
			this.iVacationCol_Total = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuColumns_Overtime = new DevExpress.XtraBars.BarSubItem();
			this.iOvertimeCol_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.iOvertimeCol_EmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iOvertimeCol_RealEmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iOvertimeCol_EmployeeName = new DevExpress.XtraBars.BarCheckItem();
			this.iOvertimeCol_Normal = new DevExpress.XtraBars.BarCheckItem();
			this.iOvertimeCol_Weekend = new DevExpress.XtraBars.BarCheckItem();
			this.iOvertimeCol_Festival = new DevExpress.XtraBars.BarCheckItem();
			this.iOvertimeCol_Real = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuColumns_Special = new DevExpress.XtraBars.BarSubItem();
			this.iSpecialCol_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialCol_EmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialCol_RealEmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialCol_EmployeeName = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialCol_Date = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialCol_BeginTime = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialCol_EndTime = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialCol_SpecialName = new DevExpress.XtraBars.BarCheckItem();
			this.iSpecialCol_Span = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem16 = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuColumns_Signin = new DevExpress.XtraBars.BarSubItem();
			this.iSigninCol_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_EmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_RealEmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_EmployeeName = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_CardCount = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_RealCardCount = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_Ratio = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_WorkDay = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_Absent = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_OfficialAway = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_Out = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_Total = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_V0 = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_V1 = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_V2 = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_V3 = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_V4 = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_V5 = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_V6 = new DevExpress.XtraBars.BarCheckItem();
			this.iSigninCol_VQT = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuColumns_Sum = new DevExpress.XtraBars.BarSubItem();
			this.iSumCol_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_EmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_RealEmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_EmployeeName = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_Normal = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_Weekend = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_Festa = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_Total = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_RatioTotal = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_OnWorktime = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_Lacktime = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_Overtime = new DevExpress.XtraBars.BarCheckItem();
			this.iSumCol_RatioOvertime = new DevExpress.XtraBars.BarCheckItem();
			this.itxtEmployee = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEditEmployee = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.iMenuColumns_PersonReport = new DevExpress.XtraBars.BarSubItem();
			this.iNormalCol_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_EmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_RealEmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_EmployeeName = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_Worktime = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_RealWorktime = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_Ratio = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_Absent = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_OutGC = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_OutCC = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_LateT = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_LateM = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_LeaveT = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_LeaveM = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_VacationTotal = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_Vacation0 = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_Vacation1 = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_Vacation2 = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_Vacation3 = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_Vacation4 = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_Vacation5 = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_Vacation6 = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_VacationQT = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_OvertimeTotal = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_OvertimePJ = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_OvertimeWJ = new DevExpress.XtraBars.BarCheckItem();
			this.iNormalCol_OvertimeJJ = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuColumns_Branch = new DevExpress.XtraBars.BarSubItem();
			this.iBranchCol_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Numbers = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_OnWorktime = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_RealWorktime = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Ratio = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Official = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Trip = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Absent = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Late = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Leave = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_OnSignin = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_RealSignin = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_SumP = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_SumW = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_SumJ = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_SumTotal = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_VacationTotal = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Vacation0 = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Vacation1 = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Vacation2 = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Vacation3 = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Vacation4 = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Vacation5 = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_Vacation6 = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_VacationQT = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_OvertimeTotal = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_OvertimePJ = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_OvertimeWJ = new DevExpress.XtraBars.BarCheckItem();
			this.iBranchCol_OvertimeJJ = new DevExpress.XtraBars.BarCheckItem();
			this.ibtnClear = new DevExpress.XtraBars.BarButtonItem();
			this.iMenuColumns_SalaryCalculate = new DevExpress.XtraBars.BarSubItem();
			this.iBrchMonthCol_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_EMPLOYEECODE = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_RealEmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_EMPLOYEENAME = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_TOTALDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_SHOULDDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_OVERTIMES_WEEKDAY = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_OVERTIMES_FESDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_OVERTIMES_TRIP = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_MONEY_TRIP = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_BJDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_SJDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_KGDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_AFTER_FORGET = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_BEFOR_FORGET = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_LATERS_LEVEL1 = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_LATERS_LEVEL2 = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_LATERS_LEVEL3 = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_LATERS_LEVEL4 = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonthCol_EARLY_TIMES = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuColumns_OvertimeMealReport = new DevExpress.XtraBars.BarSubItem();
			this.iBrchOvertimesCol_BrchID = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_EmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_RealEmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_EmployeeName = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_NormalOvertime = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_fesOvertime2 = new DevExpress.XtraBars.BarCheckItem();
			this.BrchOvertimesCol_fesOvertime6 = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_fesOvertimeTotal = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_weekOvertime2 = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_weekOvertime6 = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_weekOvertimeTotal = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_week4 = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_week8 = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchOvertimesCol_weekTotal = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuColumns_BrchMonthReport = new DevExpress.XtraBars.BarSubItem();
			this.iBrchMonth1_RowNum = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_EMPLOYEENAME = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_SHOULDDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_BJDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_SJDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_LATERTIMES = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_EARLYTIMES = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_KGDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_DXDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_TOTALDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_OVERTIMEDAYS = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_IsAllDays = new DevExpress.XtraBars.BarCheckItem();
			this.iBrchMonth1_Remark = new DevExpress.XtraBars.BarCheckItem();
			this.btnLastMonth = new DevExpress.XtraBars.BarButtonItem();
			this.btnNextMonth = new DevExpress.XtraBars.BarButtonItem();
			this.iMenuColumns_AbnormalReport = new DevExpress.XtraBars.BarSubItem();
			this.iAbnormalReport_BRCHNAME = new DevExpress.XtraBars.BarCheckItem();
			this.iAbnormalReport_EMPLOYEECODE = new DevExpress.XtraBars.BarCheckItem();
			this.iAbnormalReport_REALEMPLOYEECODE = new DevExpress.XtraBars.BarCheckItem();
			this.iAbnormalReport_EMPLOYEENAME = new DevExpress.XtraBars.BarCheckItem();
			this.iAbnormalReport_PRDTYPE = new DevExpress.XtraBars.BarCheckItem();
			this.iAbnormalReport_SHIFTDATE = new DevExpress.XtraBars.BarCheckItem();
			this.iAbnormalReport_NEWBEGINTIME = new DevExpress.XtraBars.BarCheckItem();
			this.iAbnormalReport_NEWENDTIME = new DevExpress.XtraBars.BarCheckItem();
			this.iAbnormalReport_ISVALID = new DevExpress.XtraBars.BarCheckItem();
			this.reportDefineBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
			this.iMenuColumns_persondailyex = new DevExpress.XtraBars.BarSubItem();
			this.iPdExCol_Branch = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_EmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_RealEmployeeCode = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_EmployeeName = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day1 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day2 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day3 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day4 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day5 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day6 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day7 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day8 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day9 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day10 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day11 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day12 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day13 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day14 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day15 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day16 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day17 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day18 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day19 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day20 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day21 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day22 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day23 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day24 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day25 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day26 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day27 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day28 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day29 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day30 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Day31 = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Absent = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Late = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Leave = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Overtime = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Out = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_Vacation = new DevExpress.XtraBars.BarCheckItem();
			this.iPdExCol_QT = new DevExpress.XtraBars.BarCheckItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.searchShiftButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.tabReportType = new DevExpress.XtraTab.XtraTabControl();
			this.pgPersonDailyReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgPersonMonthlyReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgPersonReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgSumReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgSigninReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgBranchReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgSpecialAttendanceReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgWorkOvertimeReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgVacationReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgSalaryCalculateReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgOvertimeMealReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgBrchMonthReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgAbnormalReport = new DevExpress.XtraTab.XtraTabPage();
			this.pgPersonDailyReportEx = new DevExpress.XtraTab.XtraTabPage();
			this.plContent = new System.Windows.Forms.Panel();
			this.treelisttip = new System.Windows.Forms.ListView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lbc_dataChange = new DevExpress.XtraEditors.LabelControl();
			this.lkb_allNoCheck = new System.Windows.Forms.LinkLabel();
			this.lkb_allCheck = new System.Windows.Forms.LinkLabel();
			this.lkb_itemNoCheck = new System.Windows.Forms.LinkLabel();
			this.lkb_itemCheck = new System.Windows.Forms.LinkLabel();
			this.linkLblCardOPCancel = new System.Windows.Forms.LinkLabel();
			this.lkb_addcard = new System.Windows.Forms.LinkLabel();
			this.lkb_addelse = new System.Windows.Forms.LinkLabel();
			this.lkb_addout = new System.Windows.Forms.LinkLabel();
			this.lkb_addtrip = new System.Windows.Forms.LinkLabel();
			this.lkb_addovertime = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDate.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKeyword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBranch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerControlBranch)).BeginInit();
			this.popupContainerControlBranch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditEmployee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabReportType)).BeginInit();
			this.tabReportType.SuspendLayout();
			this.pgPersonDailyReport.SuspendLayout();
			this.plContent.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "改变表示颜色16.png");
			this.imageCollection1.Images.SetKeyName(1, "改变过滤条件16.png");
			this.imageCollection1.Images.SetKeyName(2, "查找.png");
			this.imageCollection1.Images.SetKeyName(3, "撤销32.png");
			// 
			// ribbonControl
			// 
			this.ribbonControl.ApplicationIcon = null;
			resources.ApplyResources(this.ribbonControl, "ribbonControl");
			this.ribbonControl.Images = this.imageCollection1;
			this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iDateEnd,
            this.ibtnRecordHandle,
            this.iDateBegin,
            this.ibtnPrint,
            this.itxtKeyword,
            this.ibtnSearch,
            this.iChangeColor_WorkLate,
            this.iChangeColor_LeaveEarly,
            this.iChangeColor_WorkOvertime,
            this.iChangeColor_OfficialAway,
            this.iChangeColor_AskForLeave,
            this.iChangeColor_NormalShift,
            this.iChangeColor_IntelligenceShift,
            this.ichkFilter_IsGoodRecord,
            this.ichkFilter_WorkLate,
            this.ichkFilter_LeaveEarly,
            this.ichkFilter_WorkOvertime,
            this.ichkFilter_Out,
            this.ichkFilter_AskForLeave,
            this.ichkFilter_NormalShift,
            this.ichkFilter_IntelligenceShift,
            this.iMenuReportType,
            this.iPersonDailyReport,
            this.iPersonMonthlyReport,
            this.iPersonReport,
            this.iBranchReport,
            this.iSpecialAttendanceReport,
            this.iWorkOvertimeReport,
            this.iMenuColumns_persondaily,
            this.ichkDisplay1_Branch,
            this.ichkDisplay1_EmployeeCode,
            this.ichkDisplay1_EmployeeName,
            this.ichkDisplay1_Date,
            this.ichkDisplay1_Shift,
            this.ichkDisplay1_WorkLate,
            this.ichkDisplay1_LeaveEarly,
            this.ichkDisplay1_WorkOvertime,
            this.ichkDisplay1_Out,
            this.ichkDisplay1_AskForLeave,
            this.isltBranch,
            this.iMenuChangeColor,
            this.iMenuFilter,
            this.iExport,
            this.iExportHTML,
            this.iExportXLS,
            this.iReportUnit,
            this.iUnitCaption,
            this.ichkDisplay1_Card,
            this.ichkDisplay1_RestAdjustment,
            this.ichkDisplay1_WorkingHours,
            this.ichkFilter_RestAdjustment,
            this.iYear,
            this.iMenuChangeColor2,
            this.iColor_SJ,
            this.iColor_NJ,
            this.iColor_CJ,
            this.iColor_HJ,
            this.iColor_TQ,
            this.iColor_SG,
            this.iMenuFilter2,
            this.iChangeColor_Break,
            this.iMenuColumns_personmonthly,
            this.iMonthlyCol_Branch,
            this.iMonthlyCol_EmployeeCode,
            this.iMonthlyCol_EmployeeName,
            this.iMonthlyCol_Day1,
            this.iMonthlyCol_Day2,
            this.iMonthlyCol_Day3,
            this.iMonthlyCol_Day4,
            this.iMonthlyCol_Day5,
            this.iMonthlyCol_Day6,
            this.iMonthlyCol_Day7,
            this.iMonthlyCol_Day8,
            this.iMonthlyCol_Day9,
            this.iMonthlyCol_Day10,
            this.iMonthlyCol_Day11,
            this.iMonthlyCol_Day12,
            this.iMonthlyCol_Day13,
            this.iMonthlyCol_Day14,
            this.iMonthlyCol_Day15,
            this.iMonthlyCol_Day16,
            this.iMonthlyCol_Day17,
            this.iMonthlyCol_Day18,
            this.iMonthlyCol_Day19,
            this.iMonthlyCol_Day20,
            this.iMonthlyCol_Day21,
            this.iMonthlyCol_Day22,
            this.iMonthlyCol_Day23,
            this.iMonthlyCol_Day24,
            this.iMonthlyCol_Day25,
            this.iMonthlyCol_Day26,
            this.iMonthlyCol_Day27,
            this.iMonthlyCol_Day28,
            this.iMonthlyCol_Day29,
            this.iMonthlyCol_Day30,
            this.iMonthlyCol_Day31,
            this.iSumReport,
            this.iSigninReport,
            this.iMenuColumns_Vacation,
            this.iVacationCol_Branch,
            this.iVacationCol_EmployeeCode,
            this.iVacationCol_EmployeeName,
            this.iVacationCol_VacationType,
            this.iVacationCol_M1,
            this.iVacationCol_M2,
            this.iVacationCol_M3,
            this.iVacationCol_M4,
            this.iVacationCol_M5,
            this.iVacationCol_M6,
            this.iVacationCol_M7,
            this.iVacationCol_M8,
            this.iVacationCol_M9,
            this.iVacationCol_M10,
            this.iVacationCol_M11,
            this.iVacationCol_M12,
            this.iVacationCol_Total,
            this.iMenuColumns_Overtime,
            this.iOvertimeCol_Branch,
            this.iOvertimeCol_EmployeeCode,
            this.iOvertimeCol_EmployeeName,
            this.iOvertimeCol_Normal,
            this.iOvertimeCol_Weekend,
            this.iOvertimeCol_Festival,
            this.iOvertimeCol_Real,
            this.iMenuColumns_Special,
            this.iSpecialCol_Branch,
            this.iSpecialCol_EmployeeCode,
            this.iSpecialCol_EmployeeName,
            this.iSpecialCol_Date,
            this.iSpecialCol_BeginTime,
            this.iSpecialCol_EndTime,
            this.iSpecialCol_SpecialName,
            this.iSpecialCol_Span,
            this.barCheckItem1,
            this.iColor_DXBJ,
            this.iColor_GC,
            this.iColor_CC,
            this.iSpecialFilterGC,
            this.iSpecialFilterCC,
            this.iSpecialFilterSJ,
            this.iSpecialFilterBJ,
            this.iSpecialFilterNJ,
            this.iSpecialFilterCJ,
            this.iSpecialFilterHJ,
            this.iSpecialFilterTQ,
            this.iSpecialFilterSG,
            this.iSpecialFilterDXBJ,
            this.barCheckItem16,
            this.iColor_BJ,
            this.iMenuColumns_Signin,
            this.iSigninCol_Branch,
            this.iSigninCol_EmployeeCode,
            this.iSigninCol_EmployeeName,
            this.iVacationReport,
            this.iMenuColumns_Sum,
            this.iSumCol_Branch,
            this.iSumCol_EmployeeCode,
            this.iSumCol_EmployeeName,
            this.iSumCol_Normal,
            this.iSumCol_Weekend,
            this.iSumCol_Festa,
            this.iSumCol_Total,
            this.iSumCol_RatioTotal,
            this.iSumCol_OnWorktime,
            this.iSumCol_Lacktime,
            this.iSumCol_Overtime,
            this.iSumCol_RatioOvertime,
            this.iSigninCol_CardCount,
            this.iSigninCol_RealCardCount,
            this.iSigninCol_Ratio,
            this.iSigninCol_WorkDay,
            this.iSigninCol_Absent,
            this.iSigninCol_OfficialAway,
            this.iSigninCol_Out,
            this.iSigninCol_Total,
            this.iSigninCol_V0,
            this.iSigninCol_V1,
            this.iSigninCol_V2,
            this.iSigninCol_V3,
            this.iSigninCol_V4,
            this.iSigninCol_V5,
            this.iSigninCol_V6,
            this.iSigninCol_VQT,
            this.itxtEmployee,
            this.iMenuColumns_PersonReport,
            this.iNormalCol_Branch,
            this.iNormalCol_EmployeeCode,
            this.iNormalCol_EmployeeName,
            this.iNormalCol_Worktime,
            this.iNormalCol_RealWorktime,
            this.iNormalCol_Ratio,
            this.iNormalCol_Absent,
            this.iNormalCol_OutGC,
            this.iNormalCol_OutCC,
            this.iNormalCol_LateT,
            this.iNormalCol_LateM,
            this.iNormalCol_LeaveT,
            this.iNormalCol_LeaveM,
            this.iNormalCol_VacationTotal,
            this.iNormalCol_Vacation0,
            this.iNormalCol_Vacation1,
            this.iNormalCol_Vacation2,
            this.iNormalCol_Vacation3,
            this.iNormalCol_Vacation4,
            this.iNormalCol_Vacation5,
            this.iNormalCol_Vacation6,
            this.iNormalCol_VacationQT,
            this.iNormalCol_OvertimeTotal,
            this.iNormalCol_OvertimePJ,
            this.iNormalCol_OvertimeWJ,
            this.iNormalCol_OvertimeJJ,
            this.iMonthlyCol_Absent,
            this.iMonthlyCol_Late,
            this.iMonthlyCol_Leave,
            this.iMonthlyCol_Overtime,
            this.iMonthlyCol_Out,
            this.iMonthlyCol_Vacation,
            this.iMonthlyCol_QT,
            this.iMenuColumns_Branch,
            this.iBranchCol_Branch,
            this.iBranchCol_Numbers,
            this.iBranchCol_OnWorktime,
            this.iBranchCol_RealWorktime,
            this.iBranchCol_Ratio,
            this.iBranchCol_Official,
            this.iBranchCol_Trip,
            this.iBranchCol_Absent,
            this.iBranchCol_Late,
            this.iBranchCol_Leave,
            this.iBranchCol_OnSignin,
            this.iBranchCol_RealSignin,
            this.iBranchCol_SumP,
            this.iBranchCol_SumW,
            this.iBranchCol_SumJ,
            this.iBranchCol_SumTotal,
            this.iBranchCol_VacationTotal,
            this.iBranchCol_Vacation0,
            this.iBranchCol_Vacation1,
            this.iBranchCol_Vacation2,
            this.iBranchCol_Vacation3,
            this.iBranchCol_Vacation4,
            this.iBranchCol_Vacation5,
            this.iBranchCol_Vacation6,
            this.iBranchCol_VacationQT,
            this.iBranchCol_OvertimeTotal,
            this.iBranchCol_OvertimePJ,
            this.iBranchCol_OvertimeWJ,
            this.iBranchCol_OvertimeJJ,
            this.ibtnClear,
            this.ichkFilter_Absent,
            this.iChangeColor_Absent,
            this.ichkDisplay1_Absent,
            this.iSalaryCalculateReport,
            this.iOvertimeMealReport,
            this.iMenuColumns_SalaryCalculate,
            this.iBrchMonthCol_Branch,
            this.iBrchMonthCol_EMPLOYEECODE,
            this.iBrchMonthCol_EMPLOYEENAME,
            this.iBrchMonthCol_TOTALDAYS,
            this.iBrchMonthCol_SHOULDDAYS,
            this.iBrchMonthCol_OVERTIMES_WEEKDAY,
            this.iBrchMonthCol_OVERTIMES_FESDAYS,
            this.iBrchMonthCol_OVERTIMES_TRIP,
            this.iBrchMonthCol_MONEY_TRIP,
            this.iBrchMonthCol_BJDAYS,
            this.iBrchMonthCol_SJDAYS,
            this.iBrchMonthCol_KGDAYS,
            this.iBrchMonthCol_AFTER_FORGET,
            this.iBrchMonthCol_BEFOR_FORGET,
            this.iBrchMonthCol_LATERS_LEVEL1,
            this.iBrchMonthCol_LATERS_LEVEL2,
            this.iBrchMonthCol_LATERS_LEVEL3,
            this.iBrchMonthCol_LATERS_LEVEL4,
            this.iBrchMonthCol_EARLY_TIMES,
            this.iMenuColumns_OvertimeMealReport,
            this.iBrchOvertimesCol_BrchID,
            this.iBrchOvertimesCol_EmployeeCode,
            this.iBrchOvertimesCol_EmployeeName,
            this.iBrchOvertimesCol_NormalOvertime,
            this.iBrchOvertimesCol_fesOvertime2,
            this.BrchOvertimesCol_fesOvertime6,
            this.iBrchOvertimesCol_fesOvertimeTotal,
            this.iBrchOvertimesCol_weekOvertime2,
            this.iBrchOvertimesCol_weekOvertime6,
            this.iBrchOvertimesCol_weekOvertimeTotal,
            this.iBrchOvertimesCol_week4,
            this.iBrchOvertimesCol_week8,
            this.iBrchOvertimesCol_weekTotal,
            this.iMenuColumns_BrchMonthReport,
            this.iBrchMonth1_RowNum,
            this.iBrchMonth1_Branch,
            this.iBrchMonth1_EMPLOYEENAME,
            this.iBrchMonth1_SHOULDDAYS,
            this.iBrchMonth1_BJDAYS,
            this.iBrchMonth1_SJDAYS,
            this.iBrchMonth1_LATERTIMES,
            this.iBrchMonth1_EARLYTIMES,
            this.iBrchMonth1_KGDAYS,
            this.iBrchMonth1_DXDAYS,
            this.iBrchMonth1_TOTALDAYS,
            this.iBrchMonth1_OVERTIMEDAYS,
            this.iBrchMonth1_IsAllDays,
            this.iBrchMonth1_Remark,
            this.iBrchMonthReport,
            this.iAbnormalReport,
            this.btnLastMonth,
            this.btnNextMonth,
            this.iMenuColumns_AbnormalReport,
            this.iAbnormalReport_BRCHNAME,
            this.iAbnormalReport_EMPLOYEECODE,
            this.iAbnormalReport_EMPLOYEENAME,
            this.iAbnormalReport_PRDTYPE,
            this.iAbnormalReport_SHIFTDATE,
            this.iAbnormalReport_NEWBEGINTIME,
            this.iAbnormalReport_NEWENDTIME,
            this.iAbnormalReport_ISVALID,
            this.reportDefineBarButton,
            this.ichkDisplay1_RealEmployeeCode,
            this.iMonthlyCol_RealEmployeeCode,
            this.iVacationCol_RealEmployeeCode,
            this.iOvertimeCol_RealEmployeeCode,
            this.iSpecialCol_RealEmployeeCode,
            this.iSigninCol_RealEmployeeCode,
            this.iNormalCol_RealEmployeeCode,
            this.iBrchMonthCol_RealEmployeeCode,
            this.iBrchOvertimesCol_RealEmployeeCode,
            this.iAbnormalReport_REALEMPLOYEECODE,
            this.barCheckItem2,
            this.iSumCol_RealEmployeeCode,
            this.iPersonDailyReportEx,
            this.iMenuColumns_persondailyex,
            this.iPdExCol_Branch,
            this.iPdExCol_EmployeeCode,
            this.iPdExCol_RealEmployeeCode,
            this.iPdExCol_EmployeeName,
            this.iPdExCol_Day1,
            this.iPdExCol_Day2,
            this.iPdExCol_Day3,
            this.iPdExCol_Day4,
            this.iPdExCol_Day5,
            this.iPdExCol_Day6,
            this.iPdExCol_Day7,
            this.iPdExCol_Day8,
            this.iPdExCol_Day9,
            this.iPdExCol_Day10,
            this.iPdExCol_Day11,
            this.iPdExCol_Day12,
            this.iPdExCol_Day13,
            this.iPdExCol_Day14,
            this.iPdExCol_Day15,
            this.iPdExCol_Day16,
            this.iPdExCol_Day17,
            this.iPdExCol_Day18,
            this.iPdExCol_Day19,
            this.iPdExCol_Day20,
            this.iPdExCol_Day21,
            this.iPdExCol_Day22,
            this.iPdExCol_Day23,
            this.iPdExCol_Day24,
            this.iPdExCol_Day25,
            this.iPdExCol_Day26,
            this.iPdExCol_Day27,
            this.iPdExCol_Day28,
            this.iPdExCol_Day29,
            this.iPdExCol_Day30,
            this.iPdExCol_Day31,
            this.iPdExCol_Absent,
            this.iPdExCol_Late,
            this.iPdExCol_Leave,
            this.iPdExCol_Overtime,
            this.barButtonItem1,
            this.iPdExCol_Out,
            this.iPdExCol_Vacation,
            this.iPdExCol_QT});
			this.ribbonControl.LargeImages = this.imageCollection2;
			this.ribbonControl.MaxItemId = 499;
			this.ribbonControl.Name = "ribbonControl";
			this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
			this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEditDate,
            this.repositoryItemTextEditKeyword,
            this.repositoryItemColorEdit,
            this.repositoryItemComboBoxUnit,
            this.repositoryItemComboBoxYear,
            this.repositoryItemPopupContainerEditBranch,
            this.repositoryItemTextEditEmployee,
            this.repositoryItemColorEdit1});
			this.ribbonControl.SelectedPage = this.ribbonPage1;
			this.ribbonControl.ShowCategoryInCaption = false;
			this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
			this.ribbonControl.ShowToolbarCustomizeItem = false;
			this.ribbonControl.Toolbar.ShowCustomizeItem = false;
			this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			this.ribbonControl.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribbonControl_ShowCustomizationMenu);
			// 
			// iDateEnd
			// 
			this.iDateEnd.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.iDateEnd.Appearance.Options.UseFont = true;
			this.iDateEnd.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.iDateEnd.AppearanceDisabled.Options.UseFont = true;
			resources.ApplyResources(this.iDateEnd, "iDateEnd");
			this.iDateEnd.Edit = this.repositoryItemDateEditDate;
			this.iDateEnd.Id = 15;
			this.iDateEnd.Name = "iDateEnd";
			this.iDateEnd.EditValueChanged += new System.EventHandler(this.iDateEnd_EditValueChanged);
			// 
			// repositoryItemDateEditDate
			// 
			resources.ApplyResources(this.repositoryItemDateEditDate, "repositoryItemDateEditDate");
			this.repositoryItemDateEditDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEditDate.Buttons"))))});
			this.repositoryItemDateEditDate.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.repositoryItemDateEditDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.repositoryItemDateEditDate.EditFormat.FormatString = "yyyy-MM-dd";
			this.repositoryItemDateEditDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.repositoryItemDateEditDate.Mask.EditMask = resources.GetString("repositoryItemDateEditDate.Mask.EditMask");
			this.repositoryItemDateEditDate.Name = "repositoryItemDateEditDate";
			this.repositoryItemDateEditDate.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// ibtnRecordHandle
			// 
			this.ibtnRecordHandle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ibtnRecordHandle.Appearance.Options.UseFont = true;
			this.ibtnRecordHandle.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ibtnRecordHandle.AppearanceDisabled.Options.UseFont = true;
			resources.ApplyResources(this.ibtnRecordHandle, "ibtnRecordHandle");
			this.ibtnRecordHandle.Id = 16;
			this.ibtnRecordHandle.LargeImageIndex = 3;
			this.ibtnRecordHandle.Name = "ibtnRecordHandle";
			this.ibtnRecordHandle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ibtnRecordHandle_ItemClick);
			// 
			// iDateBegin
			// 
			this.iDateBegin.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.iDateBegin.Appearance.Options.UseFont = true;
			this.iDateBegin.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.iDateBegin.AppearanceDisabled.Options.UseFont = true;
			resources.ApplyResources(this.iDateBegin, "iDateBegin");
			this.iDateBegin.Edit = this.repositoryItemDateEditDate;
			this.iDateBegin.Id = 21;
			this.iDateBegin.Name = "iDateBegin";
			this.iDateBegin.EditValueChanged += new System.EventHandler(this.iDateBegin_EditValueChanged);
			// 
			// ibtnPrint
			// 
			this.ibtnPrint.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ibtnPrint.Appearance.Options.UseFont = true;
			this.ibtnPrint.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ibtnPrint.AppearanceDisabled.Options.UseFont = true;
			resources.ApplyResources(this.ibtnPrint, "ibtnPrint");
			this.ibtnPrint.Id = 23;
			this.ibtnPrint.LargeImageIndex = 0;
			this.ibtnPrint.Name = "ibtnPrint";
			this.ibtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ibtnPrint_ItemClick);
			// 
			// itxtKeyword
			// 
			this.itxtKeyword.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.itxtKeyword.Appearance.Options.UseFont = true;
			this.itxtKeyword.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.itxtKeyword.AppearanceDisabled.Options.UseFont = true;
			this.itxtKeyword.Edit = this.repositoryItemTextEditKeyword;
			this.itxtKeyword.Id = 41;
			this.itxtKeyword.Name = "itxtKeyword";
			resources.ApplyResources(this.itxtKeyword, "itxtKeyword");
			this.itxtKeyword.EditValueChanged += new System.EventHandler(this.itxtKeyword_EditValueChanged);
			// 
			// repositoryItemTextEditKeyword
			// 
			this.repositoryItemTextEditKeyword.Appearance.ForeColor = System.Drawing.Color.LightGray;
			this.repositoryItemTextEditKeyword.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.repositoryItemTextEditKeyword, "repositoryItemTextEditKeyword");
			this.repositoryItemTextEditKeyword.Name = "repositoryItemTextEditKeyword";
			// 
			// ibtnSearch
			// 
			this.ibtnSearch.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ibtnSearch.Appearance.Options.UseFont = true;
			this.ibtnSearch.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ibtnSearch.AppearanceDisabled.Options.UseFont = true;
			resources.ApplyResources(this.ibtnSearch, "ibtnSearch");
			this.ibtnSearch.Id = 42;
			this.ibtnSearch.ImageIndex = 2;
			this.ibtnSearch.Name = "ibtnSearch";
			this.ibtnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ibtnSearch_ItemClick);
			// 
			// iChangeColor_WorkLate
			// 
			this.iChangeColor_WorkLate.AutoHideEdit = false;
			resources.ApplyResources(this.iChangeColor_WorkLate, "iChangeColor_WorkLate");
			this.iChangeColor_WorkLate.Edit = this.repositoryItemColorEdit;
			this.iChangeColor_WorkLate.Id = 63;
			this.iChangeColor_WorkLate.Name = "iChangeColor_WorkLate";
			this.iChangeColor_WorkLate.EditValueChanged += new System.EventHandler(this.iChangeColor_WorkLate_EditValueChanged);
			// 
			// repositoryItemColorEdit
			// 
			resources.ApplyResources(this.repositoryItemColorEdit, "repositoryItemColorEdit");
			this.repositoryItemColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit.Buttons"))))});
			this.repositoryItemColorEdit.Name = "repositoryItemColorEdit";
			// 
			// iChangeColor_LeaveEarly
			// 
			this.iChangeColor_LeaveEarly.AutoHideEdit = false;
			resources.ApplyResources(this.iChangeColor_LeaveEarly, "iChangeColor_LeaveEarly");
			this.iChangeColor_LeaveEarly.Edit = this.repositoryItemColorEdit;
			this.iChangeColor_LeaveEarly.Id = 64;
			this.iChangeColor_LeaveEarly.Name = "iChangeColor_LeaveEarly";
			this.iChangeColor_LeaveEarly.EditValueChanged += new System.EventHandler(this.iChangeColor_LeaveEarly_EditValueChanged);
			// 
			// iChangeColor_WorkOvertime
			// 
			this.iChangeColor_WorkOvertime.AutoHideEdit = false;
			resources.ApplyResources(this.iChangeColor_WorkOvertime, "iChangeColor_WorkOvertime");
			this.iChangeColor_WorkOvertime.Edit = this.repositoryItemColorEdit;
			this.iChangeColor_WorkOvertime.Id = 65;
			this.iChangeColor_WorkOvertime.Name = "iChangeColor_WorkOvertime";
			this.iChangeColor_WorkOvertime.EditValueChanged += new System.EventHandler(this.iChangeColor_WorkOvertime_EditValueChanged);
			// 
			// iChangeColor_OfficialAway
			// 
			this.iChangeColor_OfficialAway.AutoHideEdit = false;
			resources.ApplyResources(this.iChangeColor_OfficialAway, "iChangeColor_OfficialAway");
			this.iChangeColor_OfficialAway.Edit = this.repositoryItemColorEdit;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
	}
}

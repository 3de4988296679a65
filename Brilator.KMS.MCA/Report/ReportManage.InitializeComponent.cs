/*
 * Sets up report toolbar items: column toggle checkboxes grouped into popup menus, sharing one
 * checked-changed handler.
 */
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Brilator.KMS.MCA.Report
{
    public partial class ReportManage
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportManage));
            resources.ApplyResources(this.iBranchCol_Vacation1, "iBranchCol_Vacation1");
            this.iBranchCol_Vacation1.Checked = true;
            this.iBranchCol_Vacation1.CloseSubMenuOnClick = false;
            this.iBranchCol_Vacation1.Id = 341;
            this.iBranchCol_Vacation1.Name = "iBranchCol_Vacation1";
            this.iBranchCol_Vacation1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            resources.ApplyResources(this.iBranchCol_Vacation2, "iBranchCol_Vacation2");
            this.iBranchCol_Vacation2.Checked = true;
            this.iBranchCol_Vacation2.CloseSubMenuOnClick = false;
            this.iBranchCol_Vacation2.Id = 342;
            this.iBranchCol_Vacation2.Name = "iBranchCol_Vacation2";
            this.iBranchCol_Vacation2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            resources.ApplyResources(this.iBranchCol_Vacation3, "iBranchCol_Vacation3");
            this.iBranchCol_Vacation3.Checked = true;
            this.iBranchCol_Vacation3.CloseSubMenuOnClick = false;
            this.iBranchCol_Vacation3.Id = 343;
            this.iBranchCol_Vacation3.Name = "iBranchCol_Vacation3";
            this.iBranchCol_Vacation3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            resources.ApplyResources(this.iBranchCol_Vacation4, "iBranchCol_Vacation4");
            this.iBranchCol_Vacation4.Checked = true;
            this.iBranchCol_Vacation4.CloseSubMenuOnClick = false;
            this.iBranchCol_Vacation4.Id = 344;
            this.iBranchCol_Vacation4.Name = "iBranchCol_Vacation4";
            this.iBranchCol_Vacation4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            resources.ApplyResources(this.iBranchCol_Vacation5, "iBranchCol_Vacation5");
            this.iBranchCol_Vacation5.Checked = true;
            this.iBranchCol_Vacation5.CloseSubMenuOnClick = false;
            this.iBranchCol_Vacation5.Id = 345;
            this.iBranchCol_Vacation5.Name = "iBranchCol_Vacation5";
            this.iBranchCol_Vacation5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            resources.ApplyResources(this.iBranchCol_Vacation6, "iBranchCol_Vacation6");
            this.iBranchCol_Vacation6.Checked = true;
            this.iBranchCol_Vacation6.CloseSubMenuOnClick = false;
            this.iBranchCol_Vacation6.Id = 346;
            this.iBranchCol_Vacation6.Name = "iBranchCol_Vacation6";
            this.iBranchCol_Vacation6.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            resources.ApplyResources(this.iBranchCol_VacationQT, "iBranchCol_VacationQT");
            this.iBranchCol_VacationQT.Checked = true;
            this.iBranchCol_VacationQT.CloseSubMenuOnClick = false;
            this.iBranchCol_VacationQT.Id = 347;
            this.iBranchCol_VacationQT.Name = "iBranchCol_VacationQT";
            this.iBranchCol_VacationQT.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            resources.ApplyResources(this.iBranchCol_OvertimeTotal, "iBranchCol_OvertimeTotal");
            this.iBranchCol_OvertimeTotal.Checked = true;
            this.iBranchCol_OvertimeTotal.CloseSubMenuOnClick = false;
            this.iBranchCol_OvertimeTotal.Id = 348;
            this.iBranchCol_OvertimeTotal.Name = "iBranchCol_OvertimeTotal";
            this.iBranchCol_OvertimeTotal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            resources.ApplyResources(this.iBranchCol_OvertimePJ, "iBranchCol_OvertimePJ");
            this.iBranchCol_OvertimePJ.Checked = true;
            this.iBranchCol_OvertimePJ.CloseSubMenuOnClick = false;
            this.iBranchCol_OvertimePJ.Id = 349;
            this.iBranchCol_OvertimePJ.Name = "iBranchCol_OvertimePJ";
            this.iBranchCol_OvertimePJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            resources.ApplyResources(this.iBranchCol_OvertimeWJ, "iBranchCol_OvertimeWJ");
            this.iBranchCol_OvertimeWJ.Checked = true;
            this.iBranchCol_OvertimeWJ.CloseSubMenuOnClick = false;
            this.iBranchCol_OvertimeWJ.Id = 350;
            this.iBranchCol_OvertimeWJ.Name = "iBranchCol_OvertimeWJ";
            this.iBranchCol_OvertimeWJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            resources.ApplyResources(this.iBranchCol_OvertimeJJ, "iBranchCol_OvertimeJJ");
            this.iBranchCol_OvertimeJJ.Checked = true;
            this.iBranchCol_OvertimeJJ.CloseSubMenuOnClick = false;
            this.iBranchCol_OvertimeJJ.Id = 351;
            this.iBranchCol_OvertimeJJ.Name = "iBranchCol_OvertimeJJ";
            this.iBranchCol_OvertimeJJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.ibtnClear.Appearance.Font = new Font("Microsoft Sans Serif", 9F);
            this.ibtnClear.Appearance.Options.UseFont = true;
            this.ibtnClear.AppearanceDisabled.Font = new Font("Microsoft Sans Serif", 9F);
            this.ibtnClear.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.ibtnClear, "ibtnClear");
            this.ibtnClear.Id = 352;
            this.ibtnClear.ImageIndex = 3;
            this.ibtnClear.Name = "ibtnClear";
            this.ibtnClear.ItemClick += new ItemClickEventHandler(this.ibtnClear_ItemClick);

            //
            // iMenuColumns_SalaryCalculate
            //
            resources.ApplyResources(this.iMenuColumns_SalaryCalculate, "iMenuColumns_SalaryCalculate");
            this.iMenuColumns_SalaryCalculate.Id = 361;
            this.iMenuColumns_SalaryCalculate.LargeImageIndex = 4;
            this.iMenuColumns_SalaryCalculate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_Branch) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_EMPLOYEECODE) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_RealEmployeeCode) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_EMPLOYEENAME) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_TOTALDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_SHOULDDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_OVERTIMES_WEEKDAY) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_OVERTIMES_FESDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_OVERTIMES_TRIP) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_MONEY_TRIP) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_BJDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_SJDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_KGDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_AFTER_FORGET) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_BEFOR_FORGET) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_LATERS_LEVEL1) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_LATERS_LEVEL2) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_LATERS_LEVEL3) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_LATERS_LEVEL4) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonthCol_EARLY_TIMES)} );
            this.iMenuColumns_SalaryCalculate.Name = "iMenuColumns_SalaryCalculate";
            this.iMenuColumns_SalaryCalculate.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            resources.ApplyResources(this.iBrchMonthCol_Branch, "iBrchMonthCol_Branch");
            this.iBrchMonthCol_Branch.Checked = true;
            this.iBrchMonthCol_Branch.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_Branch.Id = 362;
            this.iBrchMonthCol_Branch.Name = "iBrchMonthCol_Branch";
            this.iBrchMonthCol_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_EMPLOYEECODE
            //
            resources.ApplyResources(this.iBrchMonthCol_EMPLOYEECODE, "iBrchMonthCol_EMPLOYEECODE");
            this.iBrchMonthCol_EMPLOYEECODE.Checked = true;
            this.iBrchMonthCol_EMPLOYEECODE.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_EMPLOYEECODE.Id = 363;
            this.iBrchMonthCol_EMPLOYEECODE.Name = "iBrchMonthCol_EMPLOYEECODE";
            this.iBrchMonthCol_EMPLOYEECODE.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_RealEmployeeCode
            //
            resources.ApplyResources(this.iBrchMonthCol_RealEmployeeCode, "iBrchMonthCol_RealEmployeeCode");
            this.iBrchMonthCol_RealEmployeeCode.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_RealEmployeeCode.Id = 447;
            this.iBrchMonthCol_RealEmployeeCode.Name = "iBrchMonthCol_RealEmployeeCode";
            this.iBrchMonthCol_RealEmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_EMPLOYEENAME
            //
            resources.ApplyResources(this.iBrchMonthCol_EMPLOYEENAME, "iBrchMonthCol_EMPLOYEENAME");
            this.iBrchMonthCol_EMPLOYEENAME.Checked = true;
            this.iBrchMonthCol_EMPLOYEENAME.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_EMPLOYEENAME.Id = 364;
            this.iBrchMonthCol_EMPLOYEENAME.Name = "iBrchMonthCol_EMPLOYEENAME";
            this.iBrchMonthCol_EMPLOYEENAME.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_TOTALDAYS
            //
            resources.ApplyResources(this.iBrchMonthCol_TOTALDAYS, "iBrchMonthCol_TOTALDAYS");
            this.iBrchMonthCol_TOTALDAYS.Checked = true;
            this.iBrchMonthCol_TOTALDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_TOTALDAYS.Id = 365;
            this.iBrchMonthCol_TOTALDAYS.Name = "iBrchMonthCol_TOTALDAYS";
            this.iBrchMonthCol_TOTALDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_SHOULDDAYS
            //
            resources.ApplyResources(this.iBrchMonthCol_SHOULDDAYS, "iBrchMonthCol_SHOULDDAYS");
            this.iBrchMonthCol_SHOULDDAYS.Checked = true;
            this.iBrchMonthCol_SHOULDDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_SHOULDDAYS.Id = 366;
            this.iBrchMonthCol_SHOULDDAYS.Name = "iBrchMonthCol_SHOULDDAYS";
            this.iBrchMonthCol_SHOULDDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_OVERTIMES_WEEKDAY
            //
            resources.ApplyResources(this.iBrchMonthCol_OVERTIMES_WEEKDAY, "iBrchMonthCol_OVERTIMES_WEEKDAY");
            this.iBrchMonthCol_OVERTIMES_WEEKDAY.Checked = true;
            this.iBrchMonthCol_OVERTIMES_WEEKDAY.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_OVERTIMES_WEEKDAY.Id = 367;
            this.iBrchMonthCol_OVERTIMES_WEEKDAY.Name = "iBrchMonthCol_OVERTIMES_WEEKDAY";
            this.iBrchMonthCol_OVERTIMES_WEEKDAY.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_OVERTIMES_FESDAYS
            //
            resources.ApplyResources(this.iBrchMonthCol_OVERTIMES_FESDAYS, "iBrchMonthCol_OVERTIMES_FESDAYS");
            this.iBrchMonthCol_OVERTIMES_FESDAYS.Checked = true;
            this.iBrchMonthCol_OVERTIMES_FESDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_OVERTIMES_FESDAYS.Id = 368;
            this.iBrchMonthCol_OVERTIMES_FESDAYS.Name = "iBrchMonthCol_OVERTIMES_FESDAYS";
            this.iBrchMonthCol_OVERTIMES_FESDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_OVERTIMES_TRIP
            //
            resources.ApplyResources(this.iBrchMonthCol_OVERTIMES_TRIP, "iBrchMonthCol_OVERTIMES_TRIP");
            this.iBrchMonthCol_OVERTIMES_TRIP.Checked = true;
            this.iBrchMonthCol_OVERTIMES_TRIP.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_OVERTIMES_TRIP.Id = 369;
            this.iBrchMonthCol_OVERTIMES_TRIP.Name = "iBrchMonthCol_OVERTIMES_TRIP";
            this.iBrchMonthCol_OVERTIMES_TRIP.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_MONEY_TRIP
            //
            resources.ApplyResources(this.iBrchMonthCol_MONEY_TRIP, "iBrchMonthCol_MONEY_TRIP");
            this.iBrchMonthCol_MONEY_TRIP.Checked = true;
            this.iBrchMonthCol_MONEY_TRIP.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_MONEY_TRIP.Id = 370;
            this.iBrchMonthCol_MONEY_TRIP.Name = "iBrchMonthCol_MONEY_TRIP";
            this.iBrchMonthCol_MONEY_TRIP.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_BJDAYS
            //
            resources.ApplyResources(this.iBrchMonthCol_BJDAYS, "iBrchMonthCol_BJDAYS");
            this.iBrchMonthCol_BJDAYS.Checked = true;
            this.iBrchMonthCol_BJDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_BJDAYS.Id = 371;
            this.iBrchMonthCol_BJDAYS.Name = "iBrchMonthCol_BJDAYS";
            this.iBrchMonthCol_BJDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_SJDAYS
            //
            resources.ApplyResources(this.iBrchMonthCol_SJDAYS, "iBrchMonthCol_SJDAYS");
            this.iBrchMonthCol_SJDAYS.Checked = true;
            this.iBrchMonthCol_SJDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_SJDAYS.Id = 372;
            this.iBrchMonthCol_SJDAYS.Name = "iBrchMonthCol_SJDAYS";
            this.iBrchMonthCol_SJDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_KGDAYS
            //
            resources.ApplyResources(this.iBrchMonthCol_KGDAYS, "iBrchMonthCol_KGDAYS");
            this.iBrchMonthCol_KGDAYS.Checked = true;
            this.iBrchMonthCol_KGDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_KGDAYS.Id = 373;
            this.iBrchMonthCol_KGDAYS.Name = "iBrchMonthCol_KGDAYS";
            this.iBrchMonthCol_KGDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_AFTER_FORGET
            //
            resources.ApplyResources(this.iBrchMonthCol_AFTER_FORGET, "iBrchMonthCol_AFTER_FORGET");
            this.iBrchMonthCol_AFTER_FORGET.Checked = true;
            this.iBrchMonthCol_AFTER_FORGET.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_AFTER_FORGET.Id = 374;
            this.iBrchMonthCol_AFTER_FORGET.Name = "iBrchMonthCol_AFTER_FORGET";
            this.iBrchMonthCol_AFTER_FORGET.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_BEFOR_FORGET
            //
            resources.ApplyResources(this.iBrchMonthCol_BEFOR_FORGET, "iBrchMonthCol_BEFOR_FORGET");
            this.iBrchMonthCol_BEFOR_FORGET.Checked = true;
            this.iBrchMonthCol_BEFOR_FORGET.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_BEFOR_FORGET.Id = 375;
            this.iBrchMonthCol_BEFOR_FORGET.Name = "iBrchMonthCol_BEFOR_FORGET";
            this.iBrchMonthCol_BEFOR_FORGET.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_LATERS_LEVEL1
            //
            resources.ApplyResources(this.iBrchMonthCol_LATERS_LEVEL1, "iBrchMonthCol_LATERS_LEVEL1");
            this.iBrchMonthCol_LATERS_LEVEL1.Checked = true;
            this.iBrchMonthCol_LATERS_LEVEL1.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_LATERS_LEVEL1.Id = 376;
            this.iBrchMonthCol_LATERS_LEVEL1.Name = "iBrchMonthCol_LATERS_LEVEL1";
            this.iBrchMonthCol_LATERS_LEVEL1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_LATERS_LEVEL2
            //
            resources.ApplyResources(this.iBrchMonthCol_LATERS_LEVEL2, "iBrchMonthCol_LATERS_LEVEL2");
            this.iBrchMonthCol_LATERS_LEVEL2.Checked = true;
            this.iBrchMonthCol_LATERS_LEVEL2.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_LATERS_LEVEL2.Id = 377;
            this.iBrchMonthCol_LATERS_LEVEL2.Name = "iBrchMonthCol_LATERS_LEVEL2";
            this.iBrchMonthCol_LATERS_LEVEL2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_LATERS_LEVEL3
            //
            resources.ApplyResources(this.iBrchMonthCol_LATERS_LEVEL3, "iBrchMonthCol_LATERS_LEVEL3");
            this.iBrchMonthCol_LATERS_LEVEL3.Checked = true;
            this.iBrchMonthCol_LATERS_LEVEL3.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_LATERS_LEVEL3.Id = 378;
            this.iBrchMonthCol_LATERS_LEVEL3.Name = "iBrchMonthCol_LATERS_LEVEL3";
            this.iBrchMonthCol_LATERS_LEVEL3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_LATERS_LEVEL4
            //
            resources.ApplyResources(this.iBrchMonthCol_LATERS_LEVEL4, "iBrchMonthCol_LATERS_LEVEL4");
            this.iBrchMonthCol_LATERS_LEVEL4.Checked = true;
            this.iBrchMonthCol_LATERS_LEVEL4.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_LATERS_LEVEL4.Id = 379;
            this.iBrchMonthCol_LATERS_LEVEL4.Name = "iBrchMonthCol_LATERS_LEVEL4";
            this.iBrchMonthCol_LATERS_LEVEL4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonthCol_EARLY_TIMES
            //
            resources.ApplyResources(this.iBrchMonthCol_EARLY_TIMES, "iBrchMonthCol_EARLY_TIMES");
            this.iBrchMonthCol_EARLY_TIMES.Checked = true;
            this.iBrchMonthCol_EARLY_TIMES.CloseSubMenuOnClick = false;
            this.iBrchMonthCol_EARLY_TIMES.Id = 380;
            this.iBrchMonthCol_EARLY_TIMES.Name = "iBrchMonthCol_EARLY_TIMES";
            this.iBrchMonthCol_EARLY_TIMES.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iMenuColumns_OvertimeMealReport
            //
            resources.ApplyResources(this.iMenuColumns_OvertimeMealReport, "iMenuColumns_OvertimeMealReport");
            this.iMenuColumns_OvertimeMealReport.Id = 382;
            this.iMenuColumns_OvertimeMealReport.LargeImageIndex = 4;
            this.iMenuColumns_OvertimeMealReport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_BrchID) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_EmployeeCode) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_RealEmployeeCode) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_EmployeeName) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_NormalOvertime) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_fesOvertime2) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.BrchOvertimesCol_fesOvertime6) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_fesOvertimeTotal) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_weekOvertime2) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_weekOvertime6) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_weekOvertimeTotal) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_week4) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_week8) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchOvertimesCol_weekTotal)} );
            this.iMenuColumns_OvertimeMealReport.Name = "iMenuColumns_OvertimeMealReport";
            this.iMenuColumns_OvertimeMealReport.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            resources.ApplyResources(this.iBrchOvertimesCol_BrchID, "iBrchOvertimesCol_BrchID");
            this.iBrchOvertimesCol_BrchID.Checked = true;
            this.iBrchOvertimesCol_BrchID.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_BrchID.Id = 383;
            this.iBrchOvertimesCol_BrchID.Name = "iBrchOvertimesCol_BrchID";
            this.iBrchOvertimesCol_BrchID.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_EmployeeCode
            //
            resources.ApplyResources(this.iBrchOvertimesCol_EmployeeCode, "iBrchOvertimesCol_EmployeeCode");
            this.iBrchOvertimesCol_EmployeeCode.Checked = true;
            this.iBrchOvertimesCol_EmployeeCode.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_EmployeeCode.Id = 384;
            this.iBrchOvertimesCol_EmployeeCode.Name = "iBrchOvertimesCol_EmployeeCode";
            this.iBrchOvertimesCol_EmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_RealEmployeeCode
            //
            resources.ApplyResources(this.iBrchOvertimesCol_RealEmployeeCode, "iBrchOvertimesCol_RealEmployeeCode");
            this.iBrchOvertimesCol_RealEmployeeCode.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_RealEmployeeCode.Id = 448;
            this.iBrchOvertimesCol_RealEmployeeCode.Name = "iBrchOvertimesCol_RealEmployeeCode";
            this.iBrchOvertimesCol_RealEmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_EmployeeName
            //
            resources.ApplyResources(this.iBrchOvertimesCol_EmployeeName, "iBrchOvertimesCol_EmployeeName");
            this.iBrchOvertimesCol_EmployeeName.Checked = true;
            this.iBrchOvertimesCol_EmployeeName.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_EmployeeName.Id = 385;
            this.iBrchOvertimesCol_EmployeeName.Name = "iBrchOvertimesCol_EmployeeName";
            this.iBrchOvertimesCol_EmployeeName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_NormalOvertime
            //
            resources.ApplyResources(this.iBrchOvertimesCol_NormalOvertime, "iBrchOvertimesCol_NormalOvertime");
            this.iBrchOvertimesCol_NormalOvertime.Checked = true;
            this.iBrchOvertimesCol_NormalOvertime.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_NormalOvertime.Id = 386;
            this.iBrchOvertimesCol_NormalOvertime.Name = "iBrchOvertimesCol_NormalOvertime";
            this.iBrchOvertimesCol_NormalOvertime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_fesOvertime2
            //
            resources.ApplyResources(this.iBrchOvertimesCol_fesOvertime2, "iBrchOvertimesCol_fesOvertime2");
            this.iBrchOvertimesCol_fesOvertime2.Checked = true;
            this.iBrchOvertimesCol_fesOvertime2.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_fesOvertime2.Id = 387;
            this.iBrchOvertimesCol_fesOvertime2.Name = "iBrchOvertimesCol_fesOvertime2";
            this.iBrchOvertimesCol_fesOvertime2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // BrchOvertimesCol_fesOvertime6
            //
            resources.ApplyResources(this.BrchOvertimesCol_fesOvertime6, "BrchOvertimesCol_fesOvertime6");
            this.BrchOvertimesCol_fesOvertime6.Checked = true;
            this.BrchOvertimesCol_fesOvertime6.CloseSubMenuOnClick = false;
            this.BrchOvertimesCol_fesOvertime6.Id = 388;
            this.BrchOvertimesCol_fesOvertime6.Name = "BrchOvertimesCol_fesOvertime6";
            this.BrchOvertimesCol_fesOvertime6.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_fesOvertimeTotal
            //
            resources.ApplyResources(this.iBrchOvertimesCol_fesOvertimeTotal, "iBrchOvertimesCol_fesOvertimeTotal");
            this.iBrchOvertimesCol_fesOvertimeTotal.Checked = true;
            this.iBrchOvertimesCol_fesOvertimeTotal.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_fesOvertimeTotal.Id = 389;
            this.iBrchOvertimesCol_fesOvertimeTotal.Name = "iBrchOvertimesCol_fesOvertimeTotal";
            this.iBrchOvertimesCol_fesOvertimeTotal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_weekOvertime2
            //
            resources.ApplyResources(this.iBrchOvertimesCol_weekOvertime2, "iBrchOvertimesCol_weekOvertime2");
            this.iBrchOvertimesCol_weekOvertime2.Checked = true;
            this.iBrchOvertimesCol_weekOvertime2.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_weekOvertime2.Id = 390;
            this.iBrchOvertimesCol_weekOvertime2.Name = "iBrchOvertimesCol_weekOvertime2";
            this.iBrchOvertimesCol_weekOvertime2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_weekOvertime6
            //
            resources.ApplyResources(this.iBrchOvertimesCol_weekOvertime6, "iBrchOvertimesCol_weekOvertime6");
            this.iBrchOvertimesCol_weekOvertime6.Checked = true;
            this.iBrchOvertimesCol_weekOvertime6.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_weekOvertime6.Id = 391;
            this.iBrchOvertimesCol_weekOvertime6.Name = "iBrchOvertimesCol_weekOvertime6";
            this.iBrchOvertimesCol_weekOvertime6.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_weekOvertimeTotal
            //
            resources.ApplyResources(this.iBrchOvertimesCol_weekOvertimeTotal, "iBrchOvertimesCol_weekOvertimeTotal");
            this.iBrchOvertimesCol_weekOvertimeTotal.Checked = true;
            this.iBrchOvertimesCol_weekOvertimeTotal.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_weekOvertimeTotal.Id = 393;
            this.iBrchOvertimesCol_weekOvertimeTotal.Name = "iBrchOvertimesCol_weekOvertimeTotal";
            this.iBrchOvertimesCol_weekOvertimeTotal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_week4
            //
            resources.ApplyResources(this.iBrchOvertimesCol_week4, "iBrchOvertimesCol_week4");
            this.iBrchOvertimesCol_week4.Checked = true;
            this.iBrchOvertimesCol_week4.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_week4.Id = 394;
            this.iBrchOvertimesCol_week4.Name = "iBrchOvertimesCol_week4";
            this.iBrchOvertimesCol_week4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_week8
            //
            resources.ApplyResources(this.iBrchOvertimesCol_week8, "iBrchOvertimesCol_week8");
            this.iBrchOvertimesCol_week8.Checked = true;
            this.iBrchOvertimesCol_week8.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_week8.Id = 395;
            this.iBrchOvertimesCol_week8.Name = "iBrchOvertimesCol_week8";
            this.iBrchOvertimesCol_week8.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchOvertimesCol_weekTotal
            //
            resources.ApplyResources(this.iBrchOvertimesCol_weekTotal, "iBrchOvertimesCol_weekTotal");
            this.iBrchOvertimesCol_weekTotal.Checked = true;
            this.iBrchOvertimesCol_weekTotal.CloseSubMenuOnClick = false;
            this.iBrchOvertimesCol_weekTotal.Id = 396;
            this.iBrchOvertimesCol_weekTotal.Name = "iBrchOvertimesCol_weekTotal";
            this.iBrchOvertimesCol_weekTotal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iMenuColumns_BrchMonthReport
            //
            resources.ApplyResources(this.iMenuColumns_BrchMonthReport, "iMenuColumns_BrchMonthReport");
            this.iMenuColumns_BrchMonthReport.Id = 400;
            this.iMenuColumns_BrchMonthReport.LargeImageIndex = 4;
            this.iMenuColumns_BrchMonthReport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_RowNum) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_Branch) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_EMPLOYEENAME) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_SHOULDDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_BJDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_SJDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_LATERTIMES) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_EARLYTIMES) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_KGDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_DXDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_TOTALDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_OVERTIMEDAYS) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_IsAllDays) ,
            new DevExpress.XtraBars.LinkPersistInfo(this.iBrchMonth1_Remark)} );
            this.iMenuColumns_BrchMonthReport.Name = "iMenuColumns_BrchMonthReport";
            this.iMenuColumns_BrchMonthReport.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            resources.ApplyResources(this.iBrchMonth1_RowNum, "iBrchMonth1_RowNum");
            this.iBrchMonth1_RowNum.Checked = true;
            this.iBrchMonth1_RowNum.CloseSubMenuOnClick = false;
            this.iBrchMonth1_RowNum.Id = 402;
            this.iBrchMonth1_RowNum.Name = "iBrchMonth1_RowNum";
            this.iBrchMonth1_RowNum.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonth1_Branch
            //
            resources.ApplyResources(this.iBrchMonth1_Branch, "iBrchMonth1_Branch");
            this.iBrchMonth1_Branch.Checked = true;
            this.iBrchMonth1_Branch.CloseSubMenuOnClick = false;
            this.iBrchMonth1_Branch.Id = 403;
            this.iBrchMonth1_Branch.Name = "iBrchMonth1_Branch";
            this.iBrchMonth1_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonth1_EMPLOYEENAME
            //
            resources.ApplyResources(this.iBrchMonth1_EMPLOYEENAME, "iBrchMonth1_EMPLOYEENAME");
            this.iBrchMonth1_EMPLOYEENAME.Checked = true;
            this.iBrchMonth1_EMPLOYEENAME.CloseSubMenuOnClick = false;
            this.iBrchMonth1_EMPLOYEENAME.Id = 404;
            this.iBrchMonth1_EMPLOYEENAME.Name = "iBrchMonth1_EMPLOYEENAME";
            this.iBrchMonth1_EMPLOYEENAME.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonth1_SHOULDDAYS
            //
            resources.ApplyResources(this.iBrchMonth1_SHOULDDAYS, "iBrchMonth1_SHOULDDAYS");
            this.iBrchMonth1_SHOULDDAYS.Checked = true;
            this.iBrchMonth1_SHOULDDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonth1_SHOULDDAYS.Id = 405;
            this.iBrchMonth1_SHOULDDAYS.Name = "iBrchMonth1_SHOULDDAYS";
            this.iBrchMonth1_SHOULDDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonth1_BJDAYS
            //
            resources.ApplyResources(this.iBrchMonth1_BJDAYS, "iBrchMonth1_BJDAYS");
            this.iBrchMonth1_BJDAYS.Checked = true;
            this.iBrchMonth1_BJDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonth1_BJDAYS.Id = 406;
            this.iBrchMonth1_BJDAYS.Name = "iBrchMonth1_BJDAYS";
            this.iBrchMonth1_BJDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonth1_SJDAYS
            //
            resources.ApplyResources(this.iBrchMonth1_SJDAYS, "iBrchMonth1_SJDAYS");
            this.iBrchMonth1_SJDAYS.Checked = true;
            this.iBrchMonth1_SJDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonth1_SJDAYS.Id = 407;
            this.iBrchMonth1_SJDAYS.Name = "iBrchMonth1_SJDAYS";
            this.iBrchMonth1_SJDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonth1_LATERTIMES
            //
            resources.ApplyResources(this.iBrchMonth1_LATERTIMES, "iBrchMonth1_LATERTIMES");
            this.iBrchMonth1_LATERTIMES.Checked = true;
            this.iBrchMonth1_LATERTIMES.CloseSubMenuOnClick = false;
            this.iBrchMonth1_LATERTIMES.Id = 408;
            this.iBrchMonth1_LATERTIMES.Name = "iBrchMonth1_LATERTIMES";
            this.iBrchMonth1_LATERTIMES.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonth1_EARLYTIMES
            //
            resources.ApplyResources(this.iBrchMonth1_EARLYTIMES, "iBrchMonth1_EARLYTIMES");
            this.iBrchMonth1_EARLYTIMES.Checked = true;
            this.iBrchMonth1_EARLYTIMES.CloseSubMenuOnClick = false;
            this.iBrchMonth1_EARLYTIMES.Id = 409;
            this.iBrchMonth1_EARLYTIMES.Name = "iBrchMonth1_EARLYTIMES";
            this.iBrchMonth1_EARLYTIMES.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonth1_KGDAYS
            //
            resources.ApplyResources(this.iBrchMonth1_KGDAYS, "iBrchMonth1_KGDAYS");
            this.iBrchMonth1_KGDAYS.Checked = true;
            this.iBrchMonth1_KGDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonth1_KGDAYS.Id = 410;
            this.iBrchMonth1_KGDAYS.Name = "iBrchMonth1_KGDAYS";
            this.iBrchMonth1_KGDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonth1_DXDAYS
            //
            resources.ApplyResources(this.iBrchMonth1_DXDAYS, "iBrchMonth1_DXDAYS");
            this.iBrchMonth1_DXDAYS.Checked = true;
            this.iBrchMonth1_DXDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonth1_DXDAYS.Id = 411;
            this.iBrchMonth1_DXDAYS.Name = "iBrchMonth1_DXDAYS";
            this.iBrchMonth1_DXDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonth1_TOTALDAYS
            //
            resources.ApplyResources(this.iBrchMonth1_TOTALDAYS, "iBrchMonth1_TOTALDAYS");
            this.iBrchMonth1_TOTALDAYS.Checked = true;
            this.iBrchMonth1_TOTALDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonth1_TOTALDAYS.Id = 412;
            this.iBrchMonth1_TOTALDAYS.Name = "iBrchMonth1_TOTALDAYS";
            this.iBrchMonth1_TOTALDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            //
            // iBrchMonth1_OVERTIMEDAYS
            //
            resources.ApplyResources(this.iBrchMonth1_OVERTIMEDAYS, "iBrchMonth1_OVERTIMEDAYS");
            this.iBrchMonth1_OVERTIMEDAYS.Checked = true;
            this.iBrchMonth1_OVERTIMEDAYS.CloseSubMenuOnClick = false;
            this.iBrchMonth1_OVERTIMEDAYS.Id = 413;
            this.iBrchMonth1_OVERTIMEDAYS.Name = "iBrchMonth1_OVERTIMEDAYS";
            this.iBrchMonth1_OVERTIMEDAYS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iBrchMonth1_IsAllDays
            // 
            resources.ApplyResources(this.iBrchMonth1_IsAllDays, "iBrchMonth1_IsAllDays");
            this.iBrchMonth1_IsAllDays.Checked = true;
            this.iBrchMonth1_IsAllDays.CloseSubMenuOnClick = false;
            this.iBrchMonth1_IsAllDays.Id = 414;
            this.iBrchMonth1_IsAllDays.Name = "iBrchMonth1_IsAllDays";
            this.iBrchMonth1_IsAllDays.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iBrchMonth1_Remark
            // 
            resources.ApplyResources(this.iBrchMonth1_Remark, "iBrchMonth1_Remark");
            this.iBrchMonth1_Remark.Checked = true;
            this.iBrchMonth1_Remark.CloseSubMenuOnClick = false;
            this.iBrchMonth1_Remark.Id = 415;
            this.iBrchMonth1_Remark.Name = "iBrchMonth1_Remark";
            this.iBrchMonth1_Remark.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // btnLastMonth
            // 
            resources.ApplyResources(this.btnLastMonth, "btnLastMonth");
            this.btnLastMonth.Id = 424;
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLastMonth_ItemClick);
            // 
            // btnNextMonth
            // 
            resources.ApplyResources(this.btnNextMonth, "btnNextMonth");
            this.btnNextMonth.Id = 425;
            this.btnNextMonth.Name = "btnNextMonth";
            this.btnNextMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextMonth_ItemClick);
            // 
            // iMenuColumns_AbnormalReport
            // 
            resources.ApplyResources(this.iMenuColumns_AbnormalReport, "iMenuColumns_AbnormalReport");
            this.iMenuColumns_AbnormalReport.Id = 429;
            this.iMenuColumns_AbnormalReport.LargeImageIndex = 4;
            this.iMenuColumns_AbnormalReport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbnormalReport_BRCHNAME),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbnormalReport_EMPLOYEECODE),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbnormalReport_REALEMPLOYEECODE),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbnormalReport_EMPLOYEENAME),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbnormalReport_PRDTYPE),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbnormalReport_SHIFTDATE),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbnormalReport_NEWBEGINTIME), 
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbnormalReport_NEWENDTIME), 
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbnormalReport_ISVALID)});
            this.iMenuColumns_AbnormalReport.Name = "iMenuColumns_AbnormalReport";
            this.iMenuColumns_AbnormalReport.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            // 
            // iAbnormalReport_BRCHNAME
            // 
            resources.ApplyResources(this.iAbnormalReport_BRCHNAME, "iAbnormalReport_BRCHNAME");
            this.iAbnormalReport_BRCHNAME.Checked = true;
            this.iAbnormalReport_BRCHNAME.CloseSubMenuOnClick = false;
            this.iAbnormalReport_BRCHNAME.Id = 430;
            this.iAbnormalReport_BRCHNAME.Name = "iAbnormalReport_BRCHNAME";
            this.iAbnormalReport_BRCHNAME.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iAbnormalReport_EMPLOYEECODE
            // 
            resources.ApplyResources(this.iAbnormalReport_EMPLOYEECODE, "iAbnormalReport_EMPLOYEECODE");
            this.iAbnormalReport_EMPLOYEECODE.Checked = true;
            this.iAbnormalReport_EMPLOYEECODE.CloseSubMenuOnClick = false;
            this.iAbnormalReport_EMPLOYEECODE.Id = 431;
            this.iAbnormalReport_EMPLOYEECODE.Name = "iAbnormalReport_EMPLOYEECODE";
            this.iAbnormalReport_EMPLOYEECODE.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iAbnormalReport_REALEMPLOYEECODE
            // 
            resources.ApplyResources(this.iAbnormalReport_REALEMPLOYEECODE, "iAbnormalReport_REALEMPLOYEECODE");
            this.iAbnormalReport_REALEMPLOYEECODE.CloseSubMenuOnClick = false;
            this.iAbnormalReport_REALEMPLOYEECODE.Id = 449;
            this.iAbnormalReport_REALEMPLOYEECODE.Name = "iAbnormalReport_REALEMPLOYEECODE";
            this.iAbnormalReport_REALEMPLOYEECODE.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iAbnormalReport_EMPLOYEENAME
            // 
            resources.ApplyResources(this.iAbnormalReport_EMPLOYEENAME, "iAbnormalReport_EMPLOYEENAME");
            this.iAbnormalReport_EMPLOYEENAME.Checked = true;
            this.iAbnormalReport_EMPLOYEENAME.CloseSubMenuOnClick = false;
            this.iAbnormalReport_EMPLOYEENAME.Id = 432;
            this.iAbnormalReport_EMPLOYEENAME.Name = "iAbnormalReport_EMPLOYEENAME";
            this.iAbnormalReport_EMPLOYEENAME.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iAbnormalReport_PRDTYPE
            // 
            resources.ApplyResources(this.iAbnormalReport_PRDTYPE, "iAbnormalReport_PRDTYPE");
            this.iAbnormalReport_PRDTYPE.Checked = true;
            this.iAbnormalReport_PRDTYPE.CloseSubMenuOnClick = false;
            this.iAbnormalReport_PRDTYPE.Id = 433;
            this.iAbnormalReport_PRDTYPE.Name = "iAbnormalReport_PRDTYPE";
            this.iAbnormalReport_PRDTYPE.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iAbnormalReport_SHIFTDATE
            // 
            resources.ApplyResources(this.iAbnormalReport_SHIFTDATE, "iAbnormalReport_SHIFTDATE");
            this.iAbnormalReport_SHIFTDATE.Checked = true;
            this.iAbnormalReport_SHIFTDATE.CloseSubMenuOnClick = false;
            this.iAbnormalReport_SHIFTDATE.Id = 434;
            this.iAbnormalReport_SHIFTDATE.Name = "iAbnormalReport_SHIFTDATE";
            this.iAbnormalReport_SHIFTDATE.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iAbnormalReport_NEWBEGINTIME
            // 
            resources.ApplyResources(this.iAbnormalReport_NEWBEGINTIME, "iAbnormalReport_NEWBEGINTIME");
            this.iAbnormalReport_NEWBEGINTIME.Checked = true;
            this.iAbnormalReport_NEWBEGINTIME.CloseSubMenuOnClick = false;
            this.iAbnormalReport_NEWBEGINTIME.Id = 435;
            this.iAbnormalReport_NEWBEGINTIME.Name = "iAbnormalReport_NEWBEGINTIME";
            this.iAbnormalReport_NEWBEGINTIME.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iAbnormalReport_NEWENDTIME
            // 
            resources.ApplyResources(this.iAbnormalReport_NEWENDTIME, "iAbnormalReport_NEWENDTIME");
            this.iAbnormalReport_NEWENDTIME.Checked = true;
            this.iAbnormalReport_NEWENDTIME.CloseSubMenuOnClick = false;
            this.iAbnormalReport_NEWENDTIME.Id = 436;
            this.iAbnormalReport_NEWENDTIME.Name = "iAbnormalReport_NEWENDTIME";
            this.iAbnormalReport_NEWENDTIME.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iAbnormalReport_ISVALID
            // 
            resources.ApplyResources(this.iAbnormalReport_ISVALID, "iAbnormalReport_ISVALID");
            this.iAbnormalReport_ISVALID.Checked = true;
            this.iAbnormalReport_ISVALID.CloseSubMenuOnClick = false;
            this.iAbnormalReport_ISVALID.Id = 437;
            this.iAbnormalReport_ISVALID.Name = "iAbnormalReport_ISVALID";
            this.iAbnormalReport_ISVALID.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged); 

            //
            // reportDefineBarButton
            //
            resources.ApplyResources(this.reportDefineBarButton, "reportDefineBarButton");
            this.reportDefineBarButton.Id = 438;
            this.reportDefineBarButton.LargeImageIndex = 0;
            this.reportDefineBarButton.Name = "reportDefineBarButton";
            this.reportDefineBarButton.ItemClick += new ItemClickEventHandler(this.reportDefineBarButton_ItemClick);

            //
            // barCheckItem2
            //
            resources.ApplyResources(this.barCheckItem2, "barCheckItem2");
            this.barCheckItem2.Id = 450;
            this.barCheckItem2.Name = "barCheckItem2";
            //
            // iMenuColumns_persondailyex
            //
            resources.ApplyResources(this.iMenuColumns_persondailyex, "iMenuColumns_persondailyex");
			this.iMenuColumns_persondailyex.Id = 454;
			this.iMenuColumns_persondailyex.LargeImageIndex = 4;
            this.iMenuColumns_persondailyex.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Branch),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_EmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_RealEmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_EmployeeName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day1),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day3),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day4),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day5),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day6),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day7),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day8),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day9),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day10),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day11),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day12),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day13),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day14),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day15),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day16),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day17),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day18),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day19),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day20),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day21),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day22),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day23),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day24),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day25),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day26),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day27),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day28),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day29),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day30),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Day31),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Absent),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Late),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Leave),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Overtime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_Vacation),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPdExCol_QT)});
			this.iMenuColumns_persondailyex.Name = "iMenuColumns_persondailyex";
			//
			// iPdExCol_Branch
			//
            resources.ApplyResources(this.iPdExCol_Branch, "iPdExCol_Branch");
			this.iPdExCol_Branch.Checked = true;
			this.iPdExCol_Branch.CloseSubMenuOnClick = false;
			this.iPdExCol_Branch.Id = 455;
			this.iPdExCol_Branch.Name = "iPdExCol_Branch";
        }
    }
}

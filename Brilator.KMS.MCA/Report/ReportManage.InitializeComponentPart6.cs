/*
 * Finishes building the report screen's layout: column-display menu items, ribbon groups, report
 * tabs and the link panel, then attaches both panels and the ribbon and closes initialization and
 * layout suspension.
 */
namespace Brilator.KMS.MCA.Report
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Resources;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraBars;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraTab;
	using DevExpress.XtraTreeList;
    using Brilator.KMS.MCA.Types;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using System.Collections.Generic;

	public partial class ReportManage : System.Windows.Forms.UserControl, ISubForm
	{
        /// <summary>
        /// Each iPdExCol item here shares the handler ichkDisplay1_CheckedChanged, and four add
        /// links share lkb_addovertime_LinkClicked.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportManage));
            this.iPdExCol_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_EmployeeCode, "iPdExCol_EmployeeCode");
            this.iPdExCol_EmployeeCode.Checked = true;
            this.iPdExCol_EmployeeCode.CloseSubMenuOnClick = false;
            this.iPdExCol_EmployeeCode.Id = 457;
            this.iPdExCol_EmployeeCode.Name = "iPdExCol_EmployeeCode";
            this.iPdExCol_EmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_RealEmployeeCode, "iPdExCol_RealEmployeeCode");
            this.iPdExCol_RealEmployeeCode.CloseSubMenuOnClick = false;
            this.iPdExCol_RealEmployeeCode.Id = 458;
            this.iPdExCol_RealEmployeeCode.Name = "iPdExCol_RealEmployeeCode";
            this.iPdExCol_RealEmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_EmployeeName, "iPdExCol_EmployeeName");
            this.iPdExCol_EmployeeName.Checked = true;
            this.iPdExCol_EmployeeName.CloseSubMenuOnClick = false;
            this.iPdExCol_EmployeeName.Id = 459;
            this.iPdExCol_EmployeeName.Name = "iPdExCol_EmployeeName";
            this.iPdExCol_EmployeeName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day1, "iPdExCol_Day1");
            this.iPdExCol_Day1.Checked = true;
            this.iPdExCol_Day1.CloseSubMenuOnClick = false;
            this.iPdExCol_Day1.Id = 460;
            this.iPdExCol_Day1.Name = "iPdExCol_Day1";
            this.iPdExCol_Day1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day2, "iPdExCol_Day2");
            this.iPdExCol_Day2.Checked = true;
            this.iPdExCol_Day2.CloseSubMenuOnClick = false;
            this.iPdExCol_Day2.Id = 461;
            this.iPdExCol_Day2.Name = "iPdExCol_Day2";
            this.iPdExCol_Day2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day3, "iPdExCol_Day3");
            this.iPdExCol_Day3.Checked = true;
            this.iPdExCol_Day3.CloseSubMenuOnClick = false;
            this.iPdExCol_Day3.Id = 462;
            this.iPdExCol_Day3.Name = "iPdExCol_Day3";
            this.iPdExCol_Day3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day4, "iPdExCol_Day4");
            this.iPdExCol_Day4.Checked = true;
            this.iPdExCol_Day4.CloseSubMenuOnClick = false;
            this.iPdExCol_Day4.Id = 463;
            this.iPdExCol_Day4.Name = "iPdExCol_Day4";
            this.iPdExCol_Day4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day5, "iPdExCol_Day5");
            this.iPdExCol_Day5.Checked = true;
            this.iPdExCol_Day5.CloseSubMenuOnClick = false;
            this.iPdExCol_Day5.Id = 464;
            this.iPdExCol_Day5.Name = "iPdExCol_Day5";
            this.iPdExCol_Day5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day6, "iPdExCol_Day6");
            this.iPdExCol_Day6.Checked = true;
            this.iPdExCol_Day6.CloseSubMenuOnClick = false;
            this.iPdExCol_Day6.Id = 465;
            this.iPdExCol_Day6.Name = "iPdExCol_Day6";
            this.iPdExCol_Day6.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day7, "iPdExCol_Day7");
            this.iPdExCol_Day7.Checked = true;
            this.iPdExCol_Day7.CloseSubMenuOnClick = false;
            this.iPdExCol_Day7.Id = 466;
            this.iPdExCol_Day7.Name = "iPdExCol_Day7";
            this.iPdExCol_Day7.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day8, "iPdExCol_Day8");
            this.iPdExCol_Day8.Checked = true;
            this.iPdExCol_Day8.CloseSubMenuOnClick = false;
            this.iPdExCol_Day8.Id = 467;
            this.iPdExCol_Day8.Name = "iPdExCol_Day8";
            this.iPdExCol_Day8.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day9, "iPdExCol_Day9");
            this.iPdExCol_Day9.Checked = true;
            this.iPdExCol_Day9.CloseSubMenuOnClick = false;
            this.iPdExCol_Day9.Id = 468;
            this.iPdExCol_Day9.Name = "iPdExCol_Day9";
            this.iPdExCol_Day9.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day10, "iPdExCol_Day10");
            this.iPdExCol_Day10.Checked = true;
            this.iPdExCol_Day10.CloseSubMenuOnClick = false;
            this.iPdExCol_Day10.Id = 469;
            this.iPdExCol_Day10.Name = "iPdExCol_Day10";
            this.iPdExCol_Day10.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day11, "iPdExCol_Day11");
            this.iPdExCol_Day11.Checked = true;
            this.iPdExCol_Day11.CloseSubMenuOnClick = false;
            this.iPdExCol_Day11.Id = 470;
            this.iPdExCol_Day11.Name = "iPdExCol_Day11";
            this.iPdExCol_Day11.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day12, "iPdExCol_Day12");
            this.iPdExCol_Day12.Checked = true;
            this.iPdExCol_Day12.CloseSubMenuOnClick = false;
            this.iPdExCol_Day12.Id = 471;
            this.iPdExCol_Day12.Name = "iPdExCol_Day12";
            this.iPdExCol_Day12.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day13, "iPdExCol_Day13");
            this.iPdExCol_Day13.Checked = true;
            this.iPdExCol_Day13.CloseSubMenuOnClick = false;
            this.iPdExCol_Day13.Id = 472;
            this.iPdExCol_Day13.Name = "iPdExCol_Day13";
            this.iPdExCol_Day13.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day14, "iPdExCol_Day14");
            this.iPdExCol_Day14.Checked = true;
            this.iPdExCol_Day14.CloseSubMenuOnClick = false;
            this.iPdExCol_Day14.Id = 473;
            this.iPdExCol_Day14.Name = "iPdExCol_Day14";
            this.iPdExCol_Day14.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day15, "iPdExCol_Day15");
            this.iPdExCol_Day15.Checked = true;
            this.iPdExCol_Day15.CloseSubMenuOnClick = false;
            this.iPdExCol_Day15.Id = 474;
            this.iPdExCol_Day15.Name = "iPdExCol_Day15";
            this.iPdExCol_Day15.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day16, "iPdExCol_Day16");
            this.iPdExCol_Day16.Checked = true;
            this.iPdExCol_Day16.CloseSubMenuOnClick = false;
            this.iPdExCol_Day16.Id = 475;
            this.iPdExCol_Day16.Name = "iPdExCol_Day16";
            this.iPdExCol_Day16.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day17, "iPdExCol_Day17");
            this.iPdExCol_Day17.Checked = true;
            this.iPdExCol_Day17.CloseSubMenuOnClick = false;
            this.iPdExCol_Day17.Id = 476;
            this.iPdExCol_Day17.Name = "iPdExCol_Day17";
            this.iPdExCol_Day17.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day18, "iPdExCol_Day18");
            this.iPdExCol_Day18.Checked = true;
            this.iPdExCol_Day18.CloseSubMenuOnClick = false;
            this.iPdExCol_Day18.Id = 477;
            this.iPdExCol_Day18.Name = "iPdExCol_Day18";
            this.iPdExCol_Day18.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day19, "iPdExCol_Day19");
            this.iPdExCol_Day19.Checked = true;
            this.iPdExCol_Day19.CloseSubMenuOnClick = false;
            this.iPdExCol_Day19.Id = 478;
            this.iPdExCol_Day19.Name = "iPdExCol_Day19";
            this.iPdExCol_Day19.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day20, "iPdExCol_Day20");
            this.iPdExCol_Day20.Checked = true;
            this.iPdExCol_Day20.CloseSubMenuOnClick = false;
            this.iPdExCol_Day20.Id = 479;
            this.iPdExCol_Day20.Name = "iPdExCol_Day20";
            this.iPdExCol_Day20.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day21, "iPdExCol_Day21");
            this.iPdExCol_Day21.Checked = true;
            this.iPdExCol_Day21.CloseSubMenuOnClick = false;
            this.iPdExCol_Day21.Id = 480;
            this.iPdExCol_Day21.Name = "iPdExCol_Day21";
            this.iPdExCol_Day21.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day22, "iPdExCol_Day22");
            this.iPdExCol_Day22.Checked = true;
            this.iPdExCol_Day22.CloseSubMenuOnClick = false;
            this.iPdExCol_Day22.Id = 481;
            this.iPdExCol_Day22.Name = "iPdExCol_Day22";
            this.iPdExCol_Day22.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day23, "iPdExCol_Day23");
            this.iPdExCol_Day23.Checked = true;
            this.iPdExCol_Day23.CloseSubMenuOnClick = false;
            this.iPdExCol_Day23.Id = 482;
            this.iPdExCol_Day23.Name = "iPdExCol_Day23";
            this.iPdExCol_Day23.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day24, "iPdExCol_Day24");
            this.iPdExCol_Day24.Checked = true;
            this.iPdExCol_Day24.CloseSubMenuOnClick = false;
            this.iPdExCol_Day24.Id = 483;
            this.iPdExCol_Day24.Name = "iPdExCol_Day24";
            this.iPdExCol_Day24.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day25, "iPdExCol_Day25");
            this.iPdExCol_Day25.Checked = true;
            this.iPdExCol_Day25.CloseSubMenuOnClick = false;
            this.iPdExCol_Day25.Id = 484;
            this.iPdExCol_Day25.Name = "iPdExCol_Day25";
            this.iPdExCol_Day25.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day26, "iPdExCol_Day26");
            this.iPdExCol_Day26.Checked = true;
            this.iPdExCol_Day26.CloseSubMenuOnClick = false;
            this.iPdExCol_Day26.Id = 485;
            this.iPdExCol_Day26.Name = "iPdExCol_Day26";
            this.iPdExCol_Day26.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day27, "iPdExCol_Day27");
            this.iPdExCol_Day27.Checked = true;
            this.iPdExCol_Day27.CloseSubMenuOnClick = false;
            this.iPdExCol_Day27.Id = 486;
            this.iPdExCol_Day27.Name = "iPdExCol_Day27";
            this.iPdExCol_Day27.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day28, "iPdExCol_Day28");
            this.iPdExCol_Day28.Checked = true;
            this.iPdExCol_Day28.CloseSubMenuOnClick = false;
            this.iPdExCol_Day28.Id = 487;
            this.iPdExCol_Day28.Name = "iPdExCol_Day28";
            this.iPdExCol_Day28.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day29, "iPdExCol_Day29");
            this.iPdExCol_Day29.Checked = true;
            this.iPdExCol_Day29.CloseSubMenuOnClick = false;
            this.iPdExCol_Day29.Id = 488;
            this.iPdExCol_Day29.Name = "iPdExCol_Day29";
            this.iPdExCol_Day29.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day30, "iPdExCol_Day30");
            this.iPdExCol_Day30.Checked = true;
            this.iPdExCol_Day30.CloseSubMenuOnClick = false;
            this.iPdExCol_Day30.Id = 489;
            this.iPdExCol_Day30.Name = "iPdExCol_Day30";
            this.iPdExCol_Day30.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Day31, "iPdExCol_Day31");
            this.iPdExCol_Day31.Checked = true;
            this.iPdExCol_Day31.CloseSubMenuOnClick = false;
            this.iPdExCol_Day31.Id = 490;
            this.iPdExCol_Day31.Name = "iPdExCol_Day31";
            this.iPdExCol_Day31.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Absent, "iPdExCol_Absent");
            this.iPdExCol_Absent.CloseSubMenuOnClick = false;
            this.iPdExCol_Absent.Id = 491;
            this.iPdExCol_Absent.Name = "iPdExCol_Absent";
            this.iPdExCol_Absent.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Late, "iPdExCol_Late");
            this.iPdExCol_Late.CloseSubMenuOnClick = false;
            this.iPdExCol_Late.Id = 492;
            this.iPdExCol_Late.Name = "iPdExCol_Late";
            this.iPdExCol_Late.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Leave, "iPdExCol_Leave");
            this.iPdExCol_Leave.CloseSubMenuOnClick = false;
            this.iPdExCol_Leave.Id = 493;
            this.iPdExCol_Leave.Name = "iPdExCol_Leave";
            this.iPdExCol_Leave.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Overtime, "iPdExCol_Overtime");
            this.iPdExCol_Overtime.CloseSubMenuOnClick = false;
            this.iPdExCol_Overtime.Id = 494;
            this.iPdExCol_Overtime.Name = "iPdExCol_Overtime";
            this.iPdExCol_Overtime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Out, "iPdExCol_Out");
            this.iPdExCol_Out.CloseSubMenuOnClick = false;
            this.iPdExCol_Out.Id = 496;
            this.iPdExCol_Out.Name = "iPdExCol_Out";
            this.iPdExCol_Out.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_Vacation, "iPdExCol_Vacation");
            this.iPdExCol_Vacation.CloseSubMenuOnClick = false;
            this.iPdExCol_Vacation.Id = 497;
            this.iPdExCol_Vacation.Name = "iPdExCol_Vacation";
            this.iPdExCol_Vacation.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iPdExCol_QT, "iPdExCol_QT");
            this.iPdExCol_QT.CloseSubMenuOnClick = false;
            this.iPdExCol_QT.Id = 498;
            this.iPdExCol_QT.Name = "iPdExCol_QT";
            this.iPdExCol_QT.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 495;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // imageCollection2
            // 
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "报表预览.png");
            this.imageCollection2.Images.SetKeyName(1, "常用报表类型.png");
            this.imageCollection2.Images.SetKeyName(2, "导出数据.png");
            this.imageCollection2.Images.SetKeyName(3, "记录处理.png");
            this.imageCollection2.Images.SetKeyName(4, "显示项.png");
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2,
            this.ribbonPageGroup5,
            this.ribbonPageGroup4,
            this.ribbonPageGroup6});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPageGroup1.ItemLinks.Add(this.isltBranch);
            this.ribbonPageGroup1.ItemLinks.Add(this.itxtEmployee);
            this.ribbonPageGroup1.ItemLinks.Add(this.iYear);
            this.ribbonPageGroup1.ItemLinks.Add(this.iDateBegin, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.iDateEnd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnLastMonth, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNextMonth);
            this.ribbonPageGroup1.ItemLinks.Add(this.ibtnRecordHandle);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.ibtnPrint);
            this.ribbonPageGroup3.ItemLinks.Add(this.iExport);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.iMenuReportType);
            this.ribbonPageGroup2.ItemLinks.Add(this.iMenuChangeColor);
            this.ribbonPageGroup2.ItemLinks.Add(this.iMenuChangeColor2);
            this.ribbonPageGroup2.ItemLinks.Add(this.iMenuFilter2);
            this.ribbonPageGroup2.ItemLinks.Add(this.iMenuFilter);
            this.ribbonPageGroup2.ItemLinks.Add(this.iUnitCaption, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.iReportUnit);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.itxtKeyword);
            this.ribbonPageGroup5.ItemLinks.Add(this.ibtnSearch);
            this.ribbonPageGroup5.ItemLinks.Add(this.ibtnClear);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup5, "ribbonPageGroup5");
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_persondaily);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_personmonthly);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_Vacation);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_Overtime);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_Special);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_Signin);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_Sum);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_PersonReport);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_Branch);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_SalaryCalculate);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_OvertimeMealReport);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_BrchMonthReport);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_AbnormalReport);
            this.ribbonPageGroup4.ItemLinks.Add(this.iMenuColumns_persondailyex);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup4, "ribbonPageGroup4");
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.reportDefineBarButton);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup6, "ribbonPageGroup6");
            this.ribbonPageGroup6.Visible = false;
            // 
            // searchShiftButtonItem
            // 
            resources.ApplyResources(this.searchShiftButtonItem, "searchShiftButtonItem");
            this.searchShiftButtonItem.Id = 5;
            this.searchShiftButtonItem.ImageIndex = 4;
            this.searchShiftButtonItem.Name = "searchShiftButtonItem";

            // 
            // tabReportType
            // 
            resources.ApplyResources(this.tabReportType, "tabReportType");
            this.tabReportType.Name = "tabReportType";
            this.tabReportType.SelectedTabPage = this.pgPersonDailyReport;
            this.tabReportType.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pgPersonDailyReport,
            this.pgPersonMonthlyReport,
            this.pgPersonReport,
            this.pgSumReport,
            this.pgSigninReport,
            this.pgBranchReport,
            this.pgSpecialAttendanceReport,
            this.pgWorkOvertimeReport,
            this.pgVacationReport,
            this.pgSalaryCalculateReport,
            this.pgOvertimeMealReport,
            this.pgBrchMonthReport,
            this.pgAbnormalReport,
            this.pgPersonDailyReportEx});
            this.tabReportType.MouseLeave += new System.EventHandler(this.tabReportType_MouseLeave);
            this.tabReportType.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabReportType_SelectedPageChanged);
            this.tabReportType.Leave += new System.EventHandler(this.tabReportType_Leave);
            // 
            // pgPersonDailyReport
            // 
            this.pgPersonDailyReport.Controls.Add(this.popupContainerControlBranch);
            this.pgPersonDailyReport.Name = "pgPersonDailyReport";
            resources.ApplyResources(this.pgPersonDailyReport, "pgPersonDailyReport");
            // 
            // pgPersonMonthlyReport
            // 
            this.pgPersonMonthlyReport.Name = "pgPersonMonthlyReport";
            resources.ApplyResources(this.pgPersonMonthlyReport, "pgPersonMonthlyReport");
            // 
            // pgPersonReport
            // 
            this.pgPersonReport.Name = "pgPersonReport";
            resources.ApplyResources(this.pgPersonReport, "pgPersonReport");
            // 
            // pgSumReport
            // 
            this.pgSumReport.Name = "pgSumReport";
            this.pgSumReport.PageVisible = false;
            resources.ApplyResources(this.pgSumReport, "pgSumReport");
            // 
            // pgSigninReport
            // 
            this.pgSigninReport.Name = "pgSigninReport";
            this.pgSigninReport.PageVisible = false;
            resources.ApplyResources(this.pgSigninReport, "pgSigninReport");
            // 
            // pgBranchReport
            // 
            this.pgBranchReport.Name = "pgBranchReport";
            resources.ApplyResources(this.pgBranchReport, "pgBranchReport");
            // 
            // pgSpecialAttendanceReport
            // 
            this.pgSpecialAttendanceReport.Name = "pgSpecialAttendanceReport";
            resources.ApplyResources(this.pgSpecialAttendanceReport, "pgSpecialAttendanceReport");
            // 
            // pgWorkOvertimeReport
            // 
            this.pgWorkOvertimeReport.Name = "pgWorkOvertimeReport";
            resources.ApplyResources(this.pgWorkOvertimeReport, "pgWorkOvertimeReport");
            // 
            // pgVacationReport
            // 
            this.pgVacationReport.Name = "pgVacationReport";
            resources.ApplyResources(this.pgVacationReport, "pgVacationReport");
            // 
            // pgSalaryCalculateReport
            // 
            this.pgSalaryCalculateReport.Name = "pgSalaryCalculateReport";
            resources.ApplyResources(this.pgSalaryCalculateReport, "pgSalaryCalculateReport");

            this.pgOvertimeMealReport.Name = "pgOvertimeMealReport";
            resources.ApplyResources(this.pgOvertimeMealReport, "pgOvertimeMealReport");
            // 
            // pgBrchMonthReport
            // 
            this.pgBrchMonthReport.Name = "pgBrchMonthReport";
            resources.ApplyResources(this.pgBrchMonthReport, "pgBrchMonthReport");
            // 
            // pgAbnormalReport
            // 
            this.pgAbnormalReport.Name = "pgAbnormalReport";
            resources.ApplyResources(this.pgAbnormalReport, "pgAbnormalReport");
            // 
            // pgPersonDailyReportEx
            // 
            this.pgPersonDailyReportEx.Name = "pgPersonDailyReportEx";
            resources.ApplyResources(this.pgPersonDailyReportEx, "pgPersonDailyReportEx");            

            // 
            // plContent
            // 
            this.plContent.Controls.Add(this.tabReportType);
            this.plContent.Controls.Add(this.treelisttip);
            resources.ApplyResources(this.plContent, "plContent");
            this.plContent.Name = "plContent";
            // 
            // treelisttip
            // 
            this.treelisttip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.treelisttip, "treelisttip");
            this.treelisttip.Name = "treelisttip";
            this.treelisttip.UseCompatibleStateImageBehavior = false;

            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lbc_dataChange);
            this.panel1.Controls.Add(this.lkb_allNoCheck);
            this.panel1.Controls.Add(this.lkb_allCheck);
            this.panel1.Controls.Add(this.lkb_itemNoCheck);
            this.panel1.Controls.Add(this.lkb_itemCheck);
            this.panel1.Controls.Add(this.linkLblCardOPCancel);
            this.panel1.Controls.Add(this.lkb_addcard);
            this.panel1.Controls.Add(this.lkb_addelse);
            this.panel1.Controls.Add(this.lkb_addout);
            this.panel1.Controls.Add(this.lkb_addtrip);
            this.panel1.Controls.Add(this.lkb_addovertime);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lbc_dataChange
            // 
            this.lbc_dataChange.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lbc_dataChange.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbc_dataChange.Appearance.Options.UseFont = true;
            this.lbc_dataChange.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lbc_dataChange, "lbc_dataChange");
            this.lbc_dataChange.Name = "lbc_dataChange";
            // 
            // lkb_allNoCheck
            // 
            resources.ApplyResources(this.lkb_allNoCheck, "lkb_allNoCheck");
            this.lkb_allNoCheck.Name = "lkb_allNoCheck";
            this.lkb_allNoCheck.TabStop = true;
            this.lkb_allNoCheck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkb_allCheck_LinkClicked);
            // 
            // lkb_allCheck
            // 
            resources.ApplyResources(this.lkb_allCheck, "lkb_allCheck");
            this.lkb_allCheck.Name = "lkb_allCheck";
            this.lkb_allCheck.TabStop = true;
            this.lkb_allCheck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkb_allCheck_LinkClicked);
            // 
            // lkb_itemNoCheck
            // 
            resources.ApplyResources(this.lkb_itemNoCheck, "lkb_itemNoCheck");
            this.lkb_itemNoCheck.Name = "lkb_itemNoCheck";
            this.lkb_itemNoCheck.TabStop = true;
            this.lkb_itemNoCheck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkb_itemCheck_LinkClicked);
            // 
            // lkb_itemCheck
            // 
            resources.ApplyResources(this.lkb_itemCheck, "lkb_itemCheck");
            this.lkb_itemCheck.Name = "lkb_itemCheck";
            this.lkb_itemCheck.TabStop = true;
            this.lkb_itemCheck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkb_itemCheck_LinkClicked);
            // 
            // linkLblCardOPCancel
            // 
            resources.ApplyResources(this.linkLblCardOPCancel, "linkLblCardOPCancel");
            this.linkLblCardOPCancel.Name = "linkLblCardOPCancel";
            this.linkLblCardOPCancel.TabStop = true;
            this.linkLblCardOPCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblCancelCardOP_LinkClicked);
            // 
            // lkb_addcard
            // 
            resources.ApplyResources(this.lkb_addcard, "lkb_addcard");
            this.lkb_addcard.Name = "lkb_addcard";
            this.lkb_addcard.TabStop = true;
            this.lkb_addcard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkb_addcard_LinkClicked);
            // 
            // lkb_addelse
            // 
            resources.ApplyResources(this.lkb_addelse, "lkb_addelse");
            this.lkb_addelse.Name = "lkb_addelse";
            this.lkb_addelse.TabStop = true;
            this.lkb_addelse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkb_addovertime_LinkClicked);
            // 
            // lkb_addout
            // 
            resources.ApplyResources(this.lkb_addout, "lkb_addout");
            this.lkb_addout.Name = "lkb_addout";
            this.lkb_addout.TabStop = true;
            this.lkb_addout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkb_addovertime_LinkClicked);
            // 
            // lkb_addtrip
            // 
            resources.ApplyResources(this.lkb_addtrip, "lkb_addtrip");
            this.lkb_addtrip.Name = "lkb_addtrip";
            this.lkb_addtrip.TabStop = true;
            this.lkb_addtrip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkb_addovertime_LinkClicked);
            // 
            // lkb_addovertime
            // 
            resources.ApplyResources(this.lkb_addovertime, "lkb_addovertime");
            this.lkb_addovertime.Name = "lkb_addovertime";
            this.lkb_addovertime.TabStop = true;
            this.lkb_addovertime.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkb_addovertime_LinkClicked);

            // 
            // ReportManage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plContent);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ribbonControl);
            this.Name = "ReportManage";
            this.Load += new System.EventHandler(this.ReportManage_Load);
            this.Resize += new System.EventHandler(this.ReportManage_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDate.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKeyword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlBranch)).EndInit();
            this.popupContainerControlBranch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabReportType)).EndInit();
            this.tabReportType.ResumeLayout(false);
            this.pgPersonDailyReport.ResumeLayout(false);
            this.plContent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

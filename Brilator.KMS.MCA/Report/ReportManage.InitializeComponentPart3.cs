/*
 * Builds checkable column menus whose items all share one CheckedChanged handler and whose menus
 * share one Popup handler.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brilator.KMS.Controls;

using DevExpress.XtraBars;

using Brilator.KMS.MCA.Types;


namespace Brilator.KMS.MCA.Report
{
	public partial class ReportManage : UserControl, ISubForm
	{
		/// <summary>
		/// Every item starts checked except the RealEmployeeCode ones; iMenuColumns_Signin gets no
		/// links here.
		/// </summary>
		private void InitializeComponentPart3()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportManage));
            this.iMenuColumns_personmonthly.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_personmonthly.Appearance.Options.UseFont = true;
            this.iMenuColumns_personmonthly.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_personmonthly.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuColumns_personmonthly, "iMenuColumns_personmonthly");
            this.iMenuColumns_personmonthly.Id = 162;
            this.iMenuColumns_personmonthly.LargeImageIndex = 4;
            this.iMenuColumns_personmonthly.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Branch),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_EmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_RealEmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_EmployeeName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day1),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day3),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day4),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day5),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day6),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day7),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day8),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day9),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day10),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day11),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day12),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day13),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day14),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day15),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day16),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day17),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day18),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day19),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day20),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day21),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day22),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day23),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day24),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day25),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day26),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day27),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day28),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day29),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day30),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Day31),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Absent),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Late),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Leave),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Overtime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Out),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_Vacation),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMonthlyCol_QT)});
            this.iMenuColumns_personmonthly.Name = "iMenuColumns_personmonthly";
            this.iMenuColumns_personmonthly.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            // 
            // iMonthlyCol_Branch
            // 
            resources.ApplyResources(this.iMonthlyCol_Branch, "iMonthlyCol_Branch");
            this.iMonthlyCol_Branch.Checked = true;
            this.iMonthlyCol_Branch.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Branch.Id = 163;
            this.iMonthlyCol_Branch.Name = "iMonthlyCol_Branch";
            this.iMonthlyCol_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_EmployeeCode
            // 
            resources.ApplyResources(this.iMonthlyCol_EmployeeCode, "iMonthlyCol_EmployeeCode");
            this.iMonthlyCol_EmployeeCode.Checked = true;
            this.iMonthlyCol_EmployeeCode.CloseSubMenuOnClick = false;
            this.iMonthlyCol_EmployeeCode.Id = 164;
            this.iMonthlyCol_EmployeeCode.Name = "iMonthlyCol_EmployeeCode";
            this.iMonthlyCol_EmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_RealEmployeeCode
            // 
            resources.ApplyResources(this.iMonthlyCol_RealEmployeeCode, "iMonthlyCol_RealEmployeeCode");
            this.iMonthlyCol_RealEmployeeCode.CloseSubMenuOnClick = false;
            this.iMonthlyCol_RealEmployeeCode.Id = 440;
            this.iMonthlyCol_RealEmployeeCode.Name = "iMonthlyCol_RealEmployeeCode";
            this.iMonthlyCol_RealEmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_EmployeeName
            // 
            resources.ApplyResources(this.iMonthlyCol_EmployeeName, "iMonthlyCol_EmployeeName");
            this.iMonthlyCol_EmployeeName.Checked = true;
            this.iMonthlyCol_EmployeeName.CloseSubMenuOnClick = false;
            this.iMonthlyCol_EmployeeName.Id = 165;
            this.iMonthlyCol_EmployeeName.Name = "iMonthlyCol_EmployeeName";
            this.iMonthlyCol_EmployeeName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day1
            // 
            resources.ApplyResources(this.iMonthlyCol_Day1, "iMonthlyCol_Day1");
            this.iMonthlyCol_Day1.Checked = true;
            this.iMonthlyCol_Day1.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day1.Id = 166;
            this.iMonthlyCol_Day1.Name = "iMonthlyCol_Day1";
            this.iMonthlyCol_Day1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day2
            // 
            resources.ApplyResources(this.iMonthlyCol_Day2, "iMonthlyCol_Day2");
            this.iMonthlyCol_Day2.Checked = true;
            this.iMonthlyCol_Day2.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day2.Id = 167;
            this.iMonthlyCol_Day2.Name = "iMonthlyCol_Day2";
            this.iMonthlyCol_Day2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day3
            // 
            resources.ApplyResources(this.iMonthlyCol_Day3, "iMonthlyCol_Day3");
            this.iMonthlyCol_Day3.Checked = true;
            this.iMonthlyCol_Day3.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day3.Id = 168;
            this.iMonthlyCol_Day3.Name = "iMonthlyCol_Day3";
            this.iMonthlyCol_Day3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day4
            // 
            resources.ApplyResources(this.iMonthlyCol_Day4, "iMonthlyCol_Day4");
            this.iMonthlyCol_Day4.Checked = true;
            this.iMonthlyCol_Day4.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day4.Id = 169;
            this.iMonthlyCol_Day4.Name = "iMonthlyCol_Day4";
            this.iMonthlyCol_Day4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day5
            // 
            resources.ApplyResources(this.iMonthlyCol_Day5, "iMonthlyCol_Day5");
            this.iMonthlyCol_Day5.Checked = true;
            this.iMonthlyCol_Day5.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day5.Id = 170;
            this.iMonthlyCol_Day5.Name = "iMonthlyCol_Day5";
            this.iMonthlyCol_Day5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day6
            // 
            resources.ApplyResources(this.iMonthlyCol_Day6, "iMonthlyCol_Day6");
            this.iMonthlyCol_Day6.Checked = true;
            this.iMonthlyCol_Day6.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day6.Id = 171;
            this.iMonthlyCol_Day6.Name = "iMonthlyCol_Day6";
            this.iMonthlyCol_Day6.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day7
            // 
            resources.ApplyResources(this.iMonthlyCol_Day7, "iMonthlyCol_Day7");
            this.iMonthlyCol_Day7.Checked = true;
            this.iMonthlyCol_Day7.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day7.Id = 172;
            this.iMonthlyCol_Day7.Name = "iMonthlyCol_Day7";
            this.iMonthlyCol_Day7.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day8
            // 
            resources.ApplyResources(this.iMonthlyCol_Day8, "iMonthlyCol_Day8");
            this.iMonthlyCol_Day8.Checked = true;
            this.iMonthlyCol_Day8.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day8.Id = 173;
            this.iMonthlyCol_Day8.Name = "iMonthlyCol_Day8";
            this.iMonthlyCol_Day8.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day9
            // 
            resources.ApplyResources(this.iMonthlyCol_Day9, "iMonthlyCol_Day9");
            this.iMonthlyCol_Day9.Checked = true;
            this.iMonthlyCol_Day9.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day9.Id = 174;
            this.iMonthlyCol_Day9.Name = "iMonthlyCol_Day9";
            this.iMonthlyCol_Day9.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day10
            // 
            resources.ApplyResources(this.iMonthlyCol_Day10, "iMonthlyCol_Day10");
            this.iMonthlyCol_Day10.Checked = true;
            this.iMonthlyCol_Day10.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day10.Id = 175;
            this.iMonthlyCol_Day10.Name = "iMonthlyCol_Day10";
            this.iMonthlyCol_Day10.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day11
            // 
            resources.ApplyResources(this.iMonthlyCol_Day11, "iMonthlyCol_Day11");
            this.iMonthlyCol_Day11.Checked = true;
            this.iMonthlyCol_Day11.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day11.Id = 176;
            this.iMonthlyCol_Day11.Name = "iMonthlyCol_Day11";
            this.iMonthlyCol_Day11.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day12
            // 
            resources.ApplyResources(this.iMonthlyCol_Day12, "iMonthlyCol_Day12");
            this.iMonthlyCol_Day12.Checked = true;
            this.iMonthlyCol_Day12.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day12.Id = 177;
            this.iMonthlyCol_Day12.Name = "iMonthlyCol_Day12";
            this.iMonthlyCol_Day12.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day13
            // 
            resources.ApplyResources(this.iMonthlyCol_Day13, "iMonthlyCol_Day13");
            this.iMonthlyCol_Day13.Checked = true;
            this.iMonthlyCol_Day13.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day13.Id = 178;
            this.iMonthlyCol_Day13.Name = "iMonthlyCol_Day13";
            this.iMonthlyCol_Day13.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day14
            // 
            resources.ApplyResources(this.iMonthlyCol_Day14, "iMonthlyCol_Day14");
            this.iMonthlyCol_Day14.Checked = true;
            this.iMonthlyCol_Day14.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day14.Id = 179;
            this.iMonthlyCol_Day14.Name = "iMonthlyCol_Day14";
            this.iMonthlyCol_Day14.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day15
            // 
            resources.ApplyResources(this.iMonthlyCol_Day15, "iMonthlyCol_Day15");
            this.iMonthlyCol_Day15.Checked = true;
            this.iMonthlyCol_Day15.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day15.Id = 180;
            this.iMonthlyCol_Day15.Name = "iMonthlyCol_Day15";
            this.iMonthlyCol_Day15.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day16
            // 
            resources.ApplyResources(this.iMonthlyCol_Day16, "iMonthlyCol_Day16");
            this.iMonthlyCol_Day16.Checked = true;
            this.iMonthlyCol_Day16.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day16.Id = 181;
            this.iMonthlyCol_Day16.Name = "iMonthlyCol_Day16";
            this.iMonthlyCol_Day16.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day17
            // 
            resources.ApplyResources(this.iMonthlyCol_Day17, "iMonthlyCol_Day17");
            this.iMonthlyCol_Day17.Checked = true;
            this.iMonthlyCol_Day17.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day17.Id = 182;
            this.iMonthlyCol_Day17.Name = "iMonthlyCol_Day17";
            this.iMonthlyCol_Day17.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day18
            // 
            resources.ApplyResources(this.iMonthlyCol_Day18, "iMonthlyCol_Day18");
            this.iMonthlyCol_Day18.Checked = true;
            this.iMonthlyCol_Day18.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day18.Id = 183;
            this.iMonthlyCol_Day18.Name = "iMonthlyCol_Day18";
            this.iMonthlyCol_Day18.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day19
            // 
            resources.ApplyResources(this.iMonthlyCol_Day19, "iMonthlyCol_Day19");
            this.iMonthlyCol_Day19.Checked = true;
            this.iMonthlyCol_Day19.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day19.Id = 184;
            this.iMonthlyCol_Day19.Name = "iMonthlyCol_Day19";
            this.iMonthlyCol_Day19.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day20
            // 
            resources.ApplyResources(this.iMonthlyCol_Day20, "iMonthlyCol_Day20");
            this.iMonthlyCol_Day20.Checked = true;
            this.iMonthlyCol_Day20.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day20.Id = 185;
            this.iMonthlyCol_Day20.Name = "iMonthlyCol_Day20";
            this.iMonthlyCol_Day20.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day21
            // 
            resources.ApplyResources(this.iMonthlyCol_Day21, "iMonthlyCol_Day21");
            this.iMonthlyCol_Day21.Checked = true;
            this.iMonthlyCol_Day21.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day21.Id = 186;
            this.iMonthlyCol_Day21.Name = "iMonthlyCol_Day21";
            this.iMonthlyCol_Day21.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day22
            // 
            resources.ApplyResources(this.iMonthlyCol_Day22, "iMonthlyCol_Day22");
            this.iMonthlyCol_Day22.Checked = true;
            this.iMonthlyCol_Day22.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day22.Id = 187;
            this.iMonthlyCol_Day22.Name = "iMonthlyCol_Day22";
            this.iMonthlyCol_Day22.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day23
            // 
            resources.ApplyResources(this.iMonthlyCol_Day23, "iMonthlyCol_Day23");
            this.iMonthlyCol_Day23.Checked = true;
            this.iMonthlyCol_Day23.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day23.Id = 188;
            this.iMonthlyCol_Day23.Name = "iMonthlyCol_Day23";
            this.iMonthlyCol_Day23.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day24
            // 
            resources.ApplyResources(this.iMonthlyCol_Day24, "iMonthlyCol_Day24");
            this.iMonthlyCol_Day24.Checked = true;
            this.iMonthlyCol_Day24.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day24.Id = 189;
            this.iMonthlyCol_Day24.Name = "iMonthlyCol_Day24";
            this.iMonthlyCol_Day24.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day25
            // 
            resources.ApplyResources(this.iMonthlyCol_Day25, "iMonthlyCol_Day25");
            this.iMonthlyCol_Day25.Checked = true;
            this.iMonthlyCol_Day25.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day25.Id = 190;
            this.iMonthlyCol_Day25.Name = "iMonthlyCol_Day25";
            this.iMonthlyCol_Day25.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day26
            // 
            resources.ApplyResources(this.iMonthlyCol_Day26, "iMonthlyCol_Day26");
            this.iMonthlyCol_Day26.Checked = true;
            this.iMonthlyCol_Day26.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day26.Id = 191;
            this.iMonthlyCol_Day26.Name = "iMonthlyCol_Day26";
            this.iMonthlyCol_Day26.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day27
            // 
            resources.ApplyResources(this.iMonthlyCol_Day27, "iMonthlyCol_Day27");
            this.iMonthlyCol_Day27.Checked = true;
            this.iMonthlyCol_Day27.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day27.Id = 192;
            this.iMonthlyCol_Day27.Name = "iMonthlyCol_Day27";
            this.iMonthlyCol_Day27.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day28
            // 
            resources.ApplyResources(this.iMonthlyCol_Day28, "iMonthlyCol_Day28");
            this.iMonthlyCol_Day28.Checked = true;
            this.iMonthlyCol_Day28.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day28.Id = 193;
            this.iMonthlyCol_Day28.Name = "iMonthlyCol_Day28";
            this.iMonthlyCol_Day28.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day29
            // 
            resources.ApplyResources(this.iMonthlyCol_Day29, "iMonthlyCol_Day29");
            this.iMonthlyCol_Day29.Checked = true;
            this.iMonthlyCol_Day29.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day29.Id = 194;
            this.iMonthlyCol_Day29.Name = "iMonthlyCol_Day29";
            this.iMonthlyCol_Day29.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day30
            // 
            resources.ApplyResources(this.iMonthlyCol_Day30, "iMonthlyCol_Day30");
            this.iMonthlyCol_Day30.Checked = true;
            this.iMonthlyCol_Day30.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day30.Id = 195;
            this.iMonthlyCol_Day30.Name = "iMonthlyCol_Day30";
            this.iMonthlyCol_Day30.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Day31
            // 
            resources.ApplyResources(this.iMonthlyCol_Day31, "iMonthlyCol_Day31");
            this.iMonthlyCol_Day31.Checked = true;
            this.iMonthlyCol_Day31.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Day31.Id = 196;
            this.iMonthlyCol_Day31.Name = "iMonthlyCol_Day31";
            this.iMonthlyCol_Day31.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Absent
            // 
            resources.ApplyResources(this.iMonthlyCol_Absent, "iMonthlyCol_Absent");
            this.iMonthlyCol_Absent.Checked = true;
            this.iMonthlyCol_Absent.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Absent.Id = 315;
            this.iMonthlyCol_Absent.Name = "iMonthlyCol_Absent";
            this.iMonthlyCol_Absent.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Late
            // 
            resources.ApplyResources(this.iMonthlyCol_Late, "iMonthlyCol_Late");
            this.iMonthlyCol_Late.Checked = true;
            this.iMonthlyCol_Late.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Late.Id = 316;
            this.iMonthlyCol_Late.Name = "iMonthlyCol_Late";
            this.iMonthlyCol_Late.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Leave
            // 
            resources.ApplyResources(this.iMonthlyCol_Leave, "iMonthlyCol_Leave");
            this.iMonthlyCol_Leave.Checked = true;
            this.iMonthlyCol_Leave.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Leave.Id = 317;
            this.iMonthlyCol_Leave.Name = "iMonthlyCol_Leave";
            this.iMonthlyCol_Leave.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Overtime
            // 
            resources.ApplyResources(this.iMonthlyCol_Overtime, "iMonthlyCol_Overtime");
            this.iMonthlyCol_Overtime.Checked = true;
            this.iMonthlyCol_Overtime.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Overtime.Id = 318;
            this.iMonthlyCol_Overtime.Name = "iMonthlyCol_Overtime";
            this.iMonthlyCol_Overtime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Out
            // 
            resources.ApplyResources(this.iMonthlyCol_Out, "iMonthlyCol_Out");
            this.iMonthlyCol_Out.Checked = true;
            this.iMonthlyCol_Out.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Out.Id = 319;
            this.iMonthlyCol_Out.Name = "iMonthlyCol_Out";
            this.iMonthlyCol_Out.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_Vacation
            // 
            resources.ApplyResources(this.iMonthlyCol_Vacation, "iMonthlyCol_Vacation");
            this.iMonthlyCol_Vacation.Checked = true;
            this.iMonthlyCol_Vacation.CloseSubMenuOnClick = false;
            this.iMonthlyCol_Vacation.Id = 320;
            this.iMonthlyCol_Vacation.Name = "iMonthlyCol_Vacation";
            this.iMonthlyCol_Vacation.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMonthlyCol_QT
            // 
            resources.ApplyResources(this.iMonthlyCol_QT, "iMonthlyCol_QT");
            this.iMonthlyCol_QT.Checked = true;
            this.iMonthlyCol_QT.CloseSubMenuOnClick = false;
            this.iMonthlyCol_QT.Id = 321;
            this.iMonthlyCol_QT.Name = "iMonthlyCol_QT";
            this.iMonthlyCol_QT.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMenuColumns_Vacation
            // 
            this.iMenuColumns_Vacation.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Vacation.Appearance.Options.UseFont = true;
            this.iMenuColumns_Vacation.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Vacation.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuColumns_Vacation, "iMenuColumns_Vacation");
            this.iMenuColumns_Vacation.Id = 199;
            this.iMenuColumns_Vacation.LargeImageIndex = 4;
            this.iMenuColumns_Vacation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_Branch),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_EmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_RealEmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_EmployeeName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_VacationType),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M1),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M3),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M4),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M5),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M6),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M7),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M8),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M9),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M10),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M11),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_M12),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationCol_Total)});
            this.iMenuColumns_Vacation.Name = "iMenuColumns_Vacation";
            this.iMenuColumns_Vacation.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            // 
            // iVacationCol_Branch
            // 
            resources.ApplyResources(this.iVacationCol_Branch, "iVacationCol_Branch");
            this.iVacationCol_Branch.Checked = true;
            this.iVacationCol_Branch.CloseSubMenuOnClick = false;
            this.iVacationCol_Branch.Id = 200;
            this.iVacationCol_Branch.Name = "iVacationCol_Branch";
            this.iVacationCol_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_EmployeeCode
            // 
            resources.ApplyResources(this.iVacationCol_EmployeeCode, "iVacationCol_EmployeeCode");
            this.iVacationCol_EmployeeCode.Checked = true;
            this.iVacationCol_EmployeeCode.CloseSubMenuOnClick = false;
            this.iVacationCol_EmployeeCode.Id = 201;
            this.iVacationCol_EmployeeCode.Name = "iVacationCol_EmployeeCode";
            this.iVacationCol_EmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_RealEmployeeCode
            // 
            resources.ApplyResources(this.iVacationCol_RealEmployeeCode, "iVacationCol_RealEmployeeCode");
            this.iVacationCol_RealEmployeeCode.CloseSubMenuOnClick = false;
            this.iVacationCol_RealEmployeeCode.Id = 441;
            this.iVacationCol_RealEmployeeCode.Name = "iVacationCol_RealEmployeeCode";
            this.iVacationCol_RealEmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_EmployeeName
            // 
            resources.ApplyResources(this.iVacationCol_EmployeeName, "iVacationCol_EmployeeName");
            this.iVacationCol_EmployeeName.Checked = true;
            this.iVacationCol_EmployeeName.CloseSubMenuOnClick = false;
            this.iVacationCol_EmployeeName.Id = 202;
            this.iVacationCol_EmployeeName.Name = "iVacationCol_EmployeeName";
            this.iVacationCol_EmployeeName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_VacationType
            // 
            resources.ApplyResources(this.iVacationCol_VacationType, "iVacationCol_VacationType");
            this.iVacationCol_VacationType.Checked = true;
            this.iVacationCol_VacationType.CloseSubMenuOnClick = false;
            this.iVacationCol_VacationType.Id = 203;
            this.iVacationCol_VacationType.Name = "iVacationCol_VacationType";
            this.iVacationCol_VacationType.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M1
            // 
            resources.ApplyResources(this.iVacationCol_M1, "iVacationCol_M1");
            this.iVacationCol_M1.Checked = true;
            this.iVacationCol_M1.CloseSubMenuOnClick = false;
            this.iVacationCol_M1.Id = 204;
            this.iVacationCol_M1.Name = "iVacationCol_M1";
            this.iVacationCol_M1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M2
            // 
            resources.ApplyResources(this.iVacationCol_M2, "iVacationCol_M2");
            this.iVacationCol_M2.Checked = true;
            this.iVacationCol_M2.CloseSubMenuOnClick = false;
            this.iVacationCol_M2.Id = 205;
            this.iVacationCol_M2.Name = "iVacationCol_M2";
            this.iVacationCol_M2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M3
            // 
            resources.ApplyResources(this.iVacationCol_M3, "iVacationCol_M3");
            this.iVacationCol_M3.Checked = true;
            this.iVacationCol_M3.CloseSubMenuOnClick = false;
            this.iVacationCol_M3.Id = 206;
            this.iVacationCol_M3.Name = "iVacationCol_M3";
            this.iVacationCol_M3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M4
            // 
            resources.ApplyResources(this.iVacationCol_M4, "iVacationCol_M4");
            this.iVacationCol_M4.Checked = true;
            this.iVacationCol_M4.CloseSubMenuOnClick = false;
            this.iVacationCol_M4.Id = 207;
            this.iVacationCol_M4.Name = "iVacationCol_M4";
            this.iVacationCol_M4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M5
            // 
            resources.ApplyResources(this.iVacationCol_M5, "iVacationCol_M5");
            this.iVacationCol_M5.Checked = true;
            this.iVacationCol_M5.CloseSubMenuOnClick = false;
            this.iVacationCol_M5.Id = 208;
            this.iVacationCol_M5.Name = "iVacationCol_M5";
            this.iVacationCol_M5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M6
            // 
            resources.ApplyResources(this.iVacationCol_M6, "iVacationCol_M6");
            this.iVacationCol_M6.Checked = true;
            this.iVacationCol_M6.CloseSubMenuOnClick = false;
            this.iVacationCol_M6.Id = 209;
            this.iVacationCol_M6.Name = "iVacationCol_M6";
            this.iVacationCol_M6.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M7
            // 
            resources.ApplyResources(this.iVacationCol_M7, "iVacationCol_M7");
            this.iVacationCol_M7.Checked = true;
            this.iVacationCol_M7.CloseSubMenuOnClick = false;
            this.iVacationCol_M7.Id = 210;
            this.iVacationCol_M7.Name = "iVacationCol_M7";
            this.iVacationCol_M7.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M8
            // 
            resources.ApplyResources(this.iVacationCol_M8, "iVacationCol_M8");
            this.iVacationCol_M8.Checked = true;
            this.iVacationCol_M8.CloseSubMenuOnClick = false;
            this.iVacationCol_M8.Id = 211;
            this.iVacationCol_M8.Name = "iVacationCol_M8";
            this.iVacationCol_M8.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M9
            // 
            resources.ApplyResources(this.iVacationCol_M9, "iVacationCol_M9");
            this.iVacationCol_M9.Checked = true;
            this.iVacationCol_M9.CloseSubMenuOnClick = false;
            this.iVacationCol_M9.Id = 212;
            this.iVacationCol_M9.Name = "iVacationCol_M9";
            this.iVacationCol_M9.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M10
            // 
            resources.ApplyResources(this.iVacationCol_M10, "iVacationCol_M10");
            this.iVacationCol_M10.Checked = true;
            this.iVacationCol_M10.CloseSubMenuOnClick = false;
            this.iVacationCol_M10.Id = 213;
            this.iVacationCol_M10.Name = "iVacationCol_M10";
            this.iVacationCol_M10.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M11
            // 
            resources.ApplyResources(this.iVacationCol_M11, "iVacationCol_M11");
            this.iVacationCol_M11.Checked = true;
            this.iVacationCol_M11.CloseSubMenuOnClick = false;
            this.iVacationCol_M11.Id = 214;
            this.iVacationCol_M11.Name = "iVacationCol_M11";
            this.iVacationCol_M11.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_M12
            // 
            resources.ApplyResources(this.iVacationCol_M12, "iVacationCol_M12");
            this.iVacationCol_M12.Checked = true;
            this.iVacationCol_M12.CloseSubMenuOnClick = false;
            this.iVacationCol_M12.Id = 215;
            this.iVacationCol_M12.Name = "iVacationCol_M12";
            this.iVacationCol_M12.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iVacationCol_Total
            // 
            resources.ApplyResources(this.iVacationCol_Total, "iVacationCol_Total");
            this.iVacationCol_Total.Checked = true;
            this.iVacationCol_Total.CloseSubMenuOnClick = false;
            this.iVacationCol_Total.Id = 216;
            this.iVacationCol_Total.Name = "iVacationCol_Total";
            this.iVacationCol_Total.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMenuColumns_Overtime
            // 
            this.iMenuColumns_Overtime.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Overtime.Appearance.Options.UseFont = true;
            this.iMenuColumns_Overtime.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Overtime.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuColumns_Overtime, "iMenuColumns_Overtime");
            this.iMenuColumns_Overtime.Id = 217;
            this.iMenuColumns_Overtime.LargeImageIndex = 4;
            this.iMenuColumns_Overtime.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iOvertimeCol_Branch),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOvertimeCol_EmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOvertimeCol_RealEmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOvertimeCol_EmployeeName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOvertimeCol_Normal),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOvertimeCol_Weekend),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOvertimeCol_Festival),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOvertimeCol_Real)});
            this.iMenuColumns_Overtime.Name = "iMenuColumns_Overtime";
            this.iMenuColumns_Overtime.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            // 
            // iOvertimeCol_Branch
            // 
            resources.ApplyResources(this.iOvertimeCol_Branch, "iOvertimeCol_Branch");
            this.iOvertimeCol_Branch.Checked = true;
            this.iOvertimeCol_Branch.CloseSubMenuOnClick = false;
            this.iOvertimeCol_Branch.Id = 218;
            this.iOvertimeCol_Branch.Name = "iOvertimeCol_Branch";
            this.iOvertimeCol_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iOvertimeCol_EmployeeCode
            // 
            resources.ApplyResources(this.iOvertimeCol_EmployeeCode, "iOvertimeCol_EmployeeCode");
            this.iOvertimeCol_EmployeeCode.Checked = true;
            this.iOvertimeCol_EmployeeCode.CloseSubMenuOnClick = false;
            this.iOvertimeCol_EmployeeCode.Id = 219;
            this.iOvertimeCol_EmployeeCode.Name = "iOvertimeCol_EmployeeCode";
            this.iOvertimeCol_EmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iOvertimeCol_RealEmployeeCode
            // 
            resources.ApplyResources(this.iOvertimeCol_RealEmployeeCode, "iOvertimeCol_RealEmployeeCode");
            this.iOvertimeCol_RealEmployeeCode.CloseSubMenuOnClick = false;
            this.iOvertimeCol_RealEmployeeCode.Id = 442;
            this.iOvertimeCol_RealEmployeeCode.Name = "iOvertimeCol_RealEmployeeCode";
            this.iOvertimeCol_RealEmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iOvertimeCol_EmployeeName
            // 
            resources.ApplyResources(this.iOvertimeCol_EmployeeName, "iOvertimeCol_EmployeeName");
            this.iOvertimeCol_EmployeeName.Checked = true;
            this.iOvertimeCol_EmployeeName.CloseSubMenuOnClick = false;
            this.iOvertimeCol_EmployeeName.Id = 220;
            this.iOvertimeCol_EmployeeName.Name = "iOvertimeCol_EmployeeName";
            this.iOvertimeCol_EmployeeName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iOvertimeCol_Normal
            // 
            resources.ApplyResources(this.iOvertimeCol_Normal, "iOvertimeCol_Normal");
            this.iOvertimeCol_Normal.Checked = true;
            this.iOvertimeCol_Normal.CloseSubMenuOnClick = false;
            this.iOvertimeCol_Normal.Id = 221;
            this.iOvertimeCol_Normal.Name = "iOvertimeCol_Normal";
            this.iOvertimeCol_Normal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iOvertimeCol_Weekend
            // 
            resources.ApplyResources(this.iOvertimeCol_Weekend, "iOvertimeCol_Weekend");
            this.iOvertimeCol_Weekend.Checked = true;
            this.iOvertimeCol_Weekend.CloseSubMenuOnClick = false;
            this.iOvertimeCol_Weekend.Id = 222;
            this.iOvertimeCol_Weekend.Name = "iOvertimeCol_Weekend";
            this.iOvertimeCol_Weekend.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iOvertimeCol_Festival
            // 
            resources.ApplyResources(this.iOvertimeCol_Festival, "iOvertimeCol_Festival");
            this.iOvertimeCol_Festival.Checked = true;
            this.iOvertimeCol_Festival.CloseSubMenuOnClick = false;
            this.iOvertimeCol_Festival.Id = 223;
            this.iOvertimeCol_Festival.Name = "iOvertimeCol_Festival";
            this.iOvertimeCol_Festival.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iOvertimeCol_Real
            // 
            resources.ApplyResources(this.iOvertimeCol_Real, "iOvertimeCol_Real");
            this.iOvertimeCol_Real.Checked = true;
            this.iOvertimeCol_Real.CloseSubMenuOnClick = false;
            this.iOvertimeCol_Real.Id = 224;
            this.iOvertimeCol_Real.Name = "iOvertimeCol_Real";
            this.iOvertimeCol_Real.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iMenuColumns_Special
            // 
            this.iMenuColumns_Special.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Special.Appearance.Options.UseFont = true;
            this.iMenuColumns_Special.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Special.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuColumns_Special, "iMenuColumns_Special");
            this.iMenuColumns_Special.Id = 225;
            this.iMenuColumns_Special.LargeImageIndex = 4;
            this.iMenuColumns_Special.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialCol_Branch),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialCol_EmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialCol_RealEmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialCol_EmployeeName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialCol_Date),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialCol_BeginTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialCol_EndTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialCol_SpecialName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialCol_Span)});
            this.iMenuColumns_Special.Name = "iMenuColumns_Special";
            this.iMenuColumns_Special.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            // 
            // iSpecialCol_Branch
            // 
            resources.ApplyResources(this.iSpecialCol_Branch, "iSpecialCol_Branch");
            this.iSpecialCol_Branch.Checked = true;
            this.iSpecialCol_Branch.CloseSubMenuOnClick = false;
            this.iSpecialCol_Branch.Id = 226;
            this.iSpecialCol_Branch.Name = "iSpecialCol_Branch";
            this.iSpecialCol_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iSpecialCol_EmployeeCode
            // 
            resources.ApplyResources(this.iSpecialCol_EmployeeCode, "iSpecialCol_EmployeeCode");
            this.iSpecialCol_EmployeeCode.Checked = true;
            this.iSpecialCol_EmployeeCode.CloseSubMenuOnClick = false;
            this.iSpecialCol_EmployeeCode.Id = 227;
            this.iSpecialCol_EmployeeCode.Name = "iSpecialCol_EmployeeCode";
            this.iSpecialCol_EmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iSpecialCol_RealEmployeeCode
            // 
            resources.ApplyResources(this.iSpecialCol_RealEmployeeCode, "iSpecialCol_RealEmployeeCode");
            this.iSpecialCol_RealEmployeeCode.CloseSubMenuOnClick = false;
            this.iSpecialCol_RealEmployeeCode.Id = 443;
            this.iSpecialCol_RealEmployeeCode.Name = "iSpecialCol_RealEmployeeCode";
            this.iSpecialCol_RealEmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iSpecialCol_EmployeeName
            // 
            resources.ApplyResources(this.iSpecialCol_EmployeeName, "iSpecialCol_EmployeeName");
            this.iSpecialCol_EmployeeName.Checked = true;
            this.iSpecialCol_EmployeeName.CloseSubMenuOnClick = false;
            this.iSpecialCol_EmployeeName.Id = 228;
            this.iSpecialCol_EmployeeName.Name = "iSpecialCol_EmployeeName";
            this.iSpecialCol_EmployeeName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iSpecialCol_Date
            // 
            resources.ApplyResources(this.iSpecialCol_Date, "iSpecialCol_Date");
            this.iSpecialCol_Date.Checked = true;
            this.iSpecialCol_Date.CloseSubMenuOnClick = false;
            this.iSpecialCol_Date.Id = 229;
            this.iSpecialCol_Date.Name = "iSpecialCol_Date";
            this.iSpecialCol_Date.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iSpecialCol_BeginTime
            // 
            resources.ApplyResources(this.iSpecialCol_BeginTime, "iSpecialCol_BeginTime");
            this.iSpecialCol_BeginTime.Checked = true;
            this.iSpecialCol_BeginTime.CloseSubMenuOnClick = false;
            this.iSpecialCol_BeginTime.Id = 230;
            this.iSpecialCol_BeginTime.Name = "iSpecialCol_BeginTime";
            this.iSpecialCol_BeginTime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iSpecialCol_EndTime
            // 
            resources.ApplyResources(this.iSpecialCol_EndTime, "iSpecialCol_EndTime");
            this.iSpecialCol_EndTime.Checked = true;
            this.iSpecialCol_EndTime.CloseSubMenuOnClick = false;
            this.iSpecialCol_EndTime.Id = 231;
            this.iSpecialCol_EndTime.Name = "iSpecialCol_EndTime";
            this.iSpecialCol_EndTime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iSpecialCol_SpecialName
            // 
            resources.ApplyResources(this.iSpecialCol_SpecialName, "iSpecialCol_SpecialName");
            this.iSpecialCol_SpecialName.Checked = true;
            this.iSpecialCol_SpecialName.CloseSubMenuOnClick = false;
            this.iSpecialCol_SpecialName.Id = 232;
            this.iSpecialCol_SpecialName.Name = "iSpecialCol_SpecialName";
            this.iSpecialCol_SpecialName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // iSpecialCol_Span
            // 
            resources.ApplyResources(this.iSpecialCol_Span, "iSpecialCol_Span");
            this.iSpecialCol_Span.Checked = true;
            this.iSpecialCol_Span.CloseSubMenuOnClick = false;
            this.iSpecialCol_Span.Id = 233;
            this.iSpecialCol_Span.Name = "iSpecialCol_Span";
            this.iSpecialCol_Span.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // barCheckItem1
            // 
            resources.ApplyResources(this.barCheckItem1, "barCheckItem1");
            this.barCheckItem1.Id = 234;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barCheckItem16
            // 
            resources.ApplyResources(this.barCheckItem16, "barCheckItem16");
            this.barCheckItem16.Id = 248;
            this.barCheckItem16.Name = "barCheckItem16";
            // 
            // iMenuColumns_Signin
            // 
            this.iMenuColumns_Signin.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Signin.Appearance.Options.UseFont = true;
            this.iMenuColumns_Signin.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Signin.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuColumns_Signin, "iMenuColumns_Signin");
            this.iMenuColumns_Signin.Id = 251;
            this.iMenuColumns_Signin.LargeImageIndex = 4;
        }

	}
}

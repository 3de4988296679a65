using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// Code for the "ReportManage" sub-form.
    /// </summary>
    public partial class ReportManage : System.Windows.Forms.UserControl, global::Brilator.KMS.MCA.Types.ISubForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportManage));
            this.iMenuColumns_Signin.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_Branch),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_EmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_RealEmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_EmployeeName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_CardCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_RealCardCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_Ratio),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_WorkDay),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_Absent),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_OfficialAway),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_Out),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_Total),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_V0),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_V1),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_V2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_V3),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_V4),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_V5),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_V6),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninCol_VQT)});
            this.iMenuColumns_Signin.Name = "iMenuColumns_Signin";
            this.iMenuColumns_Signin.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            this.iSigninCol_Branch.Checked = true;
            resources.ApplyResources(this.iSigninCol_Branch, "iSigninCol_Branch");
            this.iSigninCol_Branch.CloseSubMenuOnClick = false;
            this.iSigninCol_Branch.Id = 252;
            this.iSigninCol_Branch.Name = "iSigninCol_Branch";
            this.iSigninCol_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_EmployeeCode.Checked = true;
            resources.ApplyResources(this.iSigninCol_EmployeeCode, "iSigninCol_EmployeeCode");
            this.iSigninCol_EmployeeCode.CloseSubMenuOnClick = false;
            this.iSigninCol_EmployeeCode.Id = 253;
            this.iSigninCol_EmployeeCode.Name = "iSigninCol_EmployeeCode";
            this.iSigninCol_EmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iSigninCol_RealEmployeeCode, "iSigninCol_RealEmployeeCode");
            this.iSigninCol_RealEmployeeCode.CloseSubMenuOnClick = false;
            this.iSigninCol_RealEmployeeCode.Id = 444;
            this.iSigninCol_RealEmployeeCode.Name = "iSigninCol_RealEmployeeCode";
            this.iSigninCol_RealEmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_EmployeeName.Checked = true;
            resources.ApplyResources(this.iSigninCol_EmployeeName, "iSigninCol_EmployeeName");
            this.iSigninCol_EmployeeName.CloseSubMenuOnClick = false;
            this.iSigninCol_EmployeeName.Id = 254;
            this.iSigninCol_EmployeeName.Name = "iSigninCol_EmployeeName";
            this.iSigninCol_EmployeeName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_CardCount.Checked = true;
            resources.ApplyResources(this.iSigninCol_CardCount, "iSigninCol_CardCount");
            this.iSigninCol_CardCount.CloseSubMenuOnClick = false;
            this.iSigninCol_CardCount.Id = 271;
            this.iSigninCol_CardCount.Name = "iSigninCol_CardCount";
            this.iSigninCol_CardCount.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_RealCardCount.Checked = true;
            resources.ApplyResources(this.iSigninCol_RealCardCount, "iSigninCol_RealCardCount");
            this.iSigninCol_RealCardCount.CloseSubMenuOnClick = false;
            this.iSigninCol_RealCardCount.Id = 272;
            this.iSigninCol_RealCardCount.Name = "iSigninCol_RealCardCount";
            this.iSigninCol_RealCardCount.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_Ratio.Checked = true;
            resources.ApplyResources(this.iSigninCol_Ratio, "iSigninCol_Ratio");
            this.iSigninCol_Ratio.CloseSubMenuOnClick = false;
            this.iSigninCol_Ratio.Id = 273;
            this.iSigninCol_Ratio.Name = "iSigninCol_Ratio";
            this.iSigninCol_Ratio.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSigninCol_WorkDay.Checked = true;
            resources.ApplyResources(this.iSigninCol_WorkDay, "iSigninCol_WorkDay");
            this.iSigninCol_WorkDay.CloseSubMenuOnClick = false;
            this.iSigninCol_WorkDay.Id = 274;
            this.iSigninCol_WorkDay.Name = "iSigninCol_WorkDay";
            this.iSigninCol_WorkDay.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSigninCol_Absent.Checked = true;
            resources.ApplyResources(this.iSigninCol_Absent, "iSigninCol_Absent");
            this.iSigninCol_Absent.CloseSubMenuOnClick = false;
            this.iSigninCol_Absent.Id = 275;
            this.iSigninCol_Absent.Name = "iSigninCol_Absent";
            this.iSigninCol_Absent.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSigninCol_OfficialAway.Checked = true;
            resources.ApplyResources(this.iSigninCol_OfficialAway, "iSigninCol_OfficialAway");
            this.iSigninCol_OfficialAway.CloseSubMenuOnClick = false;
            this.iSigninCol_OfficialAway.Id = 276;
            this.iSigninCol_OfficialAway.Name = "iSigninCol_OfficialAway";
            this.iSigninCol_OfficialAway.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSigninCol_Out.Checked = true;
            resources.ApplyResources(this.iSigninCol_Out, "iSigninCol_Out");
            this.iSigninCol_Out.CloseSubMenuOnClick = false;
            this.iSigninCol_Out.Id = 277;
            this.iSigninCol_Out.Name = "iSigninCol_Out";
            this.iSigninCol_Out.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSigninCol_Total.Checked = true;
            resources.ApplyResources(this.iSigninCol_Total, "iSigninCol_Total");
            this.iSigninCol_Total.CloseSubMenuOnClick = false;
            this.iSigninCol_Total.Id = 278;
            this.iSigninCol_Total.Name = "iSigninCol_Total";
            this.iSigninCol_Total.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_V0.Checked = true;
            resources.ApplyResources(this.iSigninCol_V0, "iSigninCol_V0");
            this.iSigninCol_V0.CloseSubMenuOnClick = false;
            this.iSigninCol_V0.Id = 279;
            this.iSigninCol_V0.Name = "iSigninCol_V0";
            this.iSigninCol_V0.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_V1.Checked = true;
            resources.ApplyResources(this.iSigninCol_V1, "iSigninCol_V1");
            this.iSigninCol_V1.CloseSubMenuOnClick = false;
            this.iSigninCol_V1.Id = 280;
            this.iSigninCol_V1.Name = "iSigninCol_V1";
            this.iSigninCol_V1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_V2.Checked = true;
            resources.ApplyResources(this.iSigninCol_V2, "iSigninCol_V2");
            this.iSigninCol_V2.CloseSubMenuOnClick = false;
            this.iSigninCol_V2.Id = 281;
            this.iSigninCol_V2.Name = "iSigninCol_V2";
            this.iSigninCol_V2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_V3.Checked = true;
            resources.ApplyResources(this.iSigninCol_V3, "iSigninCol_V3");
            this.iSigninCol_V3.CloseSubMenuOnClick = false;
            this.iSigninCol_V3.Id = 282;
            this.iSigninCol_V3.Name = "iSigninCol_V3";
            this.iSigninCol_V3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_V4.Checked = true;
            resources.ApplyResources(this.iSigninCol_V4, "iSigninCol_V4");
            this.iSigninCol_V4.CloseSubMenuOnClick = false;
            this.iSigninCol_V4.Id = 283;
            this.iSigninCol_V4.Name = "iSigninCol_V4";
            this.iSigninCol_V4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_V5.Checked = true;
            resources.ApplyResources(this.iSigninCol_V5, "iSigninCol_V5");
            this.iSigninCol_V5.CloseSubMenuOnClick = false;
            this.iSigninCol_V5.Id = 284;
            this.iSigninCol_V5.Name = "iSigninCol_V5";
            this.iSigninCol_V5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_V6.Checked = true;
            resources.ApplyResources(this.iSigninCol_V6, "iSigninCol_V6");
            this.iSigninCol_V6.CloseSubMenuOnClick = false;
            this.iSigninCol_V6.Id = 285;
            this.iSigninCol_V6.Name = "iSigninCol_V6";
            this.iSigninCol_V6.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            this.iSigninCol_VQT.Checked = true;
            resources.ApplyResources(this.iSigninCol_VQT, "iSigninCol_VQT");
            this.iSigninCol_VQT.CloseSubMenuOnClick = false;
            this.iSigninCol_VQT.Id = 286;
            this.iSigninCol_VQT.Name = "iSigninCol_VQT";
            this.iSigninCol_VQT.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iMenuColumns_Sum.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Sum.Appearance.Options.UseFont = true;
            this.iMenuColumns_Sum.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Sum.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuColumns_Sum, "iMenuColumns_Sum");
            this.iMenuColumns_Sum.Id = 258;
            this.iMenuColumns_Sum.LargeImageIndex = 4;
            this.iMenuColumns_Sum.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_Branch),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_EmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_RealEmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_EmployeeName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_Normal),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_Weekend),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_Festa),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_Total),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_RatioTotal),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_OnWorktime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_Lacktime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_Overtime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumCol_RatioOvertime)});
            this.iMenuColumns_Sum.Name = "iMenuColumns_Sum";
            this.iMenuColumns_Sum.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            this.iSumCol_Branch.Checked = true;
            resources.ApplyResources(this.iSumCol_Branch, "iSumCol_Branch");
            this.iSumCol_Branch.CloseSubMenuOnClick = false;
            this.iSumCol_Branch.Id = 259;
            this.iSumCol_Branch.Name = "iSumCol_Branch";
            this.iSumCol_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSumCol_EmployeeCode.Checked = true;
            resources.ApplyResources(this.iSumCol_EmployeeCode, "iSumCol_EmployeeCode");
            this.iSumCol_EmployeeCode.CloseSubMenuOnClick = false;
            this.iSumCol_EmployeeCode.Id = 260;
            this.iSumCol_EmployeeCode.Name = "iSumCol_EmployeeCode";
            this.iSumCol_EmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);

            resources.ApplyResources(this.iSumCol_RealEmployeeCode, "iSumCol_RealEmployeeCode");
            this.iSumCol_RealEmployeeCode.CloseSubMenuOnClick = false;
            this.iSumCol_RealEmployeeCode.Id = 451;
            this.iSumCol_RealEmployeeCode.Name = "iSumCol_RealEmployeeCode";
            this.iSumCol_RealEmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSumCol_EmployeeName.Checked = true;
            resources.ApplyResources(this.iSumCol_EmployeeName, "iSumCol_EmployeeName");
            this.iSumCol_EmployeeName.CloseSubMenuOnClick = false;
            this.iSumCol_EmployeeName.Id = 261;
            this.iSumCol_EmployeeName.Name = "iSumCol_EmployeeName";
            this.iSumCol_EmployeeName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSumCol_Normal.Checked = true;
            resources.ApplyResources(this.iSumCol_Normal, "iSumCol_Normal");
            this.iSumCol_Normal.CloseSubMenuOnClick = false;
            this.iSumCol_Normal.Id = 262;
            this.iSumCol_Normal.Name = "iSumCol_Normal";
            this.iSumCol_Normal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSumCol_Weekend.Checked = true;
            resources.ApplyResources(this.iSumCol_Weekend, "iSumCol_Weekend");
            this.iSumCol_Weekend.CloseSubMenuOnClick = false;
            this.iSumCol_Weekend.Id = 263;
            this.iSumCol_Weekend.Name = "iSumCol_Weekend";
            this.iSumCol_Weekend.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSumCol_Festa.Checked = true;
            resources.ApplyResources(this.iSumCol_Festa, "iSumCol_Festa");
            this.iSumCol_Festa.CloseSubMenuOnClick = false;
            this.iSumCol_Festa.Id = 264;
            this.iSumCol_Festa.Name = "iSumCol_Festa";
            this.iSumCol_Festa.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSumCol_Total.Checked = true;
            resources.ApplyResources(this.iSumCol_Total, "iSumCol_Total");
            this.iSumCol_Total.CloseSubMenuOnClick = false;
            this.iSumCol_Total.Id = 265;
            this.iSumCol_Total.Name = "iSumCol_Total";
            this.iSumCol_Total.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSumCol_RatioTotal.Checked = true;
            resources.ApplyResources(this.iSumCol_RatioTotal, "iSumCol_RatioTotal");
            this.iSumCol_RatioTotal.CloseSubMenuOnClick = false;
            this.iSumCol_RatioTotal.Id = 266;
            this.iSumCol_RatioTotal.Name = "iSumCol_RatioTotal";
            this.iSumCol_RatioTotal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSumCol_OnWorktime.Checked = true;
            resources.ApplyResources(this.iSumCol_OnWorktime, "iSumCol_OnWorktime");
            this.iSumCol_OnWorktime.CloseSubMenuOnClick = false;
            this.iSumCol_OnWorktime.Id = 267;
            this.iSumCol_OnWorktime.Name = "iSumCol_OnWorktime";
            this.iSumCol_OnWorktime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSumCol_Lacktime.Checked = true;
            resources.ApplyResources(this.iSumCol_Lacktime, "iSumCol_Lacktime");
            this.iSumCol_Lacktime.CloseSubMenuOnClick = false;
            this.iSumCol_Lacktime.Id = 268;
            this.iSumCol_Lacktime.Name = "iSumCol_Lacktime";
            this.iSumCol_Lacktime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSumCol_Overtime.Checked = true;
            resources.ApplyResources(this.iSumCol_Overtime, "iSumCol_Overtime");
            this.iSumCol_Overtime.CloseSubMenuOnClick = false;
            this.iSumCol_Overtime.Id = 269;
            this.iSumCol_Overtime.Name = "iSumCol_Overtime";
            this.iSumCol_Overtime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iSumCol_RatioOvertime.Checked = true;
            resources.ApplyResources(this.iSumCol_RatioOvertime, "iSumCol_RatioOvertime");
            this.iSumCol_RatioOvertime.CloseSubMenuOnClick = false;
            this.iSumCol_RatioOvertime.Id = 270;
            this.iSumCol_RatioOvertime.Name = "iSumCol_RatioOvertime";
            this.iSumCol_RatioOvertime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.itxtEmployee.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.itxtEmployee.Appearance.Options.UseFont = true;
            this.itxtEmployee.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.itxtEmployee.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.itxtEmployee, "itxtEmployee");
            this.itxtEmployee.Edit = this.repositoryItemTextEditEmployee;
            this.itxtEmployee.Id = 287;
            this.itxtEmployee.Name = "itxtEmployee";
            resources.ApplyResources(this.repositoryItemTextEditEmployee, "repositoryItemTextEditEmployee");
            this.repositoryItemTextEditEmployee.Name = "repositoryItemTextEditEmployee";
            this.iMenuColumns_PersonReport.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_PersonReport.Appearance.Options.UseFont = true;
            this.iMenuColumns_PersonReport.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_PersonReport.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuColumns_PersonReport, "iMenuColumns_PersonReport");
            this.iMenuColumns_PersonReport.Id = 288;
            this.iMenuColumns_PersonReport.LargeImageIndex = 4;
            this.iMenuColumns_PersonReport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_Branch),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_EmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_RealEmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_EmployeeName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_Worktime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_RealWorktime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_Ratio),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_Absent),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_OutGC),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_OutCC),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_LateT),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_LateM),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_LeaveT),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_LeaveM),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_VacationTotal),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_Vacation0),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_Vacation1),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_Vacation2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_Vacation3),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_Vacation4),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_Vacation5),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_Vacation6),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_VacationQT),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_OvertimeTotal),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_OvertimePJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_OvertimeWJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNormalCol_OvertimeJJ)});
            this.iMenuColumns_PersonReport.Name = "iMenuColumns_PersonReport";
            this.iMenuColumns_PersonReport.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            this.iNormalCol_Branch.Checked = true;
            resources.ApplyResources(this.iNormalCol_Branch, "iNormalCol_Branch");
            this.iNormalCol_Branch.CloseSubMenuOnClick = false;
            this.iNormalCol_Branch.Id = 289;
            this.iNormalCol_Branch.Name = "iNormalCol_Branch";
            this.iNormalCol_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_EmployeeCode.Checked = true;
            resources.ApplyResources(this.iNormalCol_EmployeeCode, "iNormalCol_EmployeeCode");
            this.iNormalCol_EmployeeCode.CloseSubMenuOnClick = false;
            this.iNormalCol_EmployeeCode.Id = 290;
            this.iNormalCol_EmployeeCode.Name = "iNormalCol_EmployeeCode";
            this.iNormalCol_EmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            resources.ApplyResources(this.iNormalCol_RealEmployeeCode, "iNormalCol_RealEmployeeCode");
            this.iNormalCol_RealEmployeeCode.CloseSubMenuOnClick = false;
            this.iNormalCol_RealEmployeeCode.Id = 446;
            this.iNormalCol_RealEmployeeCode.Name = "iNormalCol_RealEmployeeCode";
            this.iNormalCol_RealEmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_EmployeeName.Checked = true;
            resources.ApplyResources(this.iNormalCol_EmployeeName, "iNormalCol_EmployeeName");
            this.iNormalCol_EmployeeName.CloseSubMenuOnClick = false;
            this.iNormalCol_EmployeeName.Id = 291;
            this.iNormalCol_EmployeeName.Name = "iNormalCol_EmployeeName";
            this.iNormalCol_EmployeeName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_Worktime.Checked = true;
            resources.ApplyResources(this.iNormalCol_Worktime, "iNormalCol_Worktime");
            this.iNormalCol_Worktime.CloseSubMenuOnClick = false;
            this.iNormalCol_Worktime.Id = 292;
            this.iNormalCol_Worktime.Name = "iNormalCol_Worktime";
            this.iNormalCol_Worktime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_RealWorktime.Checked = true;
            resources.ApplyResources(this.iNormalCol_RealWorktime, "iNormalCol_RealWorktime");
            this.iNormalCol_RealWorktime.CloseSubMenuOnClick = false;
            this.iNormalCol_RealWorktime.Id = 293;
            this.iNormalCol_RealWorktime.Name = "iNormalCol_RealWorktime";
            this.iNormalCol_RealWorktime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_Ratio.Checked = true;
            resources.ApplyResources(this.iNormalCol_Ratio, "iNormalCol_Ratio");
            this.iNormalCol_Ratio.CloseSubMenuOnClick = false;
            this.iNormalCol_Ratio.Id = 294;
            this.iNormalCol_Ratio.Name = "iNormalCol_Ratio";
            this.iNormalCol_Ratio.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_Absent.Checked = true;
            resources.ApplyResources(this.iNormalCol_Absent, "iNormalCol_Absent");
            this.iNormalCol_Absent.CloseSubMenuOnClick = false;
            this.iNormalCol_Absent.Id = 295;
            this.iNormalCol_Absent.Name = "iNormalCol_Absent";
            this.iNormalCol_Absent.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_OutGC.Checked = true;
            resources.ApplyResources(this.iNormalCol_OutGC, "iNormalCol_OutGC");
            this.iNormalCol_OutGC.CloseSubMenuOnClick = false;
            this.iNormalCol_OutGC.Id = 296;
            this.iNormalCol_OutGC.Name = "iNormalCol_OutGC";
            this.iNormalCol_OutGC.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_OutCC.Checked = true;
            resources.ApplyResources(this.iNormalCol_OutCC, "iNormalCol_OutCC");
            this.iNormalCol_OutCC.CloseSubMenuOnClick = false;
            this.iNormalCol_OutCC.Id = 297;
            this.iNormalCol_OutCC.Name = "iNormalCol_OutCC";
            this.iNormalCol_OutCC.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_LateT.Checked = true;
            resources.ApplyResources(this.iNormalCol_LateT, "iNormalCol_LateT");
            this.iNormalCol_LateT.CloseSubMenuOnClick = false;
            this.iNormalCol_LateT.Id = 298;
            this.iNormalCol_LateT.Name = "iNormalCol_LateT";
            this.iNormalCol_LateT.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_LateM.Checked = true;
            resources.ApplyResources(this.iNormalCol_LateM, "iNormalCol_LateM");
            this.iNormalCol_LateM.CloseSubMenuOnClick = false;
            this.iNormalCol_LateM.Id = 299;
            this.iNormalCol_LateM.Name = "iNormalCol_LateM";
            this.iNormalCol_LateM.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_LeaveT.Checked = true;
            resources.ApplyResources(this.iNormalCol_LeaveT, "iNormalCol_LeaveT");
            this.iNormalCol_LeaveT.CloseSubMenuOnClick = false;
            this.iNormalCol_LeaveT.Id = 300;
            this.iNormalCol_LeaveT.Name = "iNormalCol_LeaveT";
            this.iNormalCol_LeaveT.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_LeaveM.Checked = true;
            resources.ApplyResources(this.iNormalCol_LeaveM, "iNormalCol_LeaveM");
            this.iNormalCol_LeaveM.CloseSubMenuOnClick = false;
            this.iNormalCol_LeaveM.Id = 301;
            this.iNormalCol_LeaveM.Name = "iNormalCol_LeaveM";
            this.iNormalCol_LeaveM.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_VacationTotal.Checked = true;
            resources.ApplyResources(this.iNormalCol_VacationTotal, "iNormalCol_VacationTotal");
            this.iNormalCol_VacationTotal.CloseSubMenuOnClick = false;
            this.iNormalCol_VacationTotal.Id = 302;
            this.iNormalCol_VacationTotal.Name = "iNormalCol_VacationTotal";
            this.iNormalCol_VacationTotal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_Vacation0.Checked = true;
            resources.ApplyResources(this.iNormalCol_Vacation0, "iNormalCol_Vacation0");
            this.iNormalCol_Vacation0.CloseSubMenuOnClick = false;
            this.iNormalCol_Vacation0.Id = 303;
            this.iNormalCol_Vacation0.Name = "iNormalCol_Vacation0";
            this.iNormalCol_Vacation0.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_Vacation1.Checked = true;
            resources.ApplyResources(this.iNormalCol_Vacation1, "iNormalCol_Vacation1");
            this.iNormalCol_Vacation1.CloseSubMenuOnClick = false;
            this.iNormalCol_Vacation1.Id = 304;
            this.iNormalCol_Vacation1.Name = "iNormalCol_Vacation1";
            this.iNormalCol_Vacation1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_Vacation2.Checked = true;
            resources.ApplyResources(this.iNormalCol_Vacation2, "iNormalCol_Vacation2");
            this.iNormalCol_Vacation2.CloseSubMenuOnClick = false;
            this.iNormalCol_Vacation2.Id = 305;
            this.iNormalCol_Vacation2.Name = "iNormalCol_Vacation2";
            this.iNormalCol_Vacation2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_Vacation3.Checked = true;
            resources.ApplyResources(this.iNormalCol_Vacation3, "iNormalCol_Vacation3");
            this.iNormalCol_Vacation3.CloseSubMenuOnClick = false;
            this.iNormalCol_Vacation3.Id = 306;
            this.iNormalCol_Vacation3.Name = "iNormalCol_Vacation3";
            this.iNormalCol_Vacation3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_Vacation4.Checked = true;
            resources.ApplyResources(this.iNormalCol_Vacation4, "iNormalCol_Vacation4");
            this.iNormalCol_Vacation4.CloseSubMenuOnClick = false;
            this.iNormalCol_Vacation4.Id = 307;
            this.iNormalCol_Vacation4.Name = "iNormalCol_Vacation4";
            this.iNormalCol_Vacation4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_Vacation5.Checked = true;
            resources.ApplyResources(this.iNormalCol_Vacation5, "iNormalCol_Vacation5");
            this.iNormalCol_Vacation5.CloseSubMenuOnClick = false;
            this.iNormalCol_Vacation5.Id = 308;
            this.iNormalCol_Vacation5.Name = "iNormalCol_Vacation5";
            this.iNormalCol_Vacation5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_Vacation6.Checked = true;
            resources.ApplyResources(this.iNormalCol_Vacation6, "iNormalCol_Vacation6");
            this.iNormalCol_Vacation6.CloseSubMenuOnClick = false;
            this.iNormalCol_Vacation6.Id = 309;
            this.iNormalCol_Vacation6.Name = "iNormalCol_Vacation6";
            this.iNormalCol_Vacation6.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_VacationQT.Checked = true;
            resources.ApplyResources(this.iNormalCol_VacationQT, "iNormalCol_VacationQT");
            this.iNormalCol_VacationQT.CloseSubMenuOnClick = false;
            this.iNormalCol_VacationQT.Id = 310;
            this.iNormalCol_VacationQT.Name = "iNormalCol_VacationQT";
            this.iNormalCol_VacationQT.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_OvertimeTotal.Checked = true;
            resources.ApplyResources(this.iNormalCol_OvertimeTotal, "iNormalCol_OvertimeTotal");
            this.iNormalCol_OvertimeTotal.CloseSubMenuOnClick = false;
            this.iNormalCol_OvertimeTotal.Id = 311;
            this.iNormalCol_OvertimeTotal.Name = "iNormalCol_OvertimeTotal";
            this.iNormalCol_OvertimeTotal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_OvertimePJ.Checked = true;
            resources.ApplyResources(this.iNormalCol_OvertimePJ, "iNormalCol_OvertimePJ");
            this.iNormalCol_OvertimePJ.CloseSubMenuOnClick = false;
            this.iNormalCol_OvertimePJ.Id = 312;
            this.iNormalCol_OvertimePJ.Name = "iNormalCol_OvertimePJ";
            this.iNormalCol_OvertimePJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_OvertimeWJ.Checked = true;
            resources.ApplyResources(this.iNormalCol_OvertimeWJ, "iNormalCol_OvertimeWJ");
            this.iNormalCol_OvertimeWJ.CloseSubMenuOnClick = false;
            this.iNormalCol_OvertimeWJ.Id = 313;
            this.iNormalCol_OvertimeWJ.Name = "iNormalCol_OvertimeWJ";
            this.iNormalCol_OvertimeWJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iNormalCol_OvertimeJJ.Checked = true;
            resources.ApplyResources(this.iNormalCol_OvertimeJJ, "iNormalCol_OvertimeJJ");
            this.iNormalCol_OvertimeJJ.CloseSubMenuOnClick = false;
            this.iNormalCol_OvertimeJJ.Id = 314;
            this.iNormalCol_OvertimeJJ.Name = "iNormalCol_OvertimeJJ";
            this.iNormalCol_OvertimeJJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iMenuColumns_Branch.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Branch.Appearance.Options.UseFont = true;
            this.iMenuColumns_Branch.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_Branch.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuColumns_Branch, "iMenuColumns_Branch");
            this.iMenuColumns_Branch.Id = 322;
            this.iMenuColumns_Branch.LargeImageIndex = 4;
            this.iMenuColumns_Branch.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Branch),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Numbers),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_OnWorktime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_RealWorktime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Ratio),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Official),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Trip),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Absent),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Late),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Leave),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_OnSignin),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_RealSignin),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_SumP),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_SumW),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_SumJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_SumTotal),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_VacationTotal),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Vacation0),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Vacation1),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Vacation2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Vacation3),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Vacation4),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Vacation5),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_Vacation6),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_VacationQT),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_OvertimeTotal),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_OvertimePJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_OvertimeWJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchCol_OvertimeJJ)});
            this.iMenuColumns_Branch.Name = "iMenuColumns_Branch";
            this.iMenuColumns_Branch.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            this.iBranchCol_Branch.Checked = true;
            resources.ApplyResources(this.iBranchCol_Branch, "iBranchCol_Branch");
            this.iBranchCol_Branch.CloseSubMenuOnClick = false;
            this.iBranchCol_Branch.Id = 323;
            this.iBranchCol_Branch.Name = "iBranchCol_Branch";
            this.iBranchCol_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_Numbers.Checked = true;
            resources.ApplyResources(this.iBranchCol_Numbers, "iBranchCol_Numbers");
            this.iBranchCol_Numbers.CloseSubMenuOnClick = false;
            this.iBranchCol_Numbers.Id = 324;
            this.iBranchCol_Numbers.Name = "iBranchCol_Numbers";
            this.iBranchCol_Numbers.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_OnWorktime.Checked = true;
            resources.ApplyResources(this.iBranchCol_OnWorktime, "iBranchCol_OnWorktime");
            this.iBranchCol_OnWorktime.CloseSubMenuOnClick = false;
            this.iBranchCol_OnWorktime.Id = 325;
            this.iBranchCol_OnWorktime.Name = "iBranchCol_OnWorktime";
            this.iBranchCol_OnWorktime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_RealWorktime.Checked = true;
            resources.ApplyResources(this.iBranchCol_RealWorktime, "iBranchCol_RealWorktime");
            this.iBranchCol_RealWorktime.CloseSubMenuOnClick = false;
            this.iBranchCol_RealWorktime.Id = 326;
            this.iBranchCol_RealWorktime.Name = "iBranchCol_RealWorktime";
            this.iBranchCol_RealWorktime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_Ratio.Checked = true;
            resources.ApplyResources(this.iBranchCol_Ratio, "iBranchCol_Ratio");
            this.iBranchCol_Ratio.CloseSubMenuOnClick = false;
            this.iBranchCol_Ratio.Id = 327;
            this.iBranchCol_Ratio.Name = "iBranchCol_Ratio";
            this.iBranchCol_Ratio.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_Official.Checked = true;
            resources.ApplyResources(this.iBranchCol_Official, "iBranchCol_Official");
            this.iBranchCol_Official.CloseSubMenuOnClick = false;
            this.iBranchCol_Official.Id = 328;
            this.iBranchCol_Official.Name = "iBranchCol_Official";
            this.iBranchCol_Official.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_Trip.Checked = true;
            resources.ApplyResources(this.iBranchCol_Trip, "iBranchCol_Trip");
            this.iBranchCol_Trip.CloseSubMenuOnClick = false;
            this.iBranchCol_Trip.Id = 329;
            this.iBranchCol_Trip.Name = "iBranchCol_Trip";
            this.iBranchCol_Trip.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_Absent.Checked = true;
            resources.ApplyResources(this.iBranchCol_Absent, "iBranchCol_Absent");
            this.iBranchCol_Absent.CloseSubMenuOnClick = false;
            this.iBranchCol_Absent.Id = 330;
            this.iBranchCol_Absent.Name = "iBranchCol_Absent";
            this.iBranchCol_Absent.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_Late.Checked = true;
            resources.ApplyResources(this.iBranchCol_Late, "iBranchCol_Late");
            this.iBranchCol_Late.CloseSubMenuOnClick = false;
            this.iBranchCol_Late.Id = 331;
            this.iBranchCol_Late.Name = "iBranchCol_Late";
            this.iBranchCol_Late.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_Leave.Checked = true;
            resources.ApplyResources(this.iBranchCol_Leave, "iBranchCol_Leave");
            this.iBranchCol_Leave.CloseSubMenuOnClick = false;
            this.iBranchCol_Leave.Id = 332;
            this.iBranchCol_Leave.Name = "iBranchCol_Leave";
            this.iBranchCol_Leave.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_OnSignin.Checked = true;
            resources.ApplyResources(this.iBranchCol_OnSignin, "iBranchCol_OnSignin");
            this.iBranchCol_OnSignin.CloseSubMenuOnClick = false;
            this.iBranchCol_OnSignin.Id = 333;
            this.iBranchCol_OnSignin.Name = "iBranchCol_OnSignin";
            this.iBranchCol_OnSignin.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_RealSignin.Checked = true;
            resources.ApplyResources(this.iBranchCol_RealSignin, "iBranchCol_RealSignin");
            this.iBranchCol_RealSignin.CloseSubMenuOnClick = false;
            this.iBranchCol_RealSignin.Id = 334;
            this.iBranchCol_RealSignin.Name = "iBranchCol_RealSignin";
            this.iBranchCol_RealSignin.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_SumP.Checked = true;
            resources.ApplyResources(this.iBranchCol_SumP, "iBranchCol_SumP");
            this.iBranchCol_SumP.CloseSubMenuOnClick = false;
            this.iBranchCol_SumP.Id = 335;
            this.iBranchCol_SumP.Name = "iBranchCol_SumP";
            this.iBranchCol_SumP.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_SumW.Checked = true;
            resources.ApplyResources(this.iBranchCol_SumW, "iBranchCol_SumW");
            this.iBranchCol_SumW.CloseSubMenuOnClick = false;
            this.iBranchCol_SumW.Id = 336;
            this.iBranchCol_SumW.Name = "iBranchCol_SumW";
            this.iBranchCol_SumW.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_SumJ.Checked = true;
            resources.ApplyResources(this.iBranchCol_SumJ, "iBranchCol_SumJ");
            this.iBranchCol_SumJ.CloseSubMenuOnClick = false;
            this.iBranchCol_SumJ.Id = 337;
            this.iBranchCol_SumJ.Name = "iBranchCol_SumJ";
            this.iBranchCol_SumJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_SumTotal.Checked = true;
            resources.ApplyResources(this.iBranchCol_SumTotal, "iBranchCol_SumTotal");
            this.iBranchCol_SumTotal.CloseSubMenuOnClick = false;
            this.iBranchCol_SumTotal.Id = 338;
            this.iBranchCol_SumTotal.Name = "iBranchCol_SumTotal";
            this.iBranchCol_SumTotal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_VacationTotal.Checked = true;
            resources.ApplyResources(this.iBranchCol_VacationTotal, "iBranchCol_VacationTotal");
            this.iBranchCol_VacationTotal.CloseSubMenuOnClick = false;
            this.iBranchCol_VacationTotal.Id = 339;
            this.iBranchCol_VacationTotal.Name = "iBranchCol_VacationTotal";
            this.iBranchCol_VacationTotal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            this.iBranchCol_Vacation0.Checked = true;
            resources.ApplyResources(this.iBranchCol_Vacation0, "iBranchCol_Vacation0");
            this.iBranchCol_Vacation0.CloseSubMenuOnClick = false;
            this.iBranchCol_Vacation0.Id = 340;
            this.iBranchCol_Vacation0.Name = "iBranchCol_Vacation0";
            this.iBranchCol_Vacation0.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
        }
    }
}

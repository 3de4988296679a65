/*
 * Sets up the report control's bar items (color pickers, filter and column check items,
 * report-type and export menus, branch tree popup, unit and year combos) and wires each to its
 * event handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;

using Brilator.KMS.MCA.Types;
using Brilator.KMS.Common;

using DevExpress.XtraTab;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.Data;

namespace Brilator.KMS.MCA.Report
{
    public partial class ReportManage : System.Windows.Forms.UserControl, ISubForm
    {
        /// <summary>
        /// Most color items share repositoryItemColorEdit, and both export items use
        /// Export_ItemClick; their Tag values, "HTML" or "XLS", are what set them apart.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportManage));
            this.iChangeColor_OfficialAway.Id = 66;
            this.iChangeColor_OfficialAway.Name = "iChangeColor_OfficialAway";
            this.iChangeColor_OfficialAway.EditValueChanged += new System.EventHandler(this.iChangeColor_OfficialAway_EditValueChanged);
            // 
            // iChangeColor_AskForLeave
            // 
            this.iChangeColor_AskForLeave.AutoHideEdit = false;
            resources.ApplyResources(this.iChangeColor_AskForLeave, "iChangeColor_AskForLeave");
            this.iChangeColor_AskForLeave.Edit = this.repositoryItemColorEdit;
            this.iChangeColor_AskForLeave.Id = 67;
            this.iChangeColor_AskForLeave.Name = "iChangeColor_AskForLeave";
            this.iChangeColor_AskForLeave.EditValueChanged += new System.EventHandler(this.iChangeColor_AskForLeave_EditValueChanged);
            // 
            // iChangeColor_NormalShift
            // 
            this.iChangeColor_NormalShift.AutoHideEdit = false;
            resources.ApplyResources(this.iChangeColor_NormalShift, "iChangeColor_NormalShift");
            this.iChangeColor_NormalShift.Edit = this.repositoryItemColorEdit;
            this.iChangeColor_NormalShift.Id = 69;
            this.iChangeColor_NormalShift.Name = "iChangeColor_NormalShift";
            this.iChangeColor_NormalShift.EditValueChanged += new System.EventHandler(this.iChangeColor_NormalShift_EditValueChanged);
            // 
            // iChangeColor_IntelligenceShift
            // 
            this.iChangeColor_IntelligenceShift.AutoHideEdit = false;
            resources.ApplyResources(this.iChangeColor_IntelligenceShift, "iChangeColor_IntelligenceShift");
            this.iChangeColor_IntelligenceShift.Edit = this.repositoryItemColorEdit;
            this.iChangeColor_IntelligenceShift.Id = 70;
            this.iChangeColor_IntelligenceShift.Name = "iChangeColor_IntelligenceShift";
            this.iChangeColor_IntelligenceShift.EditValueChanged += new System.EventHandler(this.iChangeColor_IntelligenceShift_EditValueChanged);
            // 
            // ichkFilter_IsGoodRecord
            // 
            resources.ApplyResources(this.ichkFilter_IsGoodRecord, "ichkFilter_IsGoodRecord");
            this.ichkFilter_IsGoodRecord.Checked = true;
            this.ichkFilter_IsGoodRecord.CloseSubMenuOnClick = false;
            this.ichkFilter_IsGoodRecord.Id = 72;
            this.ichkFilter_IsGoodRecord.Name = "ichkFilter_IsGoodRecord";
            this.ichkFilter_IsGoodRecord.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkFilter_IsGoodRecord_CheckedChanged);
            // 
            // ichkFilter_WorkLate
            // 
            resources.ApplyResources(this.ichkFilter_WorkLate, "ichkFilter_WorkLate");
            this.ichkFilter_WorkLate.Checked = true;
            this.ichkFilter_WorkLate.CloseSubMenuOnClick = false;
            this.ichkFilter_WorkLate.Id = 75;
            this.ichkFilter_WorkLate.Name = "ichkFilter_WorkLate";
            this.ichkFilter_WorkLate.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkFilter_CheckedChanged);
            // 
            // ichkFilter_LeaveEarly
            // 
            resources.ApplyResources(this.ichkFilter_LeaveEarly, "ichkFilter_LeaveEarly");
            this.ichkFilter_LeaveEarly.Checked = true;
            this.ichkFilter_LeaveEarly.CloseSubMenuOnClick = false;
            this.ichkFilter_LeaveEarly.Id = 76;
            this.ichkFilter_LeaveEarly.Name = "ichkFilter_LeaveEarly";
            this.ichkFilter_LeaveEarly.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkFilter_CheckedChanged);
            // 
            // ichkFilter_WorkOvertime
            // 
            resources.ApplyResources(this.ichkFilter_WorkOvertime, "ichkFilter_WorkOvertime");
            this.ichkFilter_WorkOvertime.Checked = true;
            this.ichkFilter_WorkOvertime.CloseSubMenuOnClick = false;
            this.ichkFilter_WorkOvertime.Id = 77;
            this.ichkFilter_WorkOvertime.Name = "ichkFilter_WorkOvertime";
            this.ichkFilter_WorkOvertime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkFilter_CheckedChanged);
            // 
            // ichkFilter_Out
            // 
            resources.ApplyResources(this.ichkFilter_Out, "ichkFilter_Out");
            this.ichkFilter_Out.Checked = true;
            this.ichkFilter_Out.CloseSubMenuOnClick = false;
            this.ichkFilter_Out.Id = 78;
            this.ichkFilter_Out.Name = "ichkFilter_Out";
            this.ichkFilter_Out.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkFilter_CheckedChanged);
            // 
            // ichkFilter_AskForLeave
            // 
            resources.ApplyResources(this.ichkFilter_AskForLeave, "ichkFilter_AskForLeave");
            this.ichkFilter_AskForLeave.Checked = true;
            this.ichkFilter_AskForLeave.CloseSubMenuOnClick = false;
            this.ichkFilter_AskForLeave.Id = 79;
            this.ichkFilter_AskForLeave.Name = "ichkFilter_AskForLeave";
            this.ichkFilter_AskForLeave.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkFilter_CheckedChanged);
            // 
            // ichkFilter_NormalShift
            // 
            resources.ApplyResources(this.ichkFilter_NormalShift, "ichkFilter_NormalShift");
            this.ichkFilter_NormalShift.Checked = true;
            this.ichkFilter_NormalShift.CloseSubMenuOnClick = false;
            this.ichkFilter_NormalShift.Id = 81;
            this.ichkFilter_NormalShift.Name = "ichkFilter_NormalShift";
            this.ichkFilter_NormalShift.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkFilter_NormalShift_CheckedChanged);
            // 
            // ichkFilter_IntelligenceShift
            // 
            resources.ApplyResources(this.ichkFilter_IntelligenceShift, "ichkFilter_IntelligenceShift");
            this.ichkFilter_IntelligenceShift.Checked = true;
            this.ichkFilter_IntelligenceShift.CloseSubMenuOnClick = false;
            this.ichkFilter_IntelligenceShift.Id = 82;
            this.ichkFilter_IntelligenceShift.Name = "ichkFilter_IntelligenceShift";
            this.ichkFilter_IntelligenceShift.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkFilter_IntelligenceShift_CheckedChanged);
            // 
            // iMenuReportType
            // 
            this.iMenuReportType.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuReportType.Appearance.Options.UseFont = true;
            this.iMenuReportType.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuReportType.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuReportType, "iMenuReportType");
            this.iMenuReportType.Id = 83;
            this.iMenuReportType.LargeImageIndex = 1;
            this.iMenuReportType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iPersonDailyReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPersonMonthlyReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPersonReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSumReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSigninReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBranchReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialAttendanceReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.iWorkOvertimeReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.iVacationReport),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None,false,this.iSalaryCalculateReport,false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None,false,this.iOvertimeMealReport,false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None,false,this.iBrchMonthReport,false),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbnormalReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPersonDailyReportEx)});
            this.iMenuReportType.Name = "iMenuReportType";
            this.iMenuReportType.Popup += new System.EventHandler(this.iMenuReportType_Popup);
            // 
            // iPersonDailyReport
            // 
            resources.ApplyResources(this.iPersonDailyReport, "iPersonDailyReport");
            this.iPersonDailyReport.Checked = true;
            this.iPersonDailyReport.CloseSubMenuOnClick = false;
            this.iPersonDailyReport.Id = 84;
            this.iPersonDailyReport.Name = "iPersonDailyReport";
            // 
            // iPersonMonthlyReport
            // 
            resources.ApplyResources(this.iPersonMonthlyReport, "iPersonMonthlyReport");
            this.iPersonMonthlyReport.Checked = true;
            this.iPersonMonthlyReport.CloseSubMenuOnClick = false;
            this.iPersonMonthlyReport.Id = 85;
            this.iPersonMonthlyReport.Name = "iPersonMonthlyReport";
            // 
            // iPersonReport
            // 
            resources.ApplyResources(this.iPersonReport, "iPersonReport");
            this.iPersonReport.Checked = true;
            this.iPersonReport.CloseSubMenuOnClick = false;
            this.iPersonReport.Id = 86;
            this.iPersonReport.Name = "iPersonReport";
            // 
            // iSumReport
            // 
            resources.ApplyResources(this.iSumReport, "iSumReport");
            this.iSumReport.CloseSubMenuOnClick = false;
            this.iSumReport.Id = 197;
            this.iSumReport.Name = "iSumReport";
            // 
            // iSigninReport
            // 
            resources.ApplyResources(this.iSigninReport, "iSigninReport");
            this.iSigninReport.CloseSubMenuOnClick = false;
            this.iSigninReport.Id = 198;
            this.iSigninReport.Name = "iSigninReport";
            // 
            // iBranchReport
            // 
            resources.ApplyResources(this.iBranchReport, "iBranchReport");
            this.iBranchReport.Checked = true;
            this.iBranchReport.CloseSubMenuOnClick = false;
            this.iBranchReport.Id = 87;
            this.iBranchReport.Name = "iBranchReport";
            // 
            // iSpecialAttendanceReport
            // 
            resources.ApplyResources(this.iSpecialAttendanceReport, "iSpecialAttendanceReport");
            this.iSpecialAttendanceReport.Checked = true;
            this.iSpecialAttendanceReport.CloseSubMenuOnClick = false;
            this.iSpecialAttendanceReport.Id = 88;
            this.iSpecialAttendanceReport.Name = "iSpecialAttendanceReport";
            // 
            // iWorkOvertimeReport
            // 
            resources.ApplyResources(this.iWorkOvertimeReport, "iWorkOvertimeReport");
            this.iWorkOvertimeReport.Checked = true;
            this.iWorkOvertimeReport.CloseSubMenuOnClick = false;
            this.iWorkOvertimeReport.Id = 89;
            this.iWorkOvertimeReport.Name = "iWorkOvertimeReport";
            // 
            // iVacationReport
            // 
            resources.ApplyResources(this.iVacationReport, "iVacationReport");
            this.iVacationReport.Checked = true;
            this.iVacationReport.CloseSubMenuOnClick = false;
            this.iVacationReport.Id = 257;
            this.iVacationReport.Name = "iVacationReport";
            // 
            // iSalaryCalculateReport
            // 
            resources.ApplyResources(this.iSalaryCalculateReport, "iSalaryCalculateReport");
            this.iSalaryCalculateReport.Checked = true;
            this.iSalaryCalculateReport.CloseSubMenuOnClick = false;
            this.iSalaryCalculateReport.Id = 357;
            this.iSalaryCalculateReport.Name = "iSalaryCalculateReport";
            // 
            // iOvertimeMealReport
            // 
            resources.ApplyResources(this.iOvertimeMealReport, "iOvertimeMealReport");
            this.iOvertimeMealReport.Checked = true;
            this.iOvertimeMealReport.CloseSubMenuOnClick = false;
            this.iOvertimeMealReport.Id = 358;
            this.iOvertimeMealReport.Name = "iOvertimeMealReport";
            // 
            // iBrchMonthReport
            // 
            resources.ApplyResources(this.iBrchMonthReport, "iBrchMonthReport");
            this.iBrchMonthReport.Checked = true;
            this.iBrchMonthReport.CloseSubMenuOnClick = false;
            this.iBrchMonthReport.Id = 416;
            this.iBrchMonthReport.Name = "iBrchMonthReport";
            // 
            // iAbnormalReport
            // 
            resources.ApplyResources(this.iAbnormalReport, "iAbnormalReport");
            this.iAbnormalReport.Checked = true;
            this.iAbnormalReport.CloseSubMenuOnClick = false;
            this.iAbnormalReport.Id = 418;
            this.iAbnormalReport.Name = "iAbnormalReport";
            // 
            // iPersonDailyReportEx
            // 
            resources.ApplyResources(this.iPersonDailyReportEx, "iPersonDailyReportEx");
            this.iPersonDailyReportEx.Checked = true;
            this.iPersonDailyReportEx.Id = 452;
            this.iPersonDailyReportEx.Name = "iPersonDailyReportEx";
            // 
            // iMenuColumns_persondaily
            // 
            this.iMenuColumns_persondaily.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_persondaily.Appearance.Options.UseFont = true;
            this.iMenuColumns_persondaily.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuColumns_persondaily.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuColumns_persondaily, "iMenuColumns_persondaily");
            this.iMenuColumns_persondaily.Id = 92;
            this.iMenuColumns_persondaily.LargeImageIndex = 4;
            this.iMenuColumns_persondaily.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_Branch),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_EmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_RealEmployeeCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_EmployeeName),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_Date),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_Shift),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_Card),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_WorkingHours),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_WorkLate),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_LeaveEarly),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_WorkOvertime),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_Out),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_AskForLeave),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_RestAdjustment),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkDisplay1_Absent)});
            this.iMenuColumns_persondaily.Name = "iMenuColumns_persondaily";
            this.iMenuColumns_persondaily.Popup += new System.EventHandler(this.iMenuColumns_Popup);
            // 
            // ichkDisplay1_Branch
            // 
            resources.ApplyResources(this.ichkDisplay1_Branch, "ichkDisplay1_Branch");
            this.ichkDisplay1_Branch.Checked = true;
            this.ichkDisplay1_Branch.CloseSubMenuOnClick = false;
            this.ichkDisplay1_Branch.Id = 93;
            this.ichkDisplay1_Branch.Name = "ichkDisplay1_Branch";
            this.ichkDisplay1_Branch.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_EmployeeCode
            // 
            resources.ApplyResources(this.ichkDisplay1_EmployeeCode, "ichkDisplay1_EmployeeCode");
            this.ichkDisplay1_EmployeeCode.Checked = true;
            this.ichkDisplay1_EmployeeCode.CloseSubMenuOnClick = false;
            this.ichkDisplay1_EmployeeCode.Id = 94;
            this.ichkDisplay1_EmployeeCode.Name = "ichkDisplay1_EmployeeCode";
            this.ichkDisplay1_EmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_RealEmployeeCode
            // 
            resources.ApplyResources(this.ichkDisplay1_RealEmployeeCode, "ichkDisplay1_RealEmployeeCode");
            this.ichkDisplay1_RealEmployeeCode.CloseSubMenuOnClick = false;
            this.ichkDisplay1_RealEmployeeCode.Id = 439;
            this.ichkDisplay1_RealEmployeeCode.Name = "ichkDisplay1_RealEmployeeCode";
            this.ichkDisplay1_RealEmployeeCode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_EmployeeName
            // 
            resources.ApplyResources(this.ichkDisplay1_EmployeeName, "ichkDisplay1_EmployeeName");
            this.ichkDisplay1_EmployeeName.Checked = true;
            this.ichkDisplay1_EmployeeName.CloseSubMenuOnClick = false;
            this.ichkDisplay1_EmployeeName.Id = 95;
            this.ichkDisplay1_EmployeeName.Name = "ichkDisplay1_EmployeeName";
            this.ichkDisplay1_EmployeeName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_Date
            // 
            resources.ApplyResources(this.ichkDisplay1_Date, "ichkDisplay1_Date");
            this.ichkDisplay1_Date.Checked = true;
            this.ichkDisplay1_Date.CloseSubMenuOnClick = false;
            this.ichkDisplay1_Date.Id = 96;
            this.ichkDisplay1_Date.Name = "ichkDisplay1_Date";
            this.ichkDisplay1_Date.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_Shift
            // 
            resources.ApplyResources(this.ichkDisplay1_Shift, "ichkDisplay1_Shift");
            this.ichkDisplay1_Shift.Checked = true;
            this.ichkDisplay1_Shift.CloseSubMenuOnClick = false;
            this.ichkDisplay1_Shift.Id = 97;
            this.ichkDisplay1_Shift.Name = "ichkDisplay1_Shift";
            this.ichkDisplay1_Shift.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_Card
            // 
            resources.ApplyResources(this.ichkDisplay1_Card, "ichkDisplay1_Card");
            this.ichkDisplay1_Card.Checked = true;
            this.ichkDisplay1_Card.CloseSubMenuOnClick = false;
            this.ichkDisplay1_Card.Id = 135;
            this.ichkDisplay1_Card.Name = "ichkDisplay1_Card";
            this.ichkDisplay1_Card.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_WorkingHours
            // 
            resources.ApplyResources(this.ichkDisplay1_WorkingHours, "ichkDisplay1_WorkingHours");
            this.ichkDisplay1_WorkingHours.Checked = true;
            this.ichkDisplay1_WorkingHours.CloseSubMenuOnClick = false;
            this.ichkDisplay1_WorkingHours.Id = 137;
            this.ichkDisplay1_WorkingHours.Name = "ichkDisplay1_WorkingHours";
            this.ichkDisplay1_WorkingHours.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_WorkLate
            // 
            resources.ApplyResources(this.ichkDisplay1_WorkLate, "ichkDisplay1_WorkLate");
            this.ichkDisplay1_WorkLate.Checked = true;
            this.ichkDisplay1_WorkLate.CloseSubMenuOnClick = false;
            this.ichkDisplay1_WorkLate.Id = 106;
            this.ichkDisplay1_WorkLate.Name = "ichkDisplay1_WorkLate";
            this.ichkDisplay1_WorkLate.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_LeaveEarly
            // 
            resources.ApplyResources(this.ichkDisplay1_LeaveEarly, "ichkDisplay1_LeaveEarly");
            this.ichkDisplay1_LeaveEarly.Checked = true;
            this.ichkDisplay1_LeaveEarly.CloseSubMenuOnClick = false;
            this.ichkDisplay1_LeaveEarly.Id = 107;
            this.ichkDisplay1_LeaveEarly.Name = "ichkDisplay1_LeaveEarly";
            this.ichkDisplay1_LeaveEarly.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_WorkOvertime
            // 
            resources.ApplyResources(this.ichkDisplay1_WorkOvertime, "ichkDisplay1_WorkOvertime");
            this.ichkDisplay1_WorkOvertime.Checked = true;
            this.ichkDisplay1_WorkOvertime.CloseSubMenuOnClick = false;
            this.ichkDisplay1_WorkOvertime.Id = 108;
            this.ichkDisplay1_WorkOvertime.Name = "ichkDisplay1_WorkOvertime";
            this.ichkDisplay1_WorkOvertime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_Out
            // 
            resources.ApplyResources(this.ichkDisplay1_Out, "ichkDisplay1_Out");
            this.ichkDisplay1_Out.Checked = true;
            this.ichkDisplay1_Out.CloseSubMenuOnClick = false;
            this.ichkDisplay1_Out.Id = 109;
            this.ichkDisplay1_Out.Name = "ichkDisplay1_Out";
            this.ichkDisplay1_Out.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_AskForLeave
            // 
            resources.ApplyResources(this.ichkDisplay1_AskForLeave, "ichkDisplay1_AskForLeave");
            this.ichkDisplay1_AskForLeave.Checked = true;
            this.ichkDisplay1_AskForLeave.CloseSubMenuOnClick = false;
            this.ichkDisplay1_AskForLeave.Id = 110;
            this.ichkDisplay1_AskForLeave.Name = "ichkDisplay1_AskForLeave";
            this.ichkDisplay1_AskForLeave.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_RestAdjustment
            // 
            resources.ApplyResources(this.ichkDisplay1_RestAdjustment, "ichkDisplay1_RestAdjustment");
            this.ichkDisplay1_RestAdjustment.Checked = true;
            this.ichkDisplay1_RestAdjustment.CloseSubMenuOnClick = false;
            this.ichkDisplay1_RestAdjustment.Id = 136;
            this.ichkDisplay1_RestAdjustment.Name = "ichkDisplay1_RestAdjustment";
            this.ichkDisplay1_RestAdjustment.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // ichkDisplay1_Absent
            // 
            resources.ApplyResources(this.ichkDisplay1_Absent, "ichkDisplay1_Absent");
            this.ichkDisplay1_Absent.Checked = true;
            this.ichkDisplay1_Absent.CloseSubMenuOnClick = false;
            this.ichkDisplay1_Absent.Id = 355;
            this.ichkDisplay1_Absent.Name = "ichkDisplay1_Absent";
            this.ichkDisplay1_Absent.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkDisplay1_CheckedChanged);
            // 
            // isltBranch
            // 
            this.isltBranch.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.isltBranch.Appearance.Options.UseFont = true;
            this.isltBranch.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.isltBranch.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.isltBranch, "isltBranch");
            this.isltBranch.Edit = this.repositoryItemPopupContainerEditBranch;
            this.isltBranch.Id = 115;
            this.isltBranch.Name = "isltBranch";
            // 
            // repositoryItemPopupContainerEditBranch
            // 
            resources.ApplyResources(this.repositoryItemPopupContainerEditBranch, "repositoryItemPopupContainerEditBranch");
            this.repositoryItemPopupContainerEditBranch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemPopupContainerEditBranch.Buttons")))),
            });
            this.repositoryItemPopupContainerEditBranch.Name = "repositoryItemPopupContainerEditBranch";
            this.repositoryItemPopupContainerEditBranch.PopupControl = this.popupContainerControlBranch;
            this.repositoryItemPopupContainerEditBranch.ShowPopupCloseButton = false;
            // 
            // popupContainerControlBranch
            // 
            this.popupContainerControlBranch.Controls.Add(this.tvBranch);
            resources.ApplyResources(this.popupContainerControlBranch, "popupContainerControlBranch");
            this.popupContainerControlBranch.Name = "popupContainerControlBranch";
            // 
            // tvBranch
            // 
            resources.ApplyResources(this.tvBranch, "tvBranch");
            this.tvBranch.Name = "tvBranch";
            this.tvBranch.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvBranch_NodeMouseDoubleClick);
            this.tvBranch.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBranch_AfterSelect);
            // 
            // iMenuChangeColor
            // 
            this.iMenuChangeColor.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuChangeColor.Appearance.Options.UseFont = true;
            this.iMenuChangeColor.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuChangeColor.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuChangeColor, "iMenuChangeColor");
            this.iMenuChangeColor.Id = 122;
            this.iMenuChangeColor.ImageIndex = 0;
            this.iMenuChangeColor.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iChangeColor_WorkLate),
            new DevExpress.XtraBars.LinkPersistInfo(this.iChangeColor_LeaveEarly),
            new DevExpress.XtraBars.LinkPersistInfo(this.iChangeColor_WorkOvertime),
            new DevExpress.XtraBars.LinkPersistInfo(this.iChangeColor_OfficialAway),
            new DevExpress.XtraBars.LinkPersistInfo(this.iChangeColor_AskForLeave),
            new DevExpress.XtraBars.LinkPersistInfo(this.iChangeColor_Break),
            new DevExpress.XtraBars.LinkPersistInfo(this.iChangeColor_Absent),
            new DevExpress.XtraBars.LinkPersistInfo(this.iChangeColor_NormalShift),
            new DevExpress.XtraBars.LinkPersistInfo(this.iChangeColor_IntelligenceShift)});
            this.iMenuChangeColor.Name = "iMenuChangeColor";
            // 
            // iChangeColor_Break
            // 
            this.iChangeColor_Break.AutoHideEdit = false;
            resources.ApplyResources(this.iChangeColor_Break, "iChangeColor_Break");
            this.iChangeColor_Break.Edit = this.repositoryItemColorEdit;
            this.iChangeColor_Break.Id = 161;
            this.iChangeColor_Break.Name = "iChangeColor_Break";
            this.iChangeColor_Break.EditValueChanged += new System.EventHandler(this.iChangeColor_break_EditValueChanged);
            // 
            // iChangeColor_Absent
            // 
            this.iChangeColor_Absent.AutoHideEdit = false;
            resources.ApplyResources(this.iChangeColor_Absent, "iChangeColor_Absent");
            this.iChangeColor_Absent.Edit = this.repositoryItemColorEdit1;
            this.iChangeColor_Absent.Id = 354;
            this.iChangeColor_Absent.Name = "iChangeColor_Absent";
            this.iChangeColor_Absent.EditValueChanged += new System.EventHandler(this.iChangeColor_Absent_EditValueChanged);
            // 
            // repositoryItemColorEdit1
            // 
            resources.ApplyResources(this.repositoryItemColorEdit1, "repositoryItemColorEdit1");
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons")))),
            });
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // iMenuFilter
            // 
            this.iMenuFilter.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuFilter.Appearance.Options.UseFont = true;
            this.iMenuFilter.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuFilter.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuFilter, "iMenuFilter");
            this.iMenuFilter.Id = 123;
            this.iMenuFilter.ImageIndex = 1;
            this.iMenuFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkFilter_NormalShift),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkFilter_IntelligenceShift),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkFilter_IsGoodRecord, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkFilter_WorkLate),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkFilter_LeaveEarly),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkFilter_WorkOvertime),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkFilter_Out),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkFilter_AskForLeave),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkFilter_RestAdjustment),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkFilter_Absent)});
            this.iMenuFilter.Name = "iMenuFilter";
            // 
            // ichkFilter_RestAdjustment
            // 
            resources.ApplyResources(this.ichkFilter_RestAdjustment, "ichkFilter_RestAdjustment");
            this.ichkFilter_RestAdjustment.Checked = true;
            this.ichkFilter_RestAdjustment.CloseSubMenuOnClick = false;
            this.ichkFilter_RestAdjustment.Id = 138;
            this.ichkFilter_RestAdjustment.Name = "ichkFilter_RestAdjustment";
            this.ichkFilter_RestAdjustment.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkFilter_CheckedChanged);
            // 
            // ichkFilter_Absent
            // 
            resources.ApplyResources(this.ichkFilter_Absent, "ichkFilter_Absent");
            this.ichkFilter_Absent.Checked = true;
            this.ichkFilter_Absent.CloseSubMenuOnClick = false;
            this.ichkFilter_Absent.Id = 353;
            this.ichkFilter_Absent.Name = "ichkFilter_Absent";
            this.ichkFilter_Absent.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkFilter_CheckedChanged);
            // 
            // iExport
            // 
            this.iExport.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iExport.Appearance.Options.UseFont = true;
            this.iExport.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iExport.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iExport, "iExport");
            this.iExport.Id = 127;
            this.iExport.LargeImageIndex = 2;
            this.iExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iExportHTML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExportXLS)});
            this.iExport.Name = "iExport";
            // 
            // iExportHTML
            // 
            resources.ApplyResources(this.iExportHTML, "iExportHTML");
            this.iExportHTML.Id = 129;
            this.iExportHTML.Name = "iExportHTML";
            this.iExportHTML.Tag = "HTML";
            this.iExportHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Export_ItemClick);
            // 
            // iExportXLS
            // 
            resources.ApplyResources(this.iExportXLS, "iExportXLS");
            this.iExportXLS.Id = 130;
            this.iExportXLS.Name = "iExportXLS";
            this.iExportXLS.Tag = "XLS";
            this.iExportXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Export_ItemClick);
            // 
            // iReportUnit
            // 
            this.iReportUnit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iReportUnit.Appearance.Options.UseFont = true;
            this.iReportUnit.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iReportUnit.AppearanceDisabled.Options.UseFont = true;
            this.iReportUnit.Edit = this.repositoryItemComboBoxUnit;
            this.iReportUnit.EditValue = "";
            this.iReportUnit.Id = 133;
            this.iReportUnit.Name = "iReportUnit";
            resources.ApplyResources(this.iReportUnit, "iReportUnit");
            this.iReportUnit.EditValueChanged += new System.EventHandler(this.iReportUnit_EditValueChanged);
            // 
            // repositoryItemComboBoxUnit
            // 
            resources.ApplyResources(this.repositoryItemComboBoxUnit, "repositoryItemComboBoxUnit");
            this.repositoryItemComboBoxUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxUnit.Buttons")))),
            });
            this.repositoryItemComboBoxUnit.Name = "repositoryItemComboBoxUnit";
            this.repositoryItemComboBoxUnit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // iUnitCaption
            // 
            this.iUnitCaption.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iUnitCaption.Appearance.Options.UseFont = true;
            this.iUnitCaption.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iUnitCaption.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iUnitCaption, "iUnitCaption");
            this.iUnitCaption.Id = 134;
            this.iUnitCaption.Name = "iUnitCaption";
            this.iUnitCaption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // iYear
            // 
            this.iYear.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iYear.Appearance.Options.UseFont = true;
            this.iYear.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iYear.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iYear, "iYear");
            this.iYear.Edit = this.repositoryItemComboBoxYear;
            this.iYear.Id = 142;
            this.iYear.Name = "iYear";
            // 
            // repositoryItemComboBoxYear
            // 
            resources.ApplyResources(this.repositoryItemComboBoxYear, "repositoryItemComboBoxYear");
            this.repositoryItemComboBoxYear.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxYear.Buttons")))),
            });
            this.repositoryItemComboBoxYear.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBoxYear.Name = "repositoryItemComboBoxYear";
            // 
            // iMenuChangeColor2
            // 
            this.iMenuChangeColor2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuChangeColor2.Appearance.Options.UseFont = true;
            this.iMenuChangeColor2.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuChangeColor2.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuChangeColor2, "iMenuChangeColor2");
            this.iMenuChangeColor2.Id = 143;
            this.iMenuChangeColor2.ImageIndex = 0;
            this.iMenuChangeColor2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iColor_SJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iColor_BJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iColor_NJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iColor_CJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iColor_HJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iColor_SG),
            new DevExpress.XtraBars.LinkPersistInfo(this.iColor_TQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iColor_DXBJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iColor_GC),
            new DevExpress.XtraBars.LinkPersistInfo(this.iColor_CC)});
            this.iMenuChangeColor2.Name = "iMenuChangeColor2";
            // 
            // iColor_SJ
            // 
            this.iColor_SJ.AutoHideEdit = false;
            resources.ApplyResources(this.iColor_SJ, "iColor_SJ");
            this.iColor_SJ.Edit = this.repositoryItemColorEdit;
            this.iColor_SJ.Id = 144;
            this.iColor_SJ.Name = "iColor_SJ";
            this.iColor_SJ.EditValueChanged += new System.EventHandler(this.iChangeColor_Special_EditValueChanged);
            // 
            // iColor_BJ
            // 
            this.iColor_BJ.AutoHideEdit = false;
            resources.ApplyResources(this.iColor_BJ, "iColor_BJ");
            this.iColor_BJ.Edit = this.repositoryItemColorEdit;
            this.iColor_BJ.Id = 250;
            this.iColor_BJ.Name = "iColor_BJ";
            this.iColor_BJ.EditValueChanged += new System.EventHandler(this.iChangeColor_Special_EditValueChanged);
            // 
            // iColor_NJ
            // 
            this.iColor_NJ.AutoHideEdit = false;
            resources.ApplyResources(this.iColor_NJ, "iColor_NJ");
            this.iColor_NJ.Edit = this.repositoryItemColorEdit;
            this.iColor_NJ.Id = 146;
            this.iColor_NJ.Name = "iColor_NJ";
            this.iColor_NJ.EditValueChanged += new System.EventHandler(this.iChangeColor_Special_EditValueChanged);
            // 
            // iColor_CJ
            // 
            this.iColor_CJ.AutoHideEdit = false;
            resources.ApplyResources(this.iColor_CJ, "iColor_CJ");
            this.iColor_CJ.Edit = this.repositoryItemColorEdit;
            this.iColor_CJ.Id = 147;
            this.iColor_CJ.Name = "iColor_CJ";
            this.iColor_CJ.EditValueChanged += new System.EventHandler(this.iChangeColor_Special_EditValueChanged);
            // 
            // iColor_HJ
            // 
            this.iColor_HJ.AutoHideEdit = false;
            resources.ApplyResources(this.iColor_HJ, "iColor_HJ");
            this.iColor_HJ.Edit = this.repositoryItemColorEdit;
            this.iColor_HJ.Id = 148;
            this.iColor_HJ.Name = "iColor_HJ";
            this.iColor_HJ.EditValueChanged += new System.EventHandler(this.iChangeColor_Special_EditValueChanged);
            // 
            // iColor_SG
            // 
            this.iColor_SG.AutoHideEdit = false;
            resources.ApplyResources(this.iColor_SG, "iColor_SG");
            this.iColor_SG.Edit = this.repositoryItemColorEdit;
            this.iColor_SG.Id = 150;
            this.iColor_SG.Name = "iColor_SG";
            this.iColor_SG.EditValueChanged += new System.EventHandler(this.iChangeColor_Special_EditValueChanged);
            // 
            // iColor_TQ
            // 
            this.iColor_TQ.AutoHideEdit = false;
            resources.ApplyResources(this.iColor_TQ, "iColor_TQ");
            this.iColor_TQ.Edit = this.repositoryItemColorEdit;
            this.iColor_TQ.Id = 149;
            this.iColor_TQ.Name = "iColor_TQ";
            this.iColor_TQ.EditValueChanged += new System.EventHandler(this.iChangeColor_Special_EditValueChanged);
            // 
            // iColor_DXBJ
            // 
            this.iColor_DXBJ.AutoHideEdit = false;
            resources.ApplyResources(this.iColor_DXBJ, "iColor_DXBJ");
            this.iColor_DXBJ.Edit = this.repositoryItemColorEdit;
            this.iColor_DXBJ.Id = 235;
            this.iColor_DXBJ.Name = "iColor_DXBJ";
            this.iColor_DXBJ.EditValueChanged += new System.EventHandler(this.iChangeColor_Special_EditValueChanged);
            // 
            // iColor_GC
            // 
            this.iColor_GC.AutoHideEdit = false;
            resources.ApplyResources(this.iColor_GC, "iColor_GC");
            this.iColor_GC.Edit = this.repositoryItemColorEdit;
            this.iColor_GC.Id = 236;
            this.iColor_GC.Name = "iColor_GC";
            this.iColor_GC.EditValueChanged += new System.EventHandler(this.iChangeColor_Special_EditValueChanged);
            // 
            // iColor_CC
            // 
            this.iColor_CC.AutoHideEdit = false;
            resources.ApplyResources(this.iColor_CC, "iColor_CC");
            this.iColor_CC.Edit = this.repositoryItemColorEdit;
            this.iColor_CC.Id = 237;
            this.iColor_CC.Name = "iColor_CC";
            this.iColor_CC.EditValueChanged += new System.EventHandler(this.iChangeColor_Special_EditValueChanged);
            // 
            // iMenuFilter2
            // 
            this.iMenuFilter2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuFilter2.Appearance.Options.UseFont = true;
            this.iMenuFilter2.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.iMenuFilter2.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.iMenuFilter2, "iMenuFilter2");
            this.iMenuFilter2.Id = 152;
            this.iMenuFilter2.ImageIndex = 1;
            this.iMenuFilter2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialFilterSJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialFilterBJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialFilterNJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialFilterCJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialFilterHJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialFilterSG),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialFilterTQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialFilterDXBJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialFilterGC),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpecialFilterCC)});
            this.iMenuFilter2.Name = "iMenuFilter2";
            // 
            // iSpecialFilterSJ
            // 
            resources.ApplyResources(this.iSpecialFilterSJ, "iSpecialFilterSJ");
            this.iSpecialFilterSJ.Checked = true;
            this.iSpecialFilterSJ.CloseSubMenuOnClick = false;
            this.iSpecialFilterSJ.Id = 240;
            this.iSpecialFilterSJ.Name = "iSpecialFilterSJ";
            this.iSpecialFilterSJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iSpecialFilter_CheckedChanged);
            // 
            // iSpecialFilterBJ
            // 
            resources.ApplyResources(this.iSpecialFilterBJ, "iSpecialFilterBJ");
            this.iSpecialFilterBJ.Checked = true;
            this.iSpecialFilterBJ.CloseSubMenuOnClick = false;
            this.iSpecialFilterBJ.Id = 241;
            this.iSpecialFilterBJ.Name = "iSpecialFilterBJ";
            this.iSpecialFilterBJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iSpecialFilter_CheckedChanged);
            // 
            // iSpecialFilterNJ
            // 
            resources.ApplyResources(this.iSpecialFilterNJ, "iSpecialFilterNJ");
            this.iSpecialFilterNJ.Checked = true;
            this.iSpecialFilterNJ.CloseSubMenuOnClick = false;
            this.iSpecialFilterNJ.Id = 242;
            this.iSpecialFilterNJ.Name = "iSpecialFilterNJ";
            this.iSpecialFilterNJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iSpecialFilter_CheckedChanged);
            // 
            // iSpecialFilterCJ
            // 
            resources.ApplyResources(this.iSpecialFilterCJ, "iSpecialFilterCJ");
            this.iSpecialFilterCJ.Checked = true;
            this.iSpecialFilterCJ.CloseSubMenuOnClick = false;
            this.iSpecialFilterCJ.Id = 243;
            this.iSpecialFilterCJ.Name = "iSpecialFilterCJ";
            this.iSpecialFilterCJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iSpecialFilter_CheckedChanged);
            // 
            // iSpecialFilterHJ
            // 
            resources.ApplyResources(this.iSpecialFilterHJ, "iSpecialFilterHJ");
            this.iSpecialFilterHJ.Checked = true;
            this.iSpecialFilterHJ.CloseSubMenuOnClick = false;
            this.iSpecialFilterHJ.Id = 244;
            this.iSpecialFilterHJ.Name = "iSpecialFilterHJ";
            this.iSpecialFilterHJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iSpecialFilter_CheckedChanged);
            // 
            // iSpecialFilterSG
            // 
            resources.ApplyResources(this.iSpecialFilterSG, "iSpecialFilterSG");
            this.iSpecialFilterSG.Checked = true;
            this.iSpecialFilterSG.CloseSubMenuOnClick = false;
            this.iSpecialFilterSG.Id = 246;
            this.iSpecialFilterSG.Name = "iSpecialFilterSG";
            this.iSpecialFilterSG.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iSpecialFilter_CheckedChanged);
            // 
            // iSpecialFilterTQ
            // 
            resources.ApplyResources(this.iSpecialFilterTQ, "iSpecialFilterTQ");
            this.iSpecialFilterTQ.Checked = true;
            this.iSpecialFilterTQ.CloseSubMenuOnClick = false;
            this.iSpecialFilterTQ.Id = 245;
            this.iSpecialFilterTQ.Name = "iSpecialFilterTQ";
            this.iSpecialFilterTQ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iSpecialFilter_CheckedChanged);
            // 
            // iSpecialFilterDXBJ
            // 
            resources.ApplyResources(this.iSpecialFilterDXBJ, "iSpecialFilterDXBJ");
            this.iSpecialFilterDXBJ.Checked = true;
            this.iSpecialFilterDXBJ.CloseSubMenuOnClick = false;
            this.iSpecialFilterDXBJ.Id = 247;
            this.iSpecialFilterDXBJ.Name = "iSpecialFilterDXBJ";
            this.iSpecialFilterDXBJ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iSpecialFilter_CheckedChanged);
            // 
            // iSpecialFilterGC
            // 
            resources.ApplyResources(this.iSpecialFilterGC, "iSpecialFilterGC");
            this.iSpecialFilterGC.Checked = true;
            this.iSpecialFilterGC.CloseSubMenuOnClick = false;
            this.iSpecialFilterGC.Id = 238;
            this.iSpecialFilterGC.Name = "iSpecialFilterGC";
            this.iSpecialFilterGC.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iSpecialFilter_CheckedChanged);
            // 
            // iSpecialFilterCC
            // 
            resources.ApplyResources(this.iSpecialFilterCC, "iSpecialFilterCC");
            this.iSpecialFilterCC.Checked = true;
            this.iSpecialFilterCC.CloseSubMenuOnClick = false;
            this.iSpecialFilterCC.Id = 239;
            this.iSpecialFilterCC.Name = "iSpecialFilterCC";
            this.iSpecialFilterCC.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.iSpecialFilter_CheckedChanged);
        }
    }

}

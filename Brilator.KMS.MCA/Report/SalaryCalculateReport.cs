/*
 * Builds a monthly summary, one BrchMonthReport row per employee whose rules have IsCheck set,
 * shown and printed through an A4 landscape banded grid. CreateReportData walks each date of the
 * report range for each employee. It counts working and scheduled days first, then builds an
 * AttRetNormal only for dates inside a WORK or HOLIDAY shift span. From that day result it adds
 * trip allowance, leave of types 0 and 1, absence, lateness in bands, early leaves, overtime split
 * into trip, festival and weekend, and missed morning or afternoon punches. The lateness bands
 * come from the first three late levels of MainForm.AttRules_Current, and the length of a day
 * comes from its first basic-info entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;

using Brilator.KMS.Domain;
using Brilator.KMS.Types;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.MCA.Report.Business;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA.Report
{
    public class SalaryCalculateReport : BaseReport
    {
        public SalaryCalculateReport()
        {
            // InitializeControl must follow this call, because it hands gridControl1 to
            // _printControl and gridControl1 is created here.
            InitializeComponent();
            InitializeControl();
        }

        #region
        private void InitializeControl()
        {
            // The grid is the control that gets printed. The page is A4 landscape so that all
            // twenty columns fit across.
            this._printControl = gridControl1; 

            // The header text comes from ResPub.BranchMonthReport and the tips from ReportManage;
            // both are read once, at construction.
            this.ReportOptions.Header = ResPub.BranchMonthReport;
            this.ReportOptions.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportOptions.Landscape = true;
            this.ReportOptions.Tips = ReportManage.GetReportTips();
        }

        internal void LoadReportColumn(ReportProperty reportProperty)
        {
            // Applies the column settings to the banded view's columns, the twenty built in
            // InitializeComponent.
            SetReportColumn(reportProperty, advBandedGridView1.Columns);
            return;
        }
        #endregion

        /// <summary>
        /// Fills BrchMonthReport from _listAttInfo over ReportOptions.BeginDate to EndDate. A row
        /// with no qualifying day keeps zero in every count.
        /// </summary>
        protected override void CreateReportData()
        {
            // A null list still clears old rows, so an earlier result is never left on screen.
            if (_listAttInfo == null)
            {
                dsReportSource.BrchMonthReport.Clear();
                return;
            }
            // These locals are shared across employees and dates. Temp holds the length of a leave
            // record and is later overwritten by the overtime length of the same day.
            dsReport.BrchMonthReportRow row = null;
            bool bStartWork = false;
            // DayTime is set again on every day that reaches the leave and overtime steps, so a
            // value from an earlier day is never used.
            int DayTime = 0;
            double Temp = 0.0;
            dsReportSource.BrchMonthReport.Clear();
            dsReportSource.BrchMonthReport.BeginLoadData();
            AttRetNormal attRet;
            // Counts this employee's short lateness, 10 minutes or less in the second band. After
            // the date loop, only the part above 3 is added to LATERS_LEVEL1; for example, 5 such
            // lates add 2.
            int LateLevel1Num = 0;
            // The rules must hold at least three late levels, or this throws before any row is
            // filled. The levels are assumed to rise in order: level1 is below level2, and level2
            // is below level3.
            int lateLevel1 = MainForm.AttRules_Current.listLateLevel[0].LateTime;
            int lateLevel2 = MainForm.AttRules_Current.listLateLevel[1].LateTime;
            int lateLevel3 = MainForm.AttRules_Current.listLateLevel[2].LateTime;
            foreach (AttendInfo attInfo in _listAttInfo)
            {
                // Employees whose rules are not checked get no row.
                if (!attInfo.Rules.IsCheck)
                    continue;
                // Each employee that passes the IsCheck test gets exactly one row.
                row = dsReportSource.BrchMonthReport.NewBrchMonthReportRow();
                // The row is added before its fields are filled. BeginLoadData holds back
                // notifications and constraints until EndLoadData.
                dsReportSource.BrchMonthReport.AddBrchMonthReportRow(row);
                row.Branch = attInfo.BrchName;
                row.EMPLOYEECODE = attInfo.EmployeeCode;
                row.EMPLOYEENAME = attInfo.EmployeeName;
                row.RealEmployeeCode = attInfo.RealEmployeeCode;

                // Runs once per employee, before the date loop.
                SetWaitDialogCaption(attInfo.EmployeeName);
                // LateLevel1Num is reset for each employee, so the three-time allowance applies
                // per person over the whole period.
                LateLevel1Num = 0;
                // Each date from BeginDate to EndDate, both ends included, is visited once; if
                // BeginDate is after EndDate the row stays at zero for every count.
                for (DateTime CurDate = ReportOptions.BeginDate; CurDate <= ReportOptions.EndDate; CurDate = CurDate.AddDays(1))
                {
                    // A day counts toward TOTALDAYS when it is neither a weekend nor a festival,
                    // or when the shift scheduled for it has WeekendID or FestaID of 0, which
                    // makes it a working day. A day listed in DictAdd always counts.
                    if ((!MainForm.AttRules_Current.IsWeekend(CurDate) || (attInfo.DictShiftRet.ContainsKey(CurDate) &&
                        ((ShiftInfoBase)(attInfo.DictShiftRet[CurDate].Shift)).WeekendID == 0)) &&
                        (!MainForm.AttRules_Current.IsFesta(CurDate) || (attInfo.DictShiftRet.ContainsKey(CurDate) &&
                        ((ShiftInfoBase)(attInfo.DictShiftRet[CurDate].Shift)).FestaID == 0)) ||
                        (attInfo.DictAdd != null && attInfo.DictAdd.ContainsKey(CurDate)))
                    {
                        // For example, a weekend date whose scheduled shift has WeekendID 0
                        // counts, and so does any date in DictAdd. A festival date whose shift has
                        // a nonzero FestaID, or that has no shift result at all, does not count
                        // unless it is in DictAdd.
                        row.TOTALDAYS += 1;
                        // SHOULDDAYS counts only the counted days whose scheduled shift had
                        // already begun on that date, plus DictAdd days. So it never exceeds
                        // TOTALDAYS.
                        if ((attInfo.DictShiftRet.ContainsKey(CurDate) &&
                            !(attInfo.DictShiftRet[CurDate].Shift is ShiftInfo && ((ShiftInfo)(attInfo.DictShiftRet[CurDate].Shift)).BeginDate > CurDate))
                            || (attInfo.DictAdd != null && attInfo.DictAdd.ContainsKey(CurDate)))
                        {
                            // For example, if a ShiftInfo begins on the 10th, dates 1 to 9 can
                            // raise TOTALDAYS but never SHOULDDAYS, unless they are in DictAdd.
                            row.SHOULDDAYS += 1;
                        }
                    }
                    // Days outside every WORK or HOLIDAY shift span are skipped for all the
                    // remaining counts. They can still raise TOTALDAYS and SHOULDDAYS above,
                    // because that step runs first.
                    bStartWork = false;
                    // The scan stops at the first WORK or HOLIDAY span that covers the date.
                    // Shifts of any other type never let a day through.
                    foreach (ArrangeShift tagShift in attInfo.ListShift)
                    {
                        if (tagShift.Shift.ShiftType == SHIFT_TYPE.WORK||tagShift.Shift.ShiftType==SHIFT_TYPE.HOLIDAY)
                        {
                            // Both ends of the span are included in the test.
                            if (tagShift.ShiftBeginTime <= CurDate && tagShift.ShiftEndTime >= CurDate)
                            {
                                bStartWork = true;
                                break;
                            }
                        }
                    }
                    if (!bStartWork)
                        continue;
                    // A new day result is built for each date that passed the shift-span test.
                    attRet = new AttRetNormal(attInfo, CurDate);
                    // A nonzero result from CalculateDayRet drops the whole day, so it adds no
                    // leave, absence, lateness, overtime, trip or missed-punch count.
                    if (attRet.CalculateDayRet() != 0)
                        continue;
                    
                    // DayTime is the minutes in one working day. It is passed to every
                    // GetTimeByUnit call below, so it must be set before them. For example, a
                    // DayHour of 8 gives 480.
                    if (MainForm.AttRules_Current.listBasicInfo[0].DayPattern == DAYPATTERN.TIME)
                        DayTime = attRet.OnWorkTime;
                    else
                        DayTime = MainForm.AttRules_Current.listBasicInfo[0].DayHour * 60;

                    //计算出差补偿
                    if (attRet.TripRetInfo != null && attInfo.DictShiftRet.ContainsKey(CurDate))
                    {
                        // The casts to ShiftInfo need the scheduled shift to be a ShiftInfo. The
                        // test fails only when the date is both a festival and a weekend and the
                        // shift has FestaID 0 and WeekendID 0.
                        if (((ShiftInfo)(attInfo.DictShiftRet[CurDate].Shift)).FestaID != 0||
                            !MainForm.AttRules_Current.IsFesta(CurDate)||
                            ((ShiftInfo)(attInfo.DictShiftRet[CurDate].Shift)).WeekendID != 0 ||
                            !MainForm.AttRules_Current.IsWeekend(CurDate))
                        {
                            // Only the first trip period is looked at. A day-adjusted period earns
                            // the allowance whatever its hours.
                            if (attRet.TripRetInfo.ListPrd[0].IsDayAdjust)
                            {
                                // The trip allowance rises by at most one per day.
                                row.MONEY_TRIP += 1;
                            }
                            else
                            {
                                DateTime EndTime = attRet.TripRetInfo.ListPrd[0].PeriodEnd;
                                // Only the hour parts are compared, so minutes are ignored. A
                                // period from 09:50 to 14:10 gives 14 - 9 = 5, which is not above
                                // 5, so no allowance is added.
                                if ((EndTime.Hour-attRet.TripRetInfo.ListPrd[0].PeriodBegin.Hour)>5)
                                    row.MONEY_TRIP += 1;
                            }
                        }
                    }
                    // Leave, absence, lateness and early leave are counted only when the date has
                    // a shift result or is in DictAdd. The overtime and missed-punch steps below
                    // run either way.
                    if (attInfo.DictShiftRet.ContainsKey(CurDate) || (attInfo.DictAdd != null && attInfo.DictAdd.ContainsKey(CurDate)))
                    { 
                        //计算事假、病假
                        if (attRet.VacationRetInfo!=null)
                        {
                            // Only records with VacaType 0 or 1 add anything here. Records with
                            // other types or a null type are passed over.
                            foreach (AttRetRest retRest in attRet.VacationRetInfo)
                            {
                                // Temp is recomputed for each leave record, so two records on one
                                // date are counted separately and can add more than one day
                                // together.
                                Temp = ReportUtils.GetTimeByUnit(retRest.RestTime, ReportUnit.Minute, DayTime);
                                // For example, with a threshold of 240, a Temp of 300 adds 1 to
                                // SJDAYS, while a Temp of 180 adds 0.5.
                                if (retRest.vacationRestType != null && retRest.vacationRestType.VacaType == 0)
                                {
                                    // A leave longer than the shift's half-day threshold counts as
                                    // a full day, and so does a day-adjusted one. Any shorter
                                    // leave counts as half a day. When the date has no scheduled
                                    // shift, the global AbsentHalfDay is used in place of
                                    // Absent2HalfDay.
                                    if (retRest.ListPrd[0].IsDayAdjust ||
                                        Temp > (!attInfo.DictShiftRet.ContainsKey(CurDate) ? MainForm.AttRules_Current.listBasicInfo[0].AbsentHalfDay :
                                        ((ShiftInfo)(attInfo.DictShiftRet[CurDate].Shift)).Absent2HalfDay))
                                        row.SJDAYS += 1;
                                    else
                                        row.SJDAYS += (double)0.5;
                                }
                                else if (retRest.vacationRestType != null && retRest.vacationRestType.VacaType == 1)
                                {
                                    // The same rule as type 0, but the days go to BJDAYS.
                                    if (retRest.ListPrd[0].IsDayAdjust ||
                                        Temp > (!attInfo.DictShiftRet.ContainsKey(CurDate) ? MainForm.AttRules_Current.listBasicInfo[0].AbsentHalfDay :
                                        ((ShiftInfo)(attInfo.DictShiftRet[CurDate].Shift)).Absent2HalfDay))
                                        row.BJDAYS += 1;
                                    else
                                        row.BJDAYS += (double)0.5;
                                }
                            }
                        }
                        //计算旷工
                        if (attRet.Absent != ABSENT_TYPE.NONE)
                        {
                            // An absence shorter than the half-day threshold adds nothing. From
                            // half-day up to, but not including, the full-day threshold it adds
                            // 0.5. At or above the full-day threshold it adds 1.
                            if (ReportUtils.GetTimeByUnit(attRet.LackTime, ReportUnit.Minute, DayTime) >=
                                (!attInfo.DictShiftRet.ContainsKey(CurDate) ? MainForm.AttRules_Current.listBasicInfo[0].AbsentHalfDay :
                                ((ShiftInfo)(attInfo.DictShiftRet[CurDate].Shift)).Absent2HalfDay))
                            {
                                // For example, with a half-day threshold of 240 and a full-day
                                // threshold of 480, a lack of 200 adds 0, a lack of 300 adds 0.5,
                                // and a lack of 480 adds 1.
                                if (ReportUtils.GetTimeByUnit(attRet.LackTime, ReportUnit.Minute, DayTime) <
                                    (!attInfo.DictShiftRet.ContainsKey(CurDate) ? MainForm.AttRules_Current.listBasicInfo[0].AbsentAllDay :
                                    ((ShiftInfo)(attInfo.DictShiftRet[CurDate].Shift)).Absent2Day))
                                    row.KGDAYS += (double)0.5;
                                else
                                    row.KGDAYS += 1;
                            }
                        }
                        else
                        {//绩效页面：迟到，严重迟到，旷工，早退
                            // Lateness and early leave are only looked at on days with no absence,
                            // so an absent day is never also counted as late.
                            if (attRet.LateInfo != null && attRet.LateInfo.LackTime > 0)
                            {
                                int iTime = attRet.LateInfo.LackTime;
                                // A lateness at or below lateLevel1 is not counted at all. Within
                                // the second band, a lateness of 10 minutes or less goes to
                                // LateLevel1Num rather than to LATERS_LEVEL1. Bands 4 and 5 are
                                // split by a fixed 60 minutes and do not use the rules.
                                if ((iTime > lateLevel1) && (iTime <= lateLevel2)) //第二级
                                {
                                    // For example, with late levels of 5, 15 and 30: a lateness of
                                    // 3 counts nowhere, 8 goes to LateLevel1Num, 12 to
                                    // LATERS_LEVEL1, 20 to LATERS_LEVEL2, 45 to LATERS_LEVEL3, and
                                    // 90 to LATERS_LEVEL4.
                                    if (iTime <= 10)//十分钟
                                        LateLevel1Num++;
                                    else
                                        row.LATERS_LEVEL1 += 1;
                                }
                                else if (iTime > lateLevel2 && iTime <= lateLevel3)//第三级
                                    row.LATERS_LEVEL2 += 1;
                                else if (iTime > lateLevel3 && iTime <= 60)//第四级
                                    row.LATERS_LEVEL3 += 1;
                                else if (iTime > 60)//第五级
                                    row.LATERS_LEVEL4 += 1;
                            }
                            // An early leave adds one per day, whatever its length.
                            if (attRet.LeaveInfo != null && attRet.LeaveInfo.LackTime > 0)
                                row.EARLY_TIMES += 1;
                        }
                    }

                    //计算加班，2小时至6小时计半天，6小时以上计一天；出差、节日、周末分别统计
                    if (attRet.Overtime > 0)
                    {
                        // Temp is overwritten here, so the leave value of the same day is no
                        // longer available after this point.
                        Temp = ReportUtils.GetTimeByUnit(attRet.Overtime, ReportUnit.Minute, DayTime);
                        // The order of the checks is trip, then festival, then weekend. Overtime
                        // on an ordinary day with no trip adds to no column.
                        if (attRet.TripRetInfo!=null)
                        {
                            // Temp is in minutes, which gives a half day for 120 to 359 minutes
                            // and a full day from 360. Overtime under 120 minutes adds nothing. A
                            // trip day is checked first, so trip overtime on a festival or weekend
                            // goes only to OVERTIMES_TRIP.
                            if (Temp >= 120 && Temp <360)
                                row.OVERTIMES_TRIP += 0.5;
                            else if (Temp >= 360)
                                row.OVERTIMES_TRIP += 1;
                        }
                        else if (MainForm.AttRules_Current.IsFesta(CurDate))
                        {
                            // The same bands as for trips: for example, 150 minutes adds 0.5 to
                            // OVERTIMES_FESDAYS.
                            if (Temp >= 120 && Temp < 360)
                                row.OVERTIMES_FESDAYS += 0.5;
                            else if (Temp >= 360)
                                row.OVERTIMES_FESDAYS += 1;
                        }
                        else if (MainForm.AttRules_Current.IsWeekend(CurDate))
                        {
                            // Reached only when the date is not a festival. For example, 400
                            // minutes adds 1 to OVERTIMES_WEEKDAY.
                            if (Temp >= 120 && Temp < 360)
                                row.OVERTIMES_WEEKDAY += 0.5;
                            else if (Temp >= 360)
                                row.OVERTIMES_WEEKDAY += 1;
                        }                            
                    }
                    // A missed punch adds at most one per day, to either the morning or the
                    // afternoon count.
                    if (attRet.ForgetRetInfo != null)
                    {
                        // A missed punch whose first period begins before 12:00 counts as a
                        // morning miss, and one at or after noon counts as an afternoon miss. Only
                        // ListPrd[0] is looked at.
                        if (attRet.ForgetRetInfo.ListPrd[0].PeriodBegin.Hour < 12)
                            row.BEFOR_FORGET += 1;
                        else
                            row.AFTER_FORGET += 1;
                    }                       
                }

                //十分钟以内的迟到超过三次的部分计入一级迟到
                if (LateLevel1Num > 3)
                    row.LATERS_LEVEL1 = row.LATERS_LEVEL1 + (LateLevel1Num - 3);
            }
            // This ends the load begun before the employee loop. The early return for a null list
            // never calls BeginLoadData, so it has no matching call here.
            dsReportSource.BrchMonthReport.EndLoadData();
        }

        #region
        /// <summary>
        /// Only the stored unit changes here, and the data is not rebuilt. Setting the same unit
        /// again does nothing.
        /// </summary>
        public override void ChangeUnit(ReportUnit unit)
        {
            // Only a different unit is stored; passing the current unit leaves everything as it
            // is.
            if (this.Unit != unit)
            {             
                this.Unit = unit;
                return;
            }
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container when the control is disposed, then lets the base class
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryCalculateReport));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBranch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEMPLOYEECODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRealEmployeeCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEMPLOYEENAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTOTALDAYS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSHOULDDAYS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOVERTIMES_WEEKDAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOVERTIMES_FESDAYS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOVERTIMES_TRIP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMONEY_TRIP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBJDAYS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSJDAYS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKGDAYS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAFTER_FORGET = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBEFOR_FORGET = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLATERS_LEVEL1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLATERS_LEVEL2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLATERS_LEVEL3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLATERS_LEVEL4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEARLY_TIMES = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.DataSource = this.dsReportSource;
            this.gridControl1.MainView = this.advBandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridView1.ColumnPanelRowHeight = 50;
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBranch,
            this.colEMPLOYEECODE,
            this.colRealEmployeeCode,
            this.colEMPLOYEENAME,
            this.colTOTALDAYS,
            this.colSHOULDDAYS,
            this.colOVERTIMES_WEEKDAY,
            this.colOVERTIMES_FESDAYS,
            this.colOVERTIMES_TRIP,
            this.colMONEY_TRIP,
            this.colBJDAYS,
            this.colSJDAYS,
            this.colKGDAYS,
            this.colAFTER_FORGET,
            this.colBEFOR_FORGET,
            this.colLATERS_LEVEL1,
            this.colLATERS_LEVEL2,
            this.colLATERS_LEVEL3,
            this.colLATERS_LEVEL4,
            this.colEARLY_TIMES});
            this.advBandedGridView1.GridControl = this.gridControl1;
            this.advBandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("advBandedGridView1.GroupSummary"))), resources.GetString("advBandedGridView1.GroupSummary1"), null, resources.GetString("advBandedGridView1.GroupSummary2"))});
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsBehavior.Editable = false;
            this.advBandedGridView1.OptionsLayout.StoreAllOptions = true;
            this.advBandedGridView1.OptionsLayout.StoreAppearance = true;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.Columns.Add(this.colBranch);
            this.gridBand1.Columns.Add(this.colEMPLOYEECODE);
            this.gridBand1.Columns.Add(this.colRealEmployeeCode);
            this.gridBand1.Columns.Add(this.colEMPLOYEENAME);
            this.gridBand1.Columns.Add(this.colTOTALDAYS);
            this.gridBand1.Columns.Add(this.colSHOULDDAYS);
            this.gridBand1.Columns.Add(this.colOVERTIMES_WEEKDAY);
            this.gridBand1.Columns.Add(this.colOVERTIMES_FESDAYS);
            this.gridBand1.Columns.Add(this.colOVERTIMES_TRIP);
            this.gridBand1.Columns.Add(this.colMONEY_TRIP);
            this.gridBand1.Columns.Add(this.colBJDAYS);
            this.gridBand1.Columns.Add(this.colSJDAYS);
            this.gridBand1.Columns.Add(this.colKGDAYS);
            this.gridBand1.Columns.Add(this.colAFTER_FORGET);
            this.gridBand1.Columns.Add(this.colBEFOR_FORGET);
            this.gridBand1.Columns.Add(this.colLATERS_LEVEL1);
            this.gridBand1.Columns.Add(this.colLATERS_LEVEL2);
            this.gridBand1.Columns.Add(this.colLATERS_LEVEL3);
            this.gridBand1.Columns.Add(this.colLATERS_LEVEL4);
            this.gridBand1.Columns.Add(this.colEARLY_TIMES);
            // 
            // colBranch
            // 
            this.colBranch.AppearanceHeader.Options.UseTextOptions = true;
            this.colBranch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBranch, "colBranch");
            this.colBranch.FieldName = "Branch";
            this.colBranch.Name = "colBranch";
            // 
            // colEMPLOYEECODE
            // 
            this.colEMPLOYEECODE.AppearanceHeader.Options.UseTextOptions = true;
            this.colEMPLOYEECODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colEMPLOYEECODE, "colEMPLOYEECODE");
            this.colEMPLOYEECODE.FieldName = "EMPLOYEECODE";
            this.colEMPLOYEECODE.Name = "colEMPLOYEECODE";
            // 
            // colRealEmployeeCode
            // 
            resources.ApplyResources(this.colRealEmployeeCode, "colRealEmployeeCode");
            this.colRealEmployeeCode.FieldName = "RealEmployeeCode";
            this.colRealEmployeeCode.Name = "colRealEmployeeCode";
            // 
            // colEMPLOYEENAME
            // 
            this.colEMPLOYEENAME.AppearanceHeader.Options.UseTextOptions = true;
            this.colEMPLOYEENAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colEMPLOYEENAME, "colEMPLOYEENAME");
            this.colEMPLOYEENAME.FieldName = "EMPLOYEENAME";
            this.colEMPLOYEENAME.Name = "colEMPLOYEENAME";
            // 
            // colTOTALDAYS
            // 
            this.colTOTALDAYS.AppearanceHeader.Options.UseTextOptions = true;
            this.colTOTALDAYS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colTOTALDAYS, "colTOTALDAYS");
            this.colTOTALDAYS.FieldName = "TOTALDAYS";
            this.colTOTALDAYS.Name = "colTOTALDAYS";
            // 
            // colSHOULDDAYS
            // 
            this.colSHOULDDAYS.AppearanceHeader.Options.UseTextOptions = true;
            this.colSHOULDDAYS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colSHOULDDAYS, "colSHOULDDAYS");
            this.colSHOULDDAYS.FieldName = "SHOULDDAYS";
            this.colSHOULDDAYS.Name = "colSHOULDDAYS";
            // 
            // colOVERTIMES_WEEKDAY
            // 
            this.colOVERTIMES_WEEKDAY.AppearanceHeader.Options.UseTextOptions = true;
            this.colOVERTIMES_WEEKDAY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colOVERTIMES_WEEKDAY, "colOVERTIMES_WEEKDAY");
            this.colOVERTIMES_WEEKDAY.FieldName = "OVERTIMES_WEEKDAY";
            this.colOVERTIMES_WEEKDAY.Name = "colOVERTIMES_WEEKDAY";
            // 
            // colOVERTIMES_FESDAYS
            // 
            this.colOVERTIMES_FESDAYS.AppearanceHeader.Options.UseTextOptions = true;
            this.colOVERTIMES_FESDAYS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colOVERTIMES_FESDAYS, "colOVERTIMES_FESDAYS");
            this.colOVERTIMES_FESDAYS.FieldName = "OVERTIMES_FESDAYS";
            this.colOVERTIMES_FESDAYS.Name = "colOVERTIMES_FESDAYS";
            // 
            // colOVERTIMES_TRIP
            // 
            this.colOVERTIMES_TRIP.AppearanceHeader.Options.UseTextOptions = true;
            this.colOVERTIMES_TRIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colOVERTIMES_TRIP, "colOVERTIMES_TRIP");
            this.colOVERTIMES_TRIP.FieldName = "OVERTIMES_TRIP";
            this.colOVERTIMES_TRIP.Name = "colOVERTIMES_TRIP";
            // 
            // colMONEY_TRIP
            // 
            this.colMONEY_TRIP.AppearanceHeader.Options.UseTextOptions = true;
            this.colMONEY_TRIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colMONEY_TRIP, "colMONEY_TRIP");
            this.colMONEY_TRIP.FieldName = "MONEY_TRIP";
            this.colMONEY_TRIP.Name = "colMONEY_TRIP";
            // 
            // colBJDAYS
            // 
            this.colBJDAYS.AppearanceHeader.Options.UseTextOptions = true;
            this.colBJDAYS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBJDAYS, "colBJDAYS");
            this.colBJDAYS.FieldName = "BJDAYS";
            this.colBJDAYS.Name = "colBJDAYS";
            // 
            // colSJDAYS
            // 
            this.colSJDAYS.AppearanceHeader.Options.UseTextOptions = true;
            this.colSJDAYS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colSJDAYS, "colSJDAYS");
            this.colSJDAYS.FieldName = "SJDAYS";
            this.colSJDAYS.Name = "colSJDAYS";
            // 
            // colKGDAYS
            // 
            this.colKGDAYS.AppearanceHeader.Options.UseTextOptions = true;
            this.colKGDAYS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colKGDAYS, "colKGDAYS");
            this.colKGDAYS.FieldName = "KGDAYS";
            this.colKGDAYS.Name = "colKGDAYS";
            // 
            // colAFTER_FORGET
            // 
            this.colAFTER_FORGET.AppearanceHeader.Options.UseTextOptions = true;
            this.colAFTER_FORGET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colAFTER_FORGET, "colAFTER_FORGET");
            this.colAFTER_FORGET.FieldName = "AFTER_FORGET";
            this.colAFTER_FORGET.Name = "colAFTER_FORGET";
            // 
            // colBEFOR_FORGET
            // 
            this.colBEFOR_FORGET.AppearanceHeader.Options.UseTextOptions = true;
            this.colBEFOR_FORGET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBEFOR_FORGET, "colBEFOR_FORGET");
            this.colBEFOR_FORGET.FieldName = "BEFOR_FORGET";
            this.colBEFOR_FORGET.Name = "colBEFOR_FORGET";
            // 
            // colLATERS_LEVEL1
            // 
            this.colLATERS_LEVEL1.AppearanceHeader.Options.UseTextOptions = true;
            this.colLATERS_LEVEL1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLATERS_LEVEL1, "colLATERS_LEVEL1");
            this.colLATERS_LEVEL1.FieldName = "LATERS_LEVEL1";
            this.colLATERS_LEVEL1.Name = "colLATERS_LEVEL1";
            // 
            // colLATERS_LEVEL2
            // 
            this.colLATERS_LEVEL2.AppearanceHeader.Options.UseTextOptions = true;
            this.colLATERS_LEVEL2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLATERS_LEVEL2, "colLATERS_LEVEL2");
            this.colLATERS_LEVEL2.FieldName = "LATERS_LEVEL2";
            this.colLATERS_LEVEL2.Name = "colLATERS_LEVEL2";
            // 
            // colLATERS_LEVEL3
            // 
            this.colLATERS_LEVEL3.AppearanceHeader.Options.UseTextOptions = true;
            this.colLATERS_LEVEL3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLATERS_LEVEL3, "colLATERS_LEVEL3");
            this.colLATERS_LEVEL3.FieldName = "LATERS_LEVEL3";
            this.colLATERS_LEVEL3.Name = "colLATERS_LEVEL3";
            // 
            // colLATERS_LEVEL4
            // 
            this.colLATERS_LEVEL4.AppearanceHeader.Options.UseTextOptions = true;
            this.colLATERS_LEVEL4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLATERS_LEVEL4, "colLATERS_LEVEL4");
            this.colLATERS_LEVEL4.FieldName = "LATERS_LEVEL4";
            this.colLATERS_LEVEL4.Name = "colLATERS_LEVEL4";
            // 
            // colEARLY_TIMES
            // 
            this.colEARLY_TIMES.AppearanceHeader.Options.UseTextOptions = true;
            this.colEARLY_TIMES.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colEARLY_TIMES, "colEARLY_TIMES");
            this.colEARLY_TIMES.FieldName = "EARLY_TIMES";
            this.colEARLY_TIMES.Name = "colEARLY_TIMES";
            // 
            // SalaryCalculateReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "SalaryCalculateReport";
            ((System.ComponentModel.ISupportInitialize)(this.dsReportSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The column fields below must keep FieldNames that match the BrchMonthReport columns
        /// filled in CreateReportData.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBranch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEMPLOYEECODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEMPLOYEENAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTOTALDAYS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSHOULDDAYS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOVERTIMES_WEEKDAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOVERTIMES_FESDAYS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOVERTIMES_TRIP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMONEY_TRIP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBJDAYS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSJDAYS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKGDAYS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAFTER_FORGET;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBEFOR_FORGET;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLATERS_LEVEL1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLATERS_LEVEL2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLATERS_LEVEL3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLATERS_LEVEL4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEARLY_TIMES;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        /// <summary>
        /// Declared last but added third to the view and the band, so it shows after the employee
        /// code.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRealEmployeeCode;
        #endregion
    }
}

/*
 * Lays out each person's attendance as a month-style calendar in a seven-column DataTable, one
 * person after another. DoProcess fills outDT and records cell coordinates in the inherited lists
 * (infoHeadCells, colHeadCells, holidayCells, absentCells, earlyOutCells, lateInCells,
 * nonMergeRegions). getDayWeekIndex turns a date into a 1-based column that counts from the
 * configured first weekday. getWeekCounts uses it to find which week block a date falls in.
 * Together these two give the row and column of every date cell and punch-time cell.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 日历格式输出器
    /// </summary>
    public class RVDataFomatter3 : IFormatter
    {
        /// <summary>
        /// Values 0..6 run Monday first and are the indices WeekDayToString accepts; the header row
        /// maps records.WeekDayStart (1..7, Monday = 1) onto them.
        /// </summary>
        public enum WeekDay
        {
            周一 = 0,
            周二 = 1,
            周三 = 2,
            周四 = 3,
            周五 = 4,
            周六 = 5,
            周日 = 6,
        }

        /// <summary>
        /// Cleared at the start of each DoProcess; when true in long-time mode, date rows show a
        /// MultiMonthFormat date instead of the bare day number.
        /// </summary>
        private bool hasMultiMonths = false;

        #region IFormatter 成员

        /// <summary>
        /// 报表模式
        /// </summary>
        public ReportView View
        {
            get
            {
                return ReportView.ReportView3;
            }
        }

        /// <summary>
        /// 生成DataTable
        /// </summary>
        /// <param name="records"></param>
        public override void DoProcess(RecordCollection records)
        {
            hasMultiMonths = false;
            //  添加基本列
            for (int i = 0; i < 7; i++)
            {
                // There are always seven columns, one per weekday, all at MaxColumnWidth, so the
                // table width does not depend on the date range.
                outDT.Columns.Add(new DataColumn());
                outDT.Columns[i].Caption = "";
                colWidthList.Add(MaxColumnWidth);
            }

            //  基本变量
            int currentRow = 0;         //  当前输出DataTabel行
            // Offset of a row inside the current person's block; week blocks start at offset 4,
            // after the four header rows.
            int weekRow = 0;            //  当前周块相对行

            //  输出处理
            String formatString = this.ShowShortTime ? ShortTimeFormat : StandTimeFormat;

            // Each person gets a block of rows: offset 0 holds the labels, 1 holds code and name,
            // 2 is blank, 3 holds weekday names, then WeekCounts week blocks of 1 + 2 *
            // IntervalCounts rows each, and finally one separator row.
            foreach (KeyValuePair<Int32, PersonalRecord> recPair in records.Records)
            {
                weekRow = 0;
                DataRow dr = outDT.NewRow();
                // 表头
                outDT.Rows.Add(dr);

                dr = outDT.NewRow();
                // 学工号行
                outDT.Rows.Add(dr);

                dr = outDT.NewRow();
                // 星期栏
                outDT.Rows.Add(dr);


                // These writes index rows added just above, so the three Rows.Add calls must come
                // first.
                outDT.Rows[currentRow][1] = FaceInRes.StaffID;
                outDT.Rows[currentRow][2] = FaceInRes.StaffName;

                this.infoHeadCells.Add(new Cell(currentRow, 1));
                this.infoHeadCells.Add(new Cell(currentRow, 2));

                outDT.Rows[currentRow + 1][1] = recPair.Value.EmployeeCode;
                outDT.Rows[currentRow + 1][2] = recPair.Value.EmployeeName;

                this.colHeadCells.Add(new Cell(currentRow + 1, 1));
                this.colHeadCells.Add(new Cell(currentRow + 1, 2));

                // Worked example: with WeekDayStart 3 the indices are 2,3,4,5,6,0,1, giving
                // Wednesday through Tuesday, so Wednesday sits in column 0, as
                // getDayWeekIndex(...) - 1 also yields.
                outDT.Rows.Add(

                    WeekDayToString(records.WeekDayStart - 1),
                    WeekDayToString(records.WeekDayStart % 7),
                    WeekDayToString((records.WeekDayStart + 1) % 7),
                    WeekDayToString((records.WeekDayStart + 2) % 7),
                    WeekDayToString((records.WeekDayStart + 3) % 7),
                    WeekDayToString((records.WeekDayStart + 4) % 7),
                    WeekDayToString((records.WeekDayStart + 5) % 7));
                // The weekday row is at offset 3 because the three rows added before it occupy
                // offsets 0 to 2.
                this.infoHeadCells.Add(new Cell(currentRow + 3, 0));
                this.infoHeadCells.Add(new Cell(currentRow + 3, 1));
                this.infoHeadCells.Add(new Cell(currentRow + 3, 2));
                this.infoHeadCells.Add(new Cell(currentRow + 3, 3));
                this.infoHeadCells.Add(new Cell(currentRow + 3, 4));
                this.infoHeadCells.Add(new Cell(currentRow + 3, 5));
                this.infoHeadCells.Add(new Cell(currentRow + 3, 6));

                // Every week-block row is added up front so the indexed writes below land on rows
                // that already exist; with IntervalCounts 2 and WeekCounts 5 that is 25 rows.
                for (int i = 0; i < (1 + records.IntervalCounts * 2) * records.WeekCounts; ++i)
                {
                    outDT.Rows.Add(outDT.NewRow());
                }

                int calColIndex = 0;
                for (int i = 0; i <= (records.EndDate - records.StartDate).Days; ++i)
                {
                    // Row of the date line for day i. With IntervalCounts 2, a day in the second
                    // week gives 4 + 5 * 1 = 9.
                    weekRow = 4 + (2 * records.IntervalCounts + 1) * (getWeekCounts(records.StartDate, records.StartDate.AddDays(i), records.WeekDayStart) - 1);
                    calColIndex = getDayWeekIndex(records.StartDate.AddDays(i), records.WeekDayStart) - 1;
                    // The date row shows either a formatted date or just the day-of-month number.
                    if(hasMultiMonths && !ShowShortTime)
                    {
                        outDT.Rows[currentRow + weekRow][calColIndex] = records.StartDate.AddDays(i).ToString(MultiMonthFormat);
                    }
                    else
                    {
                        outDT.Rows[currentRow + weekRow][calColIndex] = records.StartDate.AddDays(i).Day;
                    }

                    // Each date cell is recorded in colHeadCells.
                    colHeadCells.Add(new Cell(currentRow + weekRow, calColIndex));
                }

                foreach (KeyValuePair<DateTime, CardTimePair> pair in recPair.Value.Cells)
                {
                    // The trailing + 1 skips the week's date row, so punch rows start directly
                    // below it.
                    weekRow = 4 + (2 * records.IntervalCounts + 1) * (getWeekCounts(records.StartDate, pair.Value.Date, records.WeekDayStart) - 1) + 1;

                    // Each interval takes two rows, CardTime1 then CardTime2. With IntervalCounts
                    // 2, interval 2 in week 1 gives 4 + 0 + 1 + 2 = 7, and its second card goes on
                    // row 8.
                    int calRowIndex = currentRow + weekRow + 2 * (pair.Value.CardTime1.IntervalIndex - 1);

                    if (calRowIndex < 0)
                    {// 错误数据不应该进入
                        continue;
                    }

                    // The column comes only from the weekday, so it matches the date written in
                    // the same column of the block's date row.
                    calColIndex = getDayWeekIndex(pair.Key.Date, records.WeekDayStart) - 1;
                    if (!pair.Value.CardTime1.InOutTime.Equals(IFormatter.NonExistsCardTime))
                    {
                        // The first argument is the day difference between the punch and the
                        // attendance date; for example, a punch on the following day gives 1.
                        outDT.Rows[calRowIndex][calColIndex] = IFormatter.FormatDateTime(pair.Value.CardTime1.InOutTime.DayOfYear - pair.Value.Date.DayOfYear, formatString, pair.Value.CardTime1.InOutTime);
                    }
                    else
                    {
                        // A card equal to NonExistsCardTime is written as an empty string.
                        outDT.Rows[calRowIndex][calColIndex] = "";
                    }
                    if (!pair.Value.CardTime2.InOutTime.Equals(IFormatter.NonExistsCardTime))
                    {
                        outDT.Rows[calRowIndex + 1][calColIndex] = IFormatter.FormatDateTime(pair.Value.CardTime2.InOutTime.DayOfYear - pair.Value.Date.DayOfYear, formatString, pair.Value.CardTime2.InOutTime);
                    }
                    else
                    {
                        outDT.Rows[calRowIndex + 1][calColIndex] = "";
                    }

                    // This cell is for the first-card row; both status switches below classify it.
                    Cell cell = new Cell(calRowIndex, calColIndex);
                    switch (pair.Value.CardTime1.DayStatus)
                    {
                        case DayState.WeekEnd:
                        case DayState.Holiday:
                            holidayCells.Add(cell);
                            break;
                        default:
                            break;
                    }
                    // Only the absent-like, early-out and late-in states record the cell; every
                    // other status leaves it unrecorded.
                    switch (pair.Value.CardTime1.Status)
                    {
                        case AttendanceStatus.Absent:
                        case AttendanceStatus.CardTaskAbsent:
                        case AttendanceStatus.CardTaskLate:
                            absentCells.Add(cell);
                            break;
                        case AttendanceStatus.EarlyOut:
                            earlyOutCells.Add(cell);
                            break;
                        case AttendanceStatus.LateIn:
                            lateInCells.Add(cell);
                            break;
                        case AttendanceStatus.CardTaskNormal:
                            break;
                        case AttendanceStatus.CardTaskEarlyOut:
                            break;
                        case AttendanceStatus.CardTaskOuted:
                            break;
                        default:
                            break;
                    }
                    // The second-card row is classified the same way, using CardTime2's states.
                    cell = new Cell(calRowIndex + 1, calColIndex);
                    switch (pair.Value.CardTime2.DayStatus)
                    {
                        case DayState.WeekEnd:
                        case DayState.Holiday:
                            holidayCells.Add(cell);
                            break;
                        default:
                            break;
                    }
                    switch (pair.Value.CardTime2.Status)
                    {
                        case AttendanceStatus.Absent:
                        case AttendanceStatus.CardTaskAbsent:
                        case AttendanceStatus.CardTaskLate:
                            absentCells.Add(cell);
                            break;
                        case AttendanceStatus.EarlyOut:
                            earlyOutCells.Add(cell);
                            break;
                        case AttendanceStatus.LateIn:
                            lateInCells.Add(cell);
                            break;
                        case AttendanceStatus.CardTaskNormal:
                            break;
                        case AttendanceStatus.CardTaskEarlyOut:
                            break;
                        case AttendanceStatus.CardTaskOuted:
                            break;
                        default:
                            break;
                    }

                    if (calRowIndex - currentRow - 4 != 0 || calRowIndex - currentRow - 4 != records.IntervalCounts * 2 * records.WeekCounts)
                    {
                        this.nonMergeRegions.Add(new Region(calRowIndex, calRowIndex + 1, 0, 7));
                    }
                    else if (calRowIndex - currentRow - 4 != records.IntervalCounts * 2 * records.WeekCounts)
                    {
                        this.nonMergeRegions.Add(new Region(calRowIndex, calRowIndex + 1, 0, calColIndex));
                    }
                    else
                    {
                        this.nonMergeRegions.Add(new Region(calRowIndex, calRowIndex + 1, calColIndex, 7));
                    }

                }
                // The offset is 4 header rows plus the week blocks plus 1, which makes currentRow
                // the index of the separator row added next. With IntervalCounts 2 and WeekCounts
                // 5 that is 30.
                currentRow += 4 + (1 + 2 * records.IntervalCounts) * records.WeekCounts + 1;
                dr = outDT.NewRow();
                // 分隔行
                outDT.Rows.Add(dr);
                this.nonMergeRegions.Add(new Region(currentRow - 1, currentRow - 2, 0, 6));
            }

        }
        #endregion

        /// <summary>
        /// 获取本周次
        /// </summary>
        /// <param name="startDate">起始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="initIndex">第一天显示的星期索引</param>
        /// <returns>本周是这些周的第几周</returns>
        public static int getWeekCounts(DateTime startDate, DateTime endDate, int initIndex)
        {
            // Returns the 1-based week block that endDate falls in, counting from the block that
            // holds startDate, with weeks starting at initIndex.
            int startIndex = getDayWeekIndex(startDate, initIndex);

            int endIndex = getDayWeekIndex(endDate, initIndex);

            // If endDate does not pass the seventh column of the first block, it is week 1. For
            // example, initIndex 1, Wednesday start (index 3), Sunday end: 3 + 4 = 7, so the
            // result is 1.
            if (startIndex + (endDate - startDate).Days <= 7)
            {
                return 1;
            }
            else
            {
                // Same start, but ending on the following Tuesday (index 2, 6 days later): (6 - 7
                // + 3 - 2) / 7 + 2 = 2.
                return ((endDate - startDate).Days - 7 + startIndex - endIndex) / 7 + 2;
            }

        }

        /// <summary>
        /// 获取当前日期对应的星期索引
        /// </summary>
        /// <param name="currentDate">当前日期</param>
        /// <param name="initIndex">第一天显示的星期索引</param>
        /// <returns>星期索引</returns>
        public static int getDayWeekIndex(DateTime currentDate, int initIndex)
        {
            // Sunday becomes 7 so that Monday through Sunday are 1 through 7, the same numbering
            // initIndex uses.
            int currentWeekDay = currentDate.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)currentDate.DayOfWeek;
            int result;
            // Days on or after initIndex count up from 1. Days before it wrap around: with
            // initIndex 3, Monday gives (7 - 3 + 1) % 7 + 1 = 6, so Wednesday through Tuesday map
            // to 1 through 7.
            if (currentWeekDay >= initIndex)
            {
                result = currentWeekDay - initIndex + 1;
            }
            else
            {
                result = (7 - initIndex + currentWeekDay) % 7 + 1;

            }
            return result;

        }

        /// <summary>
        /// 当前日期对应的周索引
        /// </summary>
        /// <param name="index">日期索引</param>
        /// <returns>周索引</returns>
        public string WeekDayToString(int index)
        {
            string str = "";
            // Indices 0..6 map to Monday through Sunday resource strings; any other value yields
            // an empty string.
            switch (index)
            {
                case (int)WeekDay.周一:
                    str = FaceInRes.Monday;
                    break;
                case (int)WeekDay.周二:
                    str = FaceInRes.Tuesday;
                    break;
                case (int)WeekDay.周三:
                    str = FaceInRes.Wednesday;
                    break;
                case (int)WeekDay.周四:
                    str = FaceInRes.Thursday;
                    break;
                case (int)WeekDay.周五:
                    str = FaceInRes.Friday;
                    break;
                case (int)WeekDay.周六:
                    str = FaceInRes.Saturday;
                    break;
                case (int)WeekDay.周日:
                    str = FaceInRes.Sunday;
                    break;
                default:
                    str = "";
                    break;
            }
            return str;
        }

    }
}

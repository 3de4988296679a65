/*
 * Builds a DataTable with one row per person per interval: employee code and name sit in the first
 * two columns, and each date of the range has its own column after them. Row 0 holds the headers.
 * Each person's rows follow in turn, and currentRow advances by IntervalCounts per person. Each
 * day's status becomes text in the row for its interval. That text is short in short-time mode;
 * otherwise it carries minute counts. Column widths grow to fit content. Cell coordinates are
 * recorded in the inherited state lists for holiday, absent, early-out and late-in cells.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 固定间隔每人一行格式输出器
    /// </summary>
    public class RVDataFomatter4 : IFormatter
    {
        #region IFormatter 成员

        /// <summary>
        /// 报表模式
        /// </summary>
        public ReportView View
        {
            get
            {
                return ReportView.ReportView4;
            }
        }

        /// <summary>
        /// 生成DataTable
        /// </summary>
        /// <param name="records"></param>
        public override void DoProcess(RecordCollection records)
        {
            //  添加基本列
            for (int i = 0; i < (records.EndDate - records.StartDate).Days + 3; i++)
            {
                // Days + 3 columns means two identity columns plus one per date, counting both
                // ends; a 30-day span gives 33 columns.
                outDT.Columns.Add(new DataColumn());
                outDT.Columns[i].Caption = string.Empty;

                // Short mode starts day columns narrow and later widens them to fit their text;
                // long mode keeps them all at MaxColumnWidth.
                if (this.ShowShortTime)
                {
                    colWidthList.Add(MinColumnWidth);
                }
                else
                {
                    colWidthList.Add(MaxColumnWidth);
                }
            }

            //  基本变量
            int currentRow = 0;         //  当前输出DataTabel行
            int currentCol = 0;         //  当前输出DataTable列
            int calInRow = 0;           //  当前活动的DataTable行
            float StringWidth = 0;

            //  表头
            DataRow dr = outDT.NewRow();
            // Row 0 is the only header row, which is why person rows start at index 1.
            outDT.Rows.Add(dr);
            outDT.Rows[0][0] = FaceInRes.StaffID;
            outDT.Rows[0][1] = FaceInRes.StaffName;
            for (int i = 0; i < (records.EndDate - records.StartDate).Days + 1; i++)
            {
                // Date columns start at index 2 and hold only the day-of-month number.
                outDT.Rows[0][i + 2] = records.StartDate.AddDays(i).Day;
            }
            // One region spans from the header row through every person-interval row, over all
            // date columns.
            nonMergeRegions.Add(new Region(0, records.Records.Count * records.IntervalCounts + 1, 2, (records.EndDate - records.StartDate).Days + 3));

            //  输出处理
            foreach (KeyValuePair<Int32, PersonalRecord> recPair in records.Records)
            {
                for (int i = 0; i < records.IntervalCounts; ++i)
                {
                    // 表行
                    // 学工号行
                    dr = outDT.NewRow();
                    outDT.Rows.Add(dr);
                    // The + 1 skips header row 0. Interval i of this person lands on currentRow +
                    // 1 + i.
                    outDT.Rows[currentRow + 1 + i][0] = recPair.Value.EmployeeCode;
                    outDT.Rows[currentRow + 1 + i][1] = recPair.Value.EmployeeName;
                    //存储表头数据
                    this.colHeadCells.Add(new Cell(currentRow + i, 0));
                    this.colHeadCells.Add(new Cell(currentRow + i, 1));
                    //修改栏宽
                    StringWidth = recPair.Value.EmployeeCode.ToString().Length * OneStringWidth;
                    colWidthList[0] = StringWidth > colWidthList[0] ? StringWidth : colWidthList[0];
                    StringWidth = recPair.Value.EmployeeName.ToString().Length * OneStringWidth + 30f;
                    colWidthList[1] = StringWidth > colWidthList[1] ? StringWidth : colWidthList[1];
                }
                // 表数据

                foreach (KeyValuePair<DateTime, CardTimePair> pair in recPair.Value.Cells)
                {
                    // An IntervalIndex of 1 lands on currentRow + 1, the person's first row, so
                    // the index is treated as 1-based.
                    calInRow = currentRow + pair.Value.CardTime1.IntervalIndex;

                    // The offset in days from StartDate plus the two identity columns; StartDate
                    // itself goes in column 2.
                    currentCol = pair.Key.Date.Subtract(records.StartDate.Date).Days + 2;

                    if (this.ShowShortTime)
                    {
                        // The checks run in order: exact Normal, then the Absent bit (which wins
                        // over the others), then both LateIn and EarlyOut together, then each
                        // alone. A status matching none leaves the cell unset.
                        if (AttendanceStatus.Normal == pair.Value.Status)
                        {
                            outDT.Rows[calInRow][currentCol] = FaceInRes.Normal;
                        }
                        else
                            if ((int)AttendanceStatus.Absent == ((int)pair.Value.Status & (int)AttendanceStatus.Absent))
                            {
                                outDT.Rows[calInRow][currentCol] = FaceInRes.Absent;
                            }
                            else
                                if ((int)AttendanceStatus.LateIn == ((int)pair.Value.Status & (int)AttendanceStatus.LateIn) && (int)AttendanceStatus.EarlyOut == ((int)pair.Value.Status & (int)AttendanceStatus.EarlyOut))
                                {
                                    outDT.Rows[calInRow][currentCol] = FaceInRes.Late + " " + FaceInRes.Early;
                                }
                                else
                                    if ((int)AttendanceStatus.LateIn == ((int)pair.Value.Status & (int)AttendanceStatus.LateIn))
                                    {
                                        outDT.Rows[calInRow][currentCol] = FaceInRes.Late;
                                    }
                                    else
                                        if ((int)AttendanceStatus.EarlyOut == ((int)pair.Value.Status & (int)AttendanceStatus.EarlyOut))
                                        {
                                            outDT.Rows[calInRow][currentCol] = FaceInRes.Early;
                                        }
                    }
                    else
                    {
                        if (AttendanceStatus.Normal == pair.Value.Status)
                        {
                            outDT.Rows[calInRow][currentCol] = FaceInRes.Normal;
                        }
                        else
                            if ((int)AttendanceStatus.Absent == ((int)pair.Value.Status & (int)AttendanceStatus.Absent))
                            {
                                // Long mode appends minutes: AbsentMinitues for absence,
                                // CardTime1.Duration for lateness and CardTime2.Duration for early
                                // leave.
                                outDT.Rows[calInRow][currentCol] = FaceInRes.Absent + "(" + pair.Value.AbsentMinitues.ToString() + ")";
                            }
                            else
                                if ((int)AttendanceStatus.LateIn == ((int)pair.Value.Status & (int)AttendanceStatus.LateIn) && (int)AttendanceStatus.EarlyOut == ((int)pair.Value.Status & (int)AttendanceStatus.EarlyOut))
                                {
                                    outDT.Rows[calInRow][currentCol] = FaceInRes.Late + "(" + pair.Value.CardTime1.Duration.ToString() + ")" + FaceInRes.Early + "(" + pair.Value.CardTime2.Duration.ToString() + ")";
                                }
                                else
                                    if ((int)AttendanceStatus.LateIn == ((int)pair.Value.Status & (int)AttendanceStatus.LateIn))
                                    {
                                        outDT.Rows[calInRow][currentCol] = FaceInRes.Late + "(" + pair.Value.CardTime1.Duration.ToString() + ")";
                                    }
                                    else
                                        if ((int)AttendanceStatus.EarlyOut == ((int)pair.Value.Status & (int)AttendanceStatus.EarlyOut))
                                        {
                                            outDT.Rows[calInRow][currentCol] = FaceInRes.Early + "(" + pair.Value.CardTime2.Duration.ToString() + ")";
                                        }
                    }

                    // The width is measured before any holiday blanking below, and it is applied
                    // only in short mode.
                    StringWidth = outDT.Rows[calInRow][currentCol].ToString().Length * OneStringWidth;
                    if (this.ShowShortTime)
                    {
                        colWidthList[currentCol] = StringWidth > colWidthList[currentCol] ? StringWidth : colWidthList[currentCol];
                    }

                    // The cell the list entries below record.
                    Cell cell = new Cell(calInRow - 1, currentCol);
                    // A weekend or holiday on either card blanks the text already written. If both
                    // cards match, the same cell is added to holidayCells twice.
                    switch (pair.Value.CardTime1.DayStatus)
                    {
                        case DayState.WeekEnd:
                        case DayState.Holiday:
                            outDT.Rows[calInRow][currentCol] = string.Empty;
                            this.holidayCells.Add(cell);
                            break;
                        default:
                            break;
                    }
                    switch (pair.Value.CardTime2.DayStatus)
                    {
                        case DayState.WeekEnd:
                        case DayState.Holiday:
                            outDT.Rows[calInRow][currentCol] = string.Empty;
                            this.holidayCells.Add(cell);
                            break;
                        default:
                            break;
                    }
                    // Each card's status is bucketed separately, so a cell can appear in more than
                    // one list, or twice in one list.
                    switch (pair.Value.CardTime1.Status)
                    {
                        case AttendanceStatus.Absent:
                        case AttendanceStatus.CardTaskAbsent:
                        case AttendanceStatus.CardTaskNormal:
                        case AttendanceStatus.CardTaskLate:
                            this.absentCells.Add(cell);
                            break;
                        case AttendanceStatus.EarlyOut:
                            this.earlyOutCells.Add(cell);
                            break;
                        case AttendanceStatus.LateIn:
                            this.lateInCells.Add(cell);
                            break;
                        default:
                            break;
                    }
                    switch (pair.Value.CardTime2.Status)
                    {
                        case AttendanceStatus.Absent:
                        case AttendanceStatus.CardTaskAbsent:
                        case AttendanceStatus.CardTaskNormal:
                        case AttendanceStatus.CardTaskLate:
                            this.absentCells.Add(cell);
                            break;
                        case AttendanceStatus.EarlyOut:
                            this.earlyOutCells.Add(cell);
                            break;
                        case AttendanceStatus.LateIn:
                            this.lateInCells.Add(cell);
                            break;
                        default:
                            break;
                    }
                }

                // The person's IntervalCounts rows are now filled, so the next person starts right
                // after them.
                currentRow += records.IntervalCounts;

            }
        }
        #endregion
    }
}

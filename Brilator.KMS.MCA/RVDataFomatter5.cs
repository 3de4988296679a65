/*
 * Turns a RecordCollection into a day-by-employee attendance grid in outDT. Row 0 holds the staff
 * ID and name captions, then each day-of-month. Every employee then gets IntervalCounts rows, one
 * per card-swipe interval, and the day columns of those rows show worked time as hours and
 * minutes. While filling the table, DoProcess widens colWidthList to fit the text in each column
 * and records cell positions in colHeadCells, holidayCells, absentCells, earlyOutCells and
 * lateInCells, counting rows without the header row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraPrinting;
using Brilator.KMS.TimeManagement;
using Brilator.KMS.EntranceGuard;
using Brilator.KMS.Business;
using Brilator.KMS.BasicData;
using Brilator.KMS.Common;
using Brilator.KMS.AttendanceCommon;
using System.Collections.Generic;

namespace Brilator.KMS.MCA
{	
	public class RVDataFomatter5 : IFormatter
	{
		/// <summary>
		/// Marks this formatter as the one for ReportView5.
		/// </summary>
		public ReportView View
		{
			get
			{
				return ReportView.ReportView5;
			}
		}
		
		//-----------------------------------------------------------------------------
		//生成指定记录集
		public override void DoProcess(RecordCollection records)
		{
			//增加列  
            for (int i = 0; i < ((TimeSpan)(records.EndDate - records.StartDate)).Days + 3; i++) //考勤姓名和工号独占一列
			{
				// Days plus one is the number of dates with both ends included, and two more
				// columns hold code and name; from the 1st to the 3rd, Days is 2, giving 5
				// columns.
				outDT.Columns.Add(new DataColumn());
				outDT.Columns[i].Caption = string.Empty;
				colWidthList.Add((float)MinColumnWidth);
			}
			
			//头行
			int rowCount = 0;
			int cardCount = 0;
			int curRowIndex = 0;
			float curCellWidth = 0;
			DataRow drCol = outDT.NewRow();
			outDT.Rows.Add(drCol);
            outDT.Rows[0][0] = FaceInRes.StaffID;
            outDT.Rows[0][1] = FaceInRes.StaffName;
            for (int i = 0; i < ((TimeSpan)(records.EndDate - records.StartDate)).Days + 1; i++)
            {
                // Only the day of month is written, so a range crossing a month end reads 30, 31,
                // 1.
                outDT.Rows[0][i + 2] = records.StartDate.AddDays(i).Day;
            }
			
			//------- 此表格的特殊之处，表头占一行而不是一列 ----------------------
			nonMergeRegions.Add(new Region(0, records.Records.Count * records.IntervalCounts + 1, 2, ((TimeSpan)(records.EndDate - records.StartDate)).Days + 3));
			//-----------------------------------------------------------------------
			
			foreach (KeyValuePair<int,PersonalRecord> keyValuePair in records.Records)
			{
				// Each employee fills IntervalCounts rows starting at rowCount + 1, where the +1
				// skips the header row.
				for (int i = 0; i < records.IntervalCounts; i++) //每个刷卡段占一行
				{
					drCol = outDT.NewRow();
					outDT.Rows.Add(drCol);
                    outDT.Rows[rowCount + 1 + i][0] = keyValuePair.Value.EmployeeCode;
                    outDT.Rows[rowCount + 1 + i][1] = keyValuePair.Value.EmployeeName;
					
					//保存自定义属性
					colHeadCells.Add(new Cell((int)(rowCount + i), (int)0));
                    colHeadCells.Add(new Cell((int)(rowCount + i), (int)1));
					
					//设定标头列的宽度
					curCellWidth = (keyValuePair.Value.EmployeeCode.ToString().Length) * OneStringWidth;
					colWidthList[0] = curCellWidth > colWidthList[0] ? curCellWidth : colWidthList[0];
					// The name column gets 30 more than the measured text, while the code column
					// gets none.
					curCellWidth = (keyValuePair.Value.EmployeeName.ToString().Length) * OneStringWidth + 30;
                    colWidthList[1] = curCellWidth > colWidthList[1] ? curCellWidth : colWidthList[1];
				}
				
				foreach (KeyValuePair<DateTime, CardTimePair> cell in keyValuePair.Value.Cells)
				{
					// This lands on a row added above only when IntervalIndex runs from 1 to
					// IntervalCounts, because the block starts at rowCount + 1.
					curRowIndex = rowCount + cell.Value.CardTime1.IntervalIndex;
                    // The +2 steps past code and name, so the start date itself maps to column 2.
                    cardCount = ((TimeSpan)(cell.Key.Date - records.StartDate.Date)).Days + 2;

					// Minutes under 10 are padded with a zero: 485 minutes gives "8:05", and 610
					// gives "10:10".
					if ( 10> cell.Value.WorkMinitues%60)
					{
						outDT.Rows[curRowIndex][cardCount] = Math.Floor((double)cell.Value.WorkMinitues / 60) + ":" + "0"+cell.Value.WorkMinitues % 60;
					}
					else
					{
						outDT.Rows[curRowIndex][cardCount] = Math.Floor((double)cell.Value.WorkMinitues / 60) + ":" + cell.Value.WorkMinitues % 60;
					}
				
					// The width is measured before weekend or holiday blanking, so a blanked cell
					// still widens its column.
					curCellWidth = (outDT.Rows[curRowIndex][cardCount].ToString().Length) * OneStringWidth;
					colWidthList[cardCount] = curCellWidth > colWidthList[cardCount] ? curCellWidth : colWidthList[cardCount];

					// Subtracting 1 drops the header row, which matches the row numbering used for
					// colHeadCells.
					Cell tempCell = new Cell(curRowIndex - 1, cardCount);
					//处理特殊
					if (cell.Value.CardTime1.DayStatus == DayState.WeekEnd
						|| cell.Value.CardTime1.DayStatus == DayState.Holiday)
					{
						outDT.Rows[curRowIndex][cardCount] = string.Empty;
						holidayCells.Add(tempCell);
					}
					// Each card time is checked on its own, so a cell where both fall on a weekend
					// or holiday goes into holidayCells twice.
					if (cell.Value.CardTime2.DayStatus == DayState.WeekEnd
						|| cell.Value.CardTime2.DayStatus == DayState.Holiday)
					{
						outDT.Rows[curRowIndex][cardCount] = string.Empty;
						holidayCells.Add(tempCell);
					}
					// The status checks ignore the blanking above, so one cell can land in several
					// lists, for example lateInCells from the first card and earlyOutCells from
					// the second.
					switch (cell.Value.CardTime1.Status)
					{
						case AttendanceStatus.Absent:
						case AttendanceStatus.Error:
						case AttendanceStatus.Missing:
						case AttendanceStatus.SignMissing:
							  {   absentCells.Add(tempCell);}
							break;
						case AttendanceStatus.EarlyOut:
								{   earlyOutCells.Add(tempCell);}
							break;
						case AttendanceStatus.LateIn:
							lateInCells.Add(tempCell);
							break;
					}
					switch (cell.Value.CardTime2.Status)
					{
						case AttendanceStatus.Absent:
						case AttendanceStatus.Error:
						case AttendanceStatus.Missing:
						case AttendanceStatus.SignMissing:
                            absentCells.Add(tempCell);
							break;
						case AttendanceStatus.EarlyOut:
                            earlyOutCells.Add(tempCell);
							break;
						case AttendanceStatus.LateIn:
							lateInCells.Add(tempCell);
							break;
					}
				}
				
				// Moves rowCount to the start of the next employee's block.
				rowCount += (int)records.IntervalCounts;
			}
		}
	}
}

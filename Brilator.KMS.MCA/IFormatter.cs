/*
 * Turns a RecordCollection into a DataTable plus lists of styled cells and column widths for a
 * report grid. Process resets all shared instance state. It then either builds a one-cell
 * placeholder for an empty collection, or calls the subclass's DoProcess, which fills outDT with a
 * header row at index 0, adds data rows after it, and records widths and cells in the protected
 * lists. After DoProcess, column captions are copied from that header row. loadStyle then
 * publishes each list under its FormatterType key in Styles for the caller to read.
 * RVDataFomatter7 is the concrete daily punch-record layout with seven fixed columns.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using Brilator.KMS.Domain;
using Brilator.KMS.DAO;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 抽象类: 格式器
    /// 作   用: 负责按报表定义格式化指定的报表数据
    /// 使用描述: 读取报表数据中的每一个Record信息，生成选用报表的数据和格式
    /// </summary>
    public abstract class IFormatter
    {
        public const string ShortTimeFormat = "HH:mm";
        public const string StandTimeFormat = "HH:mm:ss";
        public const string MultiMonthFormat = "d (M月)";
        public ReportView View;
        /// <summary>
        /// Reused across Process calls rather than recreated; after Process it can be null, so
        /// readers must check it.
        /// </summary>
        public DataTable outDT;

        //最少的列宽(由外部传入)
        public static int MinColumnWidth = 38;
        //最多的列宽(由外部传入)
        public static int MaxColumnWidth = 90;
        //不存在的打卡时间
        public static DateTime NonExistsCardTime = new DateTime(1990, 1, 1);
        //显示最短时间
        public bool ShowShortTime;
        //左上角的文字(用于空报表) 
        public string NoRecordInfo = FaceInRes.NoRecordInfo;
        //一个字符的宽度  为计算单元格宽度提供依据
        public static float OneStringWidth;

        #region Fields
        /// <summary>
        /// 存放报告表格式信息
        /// </summary>
        public Dictionary<FormatterType, Object> Styles = new Dictionary<FormatterType, Object>();

        /// <summary>
        /// 保存每个列对应的宽度
        /// </summary>
        protected List<float> colWidthList = new List<float>();

        /// <summary>
        /// 保存列标题单元格位置
        /// </summary>
        protected List<Cell> colHeadCells = new List<Cell>();

        /// <summary>
        /// 保存行标题单元格位置
        /// </summary>
        protected List<Cell> rowHeadCells = new List<Cell>();

        /// <summary>
        /// 保存各种信息单元格所在位置
        /// </summary>
        protected List<Cell> infoHeadCells = new List<Cell>();

        /// <summary>
        /// 保存迟到时间单元格所在位置
        /// </summary>
        protected List<Cell> lateInCells = new List<Cell>();

        /// <summary>
        /// 保存早退时间单元格所在位置
        /// </summary>
        protected List<Cell> earlyOutCells = new List<Cell>();

        /// <summary>
        /// 保存缺勤时间单元格所在位置
        /// </summary>
        protected List<Cell> absentCells = new List<Cell>();

        protected List<Cell> holidayCells = new List<Cell>();

        /// <summary>
        /// 保存边界单元格所在位置
        /// </summary>
        protected List<Region> borderRegions = new List<Region>();

        /// <summary>
        /// 保存不能合并的单元格所在区域
        /// </summary>
        protected List<Region> nonMergeRegions = new List<Region>();
        #endregion

        #region 属性
        public DataTable Data
        {
            get { return outDT; }
            set
            {
                outDT = null;
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 格式化外部指定的报表记录数据
        /// </summary>
        /// <param name="records">RecordCollection类型的报表记录数据</param>
        public void Process(RecordCollection records)
        {
            // All lists, Styles and outDT are instance state shared by every call, so concurrent
            // Process calls on one formatter are serialized here.
            lock (this)
            {
                // Styles must be emptied first because loadStyle uses Dictionary.Add, which throws
                // on an existing key; without this a second Process call on the same instance
                // would throw.
                this.Styles.Clear();
                colWidthList.Clear();
                colHeadCells.Clear();
                rowHeadCells.Clear();
                infoHeadCells.Clear();
                lateInCells.Clear();
                earlyOutCells.Clear();
                absentCells.Clear();
                holidayCells.Clear();
                borderRegions.Clear();
                nonMergeRegions.Clear();
                //清除数据缓存
                if (outDT != null)
                {
                    // An existing table is emptied of both schema and rows so DoProcess always
                    // starts from a table with no columns.
                    outDT.Columns.Clear();
                    outDT.Rows.Clear();
                    outDT.Clear();
                }
                else
                {
                    outDT = new DataTable();
                }

                // Empty collection: one unnamed column and one row holding NoRecordInfo, with cell
                // (0,0) marked as an info cell and a single 610-wide column; DoProcess is not
                // called in this case.
                if (records.Records.Count == 0)
                {
                    //如果没有考勤信息 则输出此表
                    outDT.Columns.Add("");
                    DataRow dr = outDT.NewRow();
                    outDT.Rows.Add(dr);
                    outDT.Rows[0][0] = NoRecordInfo;
                    infoHeadCells.Add(new Cell(0, 0));
                    colWidthList.Add(610);
                }
                //否则 先格式化数据
                else if (records.IntervalCounts > 0)
                {
                    // BeginLoadData suspends notifications, index maintenance and constraints
                    // while DoProcess adds rows; EndLoadData restores them.
                    outDT.BeginLoadData();
                    DoProcess(records);
                    // Relies on DoProcess having written a header row at index 0 with one value
                    // per column, otherwise Rows[0] throws; for RVDataFomatter7, column 3 gets
                    // FaceInRes.AttendanceTime as its caption.
                    for (int i = 0; i < outDT.Columns.Count; i++)
                    {
                        outDT.Columns[i].Caption = outDT.Rows[0][i].ToString();
                    }
                    outDT.EndLoadData();
                }
                else
                {
                    // Records exist but IntervalCounts is not positive: the table is dropped, yet
                    // loadStyle still runs below, so Styles holds the freshly emptied lists.
                    outDT = null;
                }
                // Runs after every branch, so Styles always has the same nine keys after Process
                // returns.
                this.loadStyle();
            }
        }
        /// <summary>
		/// 把所有的样式集加入集合中(格式存储器中)
		/// </summary>
        private void loadStyle()
        {
            // The lists themselves are stored, not copies, so the next Process call clears what an
            // earlier caller obtained from Styles.
            this.Styles.Add(FormatterType.ColumnWidth, colWidthList);
            this.Styles.Add(FormatterType.ColumnHead, colHeadCells);
            this.Styles.Add(FormatterType.InfoHead, infoHeadCells);
            this.Styles.Add(FormatterType.Border, borderRegions);
            this.Styles.Add(FormatterType.EarlyOut, earlyOutCells);
            this.Styles.Add(FormatterType.LateIn, lateInCells);
            this.Styles.Add(FormatterType.Absence, absentCells);
            this.Styles.Add(FormatterType.NonMerged, nonMergeRegions);
            this.Styles.Add(FormatterType.Holiday, holidayCells);
        }

        #endregion

        #region 公共静态方法
        public static string FormatDateTime(int dayDuration, string timeFormat, DateTime dt)
        {
            string day;
            // Positive offset prefixes "明", negative "昨", zero nothing; e.g. FormatDateTime(1,
            // "HH:mm", a 08:30 time) gives "明08:30".
            if (dayDuration > 0)
            {
                day = "明";
            }
            else if (dayDuration < 0)
            {
                day = "昨";
            }
            else
            {
                day = "";
            }
            return day + dt.ToString(timeFormat);
        }
        public static string GetEnumDesc(ReportView e)
        {
            // Looks up the enum member by name; e must be a named member for GetField to return a
            // field.
            FieldInfo fi = e.GetType().GetField(e.ToString());
            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes.Length > 0)
            {
                // Description values "1" to "4" select localized report titles; any other
                // description, or none, falls through to the enum name.
                if (attributes[0].Description == "1")
                {
                    return FaceInRes.MonthReport;
                }
                else if (attributes[0].Description == "2")
                {
                    return FaceInRes.MonthStatisticsReport;
                }
                else if (attributes[0].Description == "3")
                {
                    return FaceInRes.DailyReport;
                }
                else if (attributes[0].Description == "4")
                {
                    return FaceInRes.OriginalRecordsReport;
                }
            }
            attributes = null;
            return e.ToString();
        }
        #endregion
        /// <summary>
        /// Contract for subclasses: add columns and a header row at index 0 to outDT, then data
        /// rows, and fill colWidthList with one width per column plus any styled cells.
        /// </summary>
        public abstract void DoProcess(RecordCollection records);
    }

    /// <summary>
    ///  每日打卡报告
    /// </summary>
    public class RVDataFomatter7 : IFormatter
    {
        public override void DoProcess(RecordCollection records)
        {
            //定义列
            for (int n = 0; n < 7; n++)
            {
                // Seven columns, in the order the header row below and colWidthList expect.
                outDT.Columns.Add(new DataColumn());
                outDT.Columns[n].Caption = "";
            }

            //添加表头
            DataRow row = outDT.NewRow();
            outDT.Rows.Add(row);
            outDT.Rows[0][0] = FaceInRes.StaffID;
            outDT.Rows[0][1] = FaceInRes.StaffName;
            outDT.Rows[0][2] = FaceInRes.Dept;
            outDT.Rows[0][3] = FaceInRes.AttendanceTime;
            outDT.Rows[0][4] = FaceInRes.RecordID;
            outDT.Rows[0][5] = FaceInRes.DeviceID;
            outDT.Rows[0][6] = FaceInRes.PhotoID;

            // m is the DataTable row index of the next data row; it starts at 1 because row 0 is
            // the header.
            int m = 1;

            //添加数据
            if (0 < records.RcdInfoList.Count)
            {
                foreach (RcdInfo info in records.RcdInfoList)
                {
                    DataRow row2 = outDT.NewRow();
                    outDT.Rows.Add(row2);
                    outDT.Rows[m][0] = info.EmployeeCode;
                    outDT.Rows[m][1] = info.EmployeeName;
                    outDT.Rows[m][2] = info.BrchName;
                    if (ShowShortTime)
                    {
                        // RcdTime is formatted to HH:mm:ss and parsed back, so only its time part
                        // is used, and FormatDateTime gets offset 0 so no day prefix is added; a
                        // punch at 08:05:42 shows its date, two spaces, then 08:05 here or
                        // 08:05:42 in the branch below.
                        outDT.Rows[m][3] = info.RcdTime.ToString("yyyy-MM-dd") + "  " + IFormatter.FormatDateTime(0, ShortTimeFormat, DateTime.Parse(info.RcdTime.ToString(StandTimeFormat)));
                    }
                    else
                    {
                        outDT.Rows[m][3] = info.RcdTime.ToString("yyyy-MM-dd") + "  " + IFormatter.FormatDateTime(0, StandTimeFormat, DateTime.Parse(info.RcdTime.ToString(StandTimeFormat)));
                    }
                    outDT.Rows[m][4] = info.RcdID;
                    outDT.Rows[m][5] = info.DevID;
                    outDT.Rows[m][6] = info.ImgID;
                    // The record's calendar day, with the time stripped, is checked against the
                    // current attendance rule for a festival or a weekend.
                    if (Program.AttRuleInfo_Current.IsFesta(DateTime.Parse(info.RcdTime.ToString("yyyy-MM-dd")))
                        || Program.AttRuleInfo_Current.IsWeekend(DateTime.Parse(info.RcdTime.ToString("yyyy-MM-dd"))))
                    {
                        // Holiday cells use row m - 1, so the first data record, table row 1, is
                        // registered as row 0; every one of the seven columns of that row is
                        // marked.
                        holidayCells.Add(new Cell(m - 1, 0));
                        holidayCells.Add(new Cell(m - 1, 1));
                        holidayCells.Add(new Cell(m - 1, 2));
                        holidayCells.Add(new Cell(m - 1, 3));
                        holidayCells.Add(new Cell(m - 1, 4));
                        holidayCells.Add(new Cell(m - 1, 5));
                        holidayCells.Add(new Cell(m - 1, 6));
                    }
                    m++;
                }
            }

            // One width per column in column order; only the attendance-time column differs, 130
            // for HH:mm versus 150 for the longer HH:mm:ss text.
            if (ShowShortTime)
            {
                colWidthList.Add(75);
                colWidthList.Add(80);
                colWidthList.Add(85);
                colWidthList.Add(130);
                colWidthList.Add(100);
                colWidthList.Add(75);
                colWidthList.Add(75);
            }
            else
            {
                colWidthList.Add(75);
                colWidthList.Add(80);
                colWidthList.Add(85);
                colWidthList.Add(150);
                colWidthList.Add(100);
                colWidthList.Add(75);
                colWidthList.Add(75);
            }
        }

        public ReportView View
        {
            get { return ReportView.ReportView7; }

        }
    }

}

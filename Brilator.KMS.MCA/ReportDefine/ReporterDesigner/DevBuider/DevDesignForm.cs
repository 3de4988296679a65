/*
 * Builds an A4 DevExpress report at run time from a `ReportInfo` description, in one of two
 * layouts. The callers must call `InitParam` first, then `setDataSource`, then `InitFormatFile`.
 * `setDataSource` fills the column-name lists and the data table, and `InitFormatFile` reads them
 * to draw. When `IsHol` and `IsShowWeek` are both set, `DrawCalender` splits the table into month
 * blocks and writes static calendar cells, seven per week row, into `listTableRow`, then places
 * them in one table in the Detail band. Otherwise `DrawReport` builds one header row in the page
 * header and one data-bound row that the report engine repeats for each record. `Reset` empties
 * the reused tables before every redraw.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using Brilator.KMS.Common;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation;
using Brilator.KMS.Common.ReportDefine;
using System.Collections.Generic;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding;
using Brilator.KMS.Utils;
using System;
using System.Data;
using Brilator.KMS.MCA.ReportDefine.InfoOperation;

namespace Brilator.KMS.MCA.ReportDefine.ReporterDesigner.DevBuider
{
    /// <summary>
    /// DevDesignForm 的摘要说明。
    /// 创建报表的方法：
    /// 1.创建指标列报表。
    ///     创建指标列，并设置指标的显示顺序，也就是由左到右的显示顺序。根据显示顺序设置每一个指标显示宽度。
    /// 2.创建条块状报表。
    ///     创建报表时首先创建条块指标列，设置指标显示顺序，每一条信响应的块单元都在下方重复。
    /// </summary>
    public class DevDesignForm : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer container, released in `Dispose`.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 每一行子表的高度
        /// </summary>
        private const int TABLEHEIGHT = 30;

       


        #region 日历模式表格数据
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// 字符链表
        /// </summary>
        List<string> strList = new List<string>();
        /// <summary>
        /// 表数据列表
        /// </summary>
        List<string> listBaseColumns = new List<string>();

        /// <summary>
        /// 条块列数据
        /// </summary>
        List<string> listHolColumns = new List<string>();

        /// <summary>
        /// 详细内容列表
        /// </summary>
        Dictionary<string, string> dicContent = new Dictionary<string, string>();

        /// <summary>
        /// Rows produced by the calendar drawing methods, in order. `DrawCalender` moves them into
        /// `headerTable`, and `Reset` clears the list.
        /// </summary>
        List<XRTableRow> listTableRow = new List<XRTableRow>();
        /// <summary>
        ///表头数据
        /// </summary>
        XRTable headerTable = new XRTable();
        /// <summary>
        /// `headerRow` and `headerTable` are reused across redraws. Calendar mode puts its rows
        /// into `headerTable` directly, and table mode puts `headerRow` into it.
        /// </summary>
        XRTableRow headerRow = new XRTableRow();

        //表内容数据
        XRTable detailTable = new XRTable();
        /// <summary>
        /// Single row bound to the data table in table mode. The report engine repeats it once per
        /// record.
        /// </summary>
        XRTableRow detailRow = new XRTableRow();

        /// <summary>
        /// 表总宽
        /// </summary>
        private int tableWidth;
        /// <summary>
        /// Width of each cell in a month's header row: `tableWidth / (base columns + 1)`, where the
        /// extra cell holds the month. The division is integer, so with `tableWidth` 787 and 2 base
        /// columns it gives 262.
        /// </summary>
        private float topCellWidth = 0;
        /// <summary>
        /// Width of each day cell: 787 / 7 gives 112 by integer division, so a week row is slightly
        /// narrower than the table.
        /// </summary>
        private float dataCellWidth = 0;

        /// <summary>
        /// 报表基本信息
        /// </summary>
        ReportInfo reportInfo;
        #endregion 日历模式表格数据
        private PageHeaderBand PageHeader;

        /// <summary>
        /// The constructor only creates the bands. Nothing can be drawn until `InitParam` has
        /// supplied a `ReportInfo`.
        /// </summary>
        public DevDesignForm()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 自动生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 18F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.HeightF = 36F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // DevDesignForm
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter,
            this.PageHeader});
            this.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 18, 20);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "9.3";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// May return a different object from the one passed to `InitParam`, because
        /// `setDataSource` replaces `reportInfo` with the server's result in the non-week block
        /// mode.
        /// </summary>
        public Brilator.KMS.Common.ReportDefine.ReportInfo GetReportInfo()
        {
            return reportInfo;
        }
        /// <summary>
        /// Form初始化方法
        /// </summary>
        /// <param name="reportInfoPara">报表信息</param>
        public void InitParam(ReportInfo reportInfoPara)
        {
            // `ShowStyle` directly selects landscape orientation.
            this.reportInfo = reportInfoPara;
            this.Landscape = this.reportInfo.ShowStyle;
        }


        /// <summary>
        /// 设置数据源
        /// </summary>
        public void setDataSource()
        {
            // `strList` collects the header identifiers. In table mode and week mode these are the
            // `DefineId`s from `ListID`; in the other block mode they are the server's
            // `HolListID`.
            strList.Clear();
            if (this.reportInfo.IsHol)
            {
                listBaseColumns.Clear();
                listHolColumns.Clear();
                dicContent.Clear();
                //根据设置把列分成基础列和条块列
                //基础列表
                foreach (ReportBaseCol baseCol in reportInfo.BaseColumns)
                {
                    // Column names in the data table are `COL_` followed by the definition id. The
                    // calendar methods index rows by these names.
                    listBaseColumns.Add(string.Format("COL_{0}", baseCol.DefineId));
                }
                //条块列，同时也是日历列
                foreach (ReportHol holCol in reportInfo.HtoLColumns)
                {
                    listHolColumns.Add(string.Format("COL_{0}", holCol.DefineId));
                }
                foreach (ReportContent content in reportInfo.ContentColumns)
                {
                    // `Dictionary.Add` throws ArgumentException when two content columns share a
                    // `DefineId`.
                    dicContent.Add(string.Format("COL_{0}", content.DefineId), content.SplitValue);
                }

                if (reportInfo.IsShowWeek)
                {
                    foreach (ReportItem idList in reportInfo.ListID)
                    {
                        this.strList.Add(idList.DefineId);
                    }
                    reportInfo.Dt = ReportOperator.GetDtByStr(reportInfo);
                }
                else
                {
                    // `Dt` is cleared before the object is sent to the remote `CreateDataTable`.
                    // The returned object, with its table and `HolListID`, replaces `reportInfo`.
                    reportInfo.Dt = null;
                    reportInfo = ((Brilator.KMS.Remoting.IReportDefineDao)Login_Out.Login.remoteServer).CreateDataTable(reportInfo);
                    // From here `strList` is the same list object as `HolListID`, so later `Clear`
                    // and `Add` calls act on that list.
                    strList = reportInfo.HolListID;
                }
            }
            else
            {
                foreach (ReportItem idList in reportInfo.ListID)
                {
                    this.strList.Add(idList.DefineId);
                }
                this.reportInfo.Dt = ReportOperator.GetDtByStr(reportInfo);
            }
            // Calendar mode is not bound. Its cells are filled with static text read from `Dt`.
            if (!reportInfo.IsHol || !reportInfo.IsShowWeek)
            {
                this.DataSource = reportInfo.Dt;
            }
        }

        /// <summary>
        /// 绘制报表格式，判断是绘制矩阵模式还是日历模式
        /// </summary>
        public void InitFormatFile()
        {
            //计算表格总宽度
            tableWidth = this.PageWidth - this.Margins.Left - this.Margins.Right;

            /*由于报表重建会创建大量子表，而子表初始化一次之
              后报表将不可以释放，所以必须尽量重复利用父表。
             */
            Reset();

            // Same condition that `setDataSource` uses, so the layout matches how the data was
            // prepared.
            if (this.reportInfo.IsHol && this.reportInfo.IsShowWeek)
            {
                topCellWidth = tableWidth / (listBaseColumns.Count + 1);
                dataCellWidth = tableWidth / 7;
                DrawCalender();
            }
            else
            {
                DrawReport();
            }
        }

        #region 日历格式表格重建方法
        /// <summary>
        /// 绘制日历格式报表
        /// </summary>
        private void DrawCalender()
        {
            try
            {
                // Groups rows into month blocks by adjacency. A new block starts when any base
                // column differs from the previous row or the date passes the block's end date.
                // Rows are grouped only if they are consecutive in the table.
                List<DataRow> listDataRow = new List<DataRow>();
                // With zero rows nothing is drawn, but `headerTable` is still added with height
                // 10.
                int count = this.reportInfo.Dt.Rows.Count;
                DateTime endDate = new DateTime();
                for (int i = 0; i < count; i++)
                {
                    // 该时间段从第一天开始绘制日历表。
                    if (i == 0)
                    {
                        DataRow dataRow = this.reportInfo.Dt.Rows[i];
                        listDataRow.Add(dataRow);
                        endDate = GetEndDate(dataRow);
                    }
                    else if (IsChange(i, endDate))
                    {
                        //绘制月份日历表
                        DrawMonthCalender(listDataRow, endDate);
                        //清空数据
                        listDataRow.Clear();
                        //加入本次数据
                        listDataRow.Add(this.reportInfo.Dt.Rows[i]);

                        //重新计算日历日期
                        endDate = GetEndDate(this.reportInfo.Dt.Rows[i]);
                    }
                    else
                    {
                        listDataRow.Add(this.reportInfo.Dt.Rows[i]);
                    }
                }
                // The rows still held when the loop ends form the final block and are drawn here.
                if (listDataRow.Count > 0)
                {
                    DrawMonthCalender(listDataRow, endDate);
                    listDataRow.Clear();
                }
                headerTable.WidthF = tableWidth;
                // Each row is 30 high, plus 10. A block spanning 5 week rows adds header, weekday,
                // 5 and spacer rows, which is 8 rows, giving a height of 250.
                headerTable.HeightF = TABLEHEIGHT * listTableRow.Count + 10;
                foreach (XRTableRow tableRow in listTableRow)
                {
                    headerTable.Controls.Add(tableRow);
                }
                this.Detail.Controls.Add(headerTable);
            }
            catch (Exception ex)
            {
                // An exception is only shown in a message box. The table is then not added to the
                // band, and the report may be partly built.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 获取月份的结束日期
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private DateTime GetEndDate(DataRow row)
        {
            DateTime endDate = new DateTime();
            int day, month, year;

            // The period is taken from the first block column, so that column must hold a date.
            DateTime dataTime = Convert.ToDateTime(row[listHolColumns[0]]);
            day = dataTime.Day;
            DateTime dataTime_1 = Convert.ToDateTime(row[listHolColumns[0]]);
            month =  dataTime_1.Month;
            DateTime dataTime_2 = Convert.ToDateTime(row[listHolColumns[0]]);
            year = dataTime_2.Year;
            // Works out the last day of the period containing the row's date, where each period
            // runs from `StartDay` to the day before the next `StartDay`. With `StartDay` 21, day
            // 25 of month M ends on day 20 of M+1, and day 5 of M ends on day 20 of M. `new
            // DateTime` throws if `StartDay` does not exist in that month.
            if (day >= this.reportInfo.StartDay)
            {
                endDate = new DateTime(year, month, (int)this.reportInfo.StartDay).AddMonths(1).AddDays(-1);
            }
            else
            {
                endDate = new DateTime(year, month, (int)this.reportInfo.StartDay).AddDays(-1);
            }
            return endDate;
        }

        /// <summary>
        /// 是否需要换行
        /// </summary>
        /// <param name="rowId"></param>
        /// <returns></returns>
        private bool IsChange(int rowId, DateTime endDate)
        {
            // Values are compared as strings against the previous row, so this needs `rowId` of at
            // least 1, which `DrawCalender` ensures.
            foreach (string colmun in this.listBaseColumns)
            {
                if (this.reportInfo.Dt.Rows[rowId][colmun].ToString() != this.reportInfo.Dt.Rows[rowId - 1][colmun].ToString())
                {
                    return true;
                }
            }
            // The time part is dropped before comparing, so any time on the end date still belongs
            // to the current block.
            DateTime dataTime = Convert.ToDateTime(Convert.ToDateTime(this.reportInfo.Dt.Rows[rowId][listHolColumns[0]]).ToString("yyyy-MM-dd"));
            if (dataTime > endDate)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 绘制日历模式的报表
        /// </summary>
        /// <param name="listDataRow"></param>
        /// <param name="endDate"></param>
        private void DrawMonthCalender(List<DataRow> listDataRow, DateTime endDate)
        {
            // Appends the rows for one block in a fixed order: a header with the base values and
            // month, the weekday names, the week rows, then a spacer. The block is never empty,
            // because `DrawCalender` always adds at least one row.
            DataRow dataRow = listDataRow[0];

            //绘制表头
            DrawHeadRow(dataRow, endDate);

            //设置日历模式下第一行星期绘制
            SetWeekOnCalender();

            //绘制内容
            DrawContent(endDate, listDataRow);

            //添加空行
            AddEmptyRow();
        }


        /// <summary>
        /// 获取内容
        /// </summary>
        /// <param name="listRow"></param>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        private string GetContent(List<DataRow> listRow, DateTime dateTime)
        {
            // Builds the text for one day cell from every row of that day and every content
            // column, in dictionary enumeration order.
            string Msg = string.Empty;
            foreach (DataRow row in listRow)
            {
                foreach (KeyValuePair<string, string> kv in dicContent)
                {
                    string content = row[kv.Key].ToString();
                    //因@+@有运算含义，所以单独处理
                    if (kv.Value == "@+@")
                    {
                        // With the `@+@` separator, numbers are added together. For example, `Msg`
                        // "2" and content "3.5" give "5.5". If either value is not a number, the
                        // two texts are joined instead.
                        if (string.IsNullOrEmpty(Msg))
                        {
                            Msg = Convert.ToString(content);
                        }
                        else
                        {
                             double msgValue, contentValue;
                             if (double.TryParse(Msg, out msgValue) && double.TryParse(content, out contentValue))
                             {
                                 Msg = (msgValue + contentValue).ToString();
                             }
                             else
                             {
                                 Msg = Msg + content;
                             }
                        }
                    }
                    else if (kv.Value == "回车")
                    {
                        Msg += string.Format("{0}\r\n", content);
                    }
                    else
                    {
                       // Any other separator is written after the value.
                       Msg = Msg + content + kv.Value;
                    }
                }
            }
            
            // Every cell starts with the day number on its own line.
            Msg = string.Format("{0}\r\n{1}", dateTime.Day, Msg);
            return Msg;
        }
        
        /// <summary>
        /// 绘制内容
        /// </summary>
        /// <param name="endDateOfMonth">月的结束日期</param>
        /// <param name="listDataRow">内容</param>
        private void DrawContent(DateTime endDateOfMonth, List<DataRow> listDataRow)
        {
            int dataRowCount = listDataRow.Count;

            int lastRowId = 0;//指针
            List<XRTableCell> listCell = new List<XRTableCell>();

            //日历第一天的日期
            DateTime beginDate = endDateOfMonth.AddMonths(-1).AddDays(1);

            // 因为考勤的月末最向后有可能延伸一到两天，日历模式必须查找到月初日期才能完整绘制该月日历
            while (beginDate.Day != this.reportInfo.StartDay)
            {
                beginDate = beginDate.AddDays(1);
            }

            //判断月初那一周需要空几格单元格
            int weekOfMonthStart = (int)beginDate.DayOfWeek;
            try
            {
                //空格单元格绘制
                for (int i = 0; i < weekOfMonthStart; i++)
                {
                    listCell.Add(GetCell("", dataCellWidth, System.Drawing.Color.White, System.Drawing.Color.Black));
                }
                // `lastRowId` only moves forward, so the rows of a block must be in ascending date
                // order. A row whose date is earlier than the current calendar day is never
                // matched.
                lastRowId = 0;
                string content = string.Empty;
                List<DataRow> listCurRow = new List<DataRow>();
                DataRow curRow = listDataRow[lastRowId];
                DateTime curDateTime = Convert.ToDateTime(curRow[listHolColumns[0]]);
                for (; beginDate <= endDateOfMonth; beginDate = beginDate.AddDays(1))
                {
                    //当为周日时换行
                    if ((int)beginDate.DayOfWeek == 0)
                    {
                        AddListCellToHead(listCell);
                        listCell.Clear();
                    }

                    // Dates are compared as `yyyy-MM-dd` strings, so time of day is ignored.
                    if (beginDate.ToString("yyyy-MM-dd") == curDateTime.ToString("yyyy-MM-dd"))
                    {
                        // Takes in every following row with the same date. It stops at the end of
                        // the block, where `curDateTime` keeps its last value.
                        do
                        {
                            //添加该日期行数据
                            listCurRow.Add(listDataRow[lastRowId]);
                            lastRowId++;
                            if (lastRowId > dataRowCount-1)
                            {
                                break;
                            }
                            curDateTime = Convert.ToDateTime(listDataRow[lastRowId][listHolColumns[0]]);
                        }
                        while (beginDate.ToString("yyyy-MM-dd") == curDateTime.ToString("yyyy-MM-dd"));
                        content = GetContent(listCurRow, beginDate);
                        //重置单日数据List
                        listCurRow.Clear();
                        listCell.Add(GetCell(content, dataCellWidth, System.Drawing.Color.White, System.Drawing.Color.Black));
                    }
                    else
                    {
                        // Days without data show only the day number plus a blank line, so the
                        // cell keeps the same two-line layout.
                        content = string.Format("{0}\r\n ", beginDate.Day);
                        listCell.Add(GetCell(content, dataCellWidth, System.Drawing.Color.White, System.Drawing.Color.Black));
                    }
                }
                // The last week is padded with blank cells up to 7, so its borders line up with
                // the weekday row.
                if (listCell.Count > 0)
                {
                    for (int i = listCell.Count; i < 7; i++)
                    {
                        listCell.Add(GetCell("", dataCellWidth, System.Drawing.Color.White, System.Drawing.Color.Black));
                    }
                    AddListCellToHead(listCell);
                    listCell.Clear();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 添加空行
        /// </summary>
        private void AddEmptyRow()
        {
            // Borderless 30-high row that separates consecutive month blocks.
            XRTableRow row = new XRTableRow();
            row.WidthF = tableWidth;
            row.HeightF = 30;
            row.Borders = BorderSide.None;
            XRTableCell cell = new XRTableCell
            {
                Multiline = true,
                Text = " ",
                WidthF = tableWidth
            };
            row.Cells.Add(cell);
            listTableRow.Add(row);
        }
        /// <summary>
        /// 将单元格List加载到行中
        /// </summary>
        /// <param name="listCell"></param>
        private void AddListCellToHead(List<XRTableCell> listCell)
        {
            // Row borders are off, so the lines come from the cells' own borders set in `GetCell`.
            XRTableRow row = new XRTableRow();
            row.WidthF = tableWidth;
            row.HeightF = 30;
            row.Borders = BorderSide.None;
            foreach (XRTableCell cell in listCell)
            {
                row.Cells.Add(cell);
            }
            listTableRow.Add(row);
        }
       

        /// <summary>
        /// 绘制表头
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="endDate"></param>
        private void DrawHeadRow(DataRow dataRow, DateTime endDate)
        {
            XRTableRow row = new XRTableRow();
            row.WidthF = tableWidth;
            row.HeightF = TABLEHEIGHT;
            row.Borders = BorderSide.None;
            foreach (string columnName in listBaseColumns)
            {
                // Each header cell reads "name:value". The `COL_` prefix is removed so
                // `GetShowName` receives the bare definition id.
                string val = string.Format("{0}:{1}", DBItemManage.GetShowName(columnName.Replace("COL_", "")), dataRow[columnName]);
                row.Cells.Add(GetCell(val, topCellWidth, System.Drawing.Color.DimGray, System.Drawing.Color.White));
            }
            // End date plus one day, minus one month, is the period's first day, and its month is
            // shown. With `StartDay` 21 and an end on day 20 of M+1, the label shows M.
            string month = string.Format("月份{0}", endDate.AddDays(1).AddMonths(-1).Month);
            row.Cells.Add(GetCell(month, topCellWidth, System.Drawing.Color.DimGray, System.Drawing.Color.White));
            listTableRow.Add(row);
        }

        /// <summary>
        /// 设置周期第一行星期显示
        /// </summary>
        private void SetWeekOnCalender()
        {
            // Weekday names run Sunday to Saturday, matching the `DayOfWeek` order that
            // `DrawContent` uses for blank cells and row breaks.
            XRTableRow row = new XRTableRow();
            row.Borders = BorderSide.None;
            row.Borders = BorderSide.None;
            row.Cells.Add(GetCell("周日", dataCellWidth, System.Drawing.Color.DimGray, System.Drawing.Color.White));
            row.Cells.Add(GetCell("周一", dataCellWidth, System.Drawing.Color.DimGray, System.Drawing.Color.White));
            row.Cells.Add(GetCell("周二", dataCellWidth, System.Drawing.Color.DimGray, System.Drawing.Color.White));
            row.Cells.Add(GetCell("周三", dataCellWidth, System.Drawing.Color.DimGray, System.Drawing.Color.White));
            row.Cells.Add(GetCell("周四", dataCellWidth, System.Drawing.Color.DimGray, System.Drawing.Color.White));
            row.Cells.Add(GetCell("周五", dataCellWidth, System.Drawing.Color.DimGray, System.Drawing.Color.White));
            row.Cells.Add(GetCell("周六", dataCellWidth, System.Drawing.Color.DimGray, System.Drawing.Color.White));
            listTableRow.Add(row);
        }

        /// <summary>
        /// 获取单一单元格
        /// </summary>
        /// <param name="cellValue"></param>
        /// <returns></returns>
        private XRTableCell GetCell(string cellValue, float width, System.Drawing.Color backColor, System.Drawing.Color foreColor)
        {
            // Every calendar cell has all four borders, centred text and the fixed height of 30.
            XRTableCell cell = new XRTableCell()
            {
                Multiline = true,
                Text = cellValue,
                WidthF = width,
                HeightF = TABLEHEIGHT,
                BackColor = backColor,
                ForeColor = foreColor,
                TextAlignment = TextAlignment.MiddleCenter,
                Borders = (BorderSide.Bottom | BorderSide.Right | BorderSide.Left | BorderSide.Top)
            };
            return cell;
        }
        #endregion 日历格式表格重建方法


        #region 普通格式表格重建方法
        /// <summary>
        /// 绘制报表
        /// </summary>
        private void DrawReport()
        {
            //获得标题表格
            headerRow.WidthF = tableWidth;
            // The header row goes into the PageHeader band, so it is printed at the top of every
            // page.
            headerRow.HeightF = TABLEHEIGHT;
            headerRow.Borders = BorderSide.None;

            //获得数据表格
            detailRow.WidthF = tableWidth;
            detailRow.HeightF = TABLEHEIGHT;
            detailRow.Borders = BorderSide.None;

            List<XRTableCell> ListHeadCell = new List<XRTableCell>();
            List<XRTableCell> ListDetailCell = new List<XRTableCell>();
            //标题单元格
            GetListHeadCell(ListHeadCell);
            //数据单元格
            GetListDetailCell(ListDetailCell);


            foreach (XRTableCell cell in ListHeadCell)
            {
                headerRow.Controls.Add(cell);
            }
            foreach (XRTableCell cell in ListDetailCell)
            {
                detailRow.Controls.Add(cell);
            }

            headerTable.WidthF = tableWidth;
            headerTable.HeightF = TABLEHEIGHT;
            headerTable.Borders = BorderSide.None;
            // `Reset` has already emptied `headerTable`, so the table holds only this row.
            headerTable.Rows.Add(headerRow);

            this.PageHeader.Controls.Add(headerTable);


            detailTable.WidthF = tableWidth;
            detailTable.HeightF = TABLEHEIGHT;
            detailTable.Borders = BorderSide.None;
            detailTable.Rows.Add(detailRow);

            this.Detail.Controls.Add(detailTable);
        }

        /// <summary>
        /// 获取标头单元格
        /// </summary>
        /// <param name="listHeadCell"></param>
        private void GetListHeadCell(List<XRTableCell> listHeadCell)
        {
            // Column widths are integer divisions of `tableWidth`. With no header items this
            // divides by zero and throws DivideByZeroException.
            int eachWidth = 0;
            if (this.reportInfo.IsHol)
            {
                int joinCount = 0;
                foreach (string strItem in strList)
                {
                    if (strItem.Contains("__JOIN"))
                    {
                        joinCount++;
                    }
                }
                 // `__JOIN` items span one unit per content column. With 5 items, 2 of them
                 // joined, and 3 content columns, there are 5 + 2×2 = 9 units, so each unit is 787
                 // / 9 = 87. Joined headers are then 261 wide and the others 87.
                 eachWidth = tableWidth / (strList.Count + joinCount * (reportInfo.ContentColumns.Count - 1));
            }
            else
            {
                eachWidth = tableWidth / (strList.Count);
            }

            //初始化表头
            foreach (string n in strList)
            {
                XRLabel Lab = new XRLabel();
                // The `__JOIN` marker is removed from the displayed text. The label keeps the full
                // identifier as its `Name`.
                string strTemp = DBItemManage.GetShowName(n).Replace("__JOIN", "");
                //绘制条块的跨出日期列
                if (n.Contains("__JOIN"))
                {
                    Lab.WidthF = eachWidth * reportInfo.ContentColumns.Count;
                }
                else
                {
                    Lab.WidthF = eachWidth;
                }
                Lab.HeightF = TABLEHEIGHT;

                Lab.Name = n.ToString();
                Lab.Text = strTemp;
                Lab.TextAlignment = TextAlignment.MiddleCenter;
                Lab.Borders = BorderSide.None;
                XRTableCell cell = new XRTableCell();
                cell.Borders = BorderSide.All;
                cell.WidthF = Lab.WidthF;
                cell.HeightF = TABLEHEIGHT;
                cell.Controls.Add(Lab);

                listHeadCell.Add(cell);
            }
        }

        /// <summary>
        /// 获取数据单元格
        /// </summary>
        /// <param name="ListDetailCell"></param>
        private void GetListDetailCell(List<XRTableCell> ListDetailCell)
        {
            // Every column of `Dt` gets an equal share of the width, whatever the header widths
            // are.
            int eachWidth = tableWidth / reportInfo.Dt.Columns.Count;
            for (int i = 0; i < reportInfo.Dt.Columns.Count; i++)
            {
                XRLabel Lab = new XRLabel();
                // Binds the label's `Text` to the column named by its `Caption`. The report engine
                // fills it in each time the Detail band repeats for a record.
                Lab.DataBindings.Add(new XRBinding("Text", this.reportInfo.Dt, this.reportInfo.Dt.Columns[i].Caption));
                Lab.WidthF = eachWidth;
                Lab.HeightF = TABLEHEIGHT;
                Lab.Name = string.Format("{0}_data", reportInfo.Dt.Columns[i]);
                Lab.TextAlignment = TextAlignment.MiddleCenter;
                Lab.Borders = BorderSide.None;
                Lab.Text = "";
                Lab.Multiline = true;

                XRTableCell cell = new XRTableCell();
                // There is no top border, because the header row or the previous detail row draws
                // that line.
                cell.Borders = BorderSide.Right | BorderSide.Bottom | BorderSide.Left;
                cell.WidthF = eachWidth;
                cell.HeightF = TABLEHEIGHT;
                cell.Multiline = true;
                cell.Controls.Add(Lab);
                ListDetailCell.Add(cell);
            }
        }


        /*
            以下部分用于清空所有子表，用于子表重建。
         */
        private void Reset()
        {
            // Empties the bands, both reused tables and rows, and the calendar row list. This lets
            // repeated `InitFormatFile` calls rebuild from scratch without adding a second copy of
            // any cell.
            this.PageHeader.Controls.Clear();
            this.Detail.Controls.Clear();
            detailTable.Controls.Clear();
            detailRow.Controls.Clear();
            headerTable.Controls.Clear();
            headerRow.Controls.Clear();
            listTableRow.Clear();
        }

        #endregion 普通格式表格重建方法
    }
}

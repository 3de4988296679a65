/*
 * Reads and writes punch records as Excel sheets behind the IRcdImportExport interface. The import
 * reads the first sheet through ExcelHelper and checks that its first cell holds the first header
 * name. It then turns each data row into an RcdInfo, sends it to the remote Rcd_Add, and shows a
 * summary of bad, rejected and accepted rows. The two export overloads build one DataTable inside
 * a new DataSet and pass it to ExcelHelper.ExportDataSetToExcel: daily records by reflection over
 * their properties, punch records as eight fixed string columns. The two SetExcelCellValue
 * overloads write the same data cell by cell into an Excel interop Application instead. The only
 * instance state is objType, and every long loop checks the progress form's Cancel once per
 * record.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Utils.RcdImExport;
using Brilator.KMS.Model.UserManager;
using Brilator.KMS.ResourceManager;
using Brilator.KMS.Domain;
using System.Data;
using System.Linq;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// excel文件导入导出
    /// </summary>
    public class ExcelImExport : IRcdImportExport
    {
        /// <summary>
        /// Set once in the constructor and only read afterwards, through ImExRcdType.
        /// </summary>
        private ImExObjType objType;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ExcelImExport()
        {
            this.objType = ImExObjType.EXCEL;
        }

        /// <summary>
        /// 导入导出记录类型
        /// </summary>
        public ImExObjType ImExRcdType
        {
            get { return this.objType; }
        }

        /// <summary>
        /// 导入方法
        /// </summary>
        /// <param name="fileName">数据文件名</param>
        /// <param name="totalCount">已处理记录数</param>
        /// <param name="successCount">成功导入记录数</param>
        /// <returns></returns>
        public int ImportFromObj(string fileName, ref int totalCount, ref int successCount, ProgressbarForm progress)
        {
            // The sheet as ExportListToObj writes it: the header row of RcdImEx_Excelheader, then one
            // row a record (code, real code, name, branch, time, type, device, image).
            DataTable sheet = ExcelHelper.ImportDataSetFromExcel(fileName, 0).Tables[0];
            // Splitting on spaces and tabs and dropping empty entries lets the resource separate
            // names with any run of blanks. Only header[0] is used here, for the format check.
            string[] header = ResPub.RcdImEx_Excelheader.Split(new string[] { " ", "\t" }, StringSplitOptions.RemoveEmptyEntries);
            // Counts data rows only. A sheet of 11 rows whose first cell equals header[0] gives
            // 10. An empty sheet, or one whose first cell holds anything else, gives 0.
            totalCount = (sheet.Rows.Count > 0 && Convert.ToString(sheet.Rows[0][0]) == header[0]) ? sheet.Rows.Count - 1 : 0;
            if (totalCount == 0)
            {
                // A rejected file shows the bad-file message and returns 0, leaving successCount
                // untouched.
                System.Windows.Forms.MessageBox.Show(ResPub.Rcd_ErrorRcdFile, ResPub.Hint, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return 0;
            }
            // errorTimeCount counts rows skipped for an unparsable time, device or image; colNum
            // is never changed and always shows 0.
            int errorTimeCount = 0;	// 解析时间出错打卡记录数量
            int colNum = 0;
            int repeatCount = 0;	// 重复打卡记录数量
            // progressCount rises for every row reached, skipped ones included, so it ends equal
            // to totalCount.
            uint progressCount = 0;
            // Starts at 1 because row 0 is the header that was checked above.
            for (int ri = 1; ri < sheet.Rows.Count; ri++)
            {
                DataRow row = sheet.Rows[ri];
                RcdInfo rcdModel = new RcdInfo();
                // Columns are read by position: 0 code, 2 name, 4 time, 5 type, 6 device, 7 image.
                // Columns 1 and 3 are not read.
                rcdModel.EmployeeCode = Convert.ToString(row[0]);
                rcdModel.EmployeeName = Convert.ToString(row[2]);

                // 进度条处理
                string strAbove = string.Format(ResPub.RcdImp_MessageAbove, progressCount, totalCount);
                // Built before this row is parsed, so the error and duplicate counts shown cover
                // earlier rows only.
                string strDown = string.Format(ResPub.RcdImp_MessageDown, rcdModel.EmployeeName, errorTimeCount, repeatCount, colNum);
                if (progress != null)
                {
                    // Returning -1 skips the summary; rows already sent to the store stay there.
                    if (progress.Cancel)
                        return -1;
                    progress.FuncProgress((uint)totalCount, progressCount, strAbove, strDown);
                }
                progressCount++;

                DateTime cardTime;
                int devID, imgID;
                // Convert.ToString turns an empty cell into an empty string, which fails to parse.
                // Any one of the three failures counts once and skips the row. DateTime.TryParse
                // uses the current culture.
                if (!DateTime.TryParse(Convert.ToString(row[4]), out cardTime)
                    || !int.TryParse(Convert.ToString(row[6]), out devID) || !int.TryParse(Convert.ToString(row[7]), out imgID))
                {
                    errorTimeCount++;
                    continue;
                }
                rcdModel.RcdTime = cardTime;
                // Enum.Parse takes a member name or its numeric text; anything else throws, and
                // the exception ends the whole import.
                rcdModel.RcdType = (RCD_TYPE)Enum.Parse(typeof(RCD_TYPE), Convert.ToString(row[5]));
                rcdModel.DevID = devID;
                rcdModel.ImgID = imgID;
                // successCount is a ref value added to, not reset, and it is raised before the
                // store call. For example, 10 rows with 2 bad and 3 rejected give success 8 and
                // duplicates 3.
                successCount = successCount + 1;

                // 添加打卡记录入库
                bool isAddSuccessfully;
                ((Brilator.KMS.Remoting.IRcdDao)Login_Out.Login.remoteServer).Rcd_Add(rcdModel, false, MainForm.onlineUser, out isAddSuccessfully);
                // A false result from Rcd_Add is counted as a duplicate.
                if (!isAddSuccessfully)
                {
                    repeatCount++;
                }
            }
            if (progress != null)
            {
                // progressCount now equals totalCount, so this call fills the bar and clears both
                // text lines.
                progress.FuncProgress((uint)totalCount, progressCount, "", "");
            }
            // The summary takes its arguments in the order total, bad, duplicate, success.
            string message = string.Format(ResPub.RcdExp_Message, totalCount, errorTimeCount, repeatCount, successCount);
            System.Windows.Forms.MessageBox.Show(message, ResPub.Hint, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            // Returns 0 however many rows failed; callers learn the outcome only from the ref
            // counts and the message.
            return 0;
        }

        /// <summary>
        /// 将日考勤记录输出到excel文件
        /// </summary>
        /// <param name="rcdInfoList"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public int ExportListToObj(List<RcdDailyExp> rcdInfoList, string fileName, ref int successCount, ProgressbarForm progress)
        {
            // The DataSet is created fresh on each call, so no table from an earlier export is
            // carried over.
            DataSet rudeData = new DataSet();
            // The table is named after the type, RcdDailyExp.
            DataTable rudeDataTable = new DataTable(typeof(RcdDailyExp).Name);
            #region 组织需要的结构

            // With no records the table gets no columns and no rows, but it is still added and
            // exported.
            if (rcdInfoList == null || rcdInfoList.Count <= 0)
            {
                rudeData = new DataSet();//传参数时候需要表名，否则显示默认表名;
            }
            else
            {
                #region 准备数据
                DataColumn dc;
                DataRow newRow;
                // Property i is paired with header name i, so the header resource must hold at
                // least as many space- or tab-separated names as the type has properties, in the
                // order GetProperties returns them.
                System.Reflection.PropertyInfo[] properties = typeof(RcdDailyExp).GetProperties();
                // Progress is reported before the null check, so skipped entries still move the
                // bar.
                for (int ri = 0; ri < rcdInfoList.Count; ri++)
                {
                    #region 进度
                    if (progress != null)
                    {
                        if (progress.Cancel)
                        {
                            // Cancelling returns 0 before ExcelHelper is called, so no file is
                            // written.
                            return 0;
                        }

                        // ri is reported before its row is built, so the bar runs from 0 to n-1.
                        progress.FuncProgress((uint)rcdInfoList.Count, (uint)ri, ri.ToString() + "/" + rcdInfoList.Count.ToString(), "");
                    }
                    #endregion
                    // Null entries are skipped and leave no row.
                    if (rcdInfoList[ri] == null) continue;
                    newRow = rudeDataTable.NewRow();

                    // Split again for every record; the result is the same each time.
                    string[] header = ResPub.RcdImEx_ExcelheaderDaily.Split(new string[] { " ", "\t" }, StringSplitOptions.RemoveEmptyEntries);

                    // Property i always pairs with header name i. If two header names are equal,
                    // the second property finds the column already there and overwrites that cell.
                    for (int i = 0, length = properties.Length; i < length; i++)
                    {
                        var property = properties[i];
                        // Columns are created only on the first non-null record; later records
                        // reuse them by name.
                        if (rudeDataTable.Columns[header[i]] == null)
                        {
                            // Each column takes the property's own type, unlike the record export,
                            // where every column is a string.
                            dc = new DataColumn(header[i], property.PropertyType);
                            rudeDataTable.Columns.Add(dc);
                        }

                        // Reflection reads each public property of the record into the cell named
                        // by its paired header.
                        newRow[header[i]] = property.GetValue(rcdInfoList[ri], null);
                    }

                    rudeDataTable.Rows.Add(newRow);
                }

                #endregion
            }

            // Alldata is the same object as rudeData, not a copy.
            DataSet Alldata = rudeData;

            #endregion
            // The table is added even when empty, so ExcelHelper always receives exactly one
            // table.
            Alldata.Tables.Add(rudeDataTable);

            // The whole DataSet and the chosen file name go to ExcelHelper in one call; nothing is
            // written before this point.
            ExcelHelper.ExportDataSetToExcel(Alldata, fileName, "Sheet", true);
            // Forced collection after the Excel export.
            PublicStaticMethod.GC_Collect();
            // Returns 0 both here and on cancel; successCount is not changed by this overload.
            return 0;
        }

        /// <summary>
        /// 导出打卡记录列表到excel数据文件
        /// </summary>
        /// <param name="rcdInfoList"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public int ExportListToObj(List<RcdExpStruct> rcdInfoList, string fileName, ref int successCount, ProgressbarForm progress)
        {
            // Same layout as the daily export, but with a fixed column set instead of reflection.
            DataSet rudeData = new DataSet();
            DataTable rudeDataTable = new DataTable(typeof(RcdExpStruct).Name);
            #region 组织需要的结构

            if (rcdInfoList == null || rcdInfoList.Count <= 0)
            {
                rudeData = new DataSet();//传参数时候需要表名，否则显示默认表名;
            }
            else
            {
                #region 准备数据
                DataColumn dc;
                DataRow newRow;
                for (int ri = 0; ri < rcdInfoList.Count; ri++)
                {
                    #region 进度
                    if (progress != null)
                    {
                        if (progress.Cancel)
                        {
                            // Cancelling returns 0 before ExcelHelper is called, so no file is
                            // written.
                            return 0;
                        }

                        // ri is reported before its row is built, so the text runs from 0/n to
                        // (n-1)/n.
                        progress.FuncProgress((uint)rcdInfoList.Count, (uint)ri, ri.ToString() + "/" + rcdInfoList.Count.ToString(), "");
                    }
                    #endregion
                    // Records with a null EmployeeCode are skipped.
                    if (rcdInfoList[ri].EmployeeCode == null) continue;
                    newRow = rudeDataTable.NewRow();

                    // The resource must hold at least eight names, since header[0] to header[7]
                    // are indexed below.
                    string[] header = ResPub.RcdImEx_Excelheader.Split(new string[] { " ", "\t" }, StringSplitOptions.RemoveEmptyEntries);

                    // Columns are added on the first record kept; if every record is skipped, the
                    // table is exported with no columns.
                    if (rudeDataTable.Columns[header[0]] == null)
                    {
                        // Type.GetType("System.String") is typeof(string), and all eight columns
                        // use it.
                        dc = new DataColumn(header[0], System.Type.GetType("System.String"));
                        rudeDataTable.Columns.Add(dc);
                    }
                    // The column order written here, code, real code, name, branch, time, type,
                    // device, image, is the positional order ImportFromObj reads back.
                    newRow[header[0]] = rcdInfoList[ri].EmployeeCode;

                    if (rudeDataTable.Columns[header[1]] == null)
                    {
                        dc = new DataColumn(header[1], System.Type.GetType("System.String"));
                        rudeDataTable.Columns.Add(dc);
                    }
                    newRow[header[1]] = rcdInfoList[ri].RealEmployeeCode;
                    if (rudeDataTable.Columns[header[2]] == null)
                    {
                        dc = new DataColumn(header[2], System.Type.GetType("System.String"));
                        rudeDataTable.Columns.Add(dc);
                    }
                    newRow[header[2]] = rcdInfoList[ri].EmployeeName;
                    if (rudeDataTable.Columns[header[3]] == null)
                    {
                        dc = new DataColumn(header[3], System.Type.GetType("System.String"));
                        rudeDataTable.Columns.Add(dc);
                    }
                    newRow[header[3]] = rcdInfoList[ri].BrchName;
                    if (rudeDataTable.Columns[header[4]] == null)
                    {
                        dc = new DataColumn(header[4], System.Type.GetType("System.String"));
                        rudeDataTable.Columns.Add(dc);
                    }
                    // Import parses this column with DateTime.TryParse, so the stored time text
                    // must be in a form the local culture accepts.
                    newRow[header[4]] = rcdInfoList[ri].RcdTime;
                    if (rudeDataTable.Columns[header[5]] == null)
                    {
                        dc = new DataColumn(header[5], System.Type.GetType("System.String"));
                        rudeDataTable.Columns.Add(dc);
                    }
                    // Import passes this column to Enum.Parse, so it must be an RCD_TYPE name or
                    // number.
                    newRow[header[5]] = rcdInfoList[ri].RcdTypeId;
                    if (rudeDataTable.Columns[header[6]] == null)
                    {
                        dc = new DataColumn(header[6], System.Type.GetType("System.String"));
                        rudeDataTable.Columns.Add(dc);
                    }
                    newRow[header[6]] = rcdInfoList[ri].DevID;
                    if (rudeDataTable.Columns[header[7]] == null)
                    {
                        dc = new DataColumn(header[7], System.Type.GetType("System.String"));
                        rudeDataTable.Columns.Add(dc);
                    }
                    newRow[header[7]] = rcdInfoList[ri].ImgId;

                    // Only records kept by the EmployeeCode check reach the table, and they keep
                    // their list order.
                    rudeDataTable.Rows.Add(newRow);
                }

                #endregion
            }

            DataSet Alldata = rudeData;

            #endregion
            Alldata.Tables.Add(rudeDataTable);

            // The file is written in one call after every row is built; a cancel earlier leaves no
            // file.
            ExcelHelper.ExportDataSetToExcel(Alldata, fileName, "Sheet", true);
            // A forced collection follows, as in the daily export.
            PublicStaticMethod.GC_Collect();
            return 0;
        }

        /// <summary>
        /// 将RcdInfo列设置给excel输出
        /// </summary>
        /// <param name="rcdInfoList"></param>
        /// <param name="myExcel"></param>
        private void SetExcelCellValue(List<RcdExpStruct> rcdInfoList, Microsoft.Office.Interop.Excel.Application myExcel, ProgressbarForm progress)
        {
            // Row 1 receives the first eight header names; interop cells are 1-based.
            string[] list = ResPub.RcdImEx_Excelheader.Split(new string[] { " ", "\t" }, StringSplitOptions.RemoveEmptyEntries);
            //// 表头
            for (int j = 0; j < 8; j++)
                myExcel.Cells[1, 1 + j] = list[j];
            //// 设置每行每列的单元格
            for (int i = 0; i < rcdInfoList.Count; i++)
            {
                #region 进度
                // Returning on cancel leaves the header and the rows written so far in the open
                // workbook.
                if (progress != null)
                {
                    if (progress.Cancel)
                    {
                        return;
                    }

                    progress.FuncProgress((uint)rcdInfoList.Count, (uint)i, i.ToString() + "/" + rcdInfoList.Count.ToString(), "");
                }
                #endregion
                // Record i goes to sheet row i + 2, below the header, with index moving one column
                // per field. For example, i = 0 fills row 2, columns 1 to 8.
                int index = 1;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].EmployeeCode;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].RealEmployeeCode;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].EmployeeName;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].BrchName;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].RcdTime;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].RcdTypeId;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].DevID;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].ImgId;
            }
        }

        /// <summary>
        /// 将日打卡RcdInfo列设置给excel输出
        /// </summary>
        /// <param name="rcdInfoList"></param>
        /// <param name="myExcel"></param>
        private void SetExcelCellValue(List<RcdDailyExp> rcdInfoList, Microsoft.Office.Interop.Excel.Application myExcel, ProgressbarForm progress)
        {
            // Only six header names are written, while the data rows below can run past column 6.
            string[] list = ResPub.RcdImEx_ExcelheaderDaily.Split(new string[] { " ", "\t" }, StringSplitOptions.RemoveEmptyEntries);
            //// 表头
            for (int j = 0; j < 6; j++)
                myExcel.Cells[1, 1 + j] = list[j];
            //// 设置每行每列的单元格
            for (int i = 0; i < rcdInfoList.Count; i++)
            {
                #region 进度
                if (progress != null)
                {
                    if (progress.Cancel)
                    {
                        return;
                    }

                    progress.FuncProgress((uint)rcdInfoList.Count, (uint)i, i.ToString() + "/" + rcdInfoList.Count.ToString(), "");
                }
                #endregion
                // The five fixed fields fill columns 1 to 5 of sheet row i + 2.
                int index = 1;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].EmployeeCode;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].RealEmployeeCode;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].EmployeeName;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].BrchName;
                myExcel.Cells[i + 2, index++] = rcdInfoList[i].RcdDate;

                // A null RcdTime leaves the row with only the five fixed cells.
                if (rcdInfoList[i].RcdTime != null)
                {
                    // Times are split on double spaces, not single ones. For example, "08:00
                    // 12:00  18:00" fills columns 6, 7 and 8.
                    string[] tmpAry = rcdInfoList[i].RcdTime.Split(new string[] { "  " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int at_i = 0; at_i < tmpAry.Length; at_i++)
                    {
                        myExcel.Cells[i + 2, index++] = tmpAry[at_i];
                    }
                }
            }
        }

    }
}

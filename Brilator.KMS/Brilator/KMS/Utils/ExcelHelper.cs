using System;
using System.Data;
using System.Globalization;
using System.IO;

using ExcelDataReader;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.XLS;

namespace Brilator.KMS.Utils
{
    /// <summary>
    /// Excel导入导出: writes a DataSet through QExportXLS and reads a sheet back with ExcelDataReader
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// 导出数据集到Excel: one sheet for each table of the set, named sheetName (then sheetName2,
        /// sheetName3 … for later tables). QExport has no .xlsx writer, so a .xlsx name gets the
        /// same Excel 97-2003 (BIFF8) workbook that QExportXLS writes.
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="filePath">文件路径</param>
        /// <param name="sheetName">工作表名</param>
        /// <param name="haveHeader">第一行是否为列标题 (the column names)</param>
        public static void ExportDataSetToExcel(DataSet ds, string filePath, string sheetName, bool haveHeader)
        {
            QExportXLS export = new QExportXLS();
            export.FileName = filePath;
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                XlsSheet sheet = export.Sheets.Add(new XlsSheet());
                sheet.Title = i == 0 ? sheetName : sheetName + (i + 1).ToString();
                sheet.ExportSource = QExportSource.esDataTable;
                sheet.DataTable = ds.Tables[i];
                sheet.AllowCaptions = haveHeader;
            }
            export.Execute();
        }

        /// <summary>
        /// 从Excel导入数据集: the sheet at sheetIndex (0 = the first) becomes the set's one table
        /// "EXCEL_DATA", as the old OleDb read with HDR=NO;IMEX=1 gave it: the first row is kept as
        /// data, columns are F1, F2 …, every filled cell is text and an empty cell is DBNull.
        /// </summary>
        /// <param name="filePath">文件路径 (.xls or .xlsx, told apart by content)</param>
        /// <param name="sheetIndex">工作表序号, from 0</param>
        public static DataSet ImportDataSetFromExcel(string filePath, int sheetIndex)
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add("EXCEL_DATA");
            using (FileStream stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                for (int s = 0; s < sheetIndex; s++)
                {
                    if (!reader.NextResult())
                    {
                        throw new ArgumentOutOfRangeException("sheetIndex");
                    }
                }
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount)
                    {
                        table.Columns.Add("F" + (table.Columns.Count + 1).ToString(), typeof(string));
                    }
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        object value = reader.GetValue(i);
                        if (value != null)
                        {
                            row[i] = Convert.ToString(value, CultureInfo.CurrentCulture);
                        }
                    }
                    table.Rows.Add(row);
                }
            }
            return ds;
        }
    }
}

// Stand-in for DevExpress.XtraExport (v9.3 API as the client calls it): export providers that write a table of
// display texts to a file: HTML as a table, XLS and XLSX through NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraExport
{
    public interface IExportProvider : IDisposable
    {
    }

    // What an export link hands a provider: the column captions and the rows' texts.
    internal interface ITableExport
    {
        void Write(List<string> headers, List<string[]> rows);
    }

    public class ExportHtmlProvider : IExportProvider, ITableExport
    {
        private readonly string fileName;

        public ExportHtmlProvider(string fileName)
        {
            this.fileName = fileName;
        }

        void ITableExport.Write(List<string> headers, List<string[]> rows)
        {
            StringBuilder html = new StringBuilder();
            html.AppendLine("<html><head><meta charset=\"utf-8\"></head><body>");
            html.AppendLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">");
            AppendRow(html, "th", headers.ToArray());
            foreach (string[] row in rows)
                AppendRow(html, "td", row);
            html.AppendLine("</table></body></html>");
            File.WriteAllText(fileName, html.ToString(), Encoding.UTF8);
        }

        private static void AppendRow(StringBuilder html, string tag, string[] cells)
        {
            html.Append("<tr>");
            foreach (string cell in cells)
                html.Append('<').Append(tag).Append('>').Append(WebUtility.HtmlEncode(cell ?? string.Empty)).Append("</").Append(tag).Append('>');
            html.AppendLine("</tr>");
        }

        public void Dispose()
        {
        }
    }

    public class ExportXlsProvider : IExportProvider, ITableExport
    {
        private readonly string fileName;

        public ExportXlsProvider(string fileName)
        {
            this.fileName = fileName;
        }

        void ITableExport.Write(List<string> headers, List<string[]> rows)
        {
            WorkbookWriter.Write(new HSSFWorkbook(), fileName, headers, rows);
        }

        public void Dispose()
        {
        }
    }

    public class ExportXlsxProvider : IExportProvider, ITableExport
    {
        private readonly string fileName;

        public ExportXlsxProvider(string fileName)
        {
            this.fileName = fileName;
        }

        void ITableExport.Write(List<string> headers, List<string[]> rows)
        {
            WorkbookWriter.Write(new XSSFWorkbook(), fileName, headers, rows);
        }

        public void Dispose()
        {
        }
    }

    internal static class WorkbookWriter
    {
        // One sheet: the captions in the first row, then the rows; numbers go in as numbers.
        internal static void Write(IWorkbook book, string fileName, List<string> headers, List<string[]> rows)
        {
            ISheet sheet = book.CreateSheet("Sheet1");
            IRow first = sheet.CreateRow(0);
            for (int c = 0; c < headers.Count; c++)
                first.CreateCell(c).SetCellValue(headers[c]);
            for (int r = 0; r < rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    double number;
                    string text = rows[r][c] ?? string.Empty;
                    if (double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number))
                        row.CreateCell(c).SetCellValue(number);
                    else
                        row.CreateCell(c).SetCellValue(text);
                }
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(stream);
        }
    }
}

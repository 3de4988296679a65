/*
 * Exercises the XLS exporter end to end. Each test configures a QExportXLS, runs it to a file,
 * reopens that file with NPOI's HSSF reader and checks cell values, types, styles, merged regions,
 * formulas, links, comments and charts. Exporter positions are one-based and read-back indexes are
 * zero-based, so a cell placed at column 5, row 2 is read as row 1, cell 4. The last test runs one
 * exporter twice and compares the two files.
 */
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.XLS;
using ZalleVia.Xls.Common;
using Xunit;

namespace Brilator.Tests.QExport
{
    /// <summary>
    /// xUnit does not run tests in the same collection in parallel, so these tests run one after
    /// another with the other QExport tests.
    /// </summary>
    [Collection("QExport")]
    public class XlsTests
    {
        /// <summary>
        /// The using block disposes the file stream once the workbook has been built from it, so
        /// callers get an in-memory workbook and no open file.
        /// </summary>
        private static HSSFWorkbook ReadBack(string fileName)
        {
            using (var file = File.OpenRead(fileName))
                return new HSSFWorkbook(file);
        }

        [Fact]
        public void TheComponentTableIsOneSheetOfTypedCellsWithStripsAndFixedCells()
        {
            var export = new QExportXLS { StripType = XlsStripType.ssRow };
            XlsStripStyle yellow = export.StripStyles.Add(new XlsStripStyle());
            yellow.Fill.Pattern = XlsPattern.ptSolid;
            yellow.Fill.Background = XlsColor.FC_YELLOW;
            // The second strip style is left unstyled, so the records alternate between yellow and
            // plain.
            export.StripStyles.Add(new XlsStripStyle());
            // Column 5, row 2 is read back as row 1, cell 4, to the right of the table's three
            // columns.
            export.AddDateTimeCell(5, 2, "dd/mm/yyyy", new DateTime(2022, 5, 6));
            export.AddNumericCell(5, 3, "0.000", 1.5);
            HSSFWorkbook book = ReadBack(ExportFixture.Run(export, ".xls"));

            // With no sheets added, the exporter writes a single sheet. LastRowNum 3 means a
            // caption row at index 0 followed by three records.
            Assert.Equal(1, book.NumberOfSheets);
            ISheet sheet = book.GetSheet("Staff");
            Assert.Equal("Name", sheet.GetRow(0).GetCell(1).StringCellValue);
            Assert.Equal(3, sheet.LastRowNum);
            // Row 2 holds the second record: a numeric Id of 2 and a false boolean Active cell.
            IRow bo = sheet.GetRow(2);
            Assert.Equal(CellType.Numeric, bo.GetCell(0).CellType);
            Assert.Equal(2.0, bo.GetCell(0).NumericCellValue);
            Assert.Equal(ExportFixture.Special, bo.GetCell(1).StringCellValue);
            Assert.Equal(CellType.Boolean, bo.GetCell(2).CellType);
            Assert.False(bo.GetCell(2).BooleanCellValue);
            // The strip styles alternate by record; the first style's solid yellow on every other row.
            Assert.NotEqual(sheet.GetRow(1).GetCell(1).CellStyle.FillPattern, bo.GetCell(1).CellStyle.FillPattern);
            // Only the test's own styles fix which row gets yellow, so this picks whichever of the
            // two rows has the solid fill.
            ICell yellowCell = sheet.GetRow(1).GetCell(1).CellStyle.FillPattern == FillPattern.SolidForeground ? sheet.GetRow(1).GetCell(1) : bo.GetCell(1);
            Assert.Equal((short)13, yellowCell.CellStyle.FillForegroundColor);

            ICell date = sheet.GetRow(1).GetCell(4);
            Assert.True(DateUtil.IsCellDateFormatted(date));
            Assert.Equal(new DateTime(2022, 5, 6), date.DateCellValue);
            // Column 5, row 3 is read back as row 2, cell 4, with the "0.000" format carried into
            // the cell style.
            Assert.Equal("0.000", sheet.GetRow(2).GetCell(4).CellStyle.GetDataFormatString());
            Assert.Equal(1.5, sheet.GetRow(2).GetCell(4).NumericCellValue);
        }

        [Fact]
        public void SheetsHoldTheirDataDatesMergedTitleTotalsLinksNotesAndCharts()
        {
            var table = new DataTable("Pay");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Hired", typeof(DateTime));
            table.Columns.Add("Salary", typeof(double));
            table.Rows.Add("Ann", new DateTime(2019, 3, 1, 8, 30, 0), 4200.5);
            table.Rows.Add("Bo", new DateTime(1900, 2, 10), 3900.0);
            // A GUID in "N" format gives each run its own file in the temp folder.
            var export = new QExportXLS { FileName = Path.Combine(Path.GetTempPath(), "qexport-" + Guid.NewGuid().ToString("N") + ".xls") };
            XlsSheet pay = export.Sheets.Add(new XlsSheet());
            pay.Title = "Pay";
            pay.ExportSource = QExportSource.esDataTable;
            pay.DataTable = table;
            pay.Header.Add("Salaries");
            pay.AddMergedCells(1, 1, 1, 3);
            pay.FieldFormats.Add(new XlsFieldFormat { FieldName = "Salary", Aggregate = XlsAggregate.aggSum });
            pay.Hyperlinks.Add(new XlsHyperlink { Col = 5, Row = 1, Title = "Site", Target = "http://www.example.com/" });
            XlsNote note = pay.Notes.Add(new XlsNote());
            note.Col = 1;
            note.Row = 3;
            note.Lines.Add("First");
            XlsSheet staff = export.Sheets.Add(new XlsSheet());
            staff.Title = "Staff";
            staff.ExportSource = QExportSource.esDataTable;
            staff.DataTable = ExportFixture.Table();
            // Ids 4 to 300 add 297 rows after the fixture's records, so the chart below has to
            // span the whole column.
            for (int id = 4; id <= 300; id++)
                staff.DataTable.Rows.Add(id, "N" + id, true);
            XlsChart chart = staff.Charts.Add(new XlsChart());
            chart.Title = "Ids";
            chart.CategoryLabelsColumn = "Name";
            chart.Series.Add(new XlsChartSeries { Title = "Id", DataColumn = "Id" });
            export.Execute();
            HSSFWorkbook book = ReadBack(export.FileName);

            Assert.Equal(new[] { "Pay", "Staff" }, new[] { book.GetSheetName(0), book.GetSheetName(1) });
            ISheet sheet = book.GetSheetAt(0);
            Assert.Equal("Salaries", sheet.GetRow(0).GetCell(0).StringCellValue);
            // The one-based merge is read back as A1:C1, on the header row, which pushes the
            // captions down to index 1.
            Assert.Equal(1, sheet.NumMergedRegions);
            Assert.Equal("A1:C1", sheet.GetMergedRegion(0).FormatAsString());
            Assert.Equal("Hired", sheet.GetRow(1).GetCell(1).StringCellValue);
            ICell hired = sheet.GetRow(2).GetCell(1);
            Assert.True(DateUtil.IsCellDateFormatted(hired));
            Assert.Equal(new DateTime(2019, 3, 1, 8, 30, 0), hired.DateCellValue);
            // Before March 1900 the day count skips the sheet's leap day that never was.
            Assert.Equal(new DateTime(1900, 2, 10), sheet.GetRow(3).GetCell(1).DateCellValue);
            // The total row comes right after the two data rows. It is a formula, SUM(C3:C4) =
            // 4200.5 + 3900.0 = 8100.5, and NumericCellValue returns its cached result.
            ICell total = sheet.GetRow(4).GetCell(2);
            Assert.Equal(CellType.Formula, total.CellType);
            Assert.Equal("SUM(C3:C4)", total.CellFormula);
            Assert.Equal(8100.5, total.NumericCellValue);
            // The link placed at column 5, row 1 is read back as row 0, cell 4.
            Assert.Equal("http://www.example.com/", sheet.GetRow(0).GetCell(4).Hyperlink.Address);
            // The note placed at column 1, row 3 is read back as row 2, cell 0.
            Assert.Equal("First", sheet.GetRow(2).GetCell(0).CellComment.String.String);

            ISheet second = book.GetSheetAt(1);
            // The caption row sits at index 0, so LastRowNum 300 means 300 records: the fixture's
            // records plus the 297 added by the loop.
            Assert.Equal(300, second.LastRowNum);
            Assert.Equal("Chen", second.GetRow(3).GetCell(1).StringCellValue);
            Assert.Equal(0, second.NumMergedRegions);
            // The chart: its title and one series on all 300 ids, named by the names.
            HSSFChart[] charts = HSSFChart.GetSheetCharts((HSSFSheet)second);
            Assert.Equal(new object[] { 1, "Ids", 1, "Id", "A2:A301", "B2:B301" }, new object[] { charts.Length, charts[0].ChartTitle,
                charts[0].Series.Length, charts[0].Series[0].SeriesTitle, ((CellRangeAddress)charts[0].Series[0].GetValuesCellRange()).FormatAsString(),
                ((CellRangeAddress)charts[0].Series[0].GetCategoryLabelsCellRange()).FormatAsString() });
        }

        /// <summary>
        /// A sheet exported twice keeps its subtotal rows, and a border the caption or data event gives one cell stays
        /// on that cell.
        /// </summary>
        [Fact]
        public void ASheetExportedAgainKeepsItsSubtotalsAndOneCellsBorderStaysOnThatCell()
        {
            var export = new QExportXLS { FileName = Path.Combine(Path.GetTempPath(), "qexport-" + Guid.NewGuid().ToString("N") + ".xls") };
            XlsSheet groups = export.Sheets.Add(new XlsSheet());
            groups.Title = "Groups";
            groups.ExportSource = QExportSource.esDataTable;
            groups.DataTable = ExportFixture.Table();
            groups.DataTable.Rows.Add(4, "Dee", false);
            groups.SubAggControlColumn = "Active";
            groups.FieldFormats.Add(new XlsFieldFormat { FieldName = "Id", Aggregate = XlsAggregate.aggSum });
            export.GetCaptionParams += (sender, e) =>
            {
                // Only the caption in column 0 gets a left border, so the caption in column 1 must
                // stay without one.
                if (e.Col == 0)
                    e.Format.Borders.Left.Style = XlsBorderStyle.bstThin;
            };
            int bordered = 0;
            export.GetDataParams += (sender, e) =>
            {
                // Because of the post-increment, only the first data cell in column 1 sees zero
                // and gets the border.
                if (e.Col == 1 && bordered++ == 0)
                    e.Format.Borders.Left.Style = XlsBorderStyle.bstThin;
            };
            export.Execute();
            int rows = ReadBack(export.FileName).GetSheetAt(0).LastRowNum;
            // ChangeExtension replaces ".xls" with ".again.xls", so the second run writes a
            // separate file.
            export.FileName = Path.ChangeExtension(export.FileName, ".again.xls");
            // Without this reset, the counter would stay above zero and the second run would
            // border no data cell.
            bordered = 0;
            export.Execute();
            ISheet sheet = ReadBack(export.FileName).GetSheetAt(0);

            // Equal LastRowNum values show that the second run neither lost nor repeated the
            // subtotal rows.
            Assert.Equal(rows, sheet.LastRowNum);
            // Chen lands at row 5 because the subtotal rows are placed between the records.
            Assert.Equal(new[] { "Ann", "Chen" }, new[] { sheet.GetRow(1).GetCell(1).StringCellValue, sheet.GetRow(5).GetCell(1).StringCellValue });
            // Ann's Name cell has a thin border but Chen's cell in the same column has none, so
            // the border set by the event stays on that one cell.
            Assert.Equal(new[] { BorderStyle.Thin, BorderStyle.None, BorderStyle.Thin, BorderStyle.None }, new[] { sheet.GetRow(0).GetCell(0).CellStyle.BorderLeft,
                sheet.GetRow(0).GetCell(1).CellStyle.BorderLeft, sheet.GetRow(1).GetCell(1).CellStyle.BorderLeft, sheet.GetRow(5).GetCell(1).CellStyle.BorderLeft });
        }
    }
}

/*
 * Gives every export test the same three-row Staff table and runs an exporter into a new temp
 * folder, returning the path it wrote. Row 2 holds Special, whose characters each format must
 * escape or quote in its own way.
 */
using System;
using System.Data;
using System.IO;
using ZalleVia.QExport.Base;

namespace Brilator.Tests.QExport
{
    /// <summary>The table every export test hands in, and a fresh folder for the files.</summary>
    internal static class ExportFixture
    {
        /// <summary>
        /// Holds &amp;, &lt;, &gt;, double quotes, %, a backslash and an underscore, 22 characters
        /// in all.
        /// </summary>
        public const string Special = "Bo & Co <\"50%\"> C:\\x_y";

        public static DataTable Table()
        {
            var table = new DataTable("Staff");
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Active", typeof(bool));
            table.Rows.Add(1, "Ann", true);
            table.Rows.Add(2, Special, false);
            table.Rows.Add(3, "Chen", true);
            return table;
        }

        public static string Run(QExportText export, string extension, DataTable table = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), "qexport-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // A folder of its own per run keeps the extra files written beside the main one, such
            // as HTML pages, apart between tests.
            export.FileName = Path.Combine(dir, "staff" + extension);
            export.ExportSource = QExportSource.esDataTable;
            export.DataTable = table ?? Table();
            export.Execute();
            return export.FileName;
        }
    }
}

/*
 * Checks rules shared by the exports derived from QExportText, mostly through ExportFixture.Run,
 * which writes the export to a file with the given extension and returns its name for reading
 * back. The tests cover picking, ordering and renaming columns, leaving out the caption row,
 * dropping rows in BeforeExportRow, and running an export again after its command failed. The
 * Collection attribute puts these test classes in one xUnit collection, so their tests never run
 * in parallel with each other.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Mono.Data.Sqlite;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.DBF;
using ZalleVia.QExport.TXT;
using ZalleVia.QExport.XLS;
using Xunit;

namespace Brilator.Tests.QExport
{
    [Collection("QExport")]
    public class SharedRuleTests
    {
        [Fact]
        public void ExportedFieldsPickAndOrderTheColumnsAndCaptionsRenameThem()
        {
            var export = new QExportTXT { ExportType = QExportTextType.etCSV };
            // ExportedFields picks Name before Id and leaves Active out, so the file's columns
            // follow this list, not the table; "Name=Full name" renames only that caption, and Id
            // keeps its field name.
            export.ExportedFields.Add("Name");
            export.ExportedFields.Add("Id");
            export.Captions.Add("Name=Full name");
            string[] lines = File.ReadAllLines(ExportFixture.Run(export, ".csv"));
            Assert.Equal(new[] { "Full name,Id", "Ann,1" }, new[] { lines[0], lines[1] });
        }

        [Fact]
        public void WithoutCaptionsOnlyTheRecordsAreWritten()
        {
            // With AllowCaptions off, the three records are the whole file, and the first line is
            // already Ann's record.
            string[] lines = File.ReadAllLines(ExportFixture.Run(new QExportTXT { AllowCaptions = false }, ".txt"));
            Assert.Equal(3, lines.Length);
            Assert.Equal("1\tAnn\tTrue", lines[0]);
        }

        [Fact]
        public void ARowThatBeforeExportRowRejectsIsLeftOut()
        {
            var export = new QExportTXT();
            int exported = 0;
            // Accept is decided per row: only the record whose Id reads "2" is refused.
            export.BeforeExportRow += (sender, e) => e.Accept = e.Row.ColByName("Id").Value != "2";
            // ExportedRecord fires only for accepted rows, so it counts 2 of the 3 records.
            export.ExportedRecord += (sender, recNo) => exported++;
            string[] lines = File.ReadAllLines(ExportFixture.Run(export, ".txt"));
            Assert.Equal(new[] { "Id\tName\tActive", "1\tAnn\tTrue", "3\tChen\tTrue" }, lines);
            Assert.Equal(2, exported);
        }

        [Fact]
        public void AnExportWhoseQueryFailedRunsAgainFromAnotherThread()
        {
            using (var db = new SqliteConnection("Data Source=:memory:"))
            {
                db.Open();
                // A missing table fails as the columns are read; abs() of the smallest integer gives
                // its columns but fails on the rows, when the widths are measured or the records read.
                const string missing = "SELECT * FROM nowhere", overflow = "SELECT abs(-9223372036854775807 - 1) AS Id";
                // Each pair is run twice on the same export object, first with the failing query
                // and then with a working one.
                foreach (var (export, sql) in new (QExportText, string)[] { (new QExportTXT(), missing), (new QExportTXT(), overflow),
                    (new QExportDBF { AutoCalcColLength = true }, overflow), (new QExportXLS(), overflow) })
                {
                    // A unique temporary name keeps the four runs from writing over each other's
                    // files.
                    export.FileName = Path.Combine(Path.GetTempPath(), "qexport-" + Guid.NewGuid().ToString("N"));
                    export.ExportSource = QExportSource.esCommand;
                    export.Command = new SqliteCommand(sql, db);
                    Assert.ThrowsAny<Exception>(() => export.Execute());
                    export.Command = new SqliteCommand("SELECT 1 AS Id", db);
                    // The second run must finish within ten seconds on a pool thread; if it hangs,
                    // the message names the export type and the query that failed first.
                    Assert.True(Task.Run(() => export.Execute()).Wait(10000), export.GetType().Name + ": " + sql);
                    File.Delete(export.FileName);
                }
            }
        }
    }
}

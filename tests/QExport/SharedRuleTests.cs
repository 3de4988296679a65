using System.IO;
using ZalleVia.QExport.TXT;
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
            export.ExportedFields.Add("Name");
            export.ExportedFields.Add("Id");
            export.Captions.Add("Name=Full name");
            string[] lines = File.ReadAllLines(ExportFixture.Run(export, ".csv"));
            Assert.Equal(new[] { "Full name,Id", "Ann,1" }, new[] { lines[0], lines[1] });
        }

        [Fact]
        public void WithoutCaptionsOnlyTheRecordsAreWritten()
        {
            string[] lines = File.ReadAllLines(ExportFixture.Run(new QExportTXT { AllowCaptions = false }, ".txt"));
            Assert.Equal(3, lines.Length);
            Assert.Equal("1\tAnn\tTrue", lines[0]);
        }

        [Fact]
        public void ARowThatBeforeExportRowRejectsIsLeftOut()
        {
            var export = new QExportTXT();
            int exported = 0;
            export.BeforeExportRow += (sender, e) => e.Accept = e.Row.ColByName("Id").Value != "2";
            export.ExportedRecord += (sender, recNo) => exported++;
            string[] lines = File.ReadAllLines(ExportFixture.Run(export, ".txt"));
            Assert.Equal(new[] { "Id\tName\tActive", "1\tAnn\tTrue", "3\tChen\tTrue" }, lines);
            Assert.Equal(2, exported);
        }
    }
}

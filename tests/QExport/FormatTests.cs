/*
 * Writes a small table through each of the library's exporters (XML, HTML, RTF, LaTeX, text, DIF,
 * DBF, clipboard) and reads the output back to check its structure and escaping. Most tests get
 * the output path from ExportFixture.Run, which takes an exporter, an extension and optionally a
 * table. Its default table has three records with the fields Id, Name and Active, and the second
 * record's Name holds characters that each format must escape. The DBF memo test and the clipboard
 * test set up their exporters themselves.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Clipboard;
using ZalleVia.QExport.DBF;
using ZalleVia.QExport.HTML;
using ZalleVia.QExport.LaTeX;
using ZalleVia.QExport.RTF;
using ZalleVia.QExport.TXT;
using ZalleVia.QExport.XML;
using Xunit;

namespace Brilator.Tests.QExport
{
    /// <summary>
    /// The shared collection keeps these tests from running in parallel with the other QExport
    /// tests.
    /// </summary>
    [Collection("QExport")]
    public class FormatTests
    {
        [Fact]
        public void XmlHoldsFieldsAndRowsWithEscapedValues()
        {
            var doc = XDocument.Load(ExportFixture.Run(new QExportXML(), ".xml"));
            Assert.Equal(new[] { "Id", "Name", "Active" }, doc.Descendants("FIELD").Select(f => (string)f.Attribute("FieldName")));
            var rows = doc.Descendants("ROW").ToList();
            // There is one ROW element per record, and the second one carries the escaped name as
            // an attribute.
            Assert.Equal(3, rows.Count);
            Assert.Equal(ExportFixture.Special, (string)rows[1].Attribute("Name"));
        }

        [Fact]
        public void HtmlTableHoldsCaptionsRowsAndEntities()
        {
            string html = File.ReadAllText(ExportFixture.Run(new QExportHTML(), ".html"));
            Assert.Contains("<td class=\"ThRows\">Name</td>", html);
            // Four row openings are the caption row plus the three records.
            Assert.Equal(4, html.Split(new[] { "<tr>" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("Bo &amp; Co &lt;&quot;50%&quot;&gt;", html);
            Assert.Contains("<td class=\"TrRows\" align=Right>3</td>", html);
            Assert.EndsWith("</HTML>", html.TrimEnd());
        }

        [Fact]
        public void HtmlPagesAreLinkedFromTheIndex()
        {
            // With two records a page, the three records fill two pages, and the index links to
            // both.
            string index = ExportFixture.Run(new QExportHTML { MaxRecords = 2 }, ".html");
            string page2 = File.ReadAllText(Path.Combine(Path.GetDirectoryName(index), "staff02.html"));
            Assert.Contains("<a href=\"staff01.html\">", File.ReadAllText(index));
            Assert.Contains("<a href=\"staff02.html\">", File.ReadAllText(index));
            // Page 2 holds only the third record (Chen). The bold "02" is that page's number.
            Assert.Contains(">Chen</td>", page2);
            Assert.DoesNotContain(">Ann</td>", page2);
            Assert.Contains("<td><b>02</b></td>", page2);
        }

        [Fact]
        public void RtfIsOneBalancedGroupWithARowPerRecord()
        {
            DataTable table = ExportFixture.Table();
            // A fourth record adds braces, which RTF must escape as \{ and \}.
            table.Rows.Add(4, "a{b}", true);
            string rtf = File.ReadAllText(ExportFixture.Run(new QExportRTF(), ".rtf", table), Encoding.Default);
            Assert.StartsWith("{\\rtf1", rtf);
            // If any brace went unescaped, the open and close counts would differ.
            Assert.Equal(rtf.Count(c => c == '{'), rtf.Count(c => c == '}'));
            Assert.Contains(" a\\{b\\}}\\cell", rtf);
            // Five \row marks are the header row plus the four records.
            Assert.Equal(5, rtf.Split(new[] { "\\row" }, StringSplitOptions.None).Length - 1);
            Assert.Contains(" Name}\\cell", rtf);
            Assert.Contains("C:\\\\x_y", rtf);
            // every colour that a cell names is in the colour table
            int colours = rtf.Substring(rtf.IndexOf("{\\colortbl")).Split('}')[0].Count(c => c == ';') - 1;
            Assert.Equal(colours, rtf.Split(new[] { "\\cbpat" }, StringSplitOptions.None).Skip(1).Select(s => int.Parse(new string(s.TakeWhile(char.IsDigit).ToArray()))).Max());
        }

        [Fact]
        public void LaTeXTabularEscapesSpecialCharacters()
        {
            string tex = File.ReadAllText(ExportFixture.Run(new QExportLaTeX(), ".tex"));
            Assert.Contains("\\begin{tabular}{|r|l|l|}", tex);
            Assert.Contains("Id & Name & Active", tex);
            Assert.Contains("Bo \\& Co <\"50\\%\"> C:\\textbackslash{}x\\_y", tex);
            // Splitting on n rules gives n+1 pieces, so the assertion expects five \hline rules in
            // all.
            Assert.Equal(4, tex.Split(new[] { "\\hline" }, StringSplitOptions.None).Length - 2);
        }

        [Theory]
        [InlineData(QExportTextType.etTXT, ".txt", "2\tBo & Co <\"50%\"> C:\\x_y\tFalse")]
        [InlineData(QExportTextType.etCSV, ".csv", "2,\"Bo & Co <\"\"50%\"\"> C:\\x_y\",False")]
        [InlineData(QExportTextType.etSYLK, ".slk", "C;Y3;X2;K\"Bo & Co <\"50%\"> C:\\x_y\"")]
        public void TextFormatsWriteOneLinePerRecord(QExportTextType type, string extension, string line)
        {
            // Each case expects the second record, written in that format's quoting: a tab or
            // comma separator, or a SYLK cell.
            string[] lines = File.ReadAllLines(ExportFixture.Run(new QExportTXT { ExportType = type }, extension));
            Assert.Contains(line, lines);
            if (type == QExportTextType.etSYLK)
            {
                // In SYLK the header is row Y1, so the records sit at Y2 to Y4. C;Y4;X1;K3 is the
                // last record's Id.
                Assert.Equal("ID;PQEXPORT", lines[0]);
                Assert.Contains("C;Y4;X1;K3", lines);
                Assert.Equal("E", lines.Last());
            }
            else
            {
                // One header line plus three record lines.
                Assert.Equal(4, lines.Length);
            }
        }

        [Fact]
        public void DifCountsItsVectorsAndTuples()
        {
            string[] lines = File.ReadAllLines(ExportFixture.Run(new QExportTXT { ExportType = QExportTextType.etDIF }, ".dif"));
            Assert.Equal("TABLE", lines[0]);
            // Three vectors are the three columns. Four tuples are the header plus three records,
            // each tuple opened by BOT.
            Assert.Equal("0,3", lines[Array.IndexOf(lines, "VECTORS") + 1]);
            Assert.Equal("0,4", lines[Array.IndexOf(lines, "TUPLES") + 1]);
            Assert.Equal(4, lines.Count(l => l == "BOT"));
            Assert.Contains("\"Bo & Co <\"\"50%\"\"> C:\\x_y\"", lines);
            int three = Array.LastIndexOf(lines, "BOT");
            // In the last tuple the first cell is numeric: type 0 with value 3, followed by V.
            Assert.Equal(new[] { "0,3", "V" }, lines.Skip(three + 1).Take(2));
            Assert.Equal("EOD", lines.Last());
        }

        [Fact]
        public void DbfMemoTextGoesToTheMemoFileAndTheFieldPointsAtItsBlock()
        {
            var export = new QExportDBF();
            string dir = Path.Combine(Path.GetTempPath(), "qexport-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            export.FileName = Path.Combine(dir, "notes.dbf");
            export.ExportSource = QExportSource.esDataTable;
            export.DataTable = new DataTable("Notes");
            // A maximum length of 1000 makes the column a memo field rather than a character
            // field.
            export.DataTable.Columns.Add("Note", typeof(string)).MaxLength = 1000;
            export.DataTable.Rows.Add(new string('n', 600));
            export.Execute();
            byte[] dbf = File.ReadAllBytes(export.FileName), dbt = File.ReadAllBytes(export.MemoFileName);
            // In dBase III layout the first field descriptor starts at byte 32, and its type byte
            // is at offset 11.
            Assert.Equal((byte)'M', dbf[32 + 11]);
            // The record begins after the 32-byte header, one 32-byte descriptor and the
            // terminator byte. After its deletion flag comes the 10-character block number, here
            // 1.
            Assert.Equal("1".PadLeft(10), Encoding.ASCII.GetString(dbf, 32 + 32 + 1 + 1, 10));
            // Memo blocks are 512 bytes, so block 1 starts at byte 512.
            Assert.Equal(new string('n', 600), Encoding.ASCII.GetString(dbt, 512, 600));
            // The first four bytes hold the next free block. The 600 characters fill blocks 1 and
            // 2, so it is 3.
            Assert.Equal(3, BitConverter.ToInt32(dbt, 0));
        }

        [Fact]
        public void DbfHeaderFieldsAndRecordsReadBack()
        {
            byte[] dbf = File.ReadAllBytes(ExportFixture.Run(new QExportDBF { AutoCalcColLength = true }, ".dbf"));
            // Bytes 4 to 7 hold the record count. Bytes 8 and 10 hold the header and record sizes.
            Assert.Equal(3, BitConverter.ToInt32(dbf, 4));
            int headerSize = BitConverter.ToUInt16(dbf, 8), recordSize = BitConverter.ToUInt16(dbf, 10);
            // The header is 32 bytes plus three 32-byte descriptors plus the terminator: 4*32+1 =
            // 129.
            Assert.Equal(4 * 32 + 1, headerSize);
            Assert.Equal("NAME", Encoding.ASCII.GetString(dbf, 64, 10).TrimEnd('\0'));
            Assert.Equal((byte)'C', dbf[64 + 11]);
            // With AutoCalcColLength the Name field is exactly as wide as the longest name.
            Assert.Equal(ExportFixture.Special.Length, dbf[64 + 16]);
            Assert.Equal(headerSize + 3 * recordSize, dbf.Length);
            string record = Encoding.GetEncoding(1252).GetString(dbf, headerSize + recordSize, recordSize);
            // The second record is the deletion flag blank, Id right-aligned in 20 characters, the
            // name, and F for false.
            Assert.Equal(" " + "2".PadLeft(20) + ExportFixture.Special + "F", record);

            // A value longer than the length set for its field is cut to that length.
            var narrow = new QExportDBF();
            // This caps Name at three characters, so "Bo & Co..." is stored as "Bo ".
            narrow.ColumnsLength.Add("Name=3");
            dbf = File.ReadAllBytes(ExportFixture.Run(narrow, ".dbf"));
            headerSize = BitConverter.ToUInt16(dbf, 8);
            recordSize = BitConverter.ToUInt16(dbf, 10);
            Assert.Equal(headerSize + 3 * recordSize, dbf.Length);
            Assert.Equal(" " + "2".PadLeft(20) + "Bo F", Encoding.ASCII.GetString(dbf, headerSize + recordSize, recordSize));
        }

        [Fact]
        public void ClipboardReceivesSeparatedText()
        {
            string text = null, fixedText = null;
            // Clipboard access needs an STA thread, so the exports run on one that is joined
            // before the assertions.
            var thread = new Thread(() =>
            {
                var export = new QExportClipboard { ExportSource = QExportSource.esDataTable, DataTable = ExportFixture.Table(), Separator = ";" };
                export.Execute();
                text = Clipboard.GetText();
                // fixed columns with no spacing: each value padded to its column's width
                export.ExportType = QClipboardExportType.etFixed;
                export.Spacing = 0;
                export.Execute();
                fixedText = Clipboard.GetText();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            string[] lines = text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            // With the separator set to a semicolon, the header and each record become one line
            // with no quoting.
            Assert.Equal(new[] { "Id;Name;Active", "1;Ann;True", "2;" + ExportFixture.Special + ";False", "3;Chen;True" }, lines);
            // the last column, centred, ends every line whole: "Active", not "Activ"
            Assert.Equal(new[] { "Id" + "Name".PadRight(22) + "Active", " 1" + "Ann".PadRight(22) + " True ", " 2" + ExportFixture.Special + "False ",
                " 3" + "Chen".PadRight(22) + " True " }, fixedText.Replace("\r\n", "\n").TrimEnd('\n').Split('\n'));
        }
    }
}

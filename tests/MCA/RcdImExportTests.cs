/*
 * Drives punch-record import and export from a logged-in session. Records are stored on the
 * server, then queried and exported through the record query form, written by RcdImExport.ProcImEx
 * or an ImExManager exporter, and read back in each file kind. AnswerFile answers file dialogs and
 * message boxes through EmployeeManageTests.Answering, which returns the messages shown. Each test
 * gets a fresh instance, so the constructor logs in and makes a unique temporary folder, and
 * Dispose removes it with its contents. Employee codes differ between tests because the server
 * fixture is shared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Brilator.KMS;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Employee.DialogForms;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Utils;
using Brilator.KMS.Utils.RcdImExport;
using Xunit;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// Punch records after a log-in: queried in the record query (as the employee screen opens it for the leavers),
    /// exported to each file kind and read back through 052's RcdImExport, and the daily export.
    /// </summary>
    public class RcdImExportTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// All stored and exported punches fall on this day, and Stored reads records from it to
        /// the next day.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 4);
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rcd-" + Guid.NewGuid().ToString("N"));

        public RcdImExportTests(ServerFixture server)
        {
            string told;
            Assert.Equal(DialogResult.OK, LoginTests.LogIn("admin", out told).DialogResult);
            Directory.CreateDirectory(this.folder);
        }

        public void Dispose()
        {
            Directory.Delete(this.folder, true);
        }

        [Fact]
        public void TheLeaversRecordsOfOneEmployeeAndRangeAreShownAndExportedAsNcThroughTheFileDialog()
        {
            AddEmployee("Q1", BranchInfo.RECYCLE_ID);
            AddEmployee("Q2", BranchInfo.RECYCLE_ID);
            // The punch three days earlier is outside the queried range, and Q2 is not the
            // selected employee. So the query shows exactly Q1's two punches of the day.
            Store("Q1", Day.AddHours(8), Day.AddHours(17), Day.AddDays(-3));
            Store("Q2", Day.AddHours(9));
            using (AttQueryFrom form = new AttQueryFrom())
            {
                form.Show();
                ComboBox employees = (ComboBox)form.Controls.Find("comboEmployee", true)[0];
                // A combo item's text is the code and the name joined by a space, here both Q1.
                employees.SelectedIndex = employees.Items.IndexOf("Q1 Q1");
                ((DateTimePicker)form.Controls.Find("dateFrom", true)[0]).Value = Day;
                ((DateTimePicker)form.Controls.Find("dateTo", true)[0]).Value = Day;
                EmployeeManageTests.Press(form, "btnQuery");
                Assert.Equal(2, ((DataGridView)form.Controls.Find("gridRcd", true)[0]).Rows.Count);

                // the third file kind of the save dialog; its extension is added to the name typed
                string file = Path.Combine(this.folder, "records");
                EmployeeManageTests.Answering(dialog => AnswerFile(dialog, file, 2), () => EmployeeManageTests.Press(form, "btnExport"));
                // The nc file holds one line per record: code, date and time, separated by tabs.
                Assert.Equal(new[] { "Q1\t2024-03-04\t08:00:00", "Q1\t2024-03-04\t17:00:00" }, File.ReadAllLines(file + ".nc"));
            }
        }

        [Fact]
        public void AnXmlFileIsReadBackStoringItsNewRecordAndTheStoredOneOnce()
        {
            AddEmployee("X1", BranchInfo.UNCLASSED_ID);
            Store("X1", Day.AddHours(8));
            string file = Path.Combine(this.folder, "records.xml");
            // With false, ProcImEx writes the list to the file; with true, below, it reads the
            // file back. The file holds the 8:00 punch already stored and a new 17:00 one.
            RcdImExport.ProcImEx(new List<RcdExpStruct> { Punch("X1", Day.AddHours(8)), Punch("X1", Day.AddHours(17)) },
                file, false, ImExObjType.XML, null);

            List<string> told = EmployeeManageTests.Answering(null, () => RcdImExport.ProcImEx(null, file, true, ImExObjType.XML, null));
            // This expected message differs from the Excel/NC test only in its third argument: 1
            // here, where one punch was stored before the import, and 0 there. Afterwards the
            // server holds each time once.
            Assert.Equal(new[] { string.Format(ResPub.RcdExp_Message, 2, 0, 1, 2) }, told);
            Assert.Equal(new[] { Day.AddHours(8), Day.AddHours(17) }, Stored("X1"));
        }

        [Theory]
        [InlineData(ImExObjType.EXCEL, "records.xls", 1)]
        [InlineData(ImExObjType.NC, "records.nc", 2)]
        public void AnExcelOrNcFileIsReadBackThroughTheImportDialog(ImExObjType kind, string name, int filter)
        {
            // The code comes from the filter index, so the Excel and NC cases add different
            // employees to the shared server.
            string code = "B" + filter;
            AddEmployee(code, BranchInfo.UNCLASSED_ID);
            string file = Path.Combine(this.folder, name);
            RcdImExport.ProcImEx(new List<RcdExpStruct> { Punch(code, Day.AddHours(8)), Punch(code, Day.AddHours(17)) }, file, false, kind, null);
            using (AttQueryFrom form = new AttQueryFrom())
            {
                form.Show();
                List<string> told = EmployeeManageTests.Answering(dialog => AnswerFile(dialog, file, filter), () => EmployeeManageTests.Press(form, "btnImport"));
                Assert.Equal(new[] { string.Format(ResPub.RcdExp_Message, 2, 0, 0, 2) }, told);
            }
            Assert.Equal(new[] { Day.AddHours(8), Day.AddHours(17) }, Stored(code));
        }

        /// <summary>
        /// Cancelled from its progress form while the second record is shown: the export stops (-1) and its file is
        /// closed, holding the two records written (the XML document ended).
        /// </summary>
        [Theory]
        [InlineData(ImExObjType.NC, "cancelled.nc")]
        [InlineData(ImExObjType.XML, "cancelled.xml")]
        public void ACancelledExportClosesItsFile(ImExObjType kind, string name)
        {
            string file = Path.Combine(this.folder, name);
            int successCount = 0;
            using (ProgressbarForm progress = ProgressbarForm.GetProgressbarForm(null, ""))
            {
                foreach (Label label in progress.Controls.OfType<Label>())
                {
                    // The progress label reads done/total. When it reads 2/3, the form's only
                    // button is clicked, cancelling after the second of three records.
                    label.TextChanged += (sender, e) => { if (label.Text == "2/3") progress.Controls.OfType<Button>().Single().PerformClick(); };
                }
                Assert.Equal(-1, ImExManager.GetImExObj(kind).ExportListToObj(new List<RcdExpStruct> { Punch("C1", Day.AddHours(8)), Punch("C1", Day.AddHours(12)),
                    Punch("C1", Day.AddHours(17)) }, file, ref successCount, progress));
            }
            // Opening with FileShare.None throws if the exporter still holds the file, so this
            // checks that the cancelled export released it.
            new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            if (kind == ImExObjType.NC)
            {
                Assert.Equal(new[] { "C1\t2024-03-04\t08:00:00", "C1\t2024-03-04\t12:00:00" }, File.ReadAllLines(file));
            }
            else
            {
                XmlDocument document = new XmlDocument();
                document.Load(file);
                // The document loads only if it was properly ended, and it holds one ROW element
                // per record written.
                Assert.Equal(2, document.GetElementsByTagName("ROW").Count);
            }
        }

        [Fact]
        public void TheDailyExportWritesARowForEachEmployeeAndDayHoldingTheDaysTimes()
        {
            DateTime day = Day.AddDays(20);
            AddEmployee("D1", BranchInfo.RECYCLE_ID);
            AddEmployee("D2", BranchInfo.RECYCLE_ID);
            // D1 has two punches on the first day and one on the next; D2 has one on the first
            // day. That gives three employee-day rows.
            Store("D1", day.AddHours(8), day.AddHours(12), day.AddDays(1).AddHours(9));
            Store("D2", day.AddHours(8.5));
            string file = Path.Combine(this.folder, "daily");
            using (AttQueryFrom form = new AttQueryFrom())
            {
                form.Show();
                ((DateTimePicker)form.Controls.Find("dateFrom", true)[0]).Value = day;
                ((DateTimePicker)form.Controls.Find("dateTo", true)[0]).Value = day.AddDays(1);
                EmployeeManageTests.Press(form, "btnQuery");
                EmployeeManageTests.Answering(dialog => AnswerFile(dialog, file, 0), () => EmployeeManageTests.Press(form, "btnDailyExport"));
            }
            // The daily export was saved with filter index 0, which adds the .xls extension to the
            // typed name.
            DataTable sheet = ExcelHelper.ImportDataSetFromExcel(file + ".xls", 0).Tables[0];
            Assert.Equal(ResPub.RcdImEx_ExcelheaderDaily.Split(' '), Array.ConvertAll(sheet.Rows[0].ItemArray, Convert.ToString));
            List<string> rows = new List<string>();
            for (int i = 1; i < sheet.Rows.Count; i++)
            {
                // Each row is reduced to column 0 (the code), column 4 (the date) and column 5
                // (the day's times).
                rows.Add(sheet.Rows[i][0] + "|" + sheet.Rows[i][4] + "|" + sheet.Rows[i][5]);
            }
            // D1's two first-day punches share one cell, joined by two spaces. Its next-day punch
            // gets its own row.
            Assert.Equal(new[] { "D1|2024-03-24|08:00:00  12:00:00", "D1|2024-03-25|09:00:00", "D2|2024-03-24|08:30:00" }, rows);
        }

        private static RcdExpStruct Punch(string code, DateTime time)
        {
            // RcdTime is text in the form the exports write, and the real code is the code
            // prefixed with R-. The remaining fields are fixed values the files carry along.
            return new RcdExpStruct
            {
                EmployeeCode = code, RealEmployeeCode = "R-" + code, EmployeeName = code, BrchName = "Sales",
                RcdTime = time.ToString("yyyy-MM-dd HH:mm:ss"), RcdTypeId = "0", DevID = "7", ImgId = "0"
            };
        }

        private static void AddEmployee(string code, long brchID)
        {
            Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = code, EmployeeName = code, BrchID = brchID });
        }

        private static void Store(string code, params DateTime[] times)
        {
            // Every stored punch comes from device 7.
            List<RcdInfo> rcds = new List<RcdInfo>(Array.ConvertAll(times, t => new RcdInfo { EmployeeCode = code, RcdTime = t, DevID = 7 }));
            Login.remoteServer.Rcd_AddList(ref rcds);
        }

        private static DateTime[] Stored(string code)
        {
            List<EmployeeInfo> found;
            // Only the unclassed branch is searched, so Stored finds only employees added there,
            // and only their records from Day to the next day.
            Login.remoteServer.Employee_GetByBrchID(BranchInfo.UNCLASSED_ID, true, false, false, out found, PublicStaticMethod.ALL_BRANCH_SCOPE);
            List<RcdInfo> rcds;
            Login.remoteServer.Rcd_GetByEmployeeIDs(new List<long> { found.Find(e => e.EmployeeCode == code).EmployeeID }, Day, Day.AddDays(1), out rcds);
            return rcds.ConvertAll(r => r.RcdTime).ToArray();
        }

        /// <summary>Mono's file dialog given the name and the file kind (from 0), and accepted.</summary>
        private static void AnswerFile(Form form, string path, int kind)
        {
            // The form passed in may be a message box rather than a file dialog. Its private owner
            // field then holds no FileDialog and nothing is done, so the same answer can serve
            // every form Answering meets.
            FileDialog dialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as FileDialog;
            if (dialog == null)
            {
                return;
            }
            ((ComboBox)typeof(FileDialog).GetField("fileTypeComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).SelectedIndex = kind;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
        }
    }
}

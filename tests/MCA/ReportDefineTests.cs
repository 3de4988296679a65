using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using Brilator.KMS.Common.DicInfo;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.ReportDefine.ExpImp;
using Brilator.KMS.MCA.ReportDefine.InfoOperation;
using Brilator.KMS.MCA.ReportDefine.ReporterDesigner;
using Brilator.KMS.MCA.ReportDefine.ReporterDesigner.GeneralQuery;
using Brilator.KMS.MCA.ReportDefine.ReporterDesigner.DevBuider;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding;
using Brilator.KMS;
using Xunit;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// Custom reports as the report centre's designer makes them, against the server stand-in: a report on employees
    /// and their punches with a calculated column, a condition and a rows-to-columns setting, run, saved, reopened,
    /// exported, imported and deleted.
    /// </summary>
    public class ReportDefineTests : IClassFixture<ServerFixture>, IDisposable
    {
        private readonly ReportDesigner designer;
        /// <summary>
        /// "D" plus the first 8 hex digits of a new Guid, 9 characters in all; it names the
        /// employee, branch, report and export folder, so data from different test instances does
        /// not collide.
        /// </summary>
        private readonly string code = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public ReportDefineTests(ServerFixture server)
        {
            string told;
            // The login has to succeed before any Login.remoteServer call below; the message it
            // returns in told is not checked.
            Assert.Equal(DialogResult.OK, LoginTests.LogIn("admin", out told).DialogResult);
            long branch = Login.remoteServer.Brch_Add(new BranchInfo { BrchName = "B" + this.code, PID = BranchInfo.TOP_BRCH_ID });
            Login.remoteServer.Employee_Add(new EmployeeInfo { EmployeeCode = this.code, EmployeeName = "Ann", BrchID = branch, IsCheck = true });
            // Device ids 3 and 4 on two days; the calculated column squares devid, so the report
            // tests expect 9 and 16.
            List<RcdInfo> rcds = new List<RcdInfo>
            {
                new RcdInfo { EmployeeCode = this.code, RcdTime = new DateTime(2026, 3, 2, 8, 55, 0), DevID = 3 },
                new RcdInfo { EmployeeCode = this.code, RcdTime = new DateTime(2026, 3, 3, 9, 5, 0), DevID = 4 }
            };
            Login.remoteServer.Rcd_AddList(ref rcds);
            this.designer = new ReportDesigner();
            // Shown so that the form's Load handling runs before the tests touch its controls.
            this.designer.Show();
        }

        public void Dispose()
        {
            this.designer.Dispose();
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and
        /// GetValue then throws, and a wrong T fails the cast.
        /// </summary>
        private T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Searches the whole cached item dictionary and returns the first atom item matching both
        /// table and column, or throws with "table.column" as the message.
        /// </summary>
        private static DBItem Column(string table, string column)
        {
            foreach (DBItem item in DicBaseInfo.DicAllDbItem.Values)
            {
                DBAtomItem atom = item as DBAtomItem;
                if (atom != null && atom.TableName == table && atom.DBItemName == column)
                {
                    return atom;
                }
            }
            throw new InvalidOperationException(table + "." + column);
        }

        /// <summary>
        /// Ticks every list entry that starts with "table." and ends with ".showname"; several
        /// matches are all ticked, and no match leaves the list unchanged without error.
        /// </summary>
        private void Check(DBItem item)
        {
            CheckedListBox items = this.Field<CheckedListBox>(this.designer, "clbItems");
            for (int i = 0; i < items.Items.Count; i++)
            {
                if (items.Items[i].ToString().EndsWith("." + item.ItemShowName) && item is DBAtomItem
                    && items.Items[i].ToString().StartsWith(((DBAtomItem)item).TableName + "."))
                {
                    items.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// A report defined and saved through the designer: its columns, a calculated column typed through the formula
        /// box, a condition on the employee code set in the conditions dialog; run, it holds the employee's punches.
        /// </summary>
        private ReportInfo Define()
        {
            // Four columns are ticked; with the calculated column the saved report holds five
            // items, as the later assertions expect.
            DBItem name = Column("kqz_employee", "employeename");
            DBItem empCode = Column("kqz_employee", "employeecode");
            DBItem time = Column("kqz_rcd", "rcdtime");
            DBItem dev = Column("kqz_rcd", "devid");
            this.Check(name);
            this.Check(time);
            this.Check(dev);
            this.Check(empCode);
            Brilator.RCS.SynInputTextEdit.SynConsorTextEidt formula = this.Field<Brilator.RCS.SynInputTextEdit.SynConsorTextEidt>(this.designer, "txtFormula");
            // Item, keyword, item builds devid * devid, the same text the formula box would get
            // from the user.
            formula.AddItemStr(dev);
            formula.AddKeywordStr(" * ");
            formula.AddItemStr(dev);
            this.Field<TextBox>(this.designer, "txtFormulaName").Text = "Squared";
            this.Field<Button>(this.designer, "btnAddFormula").PerformClick();
            this.Field<TextBox>(this.designer, "txtReportName").Text = "Punches " + this.code;
            // Answering returns the messages shown during the click; any message other than the
            // save-success text fails the test.
            Assert.Empty(EmployeeManageTests.Answering(null, () => this.Field<Button>(this.designer, "btnSave").PerformClick()).FindAll(t => t != ResPub.SaveSuccess));
            // After the save the designer's own report object must have its ID in the client
            // cache.
            ReportInfo report = this.Field<ReportInfo>(this.designer, "reportInfo");
            Assert.True(DicBaseInfo.DicReportInfo.ContainsKey(report.ReportID));

            // The report's SQL is built before the conditions dialog is opened on it.
            new SQLBuild().GetReportSql(report);
            using (CommonQuery query = new CommonQuery(report))
            {
                query.Show();
                DataGridView grid = this.Field<DataGridView>(query, "dgv_commonQuery");
                List<CommonQuery.ColumnInfo> columns = this.Field<List<CommonQuery.ColumnInfo>>(query, "listColumnInfo");
                int row = grid.Rows.Add();
                // showColumn takes the Index of the top-level employee code column (ParentDBItemID
                // "0"); if Find matches nothing it returns null and .Index throws.
                grid.Rows[row].Cells["showColumn"].Value = columns.Find(c => c.DbItem.ItemId == empCode.ItemId && c.ParentDBItemID == "0").Index;
                grid.Rows[row].Cells["calList"].Value = "1";
                grid.Rows[row].Cells["calValue"].Value = this.code;
                EmployeeManageTests.Answering(null, () => this.Field<Button>(query, "btn_ok").PerformClick());
            }
            // Returned from the client cache by ID, so callers see what the cache holds after the
            // condition is saved.
            return DicBaseInfo.DicReportInfo[report.ReportID];
        }

        [Fact]
        public void AReportOnEmployeesAndPunchesRunsWithItsConditionAndCalculatedColumn()
        {
            ReportInfo report = this.Define();
            Assert.Single(report.ListReportInfoWhere);
            // the server keeps the SQL built with the condition
            Dictionary<string, ReportInfo> stored;
            ((Brilator.KMS.Remoting.IReportDefineDao)Login.remoteServer).GetReportInfo(out stored);
            // The condition's value appears quoted in the SQL the server stored.
            Assert.Contains("'" + this.code + "'", stored[report.ReportID].ReportSql);
            // joins saved anew after the old ones are deleted are the ones the client's cache holds
            List<Brilator.RCS.DBCommon.ReportTableJoin> joins = new List<Brilator.RCS.DBCommon.ReportTableJoin>(report.ListTableJoin)
            {
                new Brilator.RCS.DBCommon.ReportTableJoin { ReportId = report.ReportID, TableRelationId = "r" + this.code, ShowStyle = 1 }
            };
            // Deleting first means the cache holds only the saved list; Assert.Same checks it is
            // that very list object, not a copy.
            ReportOperator.DeleteTableJoinByReportID(report.ReportID);
            ReportOperator.SaveTableJoin(joins);
            Assert.Same(joins, DicBaseInfo.DicReportInfo[report.ReportID].ListTableJoin);
            DataTable rows = (DataTable)this.designer.RunReport().DataSource;
            Assert.Equal(2, rows.Rows.Count);
            List<double> squares = new List<double>();
            foreach (DataRow row in rows.Rows)
            {
                Assert.Equal("Ann", row["COL_" + Column("kqz_employee", "employeename").ItemId]);
                // The last column is taken as the calculated one; the values are sorted because
                // row order is not relied on: 3 * 3 = 9 and 4 * 4 = 16.
                squares.Add(Convert.ToDouble(row[rows.Columns.Count - 1]));
            }
            squares.Sort();
            Assert.Equal(new List<double> { 9, 16 }, squares);

            // the employee's columns unticked (the save is refused, as the condition is on one of them), the conditions
            // dialog refuses the row whose column is gone and the stored condition stays
            CheckedListBox items = this.Field<CheckedListBox>(this.designer, "clbItems");
            for (int i = 0; i < items.Items.Count; i++)
            {
                // An item stays ticked only if it was ticked and is not a kqz_employee column.
                items.SetItemChecked(i, items.GetItemChecked(i) && !items.Items[i].ToString().StartsWith("kqz_employee."));
            }
            EmployeeManageTests.Answering(null, () => this.Field<Button>(this.designer, "btnSave").PerformClick());
            using (CommonQuery query = new CommonQuery(report))
            {
                query.Show();
                // The dialog answers OK with exactly this one message, since its condition row's
                // column is no longer in the report.
                Assert.Equal(new List<string> { "字段不能为空！" }, EmployeeManageTests.Answering(null, () => this.Field<Button>(query, "btn_ok").PerformClick()));
            }
            ((Brilator.KMS.Remoting.IReportDefineDao)Login.remoteServer).GetReportInfo(out stored);
            // The refused attempts left exactly one stored condition.
            Assert.Single(stored[report.ReportID].ListReportInfoWhere);
        }

        [Fact]
        public void RowsToColumnsLayEachPunchDayBesideTheEmployee()
        {
            ReportInfo report = this.Define();
            new SQLBuild().GetReportSql(report);
            using (AdvanceSet advance = new AdvanceSet(report))
            {
                advance.Show();
                ListBox columns = this.Field<ListBox>(advance, "lbc_columns");
                // a separator typed before the columns are sorted is kept
                this.Field<Control>(advance, "te_value").Text = "/";
                // Each pair is a list entry's text and the name of the menu item applied to it:
                // base column, rows-to-columns column, content column.
                foreach (string[] pick in new string[][] { new[] { "employeename", "设为基本列ToolStripMenuItem" },
                    new[] { "rcdtime", "设为行转列ToolStripMenuItem" }, new[] { "devid", "设为行转列内容ToolStripMenuItem" } })
                {
                    foreach (object item in columns.Items)
                    {
                        if (item.ToString() == pick[0])
                        {
                            columns.SelectedItem = item;
                            // The first matching entry is selected; with no match the earlier
                            // selection stays.
                            break;
                        }
                    }
                    this.Field<ToolStripMenuItem>(advance, pick[1]).PerformClick();
                }
                EmployeeManageTests.Answering(null, () => this.Field<Button>(advance, "simpleButton1").PerformClick());
            }
            // the designer marks the report as turning rows to columns when its dialog closes
            report.IsHol = report.HtoLColumns.Count > 0;
            Assert.True(report.IsHol);
            Dictionary<string, ReportInfo> stored;
            ((Brilator.KMS.Remoting.IReportDefineDao)Login.remoteServer).GetReportInfo(out stored);
            Assert.Equal("/", stored[report.ReportID].ContentColumns[0].SplitValue);
            DataTable rows = (DataTable)this.designer.RunReport().DataSource;
            // One row for the single employee and three columns: the name and one per punch day.
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal(3, rows.Columns.Count);
        }

        [Fact]
        public void ASavedReportIsReopenedExportedImportedAndDeleted()
        {
            ReportInfo report = this.Define();
            // A second designer reloads the saved report from the cache rather than reusing the
            // first form's state.
            using (ReportDesigner reopened = new ReportDesigner())
            {
                reopened.Show();
                ListBox reports = this.Field<ListBox>(reopened, "lstReports");
                int index = -1;
                // The last matching index is kept; with none it stays -1 and the list has no
                // selection.
                for (int i = 0; i < reports.Items.Count; i++)
                {
                    if (reports.Items[i].ToString() == report.ReportName)
                    {
                        index = i;
                    }
                }
                reports.SelectedIndex = index;
                // Four ticked columns plus the calculated one.
                Assert.Equal(5, this.Field<CheckedListBox>(reopened, "clbItems").CheckedItems.Count);
                Assert.Equal(2, ((DataTable)reopened.RunReport().DataSource).Rows.Count);

                string folder = Path.Combine(Path.GetTempPath(), "rdef" + this.code);
                Directory.CreateDirectory(folder);
                Assert.True(ExportReport.ExportDefineReport(report, folder));
                // The exported file is expected to be named from the report's ID and name joined
                // by an underscore.
                string file = Path.Combine(folder, report.ReportID + "_" + report.ReportName + ".xml");
                EmployeeManageTests.Answering(null, () => this.Field<Button>(reopened, "btnDelete").PerformClick());
                Assert.False(DicBaseInfo.DicReportInfo.ContainsKey(report.ReportID));
                ReportInfo imported;
                // The import restores the report under its old ID, with its five items and its one
                // condition on the server.
                Assert.True(ImportReport.ImportFromXmlFile(file, out imported));
                Dictionary<string, ReportInfo> stored;
                ((Brilator.KMS.Remoting.IReportDefineDao)Login.remoteServer).GetReportInfo(out stored);
                Assert.Equal(5, stored[report.ReportID].ListID.Count);
                Assert.Single(stored[report.ReportID].ListReportInfoWhere);

                // an import over it whose save fails leaves the report as it was
                Brilator.KMS.Remoting.IRemoteServer server = Login.remoteServer;
                // The proxy stands in for the static server; the finally block restores it even
                // when the assertion fails, as other tests share it.
                Login.remoteServer = (Brilator.KMS.Remoting.IRemoteServer)new SaveFails(server).GetTransparentProxy();
                try
                {
                    Assert.ThrowsAny<Exception>(() => ImportReport.ImportFromXmlFile(file, out imported));
                }
                finally
                {
                    Login.remoteServer = server;
                }
                ((Brilator.KMS.Remoting.IReportDefineDao)Login.remoteServer).GetReportInfo(out stored);
                // The failed import left the stored report with its five items.
                Assert.Equal(5, stored[report.ReportID].ListID.Count);
            }
        }

        /// <summary>The server as the client reaches it, except that its first SaveReport fails.</summary>
        private sealed class SaveFails : RealProxy
        {
            private readonly object server;
            /// <summary>
            /// Makes only the first SaveReport call fail; later calls, including later saves, reach
            /// the real server.
            /// </summary>
            private bool failed;

            public SaveFails(object server) : base(typeof(Brilator.KMS.Remoting.IRemoteServer))
            {
                this.server = server;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                if (call.MethodName == "SaveReport" && !this.failed)
                {
                    this.failed = true;
                    // A ReturnMessage built from an exception makes the proxy throw it to the
                    // caller.
                    return new ReturnMessage(new InvalidOperationException("save failed"), call);
                }
                object[] args = call.Args;
                object result = call.MethodBase.Invoke(this.server, args);
                // The args array goes back as out arguments, so out parameters such as
                // GetReportInfo's dictionary reach the caller.
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// A formula the parser rejects (two operators in a row) is refused with the parser's message, and no column is added.
        /// </summary>
        [Fact]
        public void AFormulaThePaserRejectsAddsNoColumn()
        {
            DBItem dev = Column("kqz_rcd", "devid");
            // The cache's item count before the attempt; a refused formula must leave it
            // unchanged.
            int before = DicBaseInfo.DicAllDbItem.Count;
            // Two operators in a row, "*" then "+", between two uses of the devid item.
            Exception refused = Assert.ThrowsAny<Exception>(() => ReportDesigner.AddFormula("Bad", " @" + dev.ItemId + "  *  +  @" + dev.ItemId + " "));
            Assert.Equal(before, DicBaseInfo.DicAllDbItem.Count);

            // a quote left open is refused too, rather than read on past the end for ever
            Exception unclosed = null;
            // Run on a background thread so a lexer that never ends cannot hang the run;
            // Record.Exception stores the exception thrown, or null.
            Thread lexing = new Thread(() => unclosed = Record.Exception(() => ReportDesigner.AddFormula("Open", " 'abc "))) { IsBackground = true };
            lexing.Start();
            // Waits at most 5000 ms and aborts the thread if it is still running, then requires
            // that it ended and threw.
            bool ended = lexing.Join(5000);
            if (!ended)
            {
                lexing.Abort();
            }
            Assert.True(ended);
            Assert.NotNull(unclosed);
            Assert.Equal(before, DicBaseInfo.DicAllDbItem.Count);
        }
    }
}

/*
 * Drives the XLS editor form through its private controls and then checks that the export writes
 * what was set there. The first test edits the export's own table: it adds a header and turns
 * captions off. The second renames the only sheet through the sheet dialog, which a timer answers
 * while the dialog is open. Each test calls RunQExportXLSEditor first, then changes the controls,
 * then calls GetChange to copy the form back onto the export before executing it.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Forms;
using ZalleVia.QExport.XLS;
using Xunit;

namespace Brilator.Tests.QExport
{
    [Collection("QExport")]
    public class XlsEditorTests
    {
        private static T Control<T>(QExportXLSEditor editor, string name)
        {
            // The control is read from its private field by name; if no field has that name,
            // GetField returns null and the call throws.
            return (T)typeof(QExportXLSEditor).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
        }

        [Fact]
        public void WhatTheEditorChangesIsWhatTheExportWrites()
        {
            var export = new QExportXLS { ExportSource = QExportSource.esDataTable, DataTable = ExportFixture.Table() };
            using (var editor = new QExportXLSEditor())
            {
                // The editor must report success before its controls are touched.
                Assert.True(QExportXLSEditor.RunQExportXLSEditor(export, editor));
                // CreateControl builds the form and its child controls, so the selection and text
                // below are set on live controls.
                editor.CreateControl();
                Control<ListView>(editor, "lvSheets").Items[0].Selected = true;
                Control<TextBox>(editor, "mmHeader").Text = "Staff list";
                Control<CheckBox>(editor, "chbAllowCaptions").Checked = false;
                // GetChange copies the edited header and caption setting back onto the export.
                QExportXLSEditor.GetChange(export, editor);
            }
            // The edits land on the export's own table and add no sheet, so the file has a single
            // sheet.
            Assert.Empty(export.Sheets);

            ISheet sheet;
            using (var file = File.OpenRead(ExportFixture.Run(export, ".xls")))
                sheet = new HSSFWorkbook(file).GetSheetAt(0);
            // The header line comes first and no caption row follows it: the records start at once.
            Assert.Equal("Staff list", sheet.GetRow(0).GetCell(0).StringCellValue);
            // The first record follows the header at once, and its Id is written as a number.
            Assert.Equal(1.0, sheet.GetRow(1).GetCell(0).NumericCellValue);
            Assert.Equal("Ann", sheet.GetRow(1).GetCell(1).StringCellValue);
            // The rows are the header at 0 and the three records at 1 to 3, so the last row index
            // is 3.
            Assert.Equal(3, sheet.LastRowNum);
        }

        [Fact]
        public void TheOnlySheetRenamedInTheEditorTitlesTheExportedSheet()
        {
            var table = ExportFixture.Table();
            // The table's name is blanked so that any sheet title can only come from the editor.
            table.TableName = "";
            var export = new QExportXLS();
            XlsSheet only = export.Sheets.Add(new XlsSheet());
            only.ExportSource = QExportSource.esDataTable;
            only.DataTable = table;
            using (var editor = new QExportXLSEditor())
            using (var timer = new Timer { Interval = 100 })
            {
                Assert.True(QExportXLSEditor.RunQExportXLSEditor(export, editor));
                editor.CreateControl();
                Control<ListView>(editor, "lvSheets").Items[0].Selected = true;
                // the "Edit sheet" box is answered "Team", OK
                timer.Tick += delegate
                {
                    // The open forms are copied first, because a dialog that closes changes
                    // Application.OpenForms during the loop.
                    foreach (Form box in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (box.Text == "Edit sheet")
                        {
                            box.Controls.OfType<TextBox>().First().Text = "Team";
                            // Setting DialogResult on the modal dialog closes it, and the edit
                            // returns with OK.
                            box.DialogResult = DialogResult.OK;
                        }
                    }
                };
                // A Windows Forms timer ticks on the thread's message loop, which the modal dialog
                // keeps running, so the tick handler can answer it.
                timer.Start();
                // The toolbar handler is called directly with one null argument, and it opens the
                // Edit sheet dialog.
                typeof(QExportXLSEditor).GetMethod("tbbSheetEditClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null });
                QExportXLSEditor.GetChange(export, editor);
            }
            export.FileName = Path.Combine(Path.GetTempPath(), "qexport-" + System.Guid.NewGuid().ToString("N") + ".xls");
            export.Execute();
            using (var file = File.OpenRead(export.FileName))
                Assert.Equal("Team", new HSSFWorkbook(file).GetSheetName(0));
            File.Delete(export.FileName);
        }
    }
}

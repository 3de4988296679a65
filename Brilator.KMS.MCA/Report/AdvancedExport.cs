/*
 * Shows a fixed-size dialog that lists every column of a given DataTable as a checkable item. On
 * Export, it writes a copy of the table to an Excel file through ExcelHelper, leaving out the
 * unchecked columns. The constructor adds one item per column in column order, so item index i
 * stays matched to column index i, and the export step relies on that when it removes columns. A
 * save dialog asks for the file only when FileName is empty. Export ends with DialogResult.OK, and
 * Cancel or Escape ends with DialogResult.Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 高级导出 (the chosen columns of a report's table to an Excel file)
    /// </summary>
    public class AdvancedExport : Hangul_Form
    {
        private DataTable table;
        private CheckedListBox lstColumns;
        private Button btnExport;
        private Button btnCancel;

        public AdvancedExport(DataTable table)
        {
            this.table = table;
            this.lstColumns = new CheckedListBox();
            this.btnExport = new Button();
            this.btnCancel = new Button();
            this.lstColumns.CheckOnClick = true;
            this.lstColumns.SetBounds(12, 12, 260, 300);
            foreach (DataColumn column in table.Columns)
            {
                // Names starting with "system_", in any letter case, start unchecked and every
                // other column starts checked.
                this.lstColumns.Items.Add(column.ColumnName, !column.ColumnName.ToLower().StartsWith("system_"));
            }
            this.btnExport.Text = ResPub.Report_Export;
            this.btnExport.SetBounds(116, 322, 75, 25);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnCancel.Text = ResPub.Cancel;
            this.btnCancel.SetBounds(197, 322, 75, 25);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.lstColumns, this.btnExport, this.btnCancel });
            // Escape presses the Cancel button, whose DialogResult closes the form.
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(284, 359);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.Report_Export;
        }

        /// <summary>
        /// 导出文件 (the file name to write; asked when empty)
        /// </summary>
        public string FileName { get; set; }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // A FileName set by the caller skips the dialog, and one picked here stays set, so a
            // later Export on the same form reuses it without asking.
            if (string.IsNullOrEmpty(this.FileName))
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "Microsoft Excel|*.xls";
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        // Cancelling the save dialog writes nothing and leaves this form open.
                        return;
                    }
                    this.FileName = dlg.FileName;
                }
            }
            // The copy is trimmed, so the caller's table keeps all of its columns.
            DataTable export = this.table.Copy();
            // Going from the last index down means each removal only shifts columns already
            // visited, keeping item i aligned with column i; e.g. with A, B, C and A, C unchecked,
            // C (index 2) goes first, then A (index 0).
            for (int i = this.lstColumns.Items.Count - 1; i >= 0; i--)
            {
                if (!this.lstColumns.GetItemChecked(i))
                {
                    export.Columns.RemoveAt(i);
                }
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(export);
            ExcelHelper.ExportDataSetToExcel(ds, this.FileName, this.table.TableName, true);
            // Setting DialogResult closes a modally shown form and reports that the export ran.
            this.DialogResult = DialogResult.OK;
        }
    }
}

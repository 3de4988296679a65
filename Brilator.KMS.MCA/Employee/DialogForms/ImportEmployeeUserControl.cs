/*
 * Shows, in a DevExpress vertical grid, how each field of the program is matched to a column of an
 * imported employee file. InitData builds a four-column DataTable with one record per field and
 * binds it to vGridControl1. Each record takes the first file column whose name equals the field's
 * display name or English name. The editor rows made in InitializeComponent find those columns by
 * field name. Matched records get the tick image from GetSuccessIcon, and the number of unmatched
 * fields is returned to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Demos.Tutorials
{
    /// <summary>
    /// 导入员工时的字段对应 (one record per field of the program: "check" marks the field being
    /// matched, "icon" shows a made match, "columnNameSoftWare" is the field's display name and
    /// "columnNameFile" the column of the file it takes its values from)
    /// </summary>
    public class ImportEmployeeUserControl : UserControl
    {
        public VGridControl vGridControl1;

        private EditorRow row_Check;
        private EditorRow row_Icon;
        private EditorRow row_ColumnNameSoftWare;
        private EditorRow row_ColumnNameFile;

        public ImportEmployeeUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 匹配成功的图标 (a green tick)
        /// </summary>
        public static Image GetSuccessIcon()
        {
            Bitmap icon = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(icon))
            {
                using (Pen pen = new Pen(Color.Green, 2))
                {
                    // The line runs down from (3,8) to (7,12) and up to (13,4) inside the 16x16
                    // bitmap. Only the Graphics and Pen are disposed; the bitmap is returned to
                    // the caller, who owns it.
                    g.DrawLines(pen, new Point[] { new Point(3, 8), new Point(7, 12), new Point(13, 4) });
                }
            }
            return icon;
        }

        /// <summary>
        /// 初始化字段对应: a field matches the file column of its display name or of its English
        /// name, compared as the file's header names are kept (without spaces, lower case)
        /// </summary>
        /// <param name="eng_Chinese_SoftWareColumnName">软件中的列 (English name to display name)</param>
        /// <param name="chinese_FileColumnName">文件中的列</param>
        /// <returns>没有匹配到文件列的字段数</returns>
        public int InitData(Dictionary<string, string> eng_Chinese_SoftWareColumnName, List<string> chinese_FileColumnName)
        {
            DataTable table = new DataTable();
            table.Columns.Add("check", typeof(bool));
            table.Columns.Add("icon", typeof(Image));
            table.Columns.Add("columnNameSoftWare", typeof(string));
            table.Columns.Add("columnNameFile", typeof(string));

            int failureMatchNum = 0;
            // One bitmap is made per call and shared by every matched record, not drawn again for
            // each row.
            Image icon = GetSuccessIcon();
            foreach (KeyValuePair<string, string> pair in eng_Chinese_SoftWareColumnName)
            {
                string fileColumn = "";
                foreach (string column in chinese_FileColumnName)
                {
                    // Only the software names are normalised here, and file names are compared
                    // exactly as given. Example: the English key "Employee Code" becomes
                    // "employeecode", so it matches a file column "employeecode" but not
                    // "EmployeeCode".
                    if (column == pair.Value.Replace(" ", "").ToLower() || column == pair.Key.Replace(" ", "").ToLower())
                    {
                        fileColumn = column;
                        // The first match wins. Nothing marks a file column as used, so several
                        // fields can end up with the same file column.
                        break;
                    }
                }
                // An empty result means no file column matched. The record gets no icon and an
                // empty file column and is counted; like every record, its check value starts
                // false.
                if (fileColumn == "")
                {
                    failureMatchNum++;
                    table.Rows.Add(false, null, pair.Value, "");
                }
                else
                {
                    table.Rows.Add(false, icon, pair.Value, fileColumn);
                }
            }
            // The grid's editor rows read these columns through the FieldName values set in
            // InitializeComponent, so renaming a column here needs the same change there.
            this.vGridControl1.DataSource = table;

            // Zero means every field found a file column; an empty dictionary also gives zero.
            return failureMatchNum;
        }

        /// <summary>
        /// Only the check row is editable. The icon, field-name and file-column rows are read-only,
        /// so a match can't be changed in this grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.vGridControl1 = new VGridControl();
            this.row_Check = new EditorRow();
            this.row_Icon = new EditorRow();
            this.row_ColumnNameSoftWare = new EditorRow();
            this.row_ColumnNameFile = new EditorRow();
            this.SuspendLayout();
            // 
            // rows
            // 
            this.row_Check.Name = "check";
            this.row_Check.Properties.FieldName = "check";
            this.row_Check.Properties.Caption = ResPub.ImportEmployeeColumns_Check;
            this.row_Icon.Name = "icon";
            this.row_Icon.Properties.FieldName = "icon";
            this.row_Icon.Properties.Caption = "";
            this.row_Icon.Properties.ReadOnly = true;
            this.row_ColumnNameSoftWare.Name = "columnNameSoftWare";
            this.row_ColumnNameSoftWare.Properties.FieldName = "columnNameSoftWare";
            this.row_ColumnNameSoftWare.Properties.Caption = ResPub.ImportEmployeeColumns_SoftWare;
            this.row_ColumnNameSoftWare.Properties.ReadOnly = true;
            this.row_ColumnNameFile.Name = "columnNameFile";
            this.row_ColumnNameFile.Properties.FieldName = "columnNameFile";
            this.row_ColumnNameFile.Properties.Caption = ResPub.ImportEmployeeColumns_File;
            this.row_ColumnNameFile.Properties.ReadOnly = true;
            // 
            // vGridControl1
            // 
            this.vGridControl1.Dock = DockStyle.Fill;
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.Rows.AddRange(new BaseRow[] { this.row_Check, this.row_Icon, this.row_ColumnNameSoftWare, this.row_ColumnNameFile });
            // 
            // ImportEmployeeUserControl
            // 
            this.Controls.Add(this.vGridControl1);
            this.Name = "ImportEmployeeUserControl";
            this.Size = new Size(640, 150);
            this.ResumeLayout(false);
        }
    }
}

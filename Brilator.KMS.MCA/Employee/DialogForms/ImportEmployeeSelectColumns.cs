/*
 * A dialog where the user pairs each program field with a column of an imported file before
 * employees are imported. The constructor stores the program field map, the file's column names
 * and its rows. It then docks an ImportEmployeeUserControl grid, which does the automatic
 * matching, into groupBox1 and fills listView1 with a preview of the file. A manual match needs
 * one checked grid row and one marked list header (image index 1); the match button copies that
 * header's text and a success icon into the row, and the cancel-match button clears them. Finish
 * and Cancel close the dialog with DialogResult Yes or No, and the caller then reads the pairings
 * from importEmployeeUserControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Utils;
using DevExpress.XtraVerticalGrid.Demos.Tutorials; 
namespace Brilator.KMS.MCA.Employee.DialogForms
{
    /// <summary>
    /// 选择列的窗口
    /// </summary>
    public class ImportEmployeeSelectColumns : Hangul_Form
    {
        /// <summary>
        /// Public so the caller can read the column mappings once the dialog closes.
        /// </summary>
        public ImportEmployeeUserControl importEmployeeUserControl;

        /// <summary>
        /// 软件列字段与文件字段对应关系
        /// </summary>
        private Dictionary<string, string> eng_Chinese_SoftWareColumnName;

        /// <summary>
        /// 文件列的对应
        /// </summary> 
        private List<string> chinese_FileColumnName;

        /// <summary>
        /// 要导入的员工
        /// </summary>
        private DataTable importEmployee;

        /// <summary>
        /// Owns imageList1 and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_matching;
        private System.Windows.Forms.Button button_matching_Cancel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Its Enabled state follows whether any grid row holds a file column:
        /// InitialFormInterface, the match button and the cancel-match button each update it.
        /// </summary>
        private System.Windows.Forms.Button button_finish;
        private System.Windows.Forms.Button button_Cancel;
        /// <summary>
        /// Preview of the file's rows, whose column headers also act as the selection for a manual
        /// match.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        /// <summary>
        /// Small images for listView1's headers; each handler reads and writes a header's
        /// ImageIndex into this list as its selection state.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="eng_Chinese_SoftWareColumnName">软件中的列</param>
        /// <param name="chinese_FileColumnName">文件中的列</param>
        /// <param name="importEmployee">要导入的员工</param>
        public ImportEmployeeSelectColumns(Dictionary<string, string> eng_Chinese_SoftWareColumnName, List<string> chinese_FileColumnName, DataTable importEmployee)
        {
            // Must run first: the later steps add to groupBox1 and listView1, which exist only
            // after this call.
            InitializeComponent();

            this.eng_Chinese_SoftWareColumnName = eng_Chinese_SoftWareColumnName;
            this.chinese_FileColumnName = chinese_FileColumnName;
            this.importEmployee = importEmployee;

            // Reads the three fields set just above, so it has to come after them.
            InitialFormInterface();
        }

        /// <summary>
        /// 初始化窗口界面
        /// </summary>
        private void InitialFormInterface()
        {
            // Built in code, not by the designer, so InitData can receive the field lists passed
            // to the constructor.
            importEmployeeUserControl = new ImportEmployeeUserControl();
            importEmployeeUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // Subscribes before InitData so the handler is attached to the grid from the start.
            importEmployeeUserControl.vGridControl1.CellValueChanging += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(vGridControl1_CellValueChanging);
            // Adding the control to groupBox1 also makes its disposal part of the form's own.
            this.groupBox1.Controls.Add(importEmployeeUserControl);
            // InitData returns the number of program fields that found no matching file column. It
            // is shown in label1, and it disables Finish when no field matched.
            int res = importEmployeeUserControl.InitData(eng_Chinese_SoftWareColumnName, chinese_FileColumnName);

            // Independent of the grid: it draws only on chinese_FileColumnName and importEmployee.
            ImportEmployeeFormInitData();
            // For example, a label resource of "Unmatched [0] fields" with res 2 becomes
            // "Unmatched [2] fields". The resource text must contain '[' followed by ']', or
            // IndexOf returns -1 and Substring throws.
            Count_failureMatchBranchNum(res);
        }

        /// <summary>
        /// Raised while a check cell is being edited, before the new value is stored in the grid.
        /// </summary>
        void vGridControl1_CellValueChanging(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // Checking one row first unchecks every row, so at most one program field is selected
            // at a time. Unchecking disables both match buttons and clears the header marks.
            if (e.Value.ToString().ToLower() == "true")
            {
                //把所有行的check给设为否
                for (int i = 0; i < e.Row.Grid.RecordCount; i++)
                {
                    // This also clears the row being checked. The new value is applied after this
                    // Changing event.
                    e.Row.Grid.SetCellValue(e.Row, i, false);
                }

                // Headers go back to Nonclickable when the check is cleared, so headers can be
                // picked only while a row is checked.
                this.listView1.HeaderStyle = ColumnHeaderStyle.Clickable;//使焦点改变，列头能够点击。
                // A row that already has a file column highlights that column's header. The match
                // is by header text against the program field's name.
                if (e.Row.Grid.GetCellDisplayText(e.Row.Grid.GetRowByFieldName("columnNameFile"), e.RecordIndex) != "")
                {
                    // Matching stays enabled so an existing pairing can be replaced by marking
                    // another header.
                    this.button_matching.Enabled = true;
                    this.button_matching_Cancel.Enabled = true;
                    foreach (ColumnHeader item in this.listView1.Columns)
                    {
                        if (item.Text == e.Row.Grid.GetCellDisplayText(e.Row.Grid.GetRowByFieldName("columnNameSoftWare"), e.RecordIndex))
                        {
                            item.ImageIndex = 1;
                        }
                        else
                        {
                            item.ImageIndex = 0;
                        }
                    }
                }
                else
                {
                    // The row has no file column yet. Matching stays off until a header is
                    // clicked, which enables it again in listView1_ColumnClick.
                    this.button_matching.Enabled = false;
                    this.button_matching_Cancel.Enabled = false;
                    foreach (ColumnHeader item in this.listView1.Columns)
                    {
                        item.ImageIndex = 0;
                    }
                }
            }
            else
            {
                this.button_matching.Enabled = false;
                this.button_matching_Cancel.Enabled = false;
                this.listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
                foreach (ColumnHeader item in this.listView1.Columns)
                {
                    item.ImageIndex = 0;
                }
            }
        }

        /// <summary>
        /// 要导入的员工信息在ListView中的初始化
        /// </summary>
        private void ImportEmployeeFormInitData()
        {
            // Headers are added in file order, so header i lines up with cell i of each row unless
            // blanks were skipped earlier.
            foreach (string str in chinese_FileColumnName)
            {
                // Blank file column names get no header. Their data cells below are still added,
                // so later values can sit under the wrong header.
                if (str.Trim() != "")//文件中可能存在  ""  列
                {
                    this.listView1.Columns.Add("columnName", str, 90, HorizontalAlignment.Left, 0);
                }
            }
            ListViewItem lvi;
            foreach (System.Data.DataRow dr in importEmployee.Rows)
            {
                // Reset for each row so that no row reuses the item built for the previous one.
                lvi = null;
                // For example, a row with cells "A", "B", "C" becomes an item with text "A" and
                // sub-items "B" and "C".
                for (int i = 0; i < dr.ItemArray.Length; i++)
                {

                    // The first cell becomes the item text and the rest become sub-items. A row
                    // with no cells would leave lvi null.
                    if (i == 0)
                        lvi = new ListViewItem(dr.ItemArray[i].ToString());
                    else
                        lvi.SubItems.Add(dr.ItemArray[i].ToString());
                }
                this.listView1.Items.Add(lvi);
            }
        }

        /// <summary>
        /// 计算失配的字段，将结果显示
        /// （即软件中有的字段没有匹配到)
        /// </summary>
        /// <param name="failureMatchNum">失配的字段数</param>
        private void Count_failureMatchBranchNum(int failureMatchNum)
        {
            //显示失配的字段
            this.label1.Text = this.label1.Text.Substring(0, this.label1.Text.IndexOf("[")) +
                                    "[" + failureMatchNum.ToString() + "]" +
                                    this.label1.Text.Substring(this.label1.Text.IndexOf("]") + 1, this.label1.Text.Length - this.label1.Text.IndexOf("]") - 1);

            // When every program field failed to match, Finish is disabled until a manual match is
            // made.
            if (failureMatchNum == eng_Chinese_SoftWareColumnName.Values.Count)
                this.button_finish.Enabled = false;
        }

        /// <summary>
        /// listView的列头点击事件
        /// 用于匹配列头
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Image index 0 means unselected and 1 means selected. Clicking an unselected header
            // makes it the only selection, and clicking it again clears it.
            if (listView1.Columns[e.Column].ImageIndex == 0)
            {
                foreach (ColumnHeader column in this.listView1.Columns)
                {
                    column.ImageIndex = 0;
                }
                listView1.Columns[e.Column].ImageIndex = 1;
                this.button_matching.Enabled = true;
            }
            else
            {
                this.listView1.Columns[e.Column].ImageIndex = 0;
                if (IsAllUnChecked())
                {
                    this.button_matching.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Returns true when no header has ImageIndex 1, which includes a list with no columns.
        /// </summary>
        private bool IsAllUnChecked()
        {
            bool result = true;
            foreach(ColumnHeader item in this.listView1.Columns)
            {
                if (item.ImageIndex == 1)
                {
                    result = false;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Requires a marked header and a checked grid row. Without the row, the loop below does
        /// nothing, but the buttons are still changed at the end.
        /// </summary>
        private void button_matching_Click(object sender, EventArgs e)
        {
            // Fetched once, before the loop, and stored in the row's icon cell as the mark of a
            // successful match.
            Image icon = ImportEmployeeUserControl.GetSuccessIcon();
            string res = "";
            // Takes the first marked header. If none is marked, res stays empty and nothing is
            // matched.
            for (int i = 0; i < listView1.Columns.Count; i++)
            {
                if (listView1.Columns[i].ImageIndex == 1)
                {
                    res = listView1.Columns[i].Text;
                    break;
                }
            }
            if (res == "")
            {
                return;
            }

            for (int i = 0; i < this.importEmployeeUserControl.vGridControl1.RecordCount; i++)
            {
                // The check cell is compared as text, so a boolean true and the string "True" both
                // count as checked.
                if (this.importEmployeeUserControl.vGridControl1.GetCellValue(this.importEmployeeUserControl.vGridControl1.Rows["check"], i).ToString().ToLower() == "true")
                {
                    //匹配成功
                    this.importEmployeeUserControl.vGridControl1.SetCellValue(this.importEmployeeUserControl.vGridControl1.Rows["icon"], i, icon);
                    // Stores the header text, which is the file column name the caller later reads
                    // as this field's pairing.
                    this.importEmployeeUserControl.vGridControl1.SetCellValue(this.importEmployeeUserControl.vGridControl1.Rows["columnNameFile"], i, res);
                    // Only the first checked grid row is matched, in line with the single-check
                    // rule in the changing handler.
                    break;
                }
            }

            this.button_matching_Cancel.Enabled = true;
            // Finish is enabled after any match.
            this.button_finish.Enabled = true;
        }

        /// <summary>
        /// Clears every checked row, not just the first, then decides whether Finish stays enabled.
        /// </summary>
        private void button_matching_Cancel_Click(object sender, EventArgs e)
        {
            // Remains true only if every row's file column is empty after the clearing.
            bool flag = true;
            // The emptiness check runs after the clearing in the same pass, so a row cleared here
            // counts as empty.
            for (int i = 0; i < this.importEmployeeUserControl.vGridControl1.RecordCount; i++)
            {
                if (this.importEmployeeUserControl.vGridControl1.GetCellValue(this.importEmployeeUserControl.vGridControl1.Rows["check"], i).ToString().ToLower() == "true")
                {
                    //取消匹配
                    this.importEmployeeUserControl.vGridControl1.SetCellValue(this.importEmployeeUserControl.vGridControl1.Rows["icon"], i, null);
                    this.importEmployeeUserControl.vGridControl1.SetCellValue(this.importEmployeeUserControl.vGridControl1.Rows["columnNameFile"], i, "");
                }

                // Finish stays enabled while any row still has a file column after the cancel.
                if (this.importEmployeeUserControl.vGridControl1.GetCellDisplayText(this.importEmployeeUserControl.vGridControl1.Rows["columnNameFile"], i).ToLower() != "")
                {
                    flag = false;
                }
            }
            // Header marks are cleared whatever happened in the grid, so a new match needs a fresh
            // header click.
            foreach (ColumnHeader item in this.listView1.Columns)
            {
                item.ImageIndex = 0;
            }
            if (flag)
            {
                this.button_finish.Enabled = false;
            }
            // Both match buttons go off until the user checks a row again.
            this.button_matching.Enabled = false;
            this.button_matching_Cancel.Enabled = false;
        }

        /// <summary>
        /// base.Dispose also disposes the child controls, including importEmployeeUserControl
        /// inside groupBox1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, positions and images come from this form's resources. listView1 starts with
        /// Nonclickable headers, and only Finish and Cancel carry a DialogResult, which closes the
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportEmployeeSelectColumns));
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button_matching = new System.Windows.Forms.Button();
            this.button_matching_Cancel = new System.Windows.Forms.Button();
            this.button_finish = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listView1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.Name = "listView1";
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Delete.png");
            this.imageList1.Images.SetKeyName(1, "Cut.png");
            // 
            // button_matching
            // 
            resources.ApplyResources(this.button_matching, "button_matching");
            this.button_matching.Name = "button_matching";
            this.button_matching.UseVisualStyleBackColor = true;
            this.button_matching.Click += new System.EventHandler(this.button_matching_Click);
            // 
            // button_matching_Cancel
            // 
            resources.ApplyResources(this.button_matching_Cancel, "button_matching_Cancel");
            this.button_matching_Cancel.Name = "button_matching_Cancel";
            this.button_matching_Cancel.UseVisualStyleBackColor = true;
            this.button_matching_Cancel.Click += new System.EventHandler(this.button_matching_Cancel_Click);
            // 
            // button_finish
            // 
            this.button_finish.DialogResult = System.Windows.Forms.DialogResult.Yes;
            resources.ApplyResources(this.button_finish, "button_finish");
            this.button_finish.Name = "button_finish";
            this.button_finish.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.No;
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // ImportEmployeeSelectColumns
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_finish);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button_matching_Cancel);
            this.Controls.Add(this.button_matching);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportEmployeeSelectColumns";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }  
}

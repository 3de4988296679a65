/*
 * Lets the user sort a report's columns into base, row-to-column and row-to-column content groups
 * and writes the result back to the report. The constructor taking a ReportInfo fills four
 * KeyValue lists from it; each move between groups edits those lists and then redraws the four
 * list boxes from them. Saving checks the group combination and the start day, rebuilds the three
 * column collections of reportInfo from the lists, then deletes and saves the report by its ID.
 * The list boxes hold the same KeyValue instances as the lists, so a selected item can be removed
 * from its list directly.
 */
namespace Brilator.KMS.MCA.ReportDefine.ReporterDesigner
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using KMS.Common.ReportDefine;

    using Utils;

    using DBItemOperation = MCA.ReportDefine.SQLBuilding.DBItemOperation;

    using InfoOperation;

    #endregion

    /// <summary>
    /// 行转列的设置
    /// </summary>
    public partial class AdvanceSet : Hangul_Form
    {
        /// <summary>
        /// 报表列列表
        /// </summary>
        private List<KeyValue> dicColumns = new List<KeyValue>();

        /// <summary>
        /// 基本列列表
        /// </summary>
        private List<KeyValue> dicBase = new List<KeyValue>();

        /// <summary>
        /// 行转列表
        /// </summary>
        private List<KeyValue> dicHol = new List<KeyValue>();

        /// <summary>
        /// 行转列内容表
        /// </summary>
        private List<KeyValue> dicCotent = new List<KeyValue>();

        /// <summary>
        /// 内容分隔符
        /// </summary>
        private string spliteValue = string.Empty;

        /// <summary>
        /// 分隔符、显示周和每月始于是否已载入控件
        /// </summary>
        private bool settingsShown;

        /// <summary>
        /// 报表缓存信息
        /// </summary>
        private ReportInfo reportInfo;

        /// <summary>
        /// Initializes a new instance of the AdvanceSet class.
        /// </summary>
        public AdvanceSet()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the AdvanceSet class.
        /// </summary>
        /// <param name="reportInfo">
        /// 报表缓存信息
        /// </param>
        public AdvanceSet(ReportInfo reportInfo)
            : this()
        {
            this.reportInfo = reportInfo;
            // reportInfo has to be assigned before Init runs, because Init and the refresh it
            // triggers read every column collection and the week and start-day settings from it.
            this.Init();
        }

        /// <summary>
        /// 初始化方案
        /// </summary>
        private void Init()
        {
            // Each id is paired with the name returned by GetShowName. Every item in ListID that
            // is in none of the three groups goes to the unassigned report-column list.
            KeyValue item = null;
            foreach (ReportBaseCol b in reportInfo.BaseColumns)
            {
                item = new KeyValue();
                item.add(b.DefineId, DBItemOperation.DBItemManage.GetShowName(b.DefineId));
                this.dicBase.Add(item);
            }

            foreach (ReportHol b in reportInfo.HtoLColumns)
            {
                item = new KeyValue();
                item.add(b.DefineId, DBItemOperation.DBItemManage.GetShowName(b.DefineId));
                this.dicHol.Add(item);
            }

            foreach (ReportContent b in reportInfo.ContentColumns)
            {
                item = new KeyValue();
                item.add(b.DefineId, DBItemOperation.DBItemManage.GetShowName(b.DefineId));
                this.dicCotent.Add(item);
                // The separator is overwritten on every pass, so after the loop it holds the
                // SplitValue of the last content column, or stays empty if there are none.
                spliteValue = b.SplitValue;
            }

            // Matching uses DefineId alone and checks the groups in order: base, then
            // row-to-column, then content. If ListID repeats an id that is in no group, that id is
            // listed twice as an unassigned column.
            foreach (ReportItem b in reportInfo.ListID)
            {
                bool isExist = false;
                foreach (ReportBaseCol bc in reportInfo.BaseColumns)
                {
                    if (bc.DefineId == b.DefineId)
                    {
                        isExist = true;
                        break;
                    }
                }

                if (isExist == false)
                {
                    foreach (ReportHol bc in reportInfo.HtoLColumns)
                    {
                        if (bc.DefineId == b.DefineId)
                        {
                            isExist = true;
                            break;
                        }
                    }

                    if (isExist == false)
                    {
                        foreach (ReportContent bc in reportInfo.ContentColumns)
                        {
                            if (bc.DefineId == b.DefineId)
                            {
                                isExist = true;
                                break;
                            }
                        }

                        if (isExist == false)
                        {
                            item = new KeyValue();
                            item.add(b.DefineId, DBItemOperation.DBItemManage.GetShowName(b.DefineId));
                            this.dicColumns.Add(item);
                        }
                    }
                }
            }

            // Called once the four lists are built, so the first refresh shows the saved grouping
            // and also loads the one-time settings controls.
            this.refreshListBox();
        }

        /// <summary>
        /// 刷新显示
        /// </summary>
        private void refreshListBox()
        {
            // The boxes are rebuilt entirely from the lists, so the lists are the only state that
            // counts. A handler that changes a list has to call this method afterwards, or the
            // boxes will show the old grouping.
            this.lbc_columns.Items.Clear();
            this.lbc_baseCol.Items.Clear();
            this.lbc_hol.Items.Clear();
            this.lbc_content.Items.Clear();
            this.lbc_columns.Items.Clear();
            foreach (KeyValue c in this.dicColumns)
            {
                this.lbc_columns.Items.Add(c);
            }

            foreach (KeyValue c in this.dicBase)
            {
                this.lbc_baseCol.Items.Add(c);
            }

            foreach (KeyValue c in this.dicHol)
            {
                this.lbc_hol.Items.Add(c);
            }

            foreach (KeyValue c in this.dicCotent)
            {
                this.lbc_content.Items.Add(c);
            }

            // The separator, the week check box and the start-day combo are filled only on the
            // first refresh. Later refreshes after moving columns would otherwise reset whatever
            // the user typed or picked.
            if (!this.settingsShown)
            {
                this.settingsShown = true;
                this.te_value.Text = this.spliteValue;
                this.cbkIsShowWeek.Checked = this.reportInfo.IsShowWeek;
                // The combo gets the strings "1" to "28", so index i stands for day i + 1.
                string[] selectItemArray = new string[28];
                for (int i = 0; i < 28; i++)
                {
                    selectItemArray[i] = (i + 1).ToString();
                }

                this.ComboxNum.Properties.Items.Clear();
                this.ComboxNum.Properties.Items.AddRange(selectItemArray);
                if (this.reportInfo.StartDay.ToString() == "")
                {
                    this.ComboxNum.SelectedIndex = 0;
                }
                else
                {
                    // The stored start day becomes an index by subtracting one. For example,
                    // StartDay 5 selects index 4, which shows "5".
                    this.ComboxNum.SelectedIndex = reportInfo.StartDay - 1;
                }
            }
        }

        /// <summary>
        /// 设为基本列
        /// </summary>
        /// <param name="sender">
        /// 事件发送者
        /// </param>
        /// <param name="e">
        /// 事件
        /// </param>
        private void 设为基本列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every context-menu action works on the item selected in the report-column box and
            // does nothing if no item is selected.
            KeyValue key = this.lbc_columns.SelectedItem as KeyValue;
            if (key == null)
            {
                return;
            }

            // KeyValue does not override Equals, so Remove finds the item by reference. This works
            // because the same instance sits in both the box and the list.
            this.dicColumns.Remove(key);
            this.dicBase.Add(key);
            this.refreshListBox();
        }

        /// <summary>
        /// 设为行转列
        /// </summary>
        /// <param name="sender">
        /// 事件发送者
        /// </param>
        /// <param name="e">
        /// 事件
        /// </param>
        private void 设为行转列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyValue key = this.lbc_columns.SelectedItem as KeyValue;
            if (key == null)
            {
                return;
            }

            this.dicColumns.Remove(key);
            this.dicHol.Add(key);
            this.refreshListBox();
        }

        /// <summary>
        /// 设为行转列内容
        /// </summary>
        /// <param name="sender">
        /// 事件发送者
        /// </param>
        /// <param name="e">
        /// 事件
        /// </param>
        private void 设为行转列内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyValue key = this.lbc_columns.SelectedItem as KeyValue;
            if (key == null)
            {
                return;
            }

            this.dicColumns.Remove(key);
            this.dicCotent.Add(key);
            this.refreshListBox();
        }

        /// <summary>
        /// 双击执行
        /// </summary>
        /// <param name="sender">
        /// 发送者
        /// </param>
        /// <param name="e">
        /// 事件
        /// </param>
        private void lbc_baseCol_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a grouped item sends it back to the unassigned report columns. The
            // three double-click handlers differ only in the box and list they use.
            KeyValue key = this.lbc_baseCol.SelectedItem as KeyValue;
            if (key == null)
            {
                return;
            }

            // The item is added to the end of the report-column list, so after the refresh it
            // appears at the bottom of that box.
            this.dicColumns.Add(key);
            this.dicBase.Remove(key);
            this.refreshListBox();
        }

        /// <summary>
        /// 双击执行
        /// </summary>
        /// <param name="sender">
        /// 发送者
        /// </param>
        /// <param name="e">
        /// 事件
        /// </param>
        private void lbc_hol_DoubleClick(object sender, EventArgs e)
        {
            KeyValue key = this.lbc_hol.SelectedItem as KeyValue;
            if (key == null)
            {
                return;
            }

            this.dicColumns.Add(key);
            this.dicHol.Remove(key);
            this.refreshListBox();
        }

        /// <summary>
        /// 双击执行
        /// </summary>
        /// <param name="sender">
        /// 发送者
        /// </param>
        /// <param name="e">
        /// 事件
        /// </param>
        private void lbc_content_DoubleClick(object sender, EventArgs e)
        {
            KeyValue key = this.lbc_content.SelectedItem as KeyValue;
            if (key == null)
            {
                return;
            }

            this.dicColumns.Add(key);
            this.dicCotent.Remove(key);
            this.refreshListBox();
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        /// <param name="sender">
        /// 事件发送者
        /// </param>
        /// <param name="e">
        /// 事件
        /// </param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Allowed combinations: if there are row-to-column columns, both base and content must
            // be non-empty. Without them, base and content must both be empty or both be filled.
            // For example, 2 base, 0 row-to-column and 0 content is rejected with a message asking
            // for content columns.
            if (this.lbc_hol.Items.Count > 0)
            {
                if (this.lbc_baseCol.Items.Count == 0 || this.lbc_content.Items.Count == 0)
                {
                    MessageBox.Show("基本列和内容列不能为空");
                    return;
                }
            }
            else
            {
                if (this.lbc_baseCol.Items.Count > 0 && this.lbc_content.Items.Count == 0)
                {
                    MessageBox.Show("必须输入内容列");
                    return;
                }
                else if (this.lbc_baseCol.Items.Count == 0 && this.lbc_content.Items.Count > 0)
                {
                    MessageBox.Show("必须输入基本列");
                    return;
                }
            }

            // With no selection SelectedIndex is -1, giving 0, which fails the 1 to 28 check. Any
            // of the 28 listed entries gives 1 to 28 and passes.
            short startDayvalue = Convert.ToInt16(this.ComboxNum.SelectedIndex + 1);
            if (startDayvalue < 1 || startDayvalue > 28)
            {
                 this.ComboxNum.Focus();
                MessageBox.Show("每月始于的有效范围为1到28");
                return;
            }
            // The three collections are cleared and refilled from the lists. Only the ids in the
            // lists, with the report ID, carry over into the new column objects.
            this.reportInfo.BaseColumns.Clear();
            this.reportInfo.HtoLColumns.Clear();
            this.reportInfo.ContentColumns.Clear();
            ReportBaseCol col;
            foreach (KeyValue key in this.dicBase)
            {
                col = new ReportBaseCol(this.reportInfo.ReportID, key.id);
                this.reportInfo.BaseColumns.Add(col);
            }

            ReportHol col1;
            foreach (KeyValue key in this.dicHol)
            {
                col1 = new ReportHol(this.reportInfo.ReportID, key.id);
                this.reportInfo.HtoLColumns.Add(col1);
            }

            ReportContent col2;
            foreach (KeyValue key in this.dicCotent)
            {
                // Every content column gets the same separator, the current text of the separator
                // box, whatever separators the columns had when loaded.
                col2 = new ReportContent(this.reportInfo.ReportID, key.id, this.te_value.Text);
                this.reportInfo.ContentColumns.Add(col2);
            }

            this.reportInfo.IsShowWeek = cbkIsShowWeek.Checked;
            this.reportInfo.StartDay = startDayvalue;
            // The stored report is deleted by ID before reportInfo is saved under the same ID. The
            // success message is shown only after both calls return.
            InfoOperation.ReportOperator.DeleteReport(this.reportInfo.ReportID);
            InfoOperation.ReportOperator.SaveReport(this.reportInfo);
            this.ShowSuccess(string.Empty);
        }

        #region 显示值键值对


        /// <summary>
        /// 显示键值对
        /// </summary>
        public class KeyValue
        {
            #region 字段

            /// <summary>
            /// 显示id
            /// </summary>
            public string id;

            /// <summary>
            /// 显示名称
            /// </summary>
            public string value;
            #endregion
            #region 方法
            /// <summary>
            /// 添加键值对
            /// </summary>
            /// <param name="_id">
            /// id
            /// </param>
            /// <param name="_value">
            /// 值
            /// </param>
            public void add(string _id, string _value)
            {
                // Sets both fields of an existing instance; Init calls it on each new KeyValue
                // right after creating it.
                this.id = _id;
                this.value = _value;
            }

            /// <summary>
            /// 返回显示名称
            /// </summary>
            /// <returns>
            /// 显示名称
            /// </returns>
            public override string ToString()
            {
                // The list boxes show an item by calling ToString, so the display name, not the
                // id, is what appears in them.
                return this.value.ToString();
            }
            #endregion
        }
        #endregion
    }
}

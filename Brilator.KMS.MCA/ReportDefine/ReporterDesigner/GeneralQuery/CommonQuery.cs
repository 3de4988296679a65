/*
 * Lets the user edit a report's query conditions as grid rows and saves them back with rebuilt
 * SQL. The ReportInfo constructor first runs InitControl, which builds listColumnInfo from the
 * tables behind the report's items plus named composite items and binds it, with the operator and
 * join lists, to the grid's combo columns. LoadReport then turns each stored ReportInfoWhere into
 * a row by mapping item IDs back to list positions. On OK, isValidate checks every row except the
 * trailing new row, the stored conditions are deleted on the remote server, and SaveReportInfo
 * turns the rows back into ReportInfoWhere objects, rebuilds the SQL and stores the report. Combo
 * cells hold positions in listColumnInfo, so that list must not be reordered after binding.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding;

using Brilator.KMS.Common.DicInfo;
namespace Brilator.KMS.MCA.ReportDefine.ReporterDesigner.GeneralQuery
{
    public partial class CommonQuery : Brilator.KMS.Utils.Hangul_Form
    {
        /// <summary>
        /// Written to CalValueparentID when a condition compares against literal text typed in
        /// calValue; any other value there is the parent key of a field chosen in valueColumn.
        /// </summary>
        private const string STR_VALUENOTCOLUMN = "-1";

        /// <summary>
        /// Operator choices copied from DicBaseInfo.DicCalInfo in InitControl; data source of the
        /// calList combo, whose cells hold CalId.
        /// </summary>
        List<DBCal> listDbCal = new List<DBCal>();
        /// <summary>
        /// Join choices copied from DicBaseInfo.DicJoinInfo; data source of the joinList combo,
        /// whose cells hold JoinID.
        /// </summary>
        List<DBJoin> listDbJoin = new List<DBJoin>();
        /// <summary>
        /// Every field a condition can use, bound to both showColumn and valueColumn. An entry's
        /// Index equals its position here, because entries are only appended with listColumnIndex,
        /// which starts at 0 and grows by one per append.
        /// </summary>
        List<ColumnInfo> listColumnInfo = new List<ColumnInfo>();
        private int listColumnIndex = 0;
        /// <summary>
        /// Report being edited; its conditions and SQL are read on load and replaced on OK.
        /// </summary>
        private ReportInfo reportInfo;
        /// <summary>
        /// Only builds the controls; without a ReportInfo the grid gets no choices and no rows.
        /// </summary>
        public CommonQuery()
        {
            InitializeComponent();
        }

        public CommonQuery(ReportInfo repInfo)
            : this()
        {
            this.reportInfo = repInfo;
            // InitControl must run first, because LoadReport turns stored item IDs into positions
            // in listColumnInfo and sets combo values that need the data sources bound.
            InitControl();
            LoadReport();
        }

        private void LoadReport()
        {
            int rowIndex = 0;
            // Each stored condition becomes one row; an empty list leaves only the grid's new row.
            foreach (ReportInfoWhere rptWhere in reportInfo.ListReportInfoWhere)
            {
                rowIndex = this.dgv_commonQuery.Rows.Add();
                this.dgv_commonQuery.Rows[rowIndex].Cells["calList"].Value = rptWhere.CalId;
                this.dgv_commonQuery.Rows[rowIndex].Cells["joinList"].Value = rptWhere.JoinId;
                // getColumnInfo returns -1 when no entry matches; isValidate later rejects a row
                // whose field value is negative.
                this.dgv_commonQuery.Rows[rowIndex].Cells["showColumn"].Value = getColumnInfo(rptWhere);
                // A literal value and a value taken from another field exclude each other, so only
                // one of calValue and valueColumn is filled.
                if (rptWhere.CalValueparentID == STR_VALUENOTCOLUMN)
                {
                    this.dgv_commonQuery.Rows[rowIndex].Cells["calValue"].Value = rptWhere.CalValue;
                }
                else
                {
                    this.dgv_commonQuery.Rows[rowIndex].Cells["valueColumn"].Value = getColumnValueInfo(rptWhere);
                }

                // Any non-zero flag shows a bracket; SaveReportInfo writes 1 back for any
                // non-empty bracket cell.
                if (rptWhere.HasLeftBra == 0)
                {
                    this.dgv_commonQuery.Rows[rowIndex].Cells["hasleftBra"].Value = "";
                }
                else
                {
                    this.dgv_commonQuery.Rows[rowIndex].Cells["hasleftBra"].Value = "(";
                }

                if (rptWhere.HasRightBra == 0)
                {
                    this.dgv_commonQuery.Rows[rowIndex].Cells["hasrightBra"].Value = "";
                }
                else
                {
                    this.dgv_commonQuery.Rows[rowIndex].Cells["hasrightBra"].Value = ")";
                }
            }

            // Shows the SQL as stored, without rebuilding it.
            this.richTextBox1.Text = this.reportInfo.ReportSql;

        }

        private void InitControl()
        {
            foreach (KeyValuePair<string, DBCal> calPair in DicBaseInfo.DicCalInfo)
            {
                this.listDbCal.Add(calPair.Value);
            }

            foreach (KeyValuePair<string, DBJoin> joinPair in DicBaseInfo.DicJoinInfo)
            {
                this.listDbJoin.Add(joinPair.Value);
            }
            // Groups table IDs by the parent key used for condition fields: "0" for tables behind
            // plain items, a function item's ItemId for tables behind that function. Each list
            // holds a table once.
            Dictionary<string, List<string>> tableDic = new Dictionary<string, List<string>>();
            foreach (ReportItem tmpReportItem in reportInfo.ListID)
            {
                // The dictionary indexer throws KeyNotFoundException if a report item's DefineId
                // is absent.
                DBItem tmpDbItem = DicBaseInfo.DicAllDbItem[tmpReportItem.DefineId];
                foreach (DbItemStruct dbItemStruct in reportInfo.ListDbItemStruct)
                {
                    // Reference comparison: only structs holding this same DBItem object
                    // contribute tables.
                    if ( dbItemStruct.dbItem == tmpDbItem)
                    {
                        List<string> tempTableList = dbItemStruct.GetTables();
                        if (dbItemStruct.dbItem is DBFunctionItem)
                        {
                            if (!tableDic.ContainsKey(tmpDbItem.ItemId))
                            {
                                tableDic.Add(tmpDbItem.ItemId, new List<string>());
                            }

                            foreach (string tableID in tempTableList)
                            {
                                if (!tableDic[tmpDbItem.ItemId].Contains(tableID))
                                {
                                    tableDic[tmpDbItem.ItemId].Add(tableID);
                                }
                            }
                            // continue rather than break, so every struct holding this function
                            // item adds its tables; a plain item stops at its first matching
                            // struct.
                            continue;
                        }
                        else
                        {
                            if (!tableDic.ContainsKey("0"))
                            {
                                tableDic.Add("0", new List<string>());
                            }

                            foreach (string tableID in tempTableList)
                            {
                                if (!tableDic["0"].Contains(tableID))
                                {
                                    tableDic["0"].Add(tableID);
                                }
                            }
                        }
                        break;
                    }
                }

            }
            // Builds one ColumnInfo per column of each collected table. A table listed under two
            // keys yields its columns twice, each time with the other parent key and show name.
            foreach (KeyValuePair<string, List<string>> columnItem in tableDic)
            {
                string parentID = columnItem.Key;
                foreach (string tableID in columnItem.Value)
                {
                    DBTable dstbTable = DicBaseInfo.DicTableInfo[tableID];
                    foreach (DBTableColumn tempAtt in dstbTable.TableColumns)
                    {
                        DBItem tempDBItem = DicBaseInfo.DicAllDbItem[tempAtt.ColumnId];
                        // For key "0" this is the plain show name; under a function item the
                        // function's show name is appended in brackets.
                        string dbItemShowName = this.GetDBItemShowName(parentID, tempDBItem.ItemId);
                        ColumnInfo colInfo = new ColumnInfo(parentID, tempDBItem, listColumnIndex, dbItemShowName);
                        listColumnIndex++;
                        listColumnInfo.Add(colInfo);
                    }
                }
            }

            {
                // Set for each non-atom struct: "0" for a root struct, the parent item's ID under a
                // function item, and otherwise the parent's own parent ID, as conditions are only
                // applied at the top or inside a function item. Parents come before their children.
                Dictionary<DBItem, string> parentIDs = new Dictionary<DBItem, string>();
                string parentID = string.Empty;
                foreach (DbItemStruct dbItemStruct in reportInfo.ListDbItemStruct)
                {
                    if (!dbItemStruct.dbItem.IsAtom)
                    {
                        if (dbItemStruct.parentDbItem == null)
                        {
                            parentID = "0";
                        }
                        else if (dbItemStruct.parentDbItem is DBFunctionItem)
                        {
                            parentID = dbItemStruct.parentDbItem.ItemId;
                        }
                        else
                        {
                            parentID = parentIDs[dbItemStruct.parentDbItem];
                        }
                        parentIDs[dbItemStruct.dbItem] = parentID;


                        // Overwrites ItemShowName with ItemName on the DBItem object itself, so
                        // the empty check below tests the item's name and unnamed composite items
                        // get no entry.
                        dbItemStruct.dbItem.ItemShowName = dbItemStruct.dbItem.ItemName;
                        if (!string.IsNullOrEmpty(dbItemStruct.dbItem.ItemShowName))
                        {
                            string dbItemShowName = this.GetDBItemShowName(parentID, dbItemStruct.dbItem.ItemId);
                           
                            // Composite items that are not functions get the custom-column suffix;
                            // function items keep the plain name.
                            if (!(dbItemStruct.dbItem is DBFunctionItem))
                            {
                                dbItemShowName = string.Format("{0}(自定义列)", dbItemShowName);
                            }
                            ColumnInfo calColInfo = new ColumnInfo(parentID, dbItemStruct.dbItem, listColumnIndex, dbItemShowName);
                            listColumnIndex++;
                            listColumnInfo.Add(calColInfo);
                        }

                    }

                }
            }


            (dgv_commonQuery.Columns["showColumn"] as DataGridViewComboBoxColumn).DataSource = this.listColumnInfo;
            (dgv_commonQuery.Columns["showColumn"] as DataGridViewComboBoxColumn).DisplayMember = "DBItemShowName";
            (dgv_commonQuery.Columns["showColumn"] as DataGridViewComboBoxColumn).ValueMember = "index";

            (dgv_commonQuery.Columns["valueColumn"] as DataGridViewComboBoxColumn).DataSource = this.listColumnInfo;
            (dgv_commonQuery.Columns["valueColumn"] as DataGridViewComboBoxColumn).DisplayMember = "DBItemShowName";
            (dgv_commonQuery.Columns["valueColumn"] as DataGridViewComboBoxColumn).ValueMember = "index";

            (dgv_commonQuery.Columns["calList"] as DataGridViewComboBoxColumn).DataSource = this.listDbCal;
            (dgv_commonQuery.Columns["calList"] as DataGridViewComboBoxColumn).DisplayMember = "CalShowName";
            (dgv_commonQuery.Columns["calList"] as DataGridViewComboBoxColumn).ValueMember = "CalId";

            (dgv_commonQuery.Columns["joinList"] as DataGridViewComboBoxColumn).DataSource = this.listDbJoin;
            (dgv_commonQuery.Columns["joinList"] as DataGridViewComboBoxColumn).DisplayMember = "JoinShowName";
            (dgv_commonQuery.Columns["joinList"] as DataGridViewComboBoxColumn).ValueMember = "JoinID";
        }
        /// <summary>
        /// Maps a stored condition's field back to a position in listColumnInfo, or -1. Parent "0"
        /// matches only top-level entries; any other parent matches the first entry with a non-"0"
        /// parent and the same item ID, without comparing the stored parent key.
        /// </summary>
        private int getColumnInfo(ReportInfoWhere reportInfoWhere)
        {
            ColumnInfo colInfo = null;
            if (reportInfoWhere.ParentItemID == "0")
            {
                foreach (ColumnInfo col in listColumnInfo)
                {
                    if (col.ParentDBItemID == "0" && col.DbItem.ItemId == reportInfoWhere.DefineId)
                    {
                        colInfo = col;
                        break;

                    }
                }
            }
            else
            {
                foreach (ColumnInfo col in listColumnInfo)
                {
                    if (col.ParentDBItemID != "0" && col.DbItem.ItemId == reportInfoWhere.DefineId)
                    {
                        colInfo = col;
                        break;
                    }
                }
            }


            // IndexOf(null) yields -1 when nothing matched, since no null is ever added to
            // listColumnInfo; otherwise the position equals the entry's Index.
            return this.listColumnInfo.IndexOf(colInfo);

        }

        /// <summary>
        /// Same lookup as getColumnInfo, keyed by CalValue and CalValueparentID; LoadReport only
        /// calls it when CalValueparentID is not "-1".
        /// </summary>
        private int getColumnValueInfo(ReportInfoWhere reportInfoWhere)
        {
            ColumnInfo colInfo = null;
            if (reportInfoWhere.CalValueparentID == "0")
            {
                foreach (ColumnInfo col in listColumnInfo)
                {
                    if (col.ParentDBItemID == "0" && col.DbItem.ItemId == reportInfoWhere.CalValue)
                    {
                        colInfo = col;
                        break;

                    }
                }
            }
            else
            {
                foreach (ColumnInfo col in listColumnInfo)
                {
                    if (col.ParentDBItemID != "0" && col.DbItem.ItemId == reportInfoWhere.CalValue)
                    {
                        colInfo = col;
                        break;
                    }
                }
            }
            return this.listColumnInfo.IndexOf(colInfo);

        }
        //增加
        private void btn_addrow_Click(object sender, EventArgs e)
        {
            // Adds an empty row above the new row; its cells are then filled through the combos
            // and bracket clicks.
            this.dgv_commonQuery.Rows.Add();
        }

        //删除
        private void btn_del_Click(object sender, EventArgs e)
        {
            
            List<DataGridViewRow> delRows = new List<DataGridViewRow>();
            DataGridViewRow tmpRow;
            // Cells of one row yield one entry, and the trailing new row is skipped.
            foreach ( DataGridViewCell row in dgv_commonQuery.SelectedCells)
            {
                tmpRow = this.dgv_commonQuery.Rows[row.RowIndex];
                if (!delRows.Contains(tmpRow)&&tmpRow.Index!=dgv_commonQuery.RowCount-1)
                {
                    delRows.Add(tmpRow);
                }
            }
            foreach (DataGridViewRow dgvRow  in delRows)
            {
                this.dgv_commonQuery.Rows.Remove(dgvRow);
            }

        }

        //删除所有
        private void btn_delall_Click(object sender, EventArgs e)
        {
            // Clears every row, so a following OK saves an empty condition list.
            this.dgv_commonQuery.Rows.Clear();
        }


        /// <summary>
        /// Nothing changes if validation fails. Otherwise the server's conditions are deleted,
        /// SaveReportInfo stores the report, the SQL is built once more, the cached entry in
        /// DicReportInfo is replaced and the SQL is shown.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (!isValidate())
            {
                return;
            }
            // The logged-in remote server object serves as the report DAO.
            Remoting.IReportDefineDao reportDefineDao = (Remoting.IReportDefineDao)Brilator.KMS.MCA.Login_Out.Login.remoteServer;
            reportDefineDao.DeleteConditionByReportID(this.reportInfo.ReportID);

            SaveReportInfo();
            SQLBuild sqlBuild = new SQLBuild();
            sqlBuild.GetReportSql(this.reportInfo);
            DicBaseInfo.DicReportInfo[this.reportInfo.ReportID] = this.reportInfo;
            this.richTextBox1.Text = this.reportInfo.ReportSql;
        }
        //验证
        private bool isValidate()
        {
            // Brackets are only counted, not matched by position, so a ")" on the first row and a
            // "(" on the second still pass as one pair.
            int leftCount = 0;
            int rightCount = 0;
            int rowCount = this.dgv_commonQuery.RowCount;
            // The last grid row is the new row, not a condition.
            for (int i = 0; i < rowCount - 1; i++)
            {
                if (dgv_commonQuery.Rows[i].Cells["hasleftBra"].Value != null
                    && dgv_commonQuery.Rows[i].Cells["hasleftBra"].Value.ToString() == "(")
                {
                    leftCount++;
                }
                if (dgv_commonQuery.Rows[i].Cells["hasrightBra"].Value != null 
                    && dgv_commonQuery.Rows[i].Cells["hasrightBra"].Value.ToString() == ")")
                {
                    rightCount++;
                }
                // A negative value is the -1 that getColumnInfo gives when a stored field is not
                // found.
                if (dgv_commonQuery.Rows[i].Cells["showColumn"].Value == null
                    || Convert.ToInt32(dgv_commonQuery.Rows[i].Cells["showColumn"].Value) < 0)
                {
                    MessageBox.Show("字段不能为空！");
                    dgv_commonQuery.CurrentCell = dgv_commonQuery.Rows[i].Cells["showColumn"];
                    return false;
                }
                if (dgv_commonQuery.Rows[i].Cells["calList"].Value == null)
                {
                    MessageBox.Show("运算符不能为空！");
                    dgv_commonQuery.CurrentCell = dgv_commonQuery.Rows[i].Cells["calList"];
                    return false;
                }
                // Typed text takes precedence; the value-field combo is checked only when calValue
                // is empty.
                if (dgv_commonQuery.Rows[i].Cells["calValue"].Value == null 
                    || dgv_commonQuery.Rows[i].Cells["calValue"].Value.ToString() == "")
                {
                    if (dgv_commonQuery.Rows[i].Cells["valueColumn"].Value == null
                        || Convert.ToInt32(dgv_commonQuery.Rows[i].Cells["valueColumn"].Value) < 0)
                    {
                        MessageBox.Show("字段的值不能为空！");
                        dgv_commonQuery.CurrentCell = dgv_commonQuery.Rows[i].Cells["calValue"];
                        return false;
                    }
                }
                // A missing join or join id 3 is allowed only on the last real row. Example: three
                // conditions give rowCount 4, so rows 0 and 1 (i < 2) need another join and row 2
                // may have none.
                if (dgv_commonQuery.Rows[i].Cells["joinList"].Value == null 
                    || Convert.ToInt32(dgv_commonQuery.Rows[i].Cells["joinList"].Value.ToString()) == 3)
                {
                    if (i < rowCount - 2)
                    {
                        MessageBox.Show("连接符不正确！");
                        dgv_commonQuery.CurrentCell = dgv_commonQuery.Rows[i].Cells["joinList"];
                        return false;
                    }
                }

            }
            if (leftCount != rightCount)
            {
                MessageBox.Show("括号不匹配！");
                return false;
            }
            return true;
        }
        //保存
        private void SaveReportInfo()
        {

            // Relies on isValidate having passed: calList and the combo values are read without
            // null checks.
            List<ReportInfoWhere> listWhere = new List<ReportInfoWhere>();

            for (int i = 0; i < dgv_commonQuery.RowCount - 1; i++)
            {
                ReportInfoWhere reportWhere = new ReportInfoWhere();
                ColumnInfo colInfo = null;
                reportWhere.ReportId = this.reportInfo.ReportID;
                reportWhere.CalId = dgv_commonQuery.Rows[i].Cells["calList"].Value.ToString();
                if (dgv_commonQuery.Rows[i].Cells["calValue"].Value != null 
                    && dgv_commonQuery.Rows[i].Cells["calValue"].Value.ToString() != "")
                {
                    // A typed value is stored as text and marked with STR_VALUENOTCOLUMN;
                    // LoadReport uses that mark to put it back in calValue.
                    reportWhere.CalValue = dgv_commonQuery.Rows[i].Cells["calValue"].Value.ToString();
                    reportWhere.CalValueparentID = STR_VALUENOTCOLUMN;
                }
                else
                {
                    // The value-from-field combo stores the ColumnInfo index. isValidate
                    // guarantees it is non-null and non-negative here.
                    colInfo = this.listColumnInfo[Convert.ToInt32(dgv_commonQuery.Rows[i].Cells["valueColumn"].Value)];
                    reportWhere.CalValue = colInfo.DbItem.ItemId;
                    reportWhere.CalValueparentID = colInfo.ParentDBItemID;
                }
                // The field combo holds a list position; its item ID and parent key become
                // DefineId and ParentItemID, which getColumnInfo reverses on the next load.
                colInfo = this.listColumnInfo[Convert.ToInt32(dgv_commonQuery.Rows[i].Cells["showColumn"].Value)];
                reportWhere.DefineId = colInfo.DbItem.ItemId;
                reportWhere.ParentItemID = colInfo.ParentDBItemID; ;
                if (dgv_commonQuery.Rows[i].Cells["joinList"].Value == null)
                {
                    // An empty join is stored as "3", the id isValidate accepts on the last row.
                    reportWhere.JoinId = "3";
                }
                else
                {
                    reportWhere.JoinId = dgv_commonQuery.Rows[i].Cells["joinList"].Value.ToString();
                }
                if (dgv_commonQuery.Rows[i].Cells["hasleftBra"].Value == null || dgv_commonQuery.Rows[i].Cells["hasleftBra"].Value.ToString() == "")
                {
                    reportWhere.HasLeftBra = 0;
                }
                else
                {
                    reportWhere.HasLeftBra = 1;
                }

                if (dgv_commonQuery.Rows[i].Cells["hasrightBra"].Value == null || dgv_commonQuery.Rows[i].Cells["hasrightBra"].Value.ToString() == "")
                {
                    reportWhere.HasRightBra = 0;
                }
                else
                {
                    reportWhere.HasRightBra = 1;
                }
                listWhere.Add(reportWhere);
            }

            // Replaces the report's whole condition list with the rows just read.
            this.reportInfo.ListReportInfoWhere = listWhere;
            // The SQL is rebuilt from the new conditions before the report is stored.
            new SQLBuild().GetReportSql(this.reportInfo);

            Remoting.IReportDefineDao reportDefineDao = (Remoting.IReportDefineDao)Brilator.KMS.MCA.Login_Out.Login.remoteServer;

            // The report is deleted and then saved again in full, with the new conditions and SQL.
            reportDefineDao.DeleteReport(this.reportInfo.ReportID);
            reportDefineDao.SaveReport(this.reportInfo);

            base.ShowSuccess("");
        }

        /// <summary>
        /// Bracket cells are read-only and toggle on click: an empty cell gets its bracket and a
        /// filled one is set to null, which isValidate and SaveReportInfo both treat as no bracket.
        /// </summary>
        private void dgv_commonQuery_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the first selected cell, not the row and column in e.
            DataGridViewCell curCell = this.dgv_commonQuery.SelectedCells[0];
            if (this.dgv_commonQuery.Columns[curCell.ColumnIndex].Name == "hasleftBra")
            {
                if (curCell.Value == null || curCell.Value.ToString() == "")
                {
                    curCell.Value = "(";
                }
                else
                {
                    curCell.Value = null;
                }
                return;
            }
            if (this.dgv_commonQuery.Columns[curCell.ColumnIndex].Name == "hasrightBra")
            {
                if (curCell.Value == null || curCell.Value.ToString() == "")
                {
                    curCell.Value = ")";
                }
                else
                {
                    curCell.Value = null;
                }
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handling the event at all keeps the grid from showing its default error dialog, for
        /// example when a loaded combo value of -1 is not in the data source; the error is then
        /// ignored.
        /// </summary>
        private void dgv_commonQuery_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ;
        }
        /// <summary>
        /// Example: an item shown as "Amount" under a function item whose show name is "Sum" gives
        /// "Amount(Sum)"; with parent "0" it stays "Amount".
        /// </summary>
        private string GetDBItemShowName(string parentID, string itemID)
        {
            if (parentID == "0")
            {
                return DBItemManage.GetShowName(itemID);

            }

            string parentDBItemShowName = DicBaseInfo.DicAllDbItem[parentID].ItemShowName;
            string dbItemShowName = string.Format("{0}({1})", DBItemManage.GetShowName(itemID), parentDBItemShowName);
            return dbItemShowName;
        }
        /// <summary>
        /// One selectable field: its item, its parent key ("0" or a function item's ID), its
        /// position in listColumnInfo and its display text. The combos show DBItemShowName and
        /// store the position.
        /// </summary>
        public class ColumnInfo
        {
            public ColumnInfo(string parentDBItem, DBItem dbItem, int listColumnIndex, string dbItemShowName)
            {
                this._parentDBItemID = parentDBItem;
                this._dbItem = dbItem;
                this._index = listColumnIndex;
                this._DBItemShowName = dbItemShowName;
            }


            /// <summary>
            /// Equals the entry's position in listColumnInfo; SaveReportInfo indexes the list with
            /// it directly.
            /// </summary>
            private int _index;

            private string _parentDBItemID;

            public string ParentDBItemID
            {
                get { return _parentDBItemID; }
            }
            private DBItem _dbItem;

            public DBItem DbItem
            {
                get { return _dbItem; }
            }

            public int Index
            {
                get
                {
                    return _index;
                }
            }

            private string _DBItemShowName;

            public string DBItemShowName
            {
                get { return _DBItemShowName; }
            }
        }
    }
}

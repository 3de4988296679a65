// Stand-in for the product's attendance server (not in this repository): IReportDefineDao.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Common.ReportDefine;
using Brilator.RCS.DBCommon;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        public void GetReportInfo(out Dictionary<string, ReportInfo> reports)
        {
            reports = new Dictionary<string, ReportInfo>();
            foreach (DataRow row in Db.Query("SELECT * FROM kqz_rd_report ORDER BY createdate").Rows)
            {
                ReportInfo report = Db.Fill(new ReportInfo(), row);
                string id = report.ReportID;
                foreach (DataRow item in Db.Query("SELECT * FROM kqz_rd_reportitem WHERE reportid = @p0 ORDER BY rowid", id).Rows)
                {
                    report.ListID.Add(Db.Fill(new ReportItem(id, null, null), item));
                }
                report.ListReportInfoWhere = Db.Read<ReportInfoWhere>(Db.Query("SELECT * FROM kqz_rd_reportwhere WHERE reportid = @p0 ORDER BY seq", id));
                report.ListTableJoin = Db.Read<ReportTableJoin>(Db.Query("SELECT * FROM kqz_rd_reporttablejoin WHERE reportid = @p0 ORDER BY rowid", id));
                foreach (DataRow table in Db.Query("SELECT tableid FROM kqz_rd_reporttable WHERE reportid = @p0 ORDER BY rowid", id).Rows)
                {
                    report.listTables.Add((string)table[0]);
                }
                foreach (DataRow col in Db.Query("SELECT * FROM kqz_rd_reportcol WHERE reportid = @p0 ORDER BY rowid", id).Rows)
                {
                    string defineId = (string)col["defineid"];
                    string split = col["splitvalue"] as string;
                    switch ((string)col["coltype"])
                    {
                        case "base":
                            report.BaseColumns.Add(new ReportBaseCol(id, defineId) { SplitValue = split });
                            break;
                        case "hol":
                            report.HtoLColumns.Add(new ReportHol(id, defineId) { SplitValue = split });
                            break;
                        default:
                            report.ContentColumns.Add(new ReportContent(id, defineId, split));
                            break;
                    }
                }
                reports[id] = report;
            }
        }

        /// <summary>
        /// 保存报表 with its items, conditions, joins, tables and layout columns
        /// </summary>
        public void SaveReport(ReportInfo report)
        {
            DeleteReport(report.ReportID);
            DataMap.Insert("kqz_rd_report", report, null);
            foreach (ReportItem item in report.ListID)
            {
                DataMap.Insert("kqz_rd_reportitem", item, null);
            }
            SaveCondition(report.ListReportInfoWhere);
            SaveTableJoin(report.ListTableJoin);
            foreach (string table in report.listTables)
            {
                Db.Execute("INSERT INTO kqz_rd_reporttable (reportid, tableid) VALUES (@p0, @p1)", report.ReportID, table);
            }
            foreach (ReportBaseCol col in report.BaseColumns)
            {
                SaveColumn(report.ReportID, "base", col.DefineId, col.SplitValue);
            }
            foreach (ReportHol col in report.HtoLColumns)
            {
                SaveColumn(report.ReportID, "hol", col.DefineId, col.SplitValue);
            }
            foreach (ReportContent col in report.ContentColumns)
            {
                SaveColumn(report.ReportID, "content", col.DefineId, col.SplitValue);
            }
        }

        static void SaveColumn(string reportID, string colType, string defineId, string splitValue)
        {
            Db.Execute("INSERT INTO kqz_rd_reportcol (reportid, coltype, defineid, splitvalue) VALUES (@p0, @p1, @p2, @p3)", reportID, colType, defineId, splitValue);
        }

        public void DeleteReport(string reportID)
        {
            foreach (string table in new string[] { "kqz_rd_report", "kqz_rd_reportitem", "kqz_rd_reportwhere", "kqz_rd_reporttablejoin", "kqz_rd_reporttable", "kqz_rd_reportcol" })
            {
                Db.Execute("DELETE FROM " + table + " WHERE reportid = @p0", reportID);
            }
        }

        public void SaveCondition(List<ReportInfoWhere> conditions)
        {
            foreach (ReportInfoWhere condition in conditions)
            {
                DataMap.Insert("kqz_rd_reportwhere", condition, null);
            }
        }

        public void DeleteConditionByReportID(string reportID)
        {
            Db.Execute("DELETE FROM kqz_rd_reportwhere WHERE reportid = @p0", reportID);
        }

        public void SaveTableJoin(List<ReportTableJoin> joins)
        {
            foreach (ReportTableJoin join in joins)
            {
                DataMap.Insert("kqz_rd_reporttablejoin", join, null);
            }
        }

        public void DeleteTableJoinByReportID(string reportID)
        {
            Db.Execute("DELETE FROM kqz_rd_reporttablejoin WHERE reportid = @p0", reportID);
        }

        public DataTable GetDtByStr(ReportInfo report)
        {
            DataTable dt = Db.Query(report.ReportSql);
            dt.TableName = "Report";
            return dt;
        }

        /// <summary>
        /// 行转列: one row for each set of base column values; each value of the turned columns becomes a column
        /// ("value__JOIN" in HolListID) holding, under each content column, the rows' contents joined by its SplitValue
        /// </summary>
        public ReportInfo CreateDataTable(ReportInfo report)
        {
            DataTable rows = Db.Query(report.ReportSql);
            DataTable dt = new DataTable("Report");
            report.HolListID = new List<string>();
            foreach (ReportBaseCol col in report.BaseColumns)
            {
                dt.Columns.Add("COL_" + col.DefineId, typeof(string));
                report.HolListID.Add(col.DefineId);
            }
            Dictionary<string, DataRow> byBase = new Dictionary<string, DataRow>();
            foreach (DataRow row in rows.Rows)
            {
                List<string> baseValues = new List<string>();
                foreach (ReportBaseCol col in report.BaseColumns)
                {
                    baseValues.Add(Convert.ToString(row["COL_" + col.DefineId]));
                }
                List<string> holValues = new List<string>();
                foreach (ReportHol col in report.HtoLColumns)
                {
                    holValues.Add(Convert.ToString(row["COL_" + col.DefineId]));
                }
                string hol = string.Join(" ", holValues.ToArray());
                if (!report.HolListID.Contains(hol + "__JOIN"))
                {
                    report.HolListID.Add(hol + "__JOIN");
                    foreach (ReportContent content in report.ContentColumns)
                    {
                        dt.Columns.Add(hol + "_COL_" + content.DefineId, typeof(string));
                    }
                }
                string key = string.Join("\u0001", baseValues.ToArray());
                if (!byBase.ContainsKey(key))
                {
                    DataRow target = dt.NewRow();
                    for (int i = 0; i < baseValues.Count; i++)
                    {
                        target[i] = baseValues[i];
                    }
                    dt.Rows.Add(target);
                    byBase[key] = target;
                }
                foreach (ReportContent content in report.ContentColumns)
                {
                    string column = hol + "_COL_" + content.DefineId;
                    string value = Convert.ToString(row["COL_" + content.DefineId]);
                    string old = byBase[key][column] as string;
                    byBase[key][column] = string.IsNullOrEmpty(old) ? value : old + content.SplitValue + value;
                }
            }
            report.Dt = dt;
            return report;
        }

        /// <summary>
        /// SQL能否执行 (SQLite prepares it without running it)
        /// </summary>
        public bool valiDateReport(string sql)
        {
            try
            {
                Db.Query("EXPLAIN " + sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void GetReportBackgroundColor(out List<ReportBackgroundColor> colors)
        {
            colors = Db.Read<ReportBackgroundColor>(Db.Query("SELECT * FROM kqz_rd_color ORDER BY colorid"));
        }

        public void GetDBTableInfo(out List<DBTable> tables)
        {
            tables = Db.Read<DBTable>(Db.Query("SELECT * FROM kqz_rd_table ORDER BY tablename"));
            foreach (DBTable table in tables)
            {
                table.TableColumns = Db.Read<DBTableColumn>(Db.Query("SELECT * FROM kqz_rd_column WHERE tableid = @p0 ORDER BY rowid", table.TableId));
            }
        }

        public void GetDBItemInfo(out List<DBAtomItem> items)
        {
            items = new List<DBAtomItem>(GetAllAtomItem().Values);
        }

        public void GetDBFunctionInfo(out List<DBFunction> functions)
        {
            functions = Db.Read<DBFunction>(Db.Query("SELECT * FROM kqz_rd_function ORDER BY functionid"));
        }

        public void GetTableRelations(out List<DBTableRelations> relations)
        {
            relations = new List<DBTableRelations>();
            foreach (DataRow row in Db.Query("SELECT * FROM kqz_rd_relation ORDER BY relationid").Rows)
            {
                DBTableRelations relation = Db.Fill(new DBTableRelations(), row);
                relation.ColumnsRelations = new List<ColumnRelation>();
                relation.ColumnsRelations.Add(Db.Fill(new ColumnRelation(), row));
                relations.Add(relation);
            }
        }

        public void GetDBExpressCalcutedInfo(out List<DBExpressCalcuted> operators)
        {
            operators = Db.Read<DBExpressCalcuted>(Db.Query("SELECT * FROM kqz_rd_express ORDER BY expresscalcutedid"));
        }

        public void GetDBCalInfo(out List<DBCal> cals)
        {
            cals = Db.Read<DBCal>(Db.Query("SELECT * FROM kqz_rd_cal ORDER BY calid"));
        }

        public void GetDBJoinInfo(out List<DBJoin> joins)
        {
            joins = Db.Read<DBJoin>(Db.Query("SELECT * FROM kqz_rd_join ORDER BY joinid"));
        }

        /// <summary>
        /// 表的主键 (its key columns, comma separated)
        /// </summary>
        public void GetDBSameTableInfo(out List<DBSameTableInfo> tables)
        {
            tables = Db.Read<DBSameTableInfo>(Db.Query("SELECT tableid, group_concat(columnname) AS primarykey FROM kqz_rd_column WHERE pk > 0 GROUP BY tableid"));
        }

        public Dictionary<string, int> GetAllDbDataType()
        {
            Dictionary<string, int> types = new Dictionary<string, int>();
            foreach (DataRow row in Db.Query("SELECT typeid, typename FROM kqz_rd_datatype").Rows)
            {
                types[((string)row["typename"]).ToUpper()] = Convert.ToInt32(row["typeid"]);
            }
            return types;
        }

        /// <summary>
        /// 所有项目: the columns and the items users defined
        /// </summary>
        public Dictionary<string, DBItem> GetAllDBItemInfo()
        {
            Dictionary<string, DBItem> items = new Dictionary<string, DBItem>();
            foreach (DBAtomItem atom in GetAllAtomItem().Values)
            {
                items[atom.ItemId] = atom;
            }
            foreach (DBItem item in Items<DBItem>())
            {
                items[item.ItemId] = item;
            }
            return items;
        }

        /// <summary>
        /// 原子项目: one for each column of the catalogue
        /// </summary>
        public Dictionary<string, DBAtomItem> GetAllAtomItem()
        {
            Dictionary<string, DBAtomItem> items = new Dictionary<string, DBAtomItem>();
            foreach (DataRow row in Db.Query("SELECT c.*, t.tablename FROM kqz_rd_column c JOIN kqz_rd_table t ON t.tableid = c.tableid ORDER BY c.rowid").Rows)
            {
                string id = (string)row["columnid"];
                items[id] = new DBAtomItem(id, (string)row["itemname"], (string)row["datatype"], id, (string)row["columnname"], (string)row["tableid"], (string)row["tablename"]);
            }
            return items;
        }

        public Dictionary<string, DBConstantItem> GetAllConstantItem()
        {
            return ItemDictionary<DBConstantItem>();
        }

        public Dictionary<string, DBExpressCalcutedItem> GetAllExpressItemInfo()
        {
            return ItemDictionary<DBExpressCalcutedItem>();
        }

        public Dictionary<string, DBFunctionItem> GetAllFunctionItemInfo()
        {
            return ItemDictionary<DBFunctionItem>();
        }

        /// <summary>
        /// CASE 项目: the client reads a CASE without an operand, and the ELSE branch, as holding an item with an empty id
        /// </summary>
        public Dictionary<string, DBCaseItem> GetAllCaseInfo()
        {
            Dictionary<string, DBCaseItem> items = ItemDictionary<DBCaseItem>();
            DBConstantItem none = new DBConstantItem(string.Empty, string.Empty, null, null, null, null);
            foreach (DBCaseItem item in items.Values)
            {
                item.CaseItem = item.CaseItem ?? none;
                foreach (DBCaseWhen caseWhen in item.CaseWhen)
                {
                    caseWhen.ValueDefineItem = caseWhen.ValueDefineItem ?? none;
                }
            }
            return items;
        }

        public Dictionary<string, DBCastItem> GetAllCastInfo()
        {
            return ItemDictionary<DBCastItem>();
        }

        static Dictionary<string, T> ItemDictionary<T>() where T : DBItem
        {
            Dictionary<string, T> items = new Dictionary<string, T>();
            foreach (T item in Items<T>())
            {
                items[item.ItemId] = item;
            }
            return items;
        }

        static List<T> Items<T>() where T : DBItem
        {
            List<T> items = new List<T>();
            BinaryFormatter formatter = new BinaryFormatter();
            foreach (DataRow row in Db.Query("SELECT data FROM kqz_rd_item ORDER BY rowid").Rows)
            {
                using (MemoryStream stream = new MemoryStream((byte[])row["data"]))
                {
                    T item = formatter.Deserialize(stream) as T;
                    if (item != null)
                    {
                        items.Add(item);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// 保存项目: a column's item keeps its name in the catalogue, any other is stored whole
        /// </summary>
        public void SaveDbItem(DBItem item)
        {
            if (item is DBAtomItem)
            {
                Db.Execute("UPDATE kqz_rd_column SET itemname = @p0 WHERE columnid = @p1", item.ItemName, ((DBAtomItem)item).DBItemId);
                return;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, item);
                Db.Execute("INSERT OR REPLACE INTO kqz_rd_item (itemid, itemname, datatype, definetype, itemtype, data) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    item.ItemId, item.ItemName, item.DataType, item.DefineType, item.GetType().Name, stream.ToArray());
            }
        }

        public void RemoveDbItem(DBItem item, bool isModify)
        {
            Db.Execute("DELETE FROM kqz_rd_item WHERE itemid = @p0", item.ItemId);
        }

        public int GetIDByName(string dataTypeName)
        {
            object id = Db.Scalar("SELECT typeid FROM kqz_rd_datatype WHERE upper(typename) = upper(@p0)", dataTypeName);
            if (id == null)
            {
                throw new RCSException(dataTypeName);
            }
            return Convert.ToInt32(id);
        }

        public string GetDbDataTypeByNumber(int number)
        {
            object name = Db.Scalar("SELECT typename FROM kqz_rd_datatype WHERE typeid = @p0", number);
            if (name == null)
            {
                throw new RCSException(number.ToString());
            }
            return (string)name;
        }

        /// <summary>
        /// CAST in SQLite: the type's expression, text cut to the length given
        /// </summary>
        public string GetCastStr(string sql, int typeID, int length)
        {
            object format = Db.Scalar("SELECT caststr FROM kqz_rd_datatype WHERE typeid = @p0", typeID);
            if (format == null)
            {
                throw new RCSException(typeID.ToString());
            }
            string cast = string.Format((string)format, sql);
            return length > 0 && cast.Contains(" AS TEXT") ? "substr(" + cast + ", 1, " + length + ")" : cast;
        }
    }
}

/*
 * Declares the remote service a client uses to load, save and delete custom report definitions
 * with their conditions and table joins. It also runs a report's SQL and reads the catalogues of
 * tables, items, functions, operators and data types that a report is built from. An interface
 * fixes only signatures, so results and errors depend on the implementing class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Common.ReportDefine;
using Brilator.RCS.DBCommon;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 自定义报表的定义和数据
    /// </summary>
    public interface IReportDefineDao
    {
        /// <summary>
        /// The catalogue getters hand back their results through out parameters, while the GetAll
        /// methods below return dictionaries keyed by string.
        /// </summary>
        void GetReportInfo(out Dictionary<string, ReportInfo> reports);
        void SaveReport(ReportInfo report);
        void DeleteReport(string reportID);
        void SaveCondition(List<ReportInfoWhere> conditions);
        void DeleteConditionByReportID(string reportID);
        void SaveTableJoin(List<ReportTableJoin> joins);
        void DeleteTableJoinByReportID(string reportID);
        /// <summary>
        /// 执行报表的SQL (report.ReportSql)
        /// </summary>
        DataTable GetDtByStr(ReportInfo report);
        /// <summary>
        /// 生成报表数据: Dt filled, and for a rows-to-columns report HolListID set to the new columns
        /// </summary>
        ReportInfo CreateDataTable(ReportInfo report);
        /// <summary>
        /// Takes raw SQL text and answers with a bool only, so a caller learns nothing about why a
        /// statement is rejected.
        /// </summary>
        bool valiDateReport(string sql);
        void GetReportBackgroundColor(out List<ReportBackgroundColor> colors);
        void GetDBTableInfo(out List<DBTable> tables);
        void GetDBItemInfo(out List<DBAtomItem> items);
        void GetDBFunctionInfo(out List<DBFunction> functions);
        void GetTableRelations(out List<DBTableRelations> relations);
        void GetDBExpressCalcutedInfo(out List<DBExpressCalcuted> operators);
        void GetDBCalInfo(out List<DBCal> cals);
        void GetDBJoinInfo(out List<DBJoin> joins);
        void GetDBSameTableInfo(out List<DBSameTableInfo> tables);
        /// <summary>
        /// 数据类型名称 (upper case) → 编号
        /// </summary>
        Dictionary<string, int> GetAllDbDataType();
        /// <summary>
        /// Returns items as the base DBItem, whereas the methods after it return each item kind
        /// under its own type, such as DBFunctionItem.
        /// </summary>
        Dictionary<string, DBItem> GetAllDBItemInfo();
        Dictionary<string, DBAtomItem> GetAllAtomItem();
        Dictionary<string, DBConstantItem> GetAllConstantItem();
        Dictionary<string, DBExpressCalcutedItem> GetAllExpressItemInfo();
        Dictionary<string, DBFunctionItem> GetAllFunctionItemInfo();
        Dictionary<string, DBCaseItem> GetAllCaseInfo();
        Dictionary<string, DBCastItem> GetAllCastInfo();
        void SaveDbItem(DBItem item);
        void RemoveDbItem(DBItem item, bool isModify);
        int GetIDByName(string dataTypeName);
        string GetDbDataTypeByNumber(int number);
        /// <summary>
        /// CAST 表达式 in the server's SQL dialect (length 0 = none)
        /// </summary>
        string GetCastStr(string sql, int typeID, int length);
    }
}

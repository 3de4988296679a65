// Stand-in for the product's attendance server (not in this repository): IReportDefineDao.
using System;
using System.Collections.Generic;
using System.Data;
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
            throw new NotImplementedException();
        }

        public void SaveReport(ReportInfo report)
        {
            throw new NotImplementedException();
        }

        public void DeleteReport(string reportID)
        {
            throw new NotImplementedException();
        }

        public void SaveCondition(List<ReportInfoWhere> conditions)
        {
            throw new NotImplementedException();
        }

        public void DeleteConditionByReportID(string reportID)
        {
            throw new NotImplementedException();
        }

        public void SaveTableJoin(List<ReportTableJoin> joins)
        {
            throw new NotImplementedException();
        }

        public void DeleteTableJoinByReportID(string reportID)
        {
            throw new NotImplementedException();
        }

        public DataTable GetDtByStr(ReportInfo report)
        {
            throw new NotImplementedException();
        }

        public ReportInfo CreateDataTable(ReportInfo report)
        {
            throw new NotImplementedException();
        }

        public bool valiDateReport(string sql)
        {
            throw new NotImplementedException();
        }

        public void GetReportBackgroundColor(out List<ReportBackgroundColor> colors)
        {
            throw new NotImplementedException();
        }

        public void GetDBTableInfo(out List<DBTable> tables)
        {
            throw new NotImplementedException();
        }

        public void GetDBItemInfo(out List<DBAtomItem> items)
        {
            throw new NotImplementedException();
        }

        public void GetDBFunctionInfo(out List<DBFunction> functions)
        {
            throw new NotImplementedException();
        }

        public void GetTableRelations(out List<DBTableRelations> relations)
        {
            throw new NotImplementedException();
        }

        public void GetDBExpressCalcutedInfo(out List<DBExpressCalcuted> operators)
        {
            throw new NotImplementedException();
        }

        public void GetDBCalInfo(out List<DBCal> cals)
        {
            throw new NotImplementedException();
        }

        public void GetDBJoinInfo(out List<DBJoin> joins)
        {
            throw new NotImplementedException();
        }

        public void GetDBSameTableInfo(out List<DBSameTableInfo> tables)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, int> GetAllDbDataType()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, DBItem> GetAllDBItemInfo()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, DBAtomItem> GetAllAtomItem()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, DBConstantItem> GetAllConstantItem()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, DBExpressCalcutedItem> GetAllExpressItemInfo()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, DBFunctionItem> GetAllFunctionItemInfo()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, DBCaseItem> GetAllCaseInfo()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, DBCastItem> GetAllCastInfo()
        {
            throw new NotImplementedException();
        }

        public void SaveDbItem(DBItem item)
        {
            throw new NotImplementedException();
        }

        public void RemoveDbItem(DBItem item, bool isModify)
        {
            throw new NotImplementedException();
        }

        public int GetIDByName(string dataTypeName)
        {
            throw new NotImplementedException();
        }

        public string GetDbDataTypeByNumber(int number)
        {
            throw new NotImplementedException();
        }

        public string GetCastStr(string sql, int typeID, int length)
        {
            throw new NotImplementedException();
        }
    }
}

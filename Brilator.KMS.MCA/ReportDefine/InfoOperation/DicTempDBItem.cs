/*
 * Holds four lookup tables keyed by item id, for expression, function, case and cast items. All
 * four are fetched from the remote server when an instance is built. Callers such as PreDBCastItem
 * read them to resolve the definition behind an item id.
 */
using System.Collections.Generic;
using Brilator.KMS.Common.Item;
using Brilator.KMS.MCA.Login_Out;

namespace Brilator.KMS.MCA.ReportDefine.InfoOperation
{
    /// <summary>
    /// 此类主要用来获取报表定义中表达式,函数，case项的实例，用于报表界面显示
    /// </summary>
    public class DicTempDBItem
    {
        /// <summary>
        /// The field initializers create empty dictionaries, which the constructor replaces at once
        /// with the server's results. The properties have no setter, so callers can change a
        /// table's contents but cannot swap the table.
        /// </summary>
        private Dictionary<string, DBExpressCalcutedItem> dicTempExpressItem = new Dictionary<string, DBExpressCalcutedItem>();
        public Dictionary<string, DBExpressCalcutedItem> DicTempExpressItem
        {
            get { return dicTempExpressItem; }
        }

        private Dictionary<string, DBFunctionItem> dicTempFunctionItem = new Dictionary<string, DBFunctionItem>();
        public Dictionary<string, DBFunctionItem> DicTempFunctionItem
        {
            get { return dicTempFunctionItem; }
        }

        private Dictionary<string, DBCaseItem> dicTempCaseItem = new Dictionary<string, DBCaseItem>();
        public Dictionary<string, DBCaseItem> DicTempCaseItem
        {
            get { return dicTempCaseItem; }
        }

        private Dictionary<string, DBCastItem> dicTempCastItem = new Dictionary<string, DBCastItem>();
        public Dictionary<string, DBCastItem> DicTempCastItem
        {
            get { return dicTempCastItem; }
        }


        /// <summary>
        /// Each construction makes four remote calls, and the tables are a snapshot of server state
        /// at that moment.
        /// </summary>
        public DicTempDBItem()
        {
            dicTempExpressItem = Login.remoteServer.GetAllExpressItemInfo();
            dicTempFunctionItem = Login.remoteServer.GetAllFunctionItemInfo();
            dicTempCaseItem = Login.remoteServer.GetAllCaseInfo();
            dicTempCastItem = Login.remoteServer.GetAllCastInfo();
        }


    }
}

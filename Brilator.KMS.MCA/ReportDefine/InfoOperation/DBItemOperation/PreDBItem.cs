/*
 * Base for the per-type report item handlers. CreateDBItemFactory maps a type code string to a new
 * handler of the matching subclass. Each subclass supplies its type name, its lookup of an item
 * instance in the item dictionaries, and its deletion. Static helpers shared by the subclasses
 * validate lookup input and send deletions to the remote report-definition service held by the
 * login.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Remoting;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Report;

namespace Brilator.KMS.MCA.ReportDefine.InfoOperation.DBItemOperation
{
    /// <summary>
    ///此类由各DBItem的PreDBItem子类继承，主要提供dbitem操作时相同的公用方法
    /// </summary>
    public abstract class PreDBItem
    {
        private string _dbitemType = string.Empty;
        
        /// <summary>
        /// PreDBItem构造方法
        /// </summary>
        protected PreDBItem()
        {
        }

        /// <summary>
        /// 根据类型创建对应的DBItem子类实例
        /// </summary>
        /// <param name="dbitemType"></param>
        /// <returns></returns>
        public static PreDBItem CreateDBItemFactory(string dbitemType)
        {
            #region switch-case语句
            // Each call returns a new handler. A code outside "1" to "6", null included, reaches
            // default and throws an RCSException.
            switch (dbitemType)
            {
                //from constant type
                case "1":
                    return (new PreDBConstantItem());

                //from atom type
                case "2":
                    return (new PreDBAtomItem());

                //from express type
                case "3":
                    return (new PreDBExpressItem());

                // Code "4" yields the function-type handler.
                case "4":
                    return (new PreDBFunctionItem());

                //from case type
                case "5":
                    return (new PreDBCaseDBItem());

                //from cast type
                case "6":
                    return (new PreDBCastItem());

                default:
                    throw new RCSException("类型错误！");
            }
            #endregion
        }

        /// <summary>
        /// 抽象方法：dbitem删除，所有的子类必须实现
        /// </summary>
        /// <param name="itemNeedDel"></param>
        /// <param name="isModify"></param>
        public abstract void DelDBItem(DBItem itemNeedDel, bool isModify);

        /// <summary>
        /// 抽象方法：获得dbitem的具体类型
        /// </summary>
        /// <returns></returns>
        public abstract string GetDBItemType();

        /// <summary>
        /// 删除媒体项
        /// </summary>
        /// <param name="itemNeedDel"></param>
        /// <param name="isModify"></param>
        protected static void RemoveMediaItemAndDefineItem(DBItem itemNeedDel, bool isModify)
        {
            // An item with an empty name is removed with isModify forced to false; otherwise the
            // caller's flag is kept.
            if (itemNeedDel.ItemName.Equals(string.Empty))
            {
                RemoveItem(itemNeedDel, false);
            }
            else
            {
                RemoveItem(itemNeedDel,isModify);
            }
        }

        /// <summary>
        /// 删除dbitem
        /// </summary>
        /// <param name="itemNeedDel"></param>
        /// <param name="isModify"></param>
        public static void RemoveItem(DBItem itemNeedDel, bool isModify)
        {
            // The login's remote server object must implement IReportDefineDao or the cast throws
            // InvalidCastException; the removal itself runs on that server.
            IReportDefineDao reportDao = (IReportDefineDao)Login.remoteServer;
            reportDao.RemoveDbItem(itemNeedDel, isModify);
        }

        /// <summary>
        /// 校验初始化数据，不合法时抛出异常
        /// </summary>
        /// <param name="itemNeedCreate"></param>
        /// <param name="allItem"></param>
        /// <param name="tempAllItem"></param>
        protected static void ValidateInitData(DBItem itemNeedCreate, Dictionary<string, DBItem> allItem,
            Dictionary<string, DBItem> tempAllItem)
        {
            // A null item or an empty tempAllItem stops a lookup before any dictionary is
            // searched.
            if (null == itemNeedCreate)
            {
                throw new Exception("itemID为空，定制错误！");
            }

            if (tempAllItem.Count == 0)
            {
                throw new Exception("初始化临时结构错误！");
            }
        }

        /// <summary>
        /// 抽象方法：所有子类必须实现此方法
        /// </summary>
        /// <param name="itemNeedCreate"></param>
        /// <param name="allItem"></param>
        /// <param name="tempAllItem"></param>
        /// <param name="dicTempDBItem"></param>
        /// <returns></returns>
        public abstract DBItem SearchInstanceItem(DBItem itemNeedCreate, ref Dictionary<string, DBItem> allItem,
            ref Dictionary<string, DBItem> tempAllItem, DicTempDBItem dicTempDBItem);
    }
}

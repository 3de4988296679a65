/*
 * Loads the report designer's reference data from the remote server into the static DicBaseInfo
 * dictionaries and builds the complete data item graph. GetBaseInfoDic fetches each kind of record
 * as a list, indexes it by its id, and replaces the matching DicBaseInfo dictionary. It then calls
 * GainAllItem and finally loads the reports. GainAllItem seeds a result dictionary with atom and
 * constant items and resolves every other item through PreDBItem factories, which add their
 * results to that same dictionary.
 */
using System;
using System.Collections.Generic;

using Brilator.KMS.Common.Report;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.DicInfo;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Remoting;
using Brilator.KMS.Report;
using Brilator.KMS.MCA.ReportDefine.InfoOperation.DBItemOperation;

namespace Brilator.KMS.MCA.ReportDefine.InfoOperation
{
	//数据库信息
	public class GainBaseInfo
	{
		#region 程序初始化时取得一些数据库信息
		/// <summary>
		/// 获取基本信息
		/// </summary>
		public static void GetBaseInfoDic()
		{
			//获取表的数据
			Dictionary<string, DBTable> dicTableInfo = new Dictionary<string, DBTable>();
			List<DBTable> listDBTable;
			((IReportDefineDao)Login.remoteServer).GetDBTableInfo(out listDBTable);
			// Dictionary.Add throws ArgumentException on a repeated TableId, so a duplicate id in
			// the server's list aborts the whole load; the same holds for every loop below.
			foreach (DBTable tempTable in listDBTable)
			{
				dicTableInfo.Add(tempTable.TableId, tempTable);
			}
			// Each DicBaseInfo dictionary is swapped as a whole only after its loop completes, so
			// a load that fails partway leaves the previous dictionary in place.
			DicBaseInfo.DicTableInfo = dicTableInfo;

			//获取所有数据原子项
			Dictionary<string, DBAtomItem> dicAtomItemInfo = new Dictionary<string, DBAtomItem>();
			List<DBAtomItem> listDBAtomItem;
			((IReportDefineDao)Login.remoteServer).GetDBItemInfo(out listDBAtomItem);
			foreach (DBAtomItem tempAtomItem in listDBAtomItem)
			{
				dicAtomItemInfo.Add(tempAtomItem.DBItemId, tempAtomItem);
			}
			DicBaseInfo.DicAtomItemInfo = dicAtomItemInfo;

			//获取函数的数据
			Dictionary<string, DBFunction> dicFunctionInfo = new Dictionary<string, DBFunction>();
			List<DBFunction> listDBFuncTion;
			((IReportDefineDao)Login.remoteServer).GetDBFunctionInfo(out listDBFuncTion);
			foreach (DBFunction tempFunction in listDBFuncTion)
			{
				dicFunctionInfo.Add(tempFunction.FunctionId, tempFunction);
			}
			DicBaseInfo.DicFunctionInfo = dicFunctionInfo;

			//取得表头的颜色
			Dictionary<string, ReportBackgroundColor> dicReportBackgroundColorInfo = new Dictionary<string, ReportBackgroundColor>();
			List<ReportBackgroundColor> listRBC;
			((IReportDefineDao)Login.remoteServer).GetReportBackgroundColor(out listRBC);
			foreach (ReportBackgroundColor rbc in listRBC)
			{
				dicReportBackgroundColorInfo.Add(rbc.ColorId, rbc);
			}
			DicBaseInfo.DicReportBackgroundColorInfo = dicReportBackgroundColorInfo;

			//获取表间关系
			Dictionary<string, DBTableRelations> dicTableRelationsInfo = new Dictionary<string, DBTableRelations>();
			List<DBTableRelations> listDBTableRelations;
			((IReportDefineDao)Login.remoteServer).GetTableRelations(out listDBTableRelations);
			foreach (DBTableRelations tempRelation in listDBTableRelations)
			{
				dicTableRelationsInfo.Add(tempRelation.RelationId, tempRelation);
			}
			DicBaseInfo.DicTableRelationsInfo = dicTableRelationsInfo;

			//获取计算项
			Dictionary<string, DBExpressCalcuted> dicExpressCalcutedInfo = new Dictionary<string, DBExpressCalcuted>();
			List< DBExpressCalcuted> listDBExpressCal;
			((IReportDefineDao)Login.remoteServer).GetDBExpressCalcutedInfo(out listDBExpressCal);
			foreach (DBExpressCalcuted tempExpre in listDBExpressCal)
			{
				dicExpressCalcutedInfo.Add(tempExpre.ExpressCalcutedId, tempExpre);
			}
			DicBaseInfo.DicExpressCalcutedInfo = dicExpressCalcutedInfo;

			//获取统计项
			Dictionary<string, DBCal> dicCalInfo = new Dictionary<string, DBCal>();
			List<DBCal> listDBCal;
			((IReportDefineDao)Login.remoteServer).GetDBCalInfo(out listDBCal);
			foreach (DBCal tempCal in listDBCal)
			{
				dicCalInfo.Add(tempCal.CalId, tempCal);
			}
			DicBaseInfo.DicCalInfo = dicCalInfo;

			//获取联结项
			Dictionary<string, DBJoin> dicJoinInfo = new Dictionary<string, DBJoin>();
			List<DBJoin> listDBJoin;
			((IReportDefineDao)Login.remoteServer).GetDBJoinInfo(out listDBJoin);
			foreach (DBJoin tempJoin in listDBJoin)
			{
				dicJoinInfo.Add(tempJoin.JoinId, tempJoin);
			}
			DicBaseInfo.DicJoinInfo = dicJoinInfo;

			//获取同一个表的主键信息
			Dictionary<string, DBSameTableInfo> dicSameTablePrimaryKeyInfo = new Dictionary<string, DBSameTableInfo>();
			List<DBSameTableInfo> listDBSameTable;
			((IReportDefineDao)Login.remoteServer).GetDBSameTableInfo(out listDBSameTable);
			foreach (DBSameTableInfo tempSameTable in listDBSameTable)
			{
				dicSameTablePrimaryKeyInfo.Add(tempSameTable.TableId, tempSameTable);
			}
			DicBaseInfo.DicSameTablePrimaryKeyInfo = dicSameTablePrimaryKeyInfo;

            //获取数据项的数据类型
            Dictionary<string, int> dicAllDbDataType = Login.remoteServer.GetAllDbDataType();
            // The data type map comes straight from the remote server without re-indexing.
            DicBaseInfo.DicDataTypeInfo = dicAllDbDataType;

            //取得包括常量在内的所有数据项
            DicBaseInfo.DicAllDbItem = GainAllItem();

            //获取所有的报表
            Dictionary<string, ReportInfo> dicReportInfo = new Dictionary<string, ReportInfo>();
            ((IReportDefineDao)Login.remoteServer).GetReportInfo(out dicReportInfo);
            // The empty dictionary created above is replaced by the out argument before it is
            // stored.
            DicBaseInfo.DicReportInfo = dicReportInfo;
		}
		#endregion

        #region 得到所有的数据项
        /// <summary>
        /// Returns every data item keyed by ItemId: atom and constant items as received, and all
        /// other items as fully built objects from the PreDBItem subclass for their DefineType.
        /// </summary>
        public static Dictionary<string, DBItem> GainAllItem()
        {
            //先把所有的数据项取出来(不包括常量项)
            Dictionary<string, DBItem> dicTempAll = ((IReportDefineDao)Login.remoteServer).GetAllDBItemInfo();

            //取得临时的信息的Dic
            DicTempDBItem dicTempDBItem = new DicTempDBItem();

            // dicAll is both the result and the build cache that SearchInstanceItem checks and
            // fills.
            Dictionary<string, DBItem> dicAll = new Dictionary<string, DBItem>();

            //把所有的原子项和常量项存入要返回的Dic中
            foreach (DBAtomItem atomItem in ((IReportDefineDao)Login.remoteServer).GetAllAtomItem().Values)
            {
                dicAll.Add(atomItem.ItemId, atomItem);
            }
            foreach (DBConstantItem constantItem in ((IReportDefineDao)Login.remoteServer).GetAllConstantItem().Values)
            {
                // An ItemId shared by an atom item and a constant item makes Add throw.
                dicAll.Add(constantItem.ItemId, constantItem);
            }

            //迭代取得所有的数据项
            foreach (DBItem tempItem in dicTempAll.Values)
            {
                //如果不属于原子项和常量则要返回每一个项目具体的对象
                if (!tempItem.DefineType.Equals(AllItemType.Atom) && !tempItem.DefineType.Equals(AllItemType.Constant))
                {
                    // The return value is ignored because SearchInstanceItem adds what it builds
                    // to dicAll. An item already built as a nested part of an earlier one comes
                    // back from that cache rather than being built twice.
                    PreDBItem.CreateDBItemFactory(tempItem.DefineType).SearchInstanceItem(tempItem,
                        ref dicAll, ref dicTempAll,dicTempDBItem);
                }
            }

            return dicAll;
        }
        #endregion
	}
}

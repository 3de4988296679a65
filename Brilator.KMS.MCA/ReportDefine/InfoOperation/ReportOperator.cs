/*
 * Wraps the remote report-definition calls and keeps the locally cached DicBaseInfo.DicReportInfo
 * in step with them. Each mutating method calls the server first and updates the cache afterwards,
 * so a call that throws leaves the cache unchanged.
 */
using System.Collections.Generic;
using System.Data;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Remoting;
using Brilator.RCS.DBCommon;
using Brilator.KMS.Common.DicInfo;

namespace Brilator.KMS.MCA.ReportDefine.InfoOperation
{
	public class ReportOperator
	{
		/// <summary>
		/// 得到报表的信息
		/// </summary>
		public static void GetReportInfo(out Dictionary<string,ReportInfo> dicReprotInfo)			
		{
			((IReportDefineDao)Login.remoteServer).GetReportInfo(out dicReprotInfo);
		}

		/// <summary>
		/// 删除报表
		/// </summary>
		public static void DeleteReport(string reportID)
		{
			((IReportDefineDao)Login.remoteServer).DeleteReport(reportID);
			// Dictionary.Remove returns false rather than throwing when the report is not cached.
			DicBaseInfo.DicReportInfo.Remove(reportID);
		}

		/// <summary>
		/// 根据报表ID删除TableJoin
		/// </summary>
		public static void DeleteTableJoinByReportID(string reportID)
		{
			((IReportDefineDao)Login.remoteServer).DeleteTableJoinByReportID(reportID);
			// The report must already be in DicReportInfo, or the indexer throws
			// KeyNotFoundException after the server delete has succeeded.
			DicBaseInfo.DicReportInfo[reportID].ListTableJoin = new List<ReportTableJoin>();
		}

		/// <summary>
		/// 根据报表ID删除条件
		/// </summary>
		public static void DeleteConditionByReportID(string reportID)
		{
			((IReportDefineDao)Login.remoteServer).DeleteConditionByReportID(reportID);
			// Clears the cached conditions to an empty list, matching the server-side delete.
			DicBaseInfo.DicReportInfo[reportID].ListReportInfoWhere = new List<ReportInfoWhere>();
		}

		/// <summary>
		/// 保存报表条件
		/// </summary>
		public static void SaveCondition(List<ReportInfoWhere> listReportWhere)
		{
			((IReportDefineDao)Login.remoteServer).SaveCondition(listReportWhere);
			// An empty list still goes to the server but leaves the cache as it is. Otherwise the
			// whole list is stored under the first entry's ReportId; for example, three conditions
			// for report R replace R's cached list.
			if (listReportWhere.Count > 0)
			{
				DicBaseInfo.DicReportInfo[listReportWhere[0].ReportId].ListReportInfoWhere = listReportWhere;
			}
		}

		/// <summary>
		/// 保存表之间的join
		/// </summary>
		public static void SaveTableJoin(List<ReportTableJoin> listReportTableJoin)
		{
			((IReportDefineDao)Login.remoteServer).SaveTableJoin(listReportTableJoin);
			// As in SaveCondition, the cache takes the list under the first entry's ReportId.
			if (listReportTableJoin.Count > 0)
			{
				DicBaseInfo.DicReportInfo[listReportTableJoin[0].ReportId].ListTableJoin = listReportTableJoin;
			}
		}

		/// <summary>
		/// 保存报表
		/// </summary>
		public static void SaveReport(ReportInfo reportInfo)
		{
			((IReportDefineDao)Login.remoteServer).SaveReport(reportInfo);
			// The indexer setter adds a new report or replaces the cached one.
			DicBaseInfo.DicReportInfo[reportInfo.ReportID] = reportInfo;
		}

        /// <summary>
        /// 根据报表信息得到DataTable
        /// </summary>
        public static DataTable GetDtByStr(ReportInfo reportInfo)
        {
            // No cache is involved; the DataTable comes straight from the server.
            DataTable dt = ((IReportDefineDao)Login.remoteServer).GetDtByStr(reportInfo);
            return dt;
        }

        /// <summary>
        /// 验证报表
        /// </summary>
        public static bool valiDateReport(string strSql)
        {
            bool result = ((IReportDefineDao)Login.remoteServer).valiDateReport(strSql);
            return result;
        }
	}
}

using System;
using System.Collections.Generic;

namespace Brilator.KMS.Utils.RcdImExport
{
    /// <summary>
    /// 打卡记录的导入导出 (one file kind)
    /// </summary>
    public interface IRcdImportExport
    {
        ImExObjType ImExRcdType { get; }

        /// <summary>
        /// 导入: the records of the file are sent to the server; the counts say how many were read and stored
        /// </summary>
        int ImportFromObj(string fileName, ref int totalCount, ref int successCount, ProgressbarForm progress);

        int ExportListToObj(List<RcdExpStruct> rcdList, string fileName, ref int successCount, ProgressbarForm progress);

        int ExportListToObj(List<RcdDailyExp> rcdList, string fileName, ref int successCount, ProgressbarForm progress);
    }
}

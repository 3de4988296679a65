/*
 * Lists the file types for importing and exporting records, numbered from 0 in this order.
 */
using System;

namespace Brilator.KMS.Utils.RcdImExport
{
    /// <summary>
    /// 记录导入导出的文件类型
    /// </summary>
    public enum ImExObjType
    {
        XML = 0,
        EXCEL,
        NC
    }
}

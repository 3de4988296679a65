using System;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 数据类型 (a SQL type name as the server numbers it)
    /// </summary>
    [Serializable]
    public class DBDataType
    {
        public string DataType { get; set; }

        public DBDataType(string dataType)
        {
            DataType = dataType;
        }
    }
}

using System;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 同表主键 (the key columns joining a table to itself)
    /// </summary>
    [Serializable]
    public class DBSameTableInfo
    {
        public string TableId { get; set; }
        public string PrimaryKey { get; set; }

        /// <summary>
        /// 主键列 (PrimaryKey holds them separated by commas)
        /// </summary>
        public string[] GetTablePrimaryKey()
        {
            return string.IsNullOrEmpty(PrimaryKey) ? new string[0] : PrimaryKey.Split(',');
        }
    }
}

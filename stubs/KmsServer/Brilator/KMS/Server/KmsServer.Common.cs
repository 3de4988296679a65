// Stand-in for the product's attendance server (not in this repository): ICommonDao.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        /// <summary>
        /// SQLite: SQLSERVER is the nearer of the two, the client then writes the operator as chosen ("||" joins
        /// text here) where DB2 would turn every operator into CONCAT, which SQLite lacks.
        /// </summary>
        public void GetDbType(out DB_TYPE dbType)
        {
            dbType = DB_TYPE.SQLSERVER;
        }

        /// <summary>
        /// 执行客户端的查询 on the data file; EXTRACT(field FROM x), which SQLite lacks, is read as strftime.
        /// </summary>
        public void DataTable_GetBySql(string sql, out DataTable dt)
        {
            dt = Db.Query(Regex.Replace(sql, @"EXTRACT\s*\(\s*(YEAR|MONTH|DAY|HOUR|MINUTE|SECOND)\s+FROM\s+([^()]+?)\)",
                delegate(Match m)
                {
                    string field = m.Groups[1].Value.ToUpperInvariant();
                    string format = field == "YEAR" ? "%Y" : field == "MONTH" ? "%m" : field == "DAY" ? "%d"
                        : field == "HOUR" ? "%H" : field == "MINUTE" ? "%M" : "%S";
                    return string.Format("CAST(strftime('{0}', {1}) AS INTEGER)", format, m.Groups[2].Value);
                }, RegexOptions.IgnoreCase));
        }

        /// <summary>
        /// 备份数据库: the data file copied to fileName on the server
        /// </summary>
        public void BackupDB(string fileName, object state)
        {
            Db.CopyTo(fileName);
        }

        /// <summary>
        /// 恢复数据库: fileName copied over the data file (FileNotFoundException when it is not there)
        /// </summary>
        public void RestoreDB(string fileName, object state)
        {
            Db.CopyFrom(fileName);
        }
    }
}

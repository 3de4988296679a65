using System;
using System.Data;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 通用数据访问 (database kind, plain queries, backup and restore)
    /// </summary>
    public interface ICommonDao
    {
        void GetDbType(out DB_TYPE dbType);
        void DataTable_GetBySql(string sql, out DataTable dt);
        /// <summary>
        /// 备份数据库到服务器上的文件
        /// </summary>
        void BackupDB(string fileName, object state);
        /// <summary>
        /// 从服务器上的文件恢复数据库 (FileNotFoundException when it is not there)
        /// </summary>
        void RestoreDB(string fileName, object state);
    }
}

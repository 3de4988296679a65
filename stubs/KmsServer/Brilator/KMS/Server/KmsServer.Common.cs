// Stand-in for the product's attendance server (not in this repository): ICommonDao.
using System;
using System.Data;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        public void GetDbType(out DB_TYPE dbType)
        {
            throw new NotImplementedException();
        }

        public void DataTable_GetBySql(string sql, out DataTable dt)
        {
            throw new NotImplementedException();
        }

        public void BackupDB(string fileName, object state)
        {
            throw new NotImplementedException();
        }

        public void RestoreDB(string fileName, object state)
        {
            throw new NotImplementedException();
        }
    }
}

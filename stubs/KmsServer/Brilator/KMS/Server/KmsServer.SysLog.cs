// Stand-in for the product's attendance server (not in this repository): ISysLogDao.
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        /// <summary>
        /// 记录日志, stamped with the server's time
        /// </summary>
        public void Log_Add(SysLogItem item)
        {
            item.LogTime = DateTime.Now;
            Db.Insert("INSERT INTO kqz_log (logtype, logtext, adminname, logtime) VALUES (@p0,@p1,@p2,@p3)",
                item.LogType, item.LogText, item.AdminName, item.LogTime);
        }
    }
}

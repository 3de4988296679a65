// Stand-in for the product's attendance server (not in this repository): IversionDao.
using System;
using System.IO;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        /// <summary>
        /// 数据锁定: while a file named as the data file plus ".lock" is there, writes are refused with its text
        /// (or a plain notice when it is empty) as the message.
        /// </summary>
        public void Get_LockStatus()
        {
            string lockFile = Db.FileName + ".lock";
            if (File.Exists(lockFile))
            {
                string reason = File.ReadAllText(lockFile).Trim();
                throw new InvalidOperationException(reason.Length > 0 ? reason : "The data is locked (" + lockFile + ").");
            }
        }
    }
}

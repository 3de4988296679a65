// Stand-in for the product's attendance server (not in this repository): ISysLogDao.
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        public void Log_Add(SysLogItem item)
        {
            throw new NotImplementedException();
        }
    }
}

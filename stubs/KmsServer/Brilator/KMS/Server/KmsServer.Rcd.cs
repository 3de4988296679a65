// Stand-in for the product's attendance server (not in this repository): IRcdDao.
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        public void Rcd_Add(RcdInfo rcd, bool checkEmployee, AdminInfo admin, out bool added)
        {
            throw new NotImplementedException();
        }

        public void Rcd_AddList(ref List<RcdInfo> rcds)
        {
            throw new NotImplementedException();
        }
    }
}

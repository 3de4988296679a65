// Stand-in for the product's attendance server (not in this repository): IDevDao.
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        public void Dev_GetAll(out List<DevInfo> devices, long adminScope)
        {
            throw new NotImplementedException();
        }

        public void Dev_Modify(DevInfo device)
        {
            throw new NotImplementedException();
        }
    }
}

// Stand-in for the product's attendance server (not in this repository): IversionDao.
using System;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        public void Get_LockStatus()
        {
            throw new NotImplementedException();
        }
    }
}

// Stand-in for the product's attendance server (not in this repository): the one remote object the client holds.
using System;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    /// <summary>
    /// 考勤服务器: every DAO of the contract, on the data in Db
    /// </summary>
    public partial class KmsServer : MarshalByRefObject, IRemoteServer
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}

using System;
using System.Configuration;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Brilator.KMS.Server;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// The server stand-in in the test process, as its Program starts it, on a new data file with admin/admin,
    /// at the ServerUrl of the tests' App.config (which the client's Login reads).
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly TcpChannel channel;
        private readonly KmsServer server = new KmsServer();
        private readonly string objectName;

        public ServerFixture()
        {
            Uri url = new Uri(ConfigurationManager.AppSettings["ServerUrl"]);
            Db.FileName = Path.Combine(Path.GetTempPath(), "kms-" + Guid.NewGuid().ToString("N") + ".db");
            Db.CreateTables();
            Program.CreateFirstData("admin", "admin");

            channel = Program.CreateChannel(url.Port);
            ChannelServices.RegisterChannel(channel, false);
            objectName = url.AbsolutePath.Trim('/');
            Reachable = true;
        }

        /// <summary>Whether the server answers at the URL (false: calls there fail as for a server that is gone).</summary>
        public bool Reachable
        {
            set
            {
                if (value)
                {
                    RemotingServices.Marshal(server, objectName, typeof(KmsServer));
                }
                else
                {
                    RemotingServices.Disconnect(server);
                }
            }
        }

        public void Dispose()
        {
            RemotingServices.Disconnect(server);
            ChannelServices.UnregisterChannel(channel);
            File.Delete(Db.FileName);
        }
    }
}

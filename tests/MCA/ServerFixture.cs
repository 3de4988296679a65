using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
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

            IDictionary properties = new Hashtable();
            properties["port"] = url.Port;
            properties["bindTo"] = "127.0.0.1";
            BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
            provider.TypeFilterLevel = TypeFilterLevel.Full;
            channel = new TcpChannel(properties, new BinaryClientFormatterSinkProvider(), provider);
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

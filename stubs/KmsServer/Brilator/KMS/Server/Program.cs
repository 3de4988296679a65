// Stand-in for the product's attendance server (not in this repository): the console program that hosts KmsServer.
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;

namespace Brilator.KMS.Server
{
    static class Program
    {
        /// <summary>
        /// 启动服务器: the data file (made when missing), a TCP channel on 127.0.0.1 and one KmsServer under the
        /// object name; it runs until Enter or the end of input, or for good when input is not a terminal.
        /// </summary>
        static void Main(string[] args)
        {
            int port = int.Parse(Setting("Port"));
            string objectName = Setting("ObjectName");
            Db.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Setting("DataFile"));
            Db.CreateTables();
            CreateFirstData(Setting("AdminName"), Setting("AdminPassword"));

            ChannelServices.RegisterChannel(CreateChannel(port), false);
            RemotingServices.Marshal(new KmsServer(), objectName, typeof(KmsServer));

            Console.WriteLine("tcp://127.0.0.1:{0}/{1}", port, objectName);
            Console.WriteLine("Data file: {0}", Db.FileName);
            if (Console.IsInputRedirected)
            {
                Thread.Sleep(Timeout.Infinite);
            }
            Console.WriteLine("Enter ends the server.");
            Console.ReadLine();
        }

        /// <summary>
        /// 服务器通道: TCP on 127.0.0.1 at the port, taking the client's serialized types in full
        /// </summary>
        internal static TcpChannel CreateChannel(int port)
        {
            IDictionary properties = new Hashtable();
            properties["port"] = port;
            properties["bindTo"] = "127.0.0.1";
            BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
            provider.TypeFilterLevel = TypeFilterLevel.Full;
            return new TcpChannel(properties, new BinaryClientFormatterSinkProvider(), provider);
        }

        static string Setting(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrEmpty(value))
            {
                throw new ConfigurationErrorsException("App.config: appSettings " + key + " is missing.");
            }
            return value;
        }

        /// <summary>
        /// 空数据: the company, unclassed and leavers' branches, and the administrator of the config, whose password is
        /// stored as the client keeps it: DBCommon.GetMd5Hash(AdminID + password).
        /// </summary>
        internal static void CreateFirstData(string adminName, string password)
        {
            if (Db.Scalar("SELECT COUNT(*) FROM kqz_brch").Equals(0L))
            {
                Db.Execute("INSERT INTO kqz_brch (brchid, pid, brchname, brchorder) VALUES (@p0,@p1,'Company',0), (@p2,@p1,'Unclassed',1), (@p3,@p1,'Leavers',2)",
                    BranchInfo.TOP_BRCH_ID, BranchInfo.Special_PID, BranchInfo.UNCLASSED_ID, BranchInfo.RECYCLE_ID);
            }
            if (Db.Scalar("SELECT COUNT(*) FROM kqz_admin").Equals(0L))
            {
                long adminID = Db.Insert("INSERT INTO kqz_admin (adminname, privilege, branches, admin_module) VALUES (@p0,@p1,'',@p2)",
                    adminName, ADMIN_PRVG.AdminSuper, (int)ADMIN_MODULE.ATT_REP + "," + (int)ADMIN_MODULE.REPLACEPUNCH);
                Db.Execute("UPDATE kqz_admin SET password=@p0 WHERE adminid=@p1", DBCommon.GetMd5Hash(adminID + password), adminID);
            }
        }
    }
}

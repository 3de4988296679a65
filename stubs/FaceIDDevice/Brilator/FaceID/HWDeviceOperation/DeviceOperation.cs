// Stand-in for the terminal SDK: the device calls the client makes, answered by a folder per terminal
// (TerminalFolder) instead of a terminal on the network. No network traffic.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using Brilator.KMS.Domain;
using Brilator.KMS.Types;

namespace Brilator.FaceID.HWDeviceOperation
{
    /// <summary>
    /// 设备操作 (terminal operations): each call reads or writes the terminal's folder
    /// &lt;DataDir&gt;\&lt;IP address&gt;. A folder that does not exist is a terminal that does not answer:
    /// the call throws and DetectDevice leaves di.State non-zero.
    /// </summary>
    public static class DeviceOperation
    {
        private static string dataDir;

        /// <summary>
        /// 数据目录: the client's setting DeviceDataDir, by default Brilator\Devices under the user's
        /// local application data. Setting it overrides the setting (tests).
        /// </summary>
        public static string DataDir
        {
            get
            {
                if (dataDir == null)
                {
                    string configured = ConfigurationManager.AppSettings["DeviceDataDir"];
                    if (string.IsNullOrEmpty(configured))
                    {
                        configured = Path.Combine(Path.Combine(
                            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Brilator"), "Devices");
                    }
                    dataDir = configured;
                }
                return dataDir;
            }
            set
            {
                dataDir = value;
            }
        }

        /// <summary>
        /// 检测设备: State 0 and the counts the terminal reports if it answers, State 1 (and an
        /// exception) if not.
        /// </summary>
        public static void DetectDevice(DevInfoEx di)
        {
            di.State = 1;
            TerminalFolder t = TerminalFolder.Open(di);
            t.ReadInfo(di);
            di.State = 0;
        }

        /// <summary>
        /// 读取设备信息: counts, capacities, network settings, MAC, serial and edition into di.
        /// </summary>
        public static void GetDeviceInfo(DevInfoEx di)
        {
            TerminalFolder t = TerminalFolder.Open(di);
            t.ReadInfo(di);
            di.State = 0;
        }

        /// <summary>
        /// 设置设备时间: the terminal's clock becomes dt (kept as an offset from this computer's clock).
        /// </summary>
        public static void SetDeviceInfo(DevInfoEx di, DateTime dt)
        {
            TerminalFolder t = TerminalFolder.Open(di);
            t.SetClock(dt);
        }

        /// <summary>
        /// 设置网络参数: the terminal moves to the folder of its new IP address.
        /// </summary>
        public static void SetNetInfo(DevInfoEx di, string ip, string mask, string gateway, string pwd)
        {
            TerminalFolder t = TerminalFolder.Open(di);
            t.SetNet(ip, mask, gateway, pwd);
        }

        /// <summary>
        /// 下载记录: the punch records with from &lt;= time &lt; to; di.LastRcdTime moves to "to".
        /// </summary>
        public static List<RcdInfo> GetRecord(DevInfoEx di, DateTime from, DateTime to, object progress)
        {
            TerminalFolder t = TerminalFolder.Open(di);
            List<RcdInfo> rcds = t.ReadRecords(from, to);
            if (di.LastRcdTime < to)
            {
                di.LastRcdTime = to;
            }
            return rcds;
        }

        /// <summary>
        /// 上传人员 (code, name, card, check type).
        /// </summary>
        public static void SetEmployee(DevInfoEx di, EmployeeInfo emp)
        {
            TerminalFolder t = TerminalFolder.Open(di);
            t.SetEmployee(emp);
        }

        /// <summary>
        /// 上传人员照片: only for an employee the terminal holds.
        /// </summary>
        public static void SetEmployeePhoto(DevInfoEx di, EmployeeInfo emp)
        {
            TerminalFolder t = TerminalFolder.Open(di);
            t.SetEmployeePhoto(emp);
        }

        /// <summary>
        /// 上传管理员.
        /// </summary>
        public static void SetAdministrator(DevInfoEx di, DevAdminInfo adm)
        {
            TerminalFolder t = TerminalFolder.Open(di);
            t.SetAdministrator(adm);
        }

        /// <summary>
        /// 设置编号-名称表 (replaces the table).
        /// </summary>
        public static void SetNameTable(DevInfoEx di, List<StrStrStruct> table)
        {
            TerminalFolder t = TerminalFolder.Open(di);
            t.WriteNameTable(table, false);
        }

        /// <summary>
        /// 追加编号-名称表 (adds to the table; a code already there gets the new name).
        /// </summary>
        public static void AddNameTable(DevInfoEx di, List<StrStrStruct> table)
        {
            TerminalFolder t = TerminalFolder.Open(di);
            t.WriteNameTable(table, true);
        }
    }
}

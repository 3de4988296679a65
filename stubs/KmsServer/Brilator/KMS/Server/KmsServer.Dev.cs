// Stand-in for the product's attendance server (not in this repository): IDevDao.
using System;
using System.Collections.Generic;
using System.Data;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        /// <summary>
        /// kqz_dev 的列, each a DevInfo property (the counters of a DevInfoEx are read from the terminal, not stored)
        /// </summary>
        static readonly string[] DevColumns = new string[]
        {
            "devid", "devname", "devtype", "devpwd", "ipaddress", "mask", "gateway", "mac", "serial", "edition",
            "commtype", "state", "lastrcdtime"
        };

        /// <summary>
        /// 所有设备. A terminal belongs to no branch in this contract, so every admin scope sees them all.
        /// </summary>
        public void Dev_GetAll(out List<DevInfo> devices, long adminScope)
        {
            devices = new List<DevInfo>();
            foreach (DataRow row in Db.Query("SELECT * FROM kqz_dev ORDER BY devid").Rows)
            {
                devices.Add(Db.Read<DevInfo>(row));
            }
        }

        /// <summary>
        /// 保存设备 under its DevID (a terminal not stored yet is added)
        /// </summary>
        public void Dev_Modify(DevInfo device)
        {
            Db.Execute("INSERT OR REPLACE INTO kqz_dev (" + string.Join(",", DevColumns) + ") VALUES (" + Db.Names(0, DevColumns.Length) + ")",
                Db.Values(device, DevColumns));
        }

        /// <summary>
        /// kqz_devadmin 的列, each a DevAdminInfo property
        /// </summary>
        static readonly string[] DevAdminColumns = new string[] { "devadmincode", "devadminname", "devadmintype", "devtype" };

        /// <summary>
        /// 设备管理员 whose code or name contains the text (case ignored), by code
        /// </summary>
        public void DevAdmin_GetByStr(string condition, out List<DevAdminInfo> admins)
        {
            string text = "%" + (condition ?? "").Trim().ToLowerInvariant() + "%";
            admins = Db.Read<DevAdminInfo>(Db.Query("SELECT * FROM kqz_devadmin WHERE lower(devadmincode) LIKE @p0 OR lower(devadminname) LIKE @p0"
                + " ORDER BY devadmincode", text));
        }

        /// <summary>
        /// 保存设备管理员 under its code (a stored one with this code is replaced)
        /// </summary>
        public void DevAdmin_Modify(DevAdminInfo admin)
        {
            Db.Execute("INSERT OR REPLACE INTO kqz_devadmin (" + string.Join(",", DevAdminColumns) + ") VALUES (" + Db.Names(0, DevAdminColumns.Length) + ")",
                Db.Values(admin, DevAdminColumns));
        }
    }
}

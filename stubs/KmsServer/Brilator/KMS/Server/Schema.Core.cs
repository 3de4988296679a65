// Stand-in for the product's attendance server (not in this repository): tables of branches, employees, admins, devices, records and logs.
namespace Brilator.KMS.Server
{
    internal static partial class Schema
    {
        /// <summary>
        /// 基础数据表: columns are the domain properties in lower case; dates are DATETIME text
        /// ("yyyy-MM-dd HH:mm:ss"), so they read back as DateTime and SQLite's date functions take them.
        /// </summary>
        internal static readonly string[] CoreTables = new string[]
        {
            @"CREATE TABLE IF NOT EXISTS kqz_brch (
                brchid INTEGER PRIMARY KEY, pid INTEGER NOT NULL, brchname TEXT NOT NULL, brchorder INTEGER NOT NULL DEFAULT 0)",
            @"CREATE TABLE IF NOT EXISTS kqz_employee (
                employeeid INTEGER PRIMARY KEY, employeecode TEXT NOT NULL, realemployeecode TEXT, employeename TEXT,
                brchid INTEGER NOT NULL, gender INTEGER, title TEXT, aposition TEXT,
                birthday DATETIME, enrolldate DATETIME, graduation DATETIME, beginattdate DATETIME, endattdate DATETIME,
                privilege INTEGER, idcard TEXT, cardcode TEXT, comment TEXT, education TEXT, school TEXT, zhengzhi TEXT,
                nativeplace TEXT, nation TEXT, health TEXT, maritalstatus TEXT, workphone TEXT, mobile TEXT, addrhome TEXT,
                ischeck INTEGER, havefesta INTEGER, canovertime INTEGER, onrule INTEGER, offrule INTEGER,
                photo BLOB, hdcpinfo BLOB, modelnum INTEGER, devtype TEXT, checktype TEXT)",
            "CREATE INDEX IF NOT EXISTS kqz_employee_code ON kqz_employee (employeecode)",
            "CREATE INDEX IF NOT EXISTS kqz_employee_brch ON kqz_employee (brchid)",
            @"CREATE TABLE IF NOT EXISTS kqz_employee_adddef (
                defid INTEGER PRIMARY KEY, defname TEXT NOT NULL, deftype INTEGER NOT NULL DEFAULT 0)",
            @"CREATE TABLE IF NOT EXISTS kqz_employee_addinfo (
                employeeid INTEGER NOT NULL, defid INTEGER NOT NULL, details TEXT, PRIMARY KEY (employeeid, defid))",
            @"CREATE TABLE IF NOT EXISTS kqz_admin (
                adminid INTEGER PRIMARY KEY, adminname TEXT NOT NULL, password TEXT, privilege INTEGER NOT NULL DEFAULT 0,
                branches TEXT, admin_module TEXT)",
            @"CREATE TABLE IF NOT EXISTS kqz_dev (
                devid INTEGER PRIMARY KEY, devname TEXT, devtype TEXT, devpwd TEXT, ipaddress TEXT, mask TEXT, gateway TEXT,
                mac TEXT, serial TEXT, edition TEXT, commtype INTEGER, state INTEGER, lastrcdtime DATETIME)",
            @"CREATE TABLE IF NOT EXISTS kqz_devadmin (
                devadmincode TEXT PRIMARY KEY, devadminname TEXT, devadmintype INTEGER, devtype TEXT)",
            @"CREATE TABLE IF NOT EXISTS kqz_rcd (
                rcdid INTEGER PRIMARY KEY, employeeid INTEGER NOT NULL, employeecode TEXT NOT NULL, rcdtime DATETIME NOT NULL,
                rcdtype INTEGER, devid INTEGER, imgid INTEGER)",
            "CREATE UNIQUE INDEX IF NOT EXISTS kqz_rcd_punch ON kqz_rcd (employeecode, rcdtime)",
            "CREATE INDEX IF NOT EXISTS kqz_rcd_employee ON kqz_rcd (employeeid, rcdtime)",
            @"CREATE TABLE IF NOT EXISTS kqz_log (
                logid INTEGER PRIMARY KEY, logtype INTEGER, logtext TEXT, adminname TEXT, logtime DATETIME)"
        };
    }
}

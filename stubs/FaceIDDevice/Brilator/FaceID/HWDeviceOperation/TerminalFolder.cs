// Stand-in for the terminal SDK: one terminal kept as a folder of plain UTF-8 text files (README.md,
// "Stand-ins", says the format). No network traffic.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Brilator.KMS.Domain;
using Brilator.KMS.Types;

namespace Brilator.FaceID.HWDeviceOperation
{
    /// <summary>
    /// 终端目录 (a terminal's folder): device.txt (settings, clock offset, capacities), employees.txt,
    /// photos\&lt;code&gt;.jpg, admins.txt, nametable.txt, records.txt.
    /// </summary>
    internal class TerminalFolder
    {
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        private static readonly object fileLock = new object();

        private readonly string folder;
        private readonly DevInfoEx di;

        private TerminalFolder(string folder, DevInfoEx di)
        {
            this.folder = folder;
            this.di = di;
        }

        /// <summary>
        /// The terminal at di.IPAddress; throws if it does not answer (no folder) or refuses the
        /// communication password.
        /// </summary>
        public static TerminalFolder Open(DevInfoEx di)
        {
            string ip = di.IPAddress == null ? "" : di.IPAddress.Trim();
            string folder = ip.Length == 0 || ip.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0
                ? null : Path.Combine(DeviceOperation.DataDir, ip);
            if (folder == null || !Directory.Exists(folder))
            {
                throw new TimeoutException(string.Format("No answer from the terminal at {0}", ip));
            }
            TerminalFolder t = new TerminalFolder(folder, di);
            string pwd = t.ReadSettings()["Password"];
            if (pwd.Length > 0 && pwd != (di.DevPwd ?? ""))
            {
                throw new Exception("Return(result=\"failed\" reason=\"password error\")");
            }
            return t;
        }

        private string FilePath(string name)
        {
            return Path.Combine(this.folder, name);
        }

        private IHWDevType DevType
        {
            get
            {
                IHWDevType type;
                if (this.di.DevType != null && DevTypeReflection.DevTypeStrDict.TryGetValue(this.di.DevType, out type))
                {
                    return type;
                }
                return null;
            }
        }

        #region device.txt

        /// <summary>
        /// Settings with their defaults for keys the file does not hold.
        /// </summary>
        private Dictionary<string, string> ReadSettings()
        {
            Dictionary<string, string> s = new Dictionary<string, string>();
            string ip = Path.GetFileName(this.folder);
            int dot = ip.LastIndexOf('.');
            s["Mask"] = "255.255.255.0";
            s["Gateway"] = dot > 0 ? ip.Substring(0, dot) + ".1" : "";
            s["Password"] = "";
            int sum = 0;
            foreach (char ch in ip)
            {
                sum = (sum * 31 + ch) % 1000000;
            }
            s["Mac"] = "00:11:22:33:" + (sum % 256).ToString("X2") + ":" + (sum / 256 % 256).ToString("X2");
            s["Serial"] = "68" + sum.ToString("D6");
            s["Edition"] = "1.0.0";
            s["ClockOffset"] = "0";
            s["EmpPermitted"] = "3000";
            s["CardPermitted"] = "3000";
            s["AdminPermitted"] = "10";
            s["PicturePermitted"] = "3000";
            s["RecordPermitted"] = "100000";
            foreach (string line in ReadLines("device.txt"))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                {
                    s[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            return s;
        }

        private void WriteSettings(Dictionary<string, string> s)
        {
            List<string> lines = new List<string>();
            lines.Add("# Stand-in for the terminal SDK: this terminal's settings (key=value)");
            foreach (KeyValuePair<string, string> kv in s)
            {
                lines.Add(kv.Key + "=" + kv.Value);
            }
            WriteLines("device.txt", lines);
        }

        private static long ToLong(string s)
        {
            long v;
            return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : -1;
        }

        public void ReadInfo(DevInfoEx target)
        {
            Dictionary<string, string> s = ReadSettings();
            List<string[]> emps = ReadRows("employees.txt");
            IHWDevType type = DevType;
            int cards = 0;
            foreach (string[] e in emps)
            {
                if (e.Length > 2 && e[2].Length > 0)
                {
                    cards++;
                }
            }
            target.nEmp = emps.Count;
            target.nEmpPermitted = ToLong(s["EmpPermitted"]);
            target.nCard = cards;
            target.nCardPermitted = ToLong(s["CardPermitted"]);
            target.nAdmin = ReadRows("admins.txt").Count;
            target.nAdminPermitted = ToLong(s["AdminPermitted"]);
            if (type == null || type.CanSupportPhoto)
            {
                string photos = FilePath("photos");
                target.nPicture = Directory.Exists(photos) ? Directory.GetFiles(photos, "*.jpg").Length : 0;
                target.nPicturePermitted = ToLong(s["PicturePermitted"]);
            }
            else
            {
                target.nPicture = -1;
                target.nPicturePermitted = -1;
            }
            target.nSaveState = ReadRows("records.txt").Count;
            target.nSaveStatePermitted = ToLong(s["RecordPermitted"]);
            target.IPAddress = Path.GetFileName(this.folder);
            target.Mask = s["Mask"];
            target.Gateway = s["Gateway"];
            target.DevPwd = s["Password"];
            target.Mac = s["Mac"];
            target.Serial = s["Serial"];
            target.Edition = s["Edition"];
        }

        public void SetClock(DateTime dt)
        {
            Dictionary<string, string> s = ReadSettings();
            s["ClockOffset"] = ((long)Math.Round((dt - DateTime.Now).TotalSeconds)).ToString(CultureInfo.InvariantCulture);
            WriteSettings(s);
        }

        public void SetNet(string ip, string mask, string gateway, string pwd)
        {
            ip = ip == null ? "" : ip.Trim();
            if (ip.Length == 0 || ip.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                throw new Exception("Return(result=\"failed\" reason=\"bad parameter\")");
            }
            Dictionary<string, string> s = ReadSettings();
            s["Mask"] = mask ?? "";
            s["Gateway"] = gateway ?? "";
            s["Password"] = pwd ?? "";
            WriteSettings(s);
            string moved = Path.Combine(DeviceOperation.DataDir, ip);
            if (!string.Equals(Path.GetFullPath(moved), Path.GetFullPath(this.folder), StringComparison.Ordinal))
            {
                Directory.Move(this.folder, moved);
            }
        }

        #endregion

        #region records.txt

        public List<RcdInfo> ReadRecords(DateTime from, DateTime to)
        {
            List<RcdInfo> rcds = new List<RcdInfo>();
            foreach (string[] row in ReadRows("records.txt"))
            {
                DateTime t;
                if (row.Length < 2 || !DateTime.TryParseExact(row[1], TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                {
                    continue;
                }
                if (t < from || t >= to)
                {
                    continue;
                }
                RcdInfo rcd = new RcdInfo();
                rcd.EmployeeCode = row[0];
                rcd.RcdTime = t;
                rcd.RcdType = row.Length > 2 && row[2].Equals("OUT", StringComparison.OrdinalIgnoreCase) ? RCD_TYPE.OUT : RCD_TYPE.NORMAL;
                rcd.DevID = (int)this.di.DevID;
                rcds.Add(rcd);
            }
            return rcds;
        }

        #endregion

        #region employees, photos, administrators, name table

        public void SetEmployee(EmployeeInfo emp)
        {
            string code = emp.EmployeeCode == null ? "" : emp.EmployeeCode.Trim();
            if (code.Length == 0 || !CodeFits(code))
            {
                throw new Exception("Return(result=\"failed\" reason=\"bad parameter\")");
            }
            List<string[]> rows = ReadRows("employees.txt");
            int at = IndexOf(rows, code);
            if (at < 0 && rows.Count >= ToLong(ReadSettings()["EmpPermitted"]))
            {
                throw new Exception("Return(result=\"failed\" reason=\"employee overflow\")");
            }
            string[] row = new string[] { code, Clean(emp.EmployeeName), Clean(emp.CardCode), Clean(emp.CheckType) };
            if (at < 0)
            {
                rows.Add(row);
            }
            else
            {
                rows[at] = row;
            }
            WriteRows("employees.txt", "code, name, card, check type", rows);
        }

        public void SetEmployeePhoto(EmployeeInfo emp)
        {
            string code = emp.EmployeeCode == null ? "" : emp.EmployeeCode.Trim();
            if (IndexOf(ReadRows("employees.txt"), code) < 0)
            {
                throw new Exception("Return(result=\"failed\" reason=\"unknown id\")");
            }
            if (emp.Photo == null || emp.Photo.Length == 0)
            {
                throw new Exception("Return(result=\" data null error\")");
            }
            lock (fileLock)
            {
                Directory.CreateDirectory(FilePath("photos"));
                File.WriteAllBytes(Path.Combine(FilePath("photos"), code + ".jpg"), emp.Photo);
            }
        }

        public void SetAdministrator(DevAdminInfo adm)
        {
            string code = adm.DevAdminCode == null ? "" : adm.DevAdminCode.Trim();
            if (code.Length == 0 || !CodeFits(code))
            {
                throw new Exception("Return(result=\"failed\" reason=\"bad parameter\")");
            }
            List<string[]> rows = ReadRows("admins.txt");
            int at = IndexOf(rows, code);
            if (at < 0 && rows.Count >= ToLong(ReadSettings()["AdminPermitted"]))
            {
                throw new Exception("Return(result=\"failed\" reason=\"employee overflow\")");
            }
            string[] row = new string[] { code, Clean(adm.DevAdminName),
                adm.DevAdminType == Manager_TYPE.MANAGER_SUPERVISOR ? "SUPERVISOR" : "ENROLLER" };
            if (at < 0)
            {
                rows.Add(row);
            }
            else
            {
                rows[at] = row;
            }
            WriteRows("admins.txt", "code, name, SUPERVISOR or ENROLLER", rows);
        }

        public void WriteNameTable(List<StrStrStruct> table, bool add)
        {
            List<string[]> rows = add ? ReadRows("nametable.txt") : new List<string[]>();
            foreach (StrStrStruct item in table)
            {
                string code = item.First == null ? "" : item.First.Trim();
                if (code.Length == 0)
                {
                    throw new Exception("Return(result=\"failed\" reason=\"bad parameter\")");
                }
                string[] row = new string[] { code, Clean(item.Last) };
                int at = IndexOf(rows, code);
                if (at < 0)
                {
                    rows.Add(row);
                }
                else
                {
                    rows[at] = row;
                }
            }
            WriteRows("nametable.txt", "code, name", rows);
        }

        /// <summary>
        /// The employee code against the type's MaxValueInEmployeeCode: "nK" digits only, "sK" any
        /// text, at most K characters.
        /// </summary>
        private bool CodeFits(string code)
        {
            IHWDevType type = DevType;
            if (type == null)
            {
                return true;
            }
            string max = Convert.ToString(type.MaxValueInEmployeeCode, CultureInfo.InvariantCulture).ToLower();
            int len;
            if (max.StartsWith("n") || max.StartsWith("s"))
            {
                if (!int.TryParse(max.Substring(1), out len) || code.Length > len)
                {
                    return false;
                }
                if (max.StartsWith("n"))
                {
                    foreach (char c in code)
                    {
                        if (c < '0' || c > '9')
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            long value;
            long maxValue;
            return long.TryParse(code, out value) && long.TryParse(max, out maxValue) && value >= 0 && value <= maxValue;
        }

        #endregion

        #region text files

        private static string Clean(string s)
        {
            return s == null ? "" : s.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }

        private static int IndexOf(List<string[]> rows, string code)
        {
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i][0] == code)
                {
                    return i;
                }
            }
            return -1;
        }

        private List<string> ReadLines(string name)
        {
            List<string> lines = new List<string>();
            string path = FilePath(name);
            lock (fileLock)
            {
                if (!File.Exists(path))
                {
                    return lines;
                }
                foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                {
                    if (line.Trim().Length > 0 && !line.StartsWith("#"))
                    {
                        lines.Add(line);
                    }
                }
            }
            return lines;
        }

        private List<string[]> ReadRows(string name)
        {
            List<string[]> rows = new List<string[]>();
            foreach (string line in ReadLines(name))
            {
                rows.Add(line.Split('\t'));
            }
            return rows;
        }

        private void WriteLines(string name, List<string> lines)
        {
            lock (fileLock)
            {
                File.WriteAllLines(FilePath(name), lines.ToArray(), new UTF8Encoding(false));
            }
        }

        private void WriteRows(string name, string columns, List<string[]> rows)
        {
            List<string> lines = new List<string>();
            lines.Add("# Stand-in for the terminal SDK: " + columns + " (one a line, tab-separated)");
            foreach (string[] row in rows)
            {
                lines.Add(string.Join("\t", row));
            }
            WriteLines(name, lines);
        }

        #endregion
    }
}

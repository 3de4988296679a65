// Stand-in for the product's attendance server (not in this repository): IEmployeeDao.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;
using Brilator.KMS.Utils;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        /// <summary>
        /// kqz_employee 的列 (all but the id), each an EmployeeInfo property
        /// </summary>
        static readonly string[] EmployeeColumns = new string[]
        {
            "employeecode", "realemployeecode", "employeename", "brchid", "gender", "title", "aposition",
            "birthday", "enrolldate", "graduation", "beginattdate", "endattdate", "privilege", "idcard", "cardcode",
            "comment", "education", "school", "zhengzhi", "nativeplace", "nation", "health", "maritalstatus",
            "workphone", "mobile", "addrhome", "ischeck", "havefesta", "canovertime", "onrule", "offrule",
            "modelnum", "devtype", "checktype"
        };

        public long Employee_Add(EmployeeInfo employee)
        {
            List<object> args = new List<object>(Db.Values(employee, EmployeeColumns));
            args.Add(employee.Photo);
            args.Add(employee.HdcpInfo);
            employee.EmployeeID = Db.Insert("INSERT INTO kqz_employee (" + string.Join(",", EmployeeColumns) + ",photo,hdcpinfo) VALUES ("
                + Db.Names(0, args.Count) + ")", args.ToArray());
            SaveAdditionInfo(employee);
            return employee.EmployeeID;
        }

        /// <summary>
        /// A photo or HDCP data left null is kept as stored (lists come without them), unless ChangePhoto says the photo was taken away.
        /// </summary>
        public void Employee_Modify(EmployeeInfo employee)
        {
            List<object> args = new List<object>(Db.Values(employee, EmployeeColumns));
            List<string> sets = new List<string>();
            for (int i = 0; i < EmployeeColumns.Length; i++)
            {
                sets.Add(EmployeeColumns[i] + "=@p" + i);
            }
            if (employee.Photo != null || employee.ChangePhoto)
            {
                sets.Add("photo=@p" + args.Count);
                args.Add(employee.Photo);
            }
            if (employee.HdcpInfo != null)
            {
                sets.Add("hdcpinfo=@p" + args.Count);
                args.Add(employee.HdcpInfo);
            }
            args.Add(employee.EmployeeID);
            Db.Execute("UPDATE kqz_employee SET " + string.Join(",", sets.ToArray()) + " WHERE employeeid=@p" + (args.Count - 1), args.ToArray());
            SaveAdditionInfo(employee);
        }

        public void Employee_GetByBrchID(long brchID, bool withChildBranch, bool withHdcp, bool withPhoto, out List<EmployeeInfo> employees, long adminScope)
        {
            HashSet<long> branches = withChildBranch ? BranchWithChildren(brchID) : new HashSet<long>(new long[] { brchID });
            employees = ReadEmployees(ScopeBranches(branches, adminScope), withHdcp, withPhoto);
        }

        public void Employee_GetByStr(string condition, out List<EmployeeInfo> employees, long brchID, long adminScope)
        {
            Employee_GetByStr(condition, false, false, out employees, brchID, adminScope);
        }

        /// <summary>
        /// 编号或姓名含 condition 的员工 (case ignored), in the branch and its sub-branches
        /// </summary>
        public void Employee_GetByStr(string condition, bool withHdcp, bool withPhoto, out List<EmployeeInfo> employees, long brchID, long adminScope)
        {
            string text = (condition ?? "").Trim();
            employees = ReadEmployees(ScopeBranches(BranchWithChildren(brchID), adminScope), withHdcp, withPhoto);
            employees.RemoveAll(delegate(EmployeeInfo e)
            {
                return (e.EmployeeCode ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) < 0
                    && (e.EmployeeName ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) < 0;
            });
        }

        /// <summary>
        /// 按编号 (exact), in every branch; photo and HDCP data only when asked
        /// </summary>
        public void Employee_GetByEmployCode(string employeeCode, out List<EmployeeInfo> employees, bool withPhoto)
        {
            employees = ReadEmployees("e.employeecode=@p0", new object[] { employeeCode }, withPhoto, withPhoto);
        }

        public void Employee_GetByID(List<long> employeeIDs, out List<EmployeeInfo> employees)
        {
            List<object> args = new List<object>();
            employees = ReadEmployees("e.employeeid" + Db.In(employeeIDs, args), args.ToArray(), true, true);
        }

        public void EmployeeShort_GetByListID(List<long> employeeIDs, out List<EmployeeShortInfo> employees)
        {
            employees = ReadShortEmployees(employeeIDs);
        }

        internal static List<EmployeeShortInfo> ReadShortEmployees(ICollection<long> employeeIDs)
        {
            List<object> args = new List<object>();
            List<EmployeeShortInfo> employees = new List<EmployeeShortInfo>();
            foreach (DataRow row in Db.Query("SELECT e.employeeid, e.employeecode, e.realemployeecode, e.employeename, e.brchid, b.brchname AS branchname"
                + " FROM kqz_employee e LEFT JOIN kqz_brch b ON b.brchid=e.brchid WHERE e.employeeid" + Db.In(employeeIDs, args)
                + " ORDER BY e.employeecode", args.ToArray()).Rows)
            {
                employees.Add(Db.Read<EmployeeShortInfo>(row));
            }
            return employees;
        }

        /// <summary>
        /// A code held by another employee becomes the next free one: its trailing number counted up ("7" → "8", "A09" → "A10"), or "1" appended.
        /// </summary>
        public void Employee_GetUniqueEmployeeCode(ref string employeeCode, long? employeeID)
        {
            long self = employeeID ?? EmployeeInfo.NEW_Employee_ID;
            Match match = Regex.Match(employeeCode ?? "", @"^(.*?)(\d*)$");
            string prefix = match.Groups[1].Value;
            string digits = match.Groups[2].Value;
            long number = digits.Length > 0 ? long.Parse(digits) : 0;
            string code = employeeCode ?? "";
            while (Db.Scalar("SELECT 1 FROM kqz_employee WHERE employeecode=@p0 AND employeeid<>@p1", code, self) != null)
            {
                number++;
                code = prefix + number.ToString().PadLeft(digits.Length, '0');
            }
            employeeCode = code;
        }

        /// <summary>
        /// 删除员工 with their custom field values and punch records
        /// </summary>
        public void Employee_delete_by_employeeIDs(string employeeIDs)
        {
            List<long> ids = ParseIds(employeeIDs);
            foreach (string table in new string[] { "kqz_employee_addinfo", "kqz_rcd", "kqz_employee" })
            {
                List<object> args = new List<object>();
                Db.Execute("DELETE FROM " + table + " WHERE employeeid" + Db.In(ids, args), args.ToArray());
            }
        }

        public void Employee_modify_brch_by_employeeIDs(long brchID, string employeeIDs)
        {
            List<object> args = new List<object>();
            args.Add(brchID);
            Db.Execute("UPDATE kqz_employee SET brchid=@p0 WHERE employeeid" + Db.In(ParseIds(employeeIDs), args), args.ToArray());
        }

        public void Employee_Addition_GetAll(out List<EmployeeAdditionDef> defs)
        {
            defs = new List<EmployeeAdditionDef>();
            foreach (DataRow row in Db.Query("SELECT * FROM kqz_employee_adddef ORDER BY defid").Rows)
            {
                defs.Add(Db.Read<EmployeeAdditionDef>(row));
            }
        }

        public long Employee_Addition_Add(EmployeeAdditionDef def)
        {
            return Db.Insert("INSERT INTO kqz_employee_adddef (defname, deftype) VALUES (@p0,@p1)", def.DefName, def.DefType);
        }

        public void Employee_Addition_Modify(EmployeeAdditionDef def)
        {
            Db.Execute("UPDATE kqz_employee_adddef SET defname=@p0, deftype=@p1 WHERE defid=@p2", def.DefName, def.DefType, def.DefID);
        }

        public void Employee_Addition_DeleteByID(long defID)
        {
            Db.Execute("DELETE FROM kqz_employee_addinfo WHERE defid=@p0", defID);
            Db.Execute("DELETE FROM kqz_employee_adddef WHERE defid=@p0", defID);
        }

        /// <summary>
        /// 每个附加项一条: the employee's value, or "" where he has none
        /// </summary>
        public List<EmployeeAdditionInfo> Employee_GetAdditionInfoList(long employeeID)
        {
            List<EmployeeAdditionInfo> infos = new List<EmployeeAdditionInfo>();
            foreach (DataRow row in Db.Query("SELECT d.defid, d.defname, d.deftype, IFNULL(i.details, '') AS details FROM kqz_employee_adddef d"
                + " LEFT JOIN kqz_employee_addinfo i ON i.defid=d.defid AND i.employeeid=@p0 ORDER BY d.defid", employeeID).Rows)
            {
                EmployeeAdditionInfo info = Db.Read<EmployeeAdditionInfo>(row);
                info.Def = Db.Read<EmployeeAdditionDef>(row);
                info.EmployeeID = employeeID;
                infos.Add(info);
            }
            return infos;
        }

        public void Brch_GetAll(out List<BranchInfo> branches)
        {
            branches = new List<BranchInfo>();
            foreach (DataRow row in Db.Query("SELECT * FROM kqz_brch ORDER BY brchorder, brchid").Rows)
            {
                branches.Add(Db.Read<BranchInfo>(row));
            }
        }

        public long Brch_Add(BranchInfo branch)
        {
            return Db.Insert("INSERT INTO kqz_brch (pid, brchname, brchorder) VALUES (@p0,@p1,@p2)", branch.PID, branch.BrchName, branch.BrchOrder);
        }

        public void Brch_Modify(BranchInfo branch)
        {
            Db.Execute("UPDATE kqz_brch SET pid=@p0, brchname=@p1, brchorder=@p2 WHERE brchid=@p3", branch.PID, branch.BrchName, branch.BrchOrder, branch.BrchID);
        }

        /// <summary>
        /// 删除部门 and its sub-branches; their employees are deleted, or else go to the unclassed branch
        /// </summary>
        public void Brch_RemoveByID(long brchID, bool removeEmployees)
        {
            HashSet<long> branches = BranchWithChildren(brchID);
            List<object> args = new List<object>();
            string inBranches = Db.In(branches, args);
            if (removeEmployees)
            {
                List<long> ids = new List<long>();
                foreach (DataRow row in Db.Query("SELECT employeeid FROM kqz_employee WHERE brchid" + inBranches, args.ToArray()).Rows)
                {
                    ids.Add(Convert.ToInt64(row[0]));
                }
                Employee_delete_by_employeeIDs(string.Join(",", ids.ConvertAll(delegate(long id) { return id.ToString(); }).ToArray()));
            }
            else
            {
                List<object> moveArgs = new List<object>();
                moveArgs.Add(BranchInfo.UNCLASSED_ID);
                Db.Execute("UPDATE kqz_employee SET brchid=@p0 WHERE brchid" + Db.In(branches, moveArgs), moveArgs.ToArray());
            }
            Db.Execute("DELETE FROM kqz_brch WHERE brchid" + inBranches, args.ToArray());
        }

        /// <summary>
        /// A name already under pid (case and outer spaces ignored) becomes the next free "name[n]"
        /// </summary>
        public void Brch_GetUniqueBrchName(ref string brchName, long pid)
        {
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in Db.Query("SELECT brchname FROM kqz_brch WHERE pid=@p0", pid).Rows)
            {
                names.Add(row[0].ToString().Trim());
            }
            string name = (brchName ?? "").Trim();
            Match match = Regex.Match(name, @"^(.*)\[(\d+)\]$");
            string stem = match.Success ? match.Groups[1].Value : name;
            long number = match.Success ? long.Parse(match.Groups[2].Value) : 0;
            // the client saves a branch name without its spaces
            while (names.Contains(name.Replace(" ", "")))
            {
                number++;
                name = string.Format("{0}[{1}]", stem, number);
            }
            brchName = name;
        }

        public void Admin_GetByAdminName(string adminName, out AdminInfo admin)
        {
            DataTable dt = Db.Query("SELECT * FROM kqz_admin WHERE adminname=@p0", adminName);
            admin = dt.Rows.Count == 0 ? null : ReadAdmin(dt.Rows[0]);
        }

        public void Admin_Modify(AdminInfo admin)
        {
            List<string> modules = new List<string>();
            if (admin.Admin_Module != null)
            {
                foreach (ADMIN_MODULE module in admin.Admin_Module)
                {
                    modules.Add(((int)module).ToString());
                }
            }
            Db.Execute("UPDATE kqz_admin SET adminname=@p0, password=@p1, privilege=@p2, branches=@p3, admin_module=@p4 WHERE adminid=@p5",
                admin.AdminName, admin.Password, admin.Privilege, admin.Branches, string.Join(",", modules.ToArray()), admin.AdminID);
        }

        internal static AdminInfo ReadAdmin(DataRow row)
        {
            AdminInfo admin = Db.Read<AdminInfo>(row);
            admin.Admin_Module = new List<ADMIN_MODULE>();
            foreach (string module in (row["admin_module"] as string ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                admin.Admin_Module.Add((ADMIN_MODULE)int.Parse(module));
            }
            return admin;
        }

        /// <summary>
        /// "1,2,3" → the ids
        /// </summary>
        static List<long> ParseIds(string ids)
        {
            List<long> list = new List<long>();
            foreach (string id in (ids ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                list.Add(long.Parse(id.Trim()));
            }
            return list;
        }

        /// <summary>
        /// 部门及其下属部门
        /// </summary>
        static HashSet<long> BranchWithChildren(IEnumerable<long> brchIDs)
        {
            Dictionary<long, List<long>> children = new Dictionary<long, List<long>>();
            foreach (DataRow row in Db.Query("SELECT brchid, pid FROM kqz_brch").Rows)
            {
                long pid = Convert.ToInt64(row["pid"]);
                if (!children.ContainsKey(pid))
                {
                    children[pid] = new List<long>();
                }
                children[pid].Add(Convert.ToInt64(row["brchid"]));
            }
            HashSet<long> result = new HashSet<long>();
            Queue<long> queue = new Queue<long>(brchIDs);
            while (queue.Count > 0)
            {
                long id = queue.Dequeue();
                if (result.Add(id) && children.ContainsKey(id))
                {
                    children[id].ForEach(queue.Enqueue);
                }
            }
            return result;
        }

        static HashSet<long> BranchWithChildren(long brchID)
        {
            return BranchWithChildren(new long[] { brchID });
        }

        /// <summary>
        /// 管理员范围内的部门: adminScope is ALL_BRANCH_SCOPE or an AdminID (PublicStaticMethod.JudgeAdminType);
        /// that admin sees the branches of AdminInfo.Branches, with AdminChildBranch their sub-branches too.
        /// </summary>
        internal static HashSet<long> ScopeBranches(HashSet<long> branches, long adminScope)
        {
            if (adminScope == PublicStaticMethod.ALL_BRANCH_SCOPE)
            {
                return branches;
            }
            DataTable dt = Db.Query("SELECT * FROM kqz_admin WHERE adminid=@p0", adminScope);
            if (dt.Rows.Count == 0)
            {
                return new HashSet<long>();
            }
            AdminInfo admin = ReadAdmin(dt.Rows[0]);
            if (admin.Privilege == ADMIN_PRVG.AdminSuper)
            {
                return branches;
            }
            HashSet<long> own = new HashSet<long>(ParseIds(admin.Branches));
            HashSet<long> allowed = admin.Privilege == ADMIN_PRVG.AdminChildBranch ? BranchWithChildren(own) : own;
            allowed.IntersectWith(branches);
            return allowed;
        }

        List<EmployeeInfo> ReadEmployees(HashSet<long> branches, bool withHdcp, bool withPhoto)
        {
            List<object> args = new List<object>();
            return ReadEmployees("e.brchid" + Db.In(branches, args), args.ToArray(), withHdcp, withPhoto);
        }

        /// <summary>
        /// 员工 with branch name and custom field values; photo and HDCP data only when asked
        /// </summary>
        internal static List<EmployeeInfo> ReadEmployees(string where, object[] args, bool withHdcp, bool withPhoto)
        {
            string sql = "SELECT e.employeeid, e." + string.Join(", e.", EmployeeColumns) + ", b.brchname AS branchname"
                + (withPhoto ? ", e.photo" : "") + (withHdcp ? ", e.hdcpinfo" : "")
                + " FROM kqz_employee e LEFT JOIN kqz_brch b ON b.brchid=e.brchid WHERE " + where + " ORDER BY e.employeecode";
            List<EmployeeInfo> employees = new List<EmployeeInfo>();
            Dictionary<long, EmployeeInfo> byID = new Dictionary<long, EmployeeInfo>();
            foreach (DataRow row in Db.Query(sql, args).Rows)
            {
                EmployeeInfo employee = Db.Read<EmployeeInfo>(row);
                employees.Add(employee);
                byID[employee.EmployeeID] = employee;
            }
            List<object> idArgs = new List<object>();
            foreach (DataRow row in Db.Query("SELECT i.employeeid, i.details, d.defid, d.defname, d.deftype FROM kqz_employee_addinfo i"
                + " JOIN kqz_employee_adddef d ON d.defid=i.defid WHERE i.employeeid" + Db.In(byID.Keys, idArgs) + " ORDER BY d.defid", idArgs.ToArray()).Rows)
            {
                EmployeeAdditionInfo info = Db.Read<EmployeeAdditionInfo>(row);
                info.Def = Db.Read<EmployeeAdditionDef>(row);
                byID[info.EmployeeID].ListAdditionInfo.Add(info);
            }
            return employees;
        }

        /// <summary>
        /// 附加项的值: the employee's values replaced by those of ListAdditionInfo
        /// </summary>
        void SaveAdditionInfo(EmployeeInfo employee)
        {
            if (employee.ListAdditionInfo == null)
            {
                return;
            }
            Db.Execute("DELETE FROM kqz_employee_addinfo WHERE employeeid=@p0", employee.EmployeeID);
            foreach (EmployeeAdditionInfo info in employee.ListAdditionInfo)
            {
                if (info.Def != null)
                {
                    Db.Execute("INSERT OR REPLACE INTO kqz_employee_addinfo (employeeid, defid, details) VALUES (@p0,@p1,@p2)",
                        employee.EmployeeID, info.Def.DefID, info.Details);
                }
            }
        }
    }
}

// Stand-in for the product's attendance server (not in this repository): IRcdDao.
using System;
using System.Collections.Generic;
using System.Data;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;
using Brilator.KMS.Utils;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        /// <summary>
        /// added is false for a punch already stored (same employee code and time) or one whose employee code is
        /// not an employee in the admin's branches.
        /// </summary>
        public void Rcd_Add(RcdInfo rcd, bool checkEmployee, AdminInfo admin, out bool added)
        {
            added = AddRcd(rcd, admin == null ? PublicStaticMethod.ALL_BRANCH_SCOPE : PublicStaticMethod.JudgeAdminType(admin));
        }

        /// <summary>
        /// 保存记录: the list comes back with the punches stored, RcdID, name and branch filled in
        /// </summary>
        public void Rcd_AddList(ref List<RcdInfo> rcds)
        {
            List<RcdInfo> added = new List<RcdInfo>();
            foreach (RcdInfo rcd in rcds)
            {
                if (AddRcd(rcd, PublicStaticMethod.ALL_BRANCH_SCOPE))
                {
                    added.Add(rcd);
                }
            }
            rcds = added;
        }

        public void Rcd_GetByEmployeeIDs(List<long> employeeIDs, DateTime begin, DateTime end, out List<RcdInfo> rcds)
        {
            List<object> args = new List<object>();
            args.Add(begin);
            args.Add(end);
            rcds = Db.Read<RcdInfo>(Db.Query("SELECT r.rcdid, e.employeecode, e.employeename, b.brchname, r.rcdtime, r.rcdtype, r.devid, r.imgid"
                + " FROM kqz_rcd r INNER JOIN kqz_employee e ON e.employeeid=r.employeeid LEFT JOIN kqz_brch b ON b.brchid=e.brchid"
                + " WHERE r.rcdtime >= @p0 AND r.rcdtime < @p1 AND r.employeeid" + Db.In(employeeIDs, args)
                + " ORDER BY e.employeecode, r.rcdtime", args.ToArray()));
        }

        static bool AddRcd(RcdInfo rcd, long adminScope)
        {
            DataTable dt = Db.Query("SELECT e.employeeid, e.employeename, e.brchid, b.brchname FROM kqz_employee e"
                + " LEFT JOIN kqz_brch b ON b.brchid=e.brchid WHERE e.employeecode=@p0", rcd.EmployeeCode);
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            DataRow employee = dt.Rows[0];
            long brchID = Convert.ToInt64(employee["brchid"]);
            if (!ScopeBranches(new HashSet<long>(new long[] { brchID }), adminScope).Contains(brchID))
            {
                return false;
            }
            if (Db.Execute("INSERT OR IGNORE INTO kqz_rcd (employeeid, employeecode, rcdtime, rcdtype, devid, imgid) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)",
                employee["employeeid"], rcd.EmployeeCode, rcd.RcdTime, rcd.RcdType, rcd.DevID, rcd.ImgID) == 0)
            {
                return false;
            }
            rcd.RcdID = Convert.ToInt64(Db.Scalar("SELECT rcdid FROM kqz_rcd WHERE employeecode=@p0 AND rcdtime=@p1", rcd.EmployeeCode, rcd.RcdTime));
            rcd.EmployeeName = employee["employeename"] as string;
            rcd.BrchName = employee["brchname"] as string;
            return true;
        }
    }
}

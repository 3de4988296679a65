// Stand-in for the product's attendance server (not in this repository): IEmployeeDao.
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        public long Employee_Add(EmployeeInfo employee)
        {
            throw new NotImplementedException();
        }

        public void Employee_Modify(EmployeeInfo employee)
        {
            throw new NotImplementedException();
        }

        public void Employee_GetByBrchID(long brchID, bool withChildBranch, bool withHdcp, bool withPhoto, out List<EmployeeInfo> employees, long adminScope)
        {
            throw new NotImplementedException();
        }

        public void Employee_GetByStr(string condition, out List<EmployeeInfo> employees, long brchID, long adminScope)
        {
            throw new NotImplementedException();
        }

        public void Employee_GetByStr(string condition, bool withHdcp, bool withPhoto, out List<EmployeeInfo> employees, long brchID, long adminScope)
        {
            throw new NotImplementedException();
        }

        public void Employee_GetByEmployCode(string employeeCode, out List<EmployeeInfo> employees, bool withPhoto)
        {
            throw new NotImplementedException();
        }

        public void Employee_GetByID(List<long> employeeIDs, out List<EmployeeInfo> employees)
        {
            throw new NotImplementedException();
        }

        public void EmployeeShort_GetByListID(List<long> employeeIDs, out List<EmployeeShortInfo> employees)
        {
            throw new NotImplementedException();
        }

        public void Employee_GetUniqueEmployeeCode(ref string employeeCode, long? employeeID)
        {
            throw new NotImplementedException();
        }

        public void Employee_delete_by_employeeIDs(string employeeIDs)
        {
            throw new NotImplementedException();
        }

        public void Employee_modify_brch_by_employeeIDs(long brchID, string employeeIDs)
        {
            throw new NotImplementedException();
        }

        public void Employee_Addition_GetAll(out List<EmployeeAdditionDef> defs)
        {
            throw new NotImplementedException();
        }

        public long Employee_Addition_Add(EmployeeAdditionDef def)
        {
            throw new NotImplementedException();
        }

        public void Employee_Addition_Modify(EmployeeAdditionDef def)
        {
            throw new NotImplementedException();
        }

        public void Employee_Addition_DeleteByID(long defID)
        {
            throw new NotImplementedException();
        }

        public List<EmployeeAdditionInfo> Employee_GetAdditionInfoList(long employeeID)
        {
            throw new NotImplementedException();
        }

        public void Brch_GetAll(out List<BranchInfo> branches)
        {
            throw new NotImplementedException();
        }

        public long Brch_Add(BranchInfo branch)
        {
            throw new NotImplementedException();
        }

        public void Brch_Modify(BranchInfo branch)
        {
            throw new NotImplementedException();
        }

        public void Brch_RemoveByID(long brchID, bool removeEmployees)
        {
            throw new NotImplementedException();
        }

        public void Brch_GetUniqueBrchName(ref string brchName, long pid)
        {
            throw new NotImplementedException();
        }

        public void Admin_GetByAdminName(string adminName, out AdminInfo admin)
        {
            throw new NotImplementedException();
        }

        public void Admin_Modify(AdminInfo admin)
        {
            throw new NotImplementedException();
        }
    }
}

using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 员工、部门和管理员 (employees, branches and administrators). adminScope is PublicStaticMethod.JudgeAdminType of the user asking: only his branches are answered.
    /// </summary>
    public interface IEmployeeDao
    {
        long Employee_Add(EmployeeInfo employee);
        void Employee_Modify(EmployeeInfo employee);
        /// <summary>
        /// 部门的员工 (with its sub-branches; HDCP data and photo only when asked)
        /// </summary>
        void Employee_GetByBrchID(long brchID, bool withChildBranch, bool withHdcp, bool withPhoto, out List<EmployeeInfo> employees, long adminScope);
        /// <summary>
        /// 按编号或姓名查找 (code or name containing the text, in the branch and its sub-branches)
        /// </summary>
        void Employee_GetByStr(string condition, out List<EmployeeInfo> employees, long brchID, long adminScope);
        void Employee_GetByStr(string condition, bool withHdcp, bool withPhoto, out List<EmployeeInfo> employees, long brchID, long adminScope);
        void Employee_GetByEmployCode(string employeeCode, out List<EmployeeInfo> employees, bool withPhoto);
        void Employee_GetByID(List<long> employeeIDs, out List<EmployeeInfo> employees);
        void EmployeeShort_GetByListID(List<long> employeeIDs, out List<EmployeeShortInfo> employees);
        /// <summary>
        /// 唯一员工编号: the code is changed to one no other employee (but employeeID) holds
        /// </summary>
        void Employee_GetUniqueEmployeeCode(ref string employeeCode, long? employeeID);
        /// <summary>
        /// employeeIDs: 逗号分隔 ("1,2,3")
        /// </summary>
        void Employee_delete_by_employeeIDs(string employeeIDs);
        void Employee_modify_brch_by_employeeIDs(long brchID, string employeeIDs);
        void Employee_Addition_GetAll(out List<EmployeeAdditionDef> defs);
        long Employee_Addition_Add(EmployeeAdditionDef def);
        void Employee_Addition_Modify(EmployeeAdditionDef def);
        void Employee_Addition_DeleteByID(long defID);
        List<EmployeeAdditionInfo> Employee_GetAdditionInfoList(long employeeID);

        void Brch_GetAll(out List<BranchInfo> branches);
        long Brch_Add(BranchInfo branch);
        void Brch_Modify(BranchInfo branch);
        void Brch_RemoveByID(long brchID, bool removeEmployees);
        /// <summary>
        /// 唯一部门名称: the name is changed to one no branch under pid holds
        /// </summary>
        void Brch_GetUniqueBrchName(ref string brchName, long pid);

        void Admin_GetByAdminName(string adminName, out AdminInfo admin);
        void Admin_Modify(AdminInfo admin);
    }
}

using Brilator.KMS.MCA.Employee.UserControls;

namespace Brilator.KMS.MCA.Employee.OperateBranchEmployee
{
    /// <summary>
    /// 部门、员工操作的基类: the screen the operations work on
    /// </summary>
    public class BaseClass
    {
        protected EmployeeManage employeeManage;

        public BaseClass(EmployeeManage employeeManage)
        {
            this.employeeManage = employeeManage;
        }
    }
}

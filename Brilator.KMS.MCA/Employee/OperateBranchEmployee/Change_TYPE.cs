/*
 * Power-of-two flags that can be OR-ed together to mark any mix of branch and employee add, modify
 * and delete changes.
 */
using System;
using Brilator.KMS.MCA.Types;
using System.Windows.Forms;

namespace Brilator.KMS.MCA.Employee.OperateBranchEmployee
{
    #region 枚举：Change_TYPE[操作部门人员变更类型]
    [Flags]
    public enum Change_TYPE
    {
        NoChange = 0,
        Add_Branch = 1,
        Modify_Branch = 2,
        Delete_Branch = 4,
        Add_Employee = 8,
        Modify_Employee = 16,
        Delete_Employee =32
    }
    #endregion
}

/*
 * Carries the Change_TYPE value of a branch employee change to the handlers of that change event.
 */
using System;

namespace Brilator.KMS.MCA.Employee.OperateBranchEmployee
{
    /// <summary>
    /// 部门人员变更事件参数
    /// </summary>
    public class BranchEmployeeChange_EventArgs : EventArgs
    {
        public Change_TYPE change_TYPE;

        public BranchEmployeeChange_EventArgs(Change_TYPE change_TYPE)
        {
            this.change_TYPE = change_TYPE;
        }
    }
}

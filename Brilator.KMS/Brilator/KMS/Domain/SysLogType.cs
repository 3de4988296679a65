/*
 * Lists the kinds of operation written to the system log. Only the first member has an explicit
 * value, so the rest count up from 0. SysLogType_24_DevSyncTime is therefore 16, not 24, and
 * inserting a member shifts every later value.
 */
using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 系统日志类型 (kinds of operation written to the system log)
    /// </summary>
    public enum SysLogType
    {
        SYSLOG_TYPE_OPERATION = 0,
        OperationLog,
        Modify,
        ADD_BRANCH,
        EDIT_BRANCH,
        REMOVE_BRANCH,
        F_EMPLOYEE_MANAGEMENT__Add_Employee,
        F_EMPLOYEE_MANAGEMENT__Delete_Employee,
        F_EMPLOYEE_MANAGEMENT__Employee_Maintenance_Switch,
        ArrangeBrch,
        DELETE_ADJUST,
        OVERTIME_AUDIT,
        LOG_MultiShiftMatch,
        AttNewPrd,
        AttModifyPrd,
        AttDelePrd,
        SysLogType_24_DevSyncTime,
        服务端_设备_上传用户
    }
}

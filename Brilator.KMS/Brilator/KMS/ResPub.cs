using System;
using System.Globalization;
using System.Resources;

namespace Brilator.KMS
{
    /// <summary>
    /// 强类型资源类 (the texts of ResPub.resx, in the thread's UI culture)
    /// </summary>
    public class ResPub
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal ResPub()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Brilator.KMS.ResPub", typeof(ResPub).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Abnormal attendance report
        /// </summary>
        public static string AbnormalReport
        {
            get { return ResourceManager.GetString("AbnormalReport", resourceCulture); }
        }
        /// <summary>
        /// Date
        /// </summary>
        public static string AbnormalReport_date
        {
            get { return ResourceManager.GetString("AbnormalReport_date", resourceCulture); }
        }
        /// <summary>
        /// Abnormality
        /// </summary>
        public static string AbnormalReport_type
        {
            get { return ResourceManager.GetString("AbnormalReport_type", resourceCulture); }
        }
        /// <summary>
        /// The branch arrangement is saved.
        /// </summary>
        public static string ArrBrch_Success
        {
            get { return ResourceManager.GetString("ArrBrch_Success", resourceCulture); }
        }
        /// <summary>
        /// Give the employees of the branch its default shift as well?
        /// </summary>
        public static string Arr_ArrBrchDefault_ArrEmployee
        {
            get { return ResourceManager.GetString("Arr_ArrBrchDefault_ArrEmployee", resourceCulture); }
        }
        /// <summary>
        /// Shifts arranged for branch {0}
        /// </summary>
        public static string Arr_ArrBrchLog
        {
            get { return ResourceManager.GetString("Arr_ArrBrchLog", resourceCulture); }
        }
        /// <summary>
        /// The branch arrangement could not be read from the database.
        /// </summary>
        public static string Arr_ArrBrch_DB_Error
        {
            get { return ResourceManager.GetString("Arr_ArrBrch_DB_Error", resourceCulture); }
        }
        /// <summary>
        /// Remove this shift from the employees of the branch as well?
        /// </summary>
        public static string Arr_ArrBrch_DeleArrEmployee
        {
            get { return ResourceManager.GetString("Arr_ArrBrch_DeleArrEmployee", resourceCulture); }
        }
        /// <summary>
        /// Arrange the branch's default shift to the new employee?
        /// </summary>
        public static string Arr_ArrNewEmployee
        {
            get { return ResourceManager.GetString("Arr_ArrNewEmployee", resourceCulture); }
        }
        /// <summary>
        /// Arrangement period
        /// </summary>
        public static string Arr_ArrangeTimeSpan
        {
            get { return ResourceManager.GetString("Arr_ArrangeTimeSpan", resourceCulture); }
        }
        /// <summary>
        /// Please choose a branch.
        /// </summary>
        public static string Arr_Brch_BrchNull
        {
            get { return ResourceManager.GetString("Arr_Brch_BrchNull", resourceCulture); }
        }
        /// <summary>
        /// No arrangement
        /// </summary>
        public static string Arr_NoneArrange
        {
            get { return ResourceManager.GetString("Arr_NoneArrange", resourceCulture); }
        }
        /// <summary>
        /// Please choose a shift.
        /// </summary>
        public static string Arr_Shift_Null
        {
            get { return ResourceManager.GetString("Arr_Shift_Null", resourceCulture); }
        }
        /// <summary>
        /// Business out
        /// </summary>
        public static string Arr_WebAttType_OfficialOut
        {
            get { return ResourceManager.GetString("Arr_WebAttType_OfficialOut", resourceCulture); }
        }
        /// <summary>
        /// The new arrangement replaces the old ones in this period. Continue?
        /// </summary>
        public static string Arrange_Add_DeleteOld_ask
        {
            get { return ResourceManager.GetString("Arrange_Add_DeleteOld_ask", resourceCulture); }
        }
        /// <summary>
        /// No shift is chosen.
        /// </summary>
        public static string Arrange_NullShift
        {
            get { return ResourceManager.GetString("Arrange_NullShift", resourceCulture); }
        }
        /// <summary>
        /// Please confirm
        /// </summary>
        public static string Ask
        {
            get { return ResourceManager.GetString("Ask", resourceCulture); }
        }
        /// <summary>
        /// {0} adjustments
        /// </summary>
        public static string AttAdjust_Number
        {
            get { return ResourceManager.GetString("AttAdjust_Number", resourceCulture); }
        }
        /// <summary>
        /// Please choose an employee first.
        /// </summary>
        public static string AttAdjust_OverTimeAudit_SelectEmployee_First
        {
            get { return ResourceManager.GetString("AttAdjust_OverTimeAudit_SelectEmployee_First", resourceCulture); }
        }
        /// <summary>
        /// Attendance date:
        /// </summary>
        public static string AttMultiShiftMatch_AttDate
        {
            get { return ResourceManager.GetString("AttMultiShiftMatch_AttDate", resourceCulture); }
        }
        /// <summary>
        /// Please tick a shift.
        /// </summary>
        public static string AttMultiShiftMatch_Not_Check_Shift
        {
            get { return ResourceManager.GetString("AttMultiShiftMatch_Not_Check_Shift", resourceCulture); }
        }
        /// <summary>
        /// Please choose a date.
        /// </summary>
        public static string AttMultiShiftMatch_Not_Select_Date
        {
            get { return ResourceManager.GetString("AttMultiShiftMatch_Not_Select_Date", resourceCulture); }
        }
        /// <summary>
        /// employees
        /// </summary>
        public static string AttMultiShiftMatch_Person
        {
            get { return ResourceManager.GetString("AttMultiShiftMatch_Person", resourceCulture); }
        }
        /// <summary>
        /// Total:
        /// </summary>
        public static string AttMultiShiftMatch_Total
        {
            get { return ResourceManager.GetString("AttMultiShiftMatch_Total", resourceCulture); }
        }
        /// <summary>
        /// The rules have changed. Save them?
        /// </summary>
        public static string AttRules_Save_Ask
        {
            get { return ResourceManager.GetString("AttRules_Save_Ask", resourceCulture); }
        }
        /// <summary>
        /// Shift rules
        /// </summary>
        public static string AttRules_Shift
        {
            get { return ResourceManager.GetString("AttRules_Shift", resourceCulture); }
        }
        /// <summary>
        /// Added shift
        /// </summary>
        public static string Att_Adjust_AddShift
        {
            get { return ResourceManager.GetString("Att_Adjust_AddShift", resourceCulture); }
        }
        /// <summary>
        /// Absence
        /// </summary>
        public static string Att_Adjust_Break
        {
            get { return ResourceManager.GetString("Att_Adjust_Break", resourceCulture); }
        }
        /// <summary>
        /// Out
        /// </summary>
        public static string Att_Adjust_Out
        {
            get { return ResourceManager.GetString("Att_Adjust_Out", resourceCulture); }
        }
        /// <summary>
        /// Overtime
        /// </summary>
        public static string Att_Adjust_OverTime
        {
            get { return ResourceManager.GetString("Att_Adjust_OverTime", resourceCulture); }
        }
        /// <summary>
        /// Business trip
        /// </summary>
        public static string Att_Adjust_Trip
        {
            get { return ResourceManager.GetString("Att_Adjust_Trip", resourceCulture); }
        }
        /// <summary>
        /// Leave
        /// </summary>
        public static string Att_Adjust_Vacation
        {
            get { return ResourceManager.GetString("Att_Adjust_Vacation", resourceCulture); }
        }
        /// <summary>
        /// , waiting for confirmation
        /// </summary>
        public static string Att_OverTimeAudit_NeedConfirm
        {
            get { return ResourceManager.GetString("Att_OverTimeAudit_NeedConfirm", resourceCulture); }
        }
        /// <summary>
        /// Total overtime:
        /// </summary>
        public static string Att_OverTimeAudit_Total
        {
            get { return ResourceManager.GetString("Att_OverTimeAudit_Total", resourceCulture); }
        }
        /// <summary>
        /// The report could not be computed.
        /// </summary>
        public static string Att_Report_Error
        {
            get { return ResourceManager.GetString("Att_Report_Error", resourceCulture); }
        }
        /// <summary>
        /// Branch monthly report
        /// </summary>
        public static string BranchMonthReport
        {
            get { return ResourceManager.GetString("BranchMonthReport", resourceCulture); }
        }
        /// <summary>
        /// Add device
        /// </summary>
        public static string Btn_AddDev
        {
            get { return ResourceManager.GetString("Btn_AddDev", resourceCulture); }
        }
        /// <summary>
        /// Adjust
        /// </summary>
        public static string Btn_Adjust
        {
            get { return ResourceManager.GetString("Btn_Adjust", resourceCulture); }
        }
        /// <summary>
        /// Arrange shifts
        /// </summary>
        public static string Btn_ArrangeShift
        {
            get { return ResourceManager.GetString("Btn_ArrangeShift", resourceCulture); }
        }
        /// <summary>
        /// Calculate
        /// </summary>
        public static string Btn_Calculate
        {
            get { return ResourceManager.GetString("Btn_Calculate", resourceCulture); }
        }
        /// <summary>
        /// Connect devices
        /// </summary>
        public static string Btn_ConnDev
        {
            get { return ResourceManager.GetString("Btn_ConnDev", resourceCulture); }
        }
        /// <summary>
        /// Download records
        /// </summary>
        public static string Btn_DownRecord
        {
            get { return ResourceManager.GetString("Btn_DownRecord", resourceCulture); }
        }
        /// <summary>
        /// Find employees
        /// </summary>
        public static string Btn_FindEmployee
        {
            get { return ResourceManager.GetString("Btn_FindEmployee", resourceCulture); }
        }
        /// <summary>
        /// New period
        /// </summary>
        public static string Btn_NewPeriod
        {
            get { return ResourceManager.GetString("Btn_NewPeriod", resourceCulture); }
        }
        /// <summary>
        /// New shift
        /// </summary>
        public static string Btn_NewShift
        {
            get { return ResourceManager.GetString("Btn_NewShift", resourceCulture); }
        }
        /// <summary>
        /// Print
        /// </summary>
        public static string Btn_Print
        {
            get { return ResourceManager.GetString("Btn_Print", resourceCulture); }
        }
        /// <summary>
        /// Compute
        /// </summary>
        public static string Btn_RecordHandle
        {
            get { return ResourceManager.GetString("Btn_RecordHandle", resourceCulture); }
        }
        /// <summary>
        /// Search
        /// </summary>
        public static string Btn_Search
        {
            get { return ResourceManager.GetString("Btn_Search", resourceCulture); }
        }
        /// <summary>
        /// TCP/IP
        /// </summary>
        public static string COMMUNICATE_TYPE_IP
        {
            get { return ResourceManager.GetString("COMMUNICATE_TYPE_IP", resourceCulture); }
        }
        /// <summary>
        /// None
        /// </summary>
        public static string COMMUNICATE_TYPE_None
        {
            get { return ResourceManager.GetString("COMMUNICATE_TYPE_None", resourceCulture); }
        }
        /// <summary>
        /// Cancel
        /// </summary>
        public static string Cancel
        {
            get { return ResourceManager.GetString("Cancel", resourceCulture); }
        }
        /// <summary>
        /// Card
        /// </summary>
        public static string CheckType_Card
        {
            get { return ResourceManager.GetString("CheckType_Card", resourceCulture); }
        }
        /// <summary>
        /// Face
        /// </summary>
        public static string CheckType_Face
        {
            get { return ResourceManager.GetString("CheckType_Face", resourceCulture); }
        }
        /// <summary>
        /// Password
        /// </summary>
        public static string CheckType_Password
        {
            get { return ResourceManager.GetString("CheckType_Password", resourceCulture); }
        }
        /// <summary>
        /// Click to close
        /// </summary>
        public static string CloseWhenClick
        {
            get { return ResourceManager.GetString("CloseWhenClick", resourceCulture); }
        }
        /// <summary>
        /// Please choose the code-name file.
        /// </summary>
        public static string CodeNameForm_FileNotSelected
        {
            get { return ResourceManager.GetString("CodeNameForm_FileNotSelected", resourceCulture); }
        }
        /// <summary>
        /// The name table is sent to the device.
        /// </summary>
        public static string CodeNameForm_SuccessSend
        {
            get { return ResourceManager.GetString("CodeNameForm_SuccessSend", resourceCulture); }
        }
        /// <summary>
        /// The database backup failed.
        /// </summary>
        public static string DB_BackupFailed
        {
            get { return ResourceManager.GetString("DB_BackupFailed", resourceCulture); }
        }
        /// <summary>
        /// The database is backed up.
        /// </summary>
        public static string DB_BackupSuccess
        {
            get { return ResourceManager.GetString("DB_BackupSuccess", resourceCulture); }
        }
        /// <summary>
        /// The file cannot be overwritten.
        /// </summary>
        public static string DB_CannotOverwriteFile
        {
            get { return ResourceManager.GetString("DB_CannotOverwriteFile", resourceCulture); }
        }
        /// <summary>
        /// The database is restored. The program closes now; please start it again.
        /// </summary>
        public static string DB_RestoreSucceed
        {
            get { return ResourceManager.GetString("DB_RestoreSucceed", resourceCulture); }
        }
        /// <summary>
        /// Restoring replaces all current data. Continue?
        /// </summary>
        public static string DB_RestoreTip
        {
            get { return ResourceManager.GetString("DB_RestoreTip", resourceCulture); }
        }
        /// <summary>
        /// Try again?
        /// </summary>
        public static string DB_Retry
        {
            get { return ResourceManager.GetString("DB_Retry", resourceCulture); }
        }
        /// <summary>
        /// The file exists. Overwrite it?
        /// </summary>
        public static string DB_WhetherOverwriteFile
        {
            get { return ResourceManager.GetString("DB_WhetherOverwriteFile", resourceCulture); }
        }
        /// <summary>
        /// Day
        /// </summary>
        public static string Day
        {
            get { return ResourceManager.GetString("Day", resourceCulture); }
        }
        /// <summary>
        /// Enroller
        /// </summary>
        public static string DevAdmin_Enroller
        {
            get { return ResourceManager.GetString("DevAdmin_Enroller", resourceCulture); }
        }
        /// <summary>
        /// Supervisor
        /// </summary>
        public static string DevAdmin_Supervisor
        {
            get { return ResourceManager.GetString("DevAdmin_Supervisor", resourceCulture); }
        }
        /// <summary>
        /// Clock of device {0} ({1}, {2}) set
        /// </summary>
        public static string DevLog_SynTime
        {
            get { return ResourceManager.GetString("DevLog_SynTime", resourceCulture); }
        }
        /// <summary>
        /// None of the {1} administrators can be used on {0}.
        /// </summary>
        public static string DevTip_AdmMdlError
        {
            get { return ResourceManager.GetString("DevTip_AdmMdlError", resourceCulture); }
        }
        /// <summary>
        /// {2} of the {1} administrators cannot be used on {0}; {3} will be exported.
        /// </summary>
        public static string DevTip_AdmMdlMsg
        {
            get { return ResourceManager.GetString("DevTip_AdmMdlMsg", resourceCulture); }
        }
        /// <summary>
        /// Please choose the day.
        /// </summary>
        public static string DevTip_DayNotSet
        {
            get { return ResourceManager.GetString("DevTip_DayNotSet", resourceCulture); }
        }
        /// <summary>
        /// Records of {0}: {1} read, {2} stored
        /// </summary>
        public static string DevTip_DownRcdSuccess
        {
            get { return ResourceManager.GetString("DevTip_DownRcdSuccess", resourceCulture); }
        }
        /// <summary>
        /// In {0} the codes {1} are not valid; a code has at most {2} characters.
        /// </summary>
        public static string DevTip_EmpCodeInvalid
        {
            get { return ResourceManager.GetString("DevTip_EmpCodeInvalid", resourceCulture); }
        }
        /// <summary>
        /// The code is not valid on this device.
        /// </summary>
        public static string DevTip_EmpCodeInvalidInCheckin
        {
            get { return ResourceManager.GetString("DevTip_EmpCodeInvalidInCheckin", resourceCulture); }
        }
        /// <summary>
        /// A code is a number of at most {0} digits.
        /// </summary>
        public static string DevTip_EmpCodeInvalidInNumber
        {
            get { return ResourceManager.GetString("DevTip_EmpCodeInvalidInNumber", resourceCulture); }
        }
        /// <summary>
        /// None of the {1} employees has a template that {0} can use.
        /// </summary>
        public static string DevTip_EmpMdlError
        {
            get { return ResourceManager.GetString("DevTip_EmpMdlError", resourceCulture); }
        }
        /// <summary>
        /// {2} of the {1} employees have no template that {0} can use; {3} will be exported.
        /// </summary>
        public static string DevTip_EmpMdlMsg
        {
            get { return ResourceManager.GetString("DevTip_EmpMdlMsg", resourceCulture); }
        }
        /// <summary>
        /// Cancelled: {1} of {0} administrators were exported.
        /// </summary>
        public static string DevTip_ExportAdmInfo
        {
            get { return ResourceManager.GetString("DevTip_ExportAdmInfo", resourceCulture); }
        }
        /// <summary>
        /// Cancelled: {1} of {0} employees were exported.
        /// </summary>
        public static string DevTip_ExportEmpInfo
        {
            get { return ResourceManager.GetString("DevTip_ExportEmpInfo", resourceCulture); }
        }
        /// <summary>
        /// Set
        /// </summary>
        public static string DevTip_HaveSet
        {
            get { return ResourceManager.GetString("DevTip_HaveSet", resourceCulture); }
        }
        /// <summary>
        /// Another device has this IP address.
        /// </summary>
        public static string DevTip_IPExist
        {
            get { return ResourceManager.GetString("DevTip_IPExist", resourceCulture); }
        }
        /// <summary>
        /// Please set the time.
        /// </summary>
        public static string DevTip_TimeNotSet
        {
            get { return ResourceManager.GetString("DevTip_TimeNotSet", resourceCulture); }
        }
        /// <summary>
        /// Unknown type
        /// </summary>
        public static string DevTip_UnknownType
        {
            get { return ResourceManager.GetString("DevTip_UnknownType", resourceCulture); }
        }
        /// <summary>
        /// The gateway is not valid.
        /// </summary>
        public static string DevTip_WrongGateway
        {
            get { return ResourceManager.GetString("DevTip_WrongGateway", resourceCulture); }
        }
        /// <summary>
        /// The IP address is not valid.
        /// </summary>
        public static string DevTip_WrongIP
        {
            get { return ResourceManager.GetString("DevTip_WrongIP", resourceCulture); }
        }
        /// <summary>
        /// The subnet mask is not valid.
        /// </summary>
        public static string DevTip_WrongMask
        {
            get { return ResourceManager.GetString("DevTip_WrongMask", resourceCulture); }
        }
        /// <summary>
        /// None of the chosen employees has a template.
        /// </summary>
        public static string Dev_AllEmpNoMdl
        {
            get { return ResourceManager.GetString("Dev_AllEmpNoMdl", resourceCulture); }
        }
        /// <summary>
        /// Nothing is chosen.
        /// </summary>
        public static string Dev_ChooseNoInfo
        {
            get { return ResourceManager.GetString("Dev_ChooseNoInfo", resourceCulture); }
        }
        /// <summary>
        /// Connected
        /// </summary>
        public static string Dev_Connected
        {
            get { return ResourceManager.GetString("Dev_Connected", resourceCulture); }
        }
        /// <summary>
        /// Reading device {0} failed: {1}
        /// </summary>
        public static string Dev_GetDevInfoFailed
        {
            get { return ResourceManager.GetString("Dev_GetDevInfoFailed", resourceCulture); }
        }
        /// <summary>
        /// {0} holds no code and name.
        /// </summary>
        public static string Dev_NoCodeNameInFile
        {
            get { return ResourceManager.GetString("Dev_NoCodeNameInFile", resourceCulture); }
        }
        /// <summary>
        /// The passwords differ.
        /// </summary>
        public static string Dev_PasswordNotSame
        {
            get { return ResourceManager.GetString("Dev_PasswordNotSame", resourceCulture); }
        }
        /// <summary>
        /// Sending the name table to device {0} failed: {1}
        /// </summary>
        public static string Dev_SendNameCodeFail
        {
            get { return ResourceManager.GetString("Dev_SendNameCodeFail", resourceCulture); }
        }
        /// <summary>
        /// Setting the network of device {0} failed: {1}
        /// </summary>
        public static string Dev_SetNetInfoFailed
        {
            get { return ResourceManager.GetString("Dev_SetNetInfoFailed", resourceCulture); }
        }
        /// <summary>
        /// The network of device {0} is set.
        /// </summary>
        public static string Dev_SetNetInfoSuc
        {
            get { return ResourceManager.GetString("Dev_SetNetInfoSuc", resourceCulture); }
        }
        /// <summary>
        /// Setting the clock of device {0} failed: {1}
        /// </summary>
        public static string Dev_SynTimeError
        {
            get { return ResourceManager.GetString("Dev_SynTimeError", resourceCulture); }
        }
        /// <summary>
        /// The device clock is set to 
        /// </summary>
        public static string Dev_TimeSync
        {
            get { return ResourceManager.GetString("Dev_TimeSync", resourceCulture); }
        }
        /// <summary>
        /// Not connected
        /// </summary>
        public static string Dev_UnConnected
        {
            get { return ResourceManager.GetString("Dev_UnConnected", resourceCulture); }
        }
        /// <summary>
        /// Writing {0} ({1}) to {2}
        /// </summary>
        public static string Dev_Up2UProgressDes
        {
            get { return ResourceManager.GetString("Dev_Up2UProgressDes", resourceCulture); }
        }
        /// <summary>
        /// Export administrators to a U-disk
        /// </summary>
        public static string Dev_UpAdm2U
        {
            get { return ResourceManager.GetString("Dev_UpAdm2U", resourceCulture); }
        }
        /// <summary>
        /// Device {0}: {2} of {1} administrators uploaded, {3} failed
        /// </summary>
        public static string Dev_UpAdmFail
        {
            get { return ResourceManager.GetString("Dev_UpAdmFail", resourceCulture); }
        }
        /// <summary>
        /// Uploading {0} ({1}) to {2} ({3})
        /// </summary>
        public static string Dev_UpDevProgressDes
        {
            get { return ResourceManager.GetString("Dev_UpDevProgressDes", resourceCulture); }
        }
        /// <summary>
        /// Upload to {0} ({1})
        /// </summary>
        public static string Dev_UpDevs
        {
            get { return ResourceManager.GetString("Dev_UpDevs", resourceCulture); }
        }
        /// <summary>
        /// Export employees to a U-disk
        /// </summary>
        public static string Dev_UpEmp2U
        {
            get { return ResourceManager.GetString("Dev_UpEmp2U", resourceCulture); }
        }
        /// <summary>
        /// No. 
        /// </summary>
        public static string Di
        {
            get { return ResourceManager.GetString("Di", resourceCulture); }
        }
        /// <summary>
        /// No more custom fields can be added.
        /// </summary>
        public static string EmployeeDao_Add_AdditionDef_MAXHint
        {
            get { return ResourceManager.GetString("EmployeeDao_Add_AdditionDef_MAXHint", resourceCulture); }
        }
        /// <summary>
        /// A field with this name exists.
        /// </summary>
        public static string EmployeeDao_AdditionDefName_Duplicate
        {
            get { return ResourceManager.GetString("EmployeeDao_AdditionDefName_Duplicate", resourceCulture); }
        }
        /// <summary>
        /// Branch {0} moved under {1}
        /// </summary>
        public static string EmployeeDao_AfterDragNode_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_AfterDragNode_Log", resourceCulture); }
        }
        /// <summary>
        /// A branch name has at most 200 characters.
        /// </summary>
        public static string EmployeeDao_BranchName_MaxLengthIs200
        {
            get { return ResourceManager.GetString("EmployeeDao_BranchName_MaxLengthIs200", resourceCulture); }
        }
        /// <summary>
        /// Please enter the branch name.
        /// </summary>
        public static string EmployeeDao_BranchName_NotAllowNull
        {
            get { return ResourceManager.GetString("EmployeeDao_BranchName_NotAllowNull", resourceCulture); }
        }
        /// <summary>
        /// Branch {0} ({1}) added
        /// </summary>
        public static string EmployeeDao_Brch_Add_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Brch_Add_Log", resourceCulture); }
        }
        /// <summary>
        /// A branch with this name exists here.
        /// </summary>
        public static string EmployeeDao_Brch_Name_Duplicate
        {
            get { return ResourceManager.GetString("EmployeeDao_Brch_Name_Duplicate", resourceCulture); }
        }
        /// <summary>
        /// Branch {0} moved down under {1}
        /// </summary>
        public static string EmployeeDao_Degrade_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Degrade_Log", resourceCulture); }
        }
        /// <summary>
        /// Branch {0} ({1}) deleted; employees deleted: {2}
        /// </summary>
        public static string EmployeeDao_DeleteBrch_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_DeleteBrch_Log", resourceCulture); }
        }
        /// <summary>
        /// Employees deleted: {0}
        /// </summary>
        public static string EmployeeDao_DeleteEmployee_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_DeleteEmployee_Log", resourceCulture); }
        }
        /// <summary>
        /// Delete this field and every employee's value of it?
        /// </summary>
        public static string EmployeeDao_Delete_AdditionDefHint
        {
            get { return ResourceManager.GetString("EmployeeDao_Delete_AdditionDefHint", resourceCulture); }
        }
        /// <summary>
        /// This branch cannot be moved there.
        /// </summary>
        public static string EmployeeDao_DropBranch_NotAllow
        {
            get { return ResourceManager.GetString("EmployeeDao_DropBranch_NotAllow", resourceCulture); }
        }
        /// <summary>
        /// Position
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_APOSITION
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_APOSITION", resourceCulture); }
        }
        /// <summary>
        /// Home address
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_AddrHome
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_AddrHome", resourceCulture); }
        }
        /// <summary>
        /// Birthday
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_Birthday
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_Birthday", resourceCulture); }
        }
        /// <summary>
        /// Branch ID
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_BrchID
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_BrchID", resourceCulture); }
        }
        /// <summary>
        /// Overtime allowed
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_CanOvertime
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_CanOvertime", resourceCulture); }
        }
        /// <summary>
        /// Card code
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_CardCode
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_CardCode", resourceCulture); }
        }
        /// <summary>
        /// Comment
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_Comment
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_Comment", resourceCulture); }
        }
        /// <summary>
        /// Device type
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_DevType
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_DevType", resourceCulture); }
        }
        /// <summary>
        /// Education
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_EDUCATION
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_EDUCATION", resourceCulture); }
        }
        /// <summary>
        /// Employee code
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_EmployeeCode
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_EmployeeCode", resourceCulture); }
        }
        /// <summary>
        /// Employee name
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_EmployeeName
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_EmployeeName", resourceCulture); }
        }
        /// <summary>
        /// Date joined
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_EnrollDate
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_EnrollDate", resourceCulture); }
        }
        /// <summary>
        /// Gender
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_Gender
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_Gender", resourceCulture); }
        }
        /// <summary>
        /// Graduation
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_Graduation
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_Graduation", resourceCulture); }
        }
        /// <summary>
        /// Has holidays
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_HaveFesta
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_HaveFesta", resourceCulture); }
        }
        /// <summary>
        /// Health
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_Health
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_Health", resourceCulture); }
        }
        /// <summary>
        /// ID card
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_IDCard
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_IDCard", resourceCulture); }
        }
        /// <summary>
        /// Attendance checked
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_IsCheck
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_IsCheck", resourceCulture); }
        }
        /// <summary>
        /// Marital status
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_MARITALSTATUS
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_MARITALSTATUS", resourceCulture); }
        }
        /// <summary>
        /// Mobile
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_Mobile
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_Mobile", resourceCulture); }
        }
        /// <summary>
        /// Native place
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_NATIVEPLACE
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_NATIVEPLACE", resourceCulture); }
        }
        /// <summary>
        /// Nation
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_Nation
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_Nation", resourceCulture); }
        }
        /// <summary>
        /// Missing sign-out
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_OffRule
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_OffRule", resourceCulture); }
        }
        /// <summary>
        /// Missing sign-in
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_OnRule
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_OnRule", resourceCulture); }
        }
        /// <summary>
        /// Privilege
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_Privilege
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_Privilege", resourceCulture); }
        }
        /// <summary>
        /// School
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_School
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_School", resourceCulture); }
        }
        /// <summary>
        /// Title
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_Title
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_Title", resourceCulture); }
        }
        /// <summary>
        /// Work phone
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_WorkPhone
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_WorkPhone", resourceCulture); }
        }
        /// <summary>
        /// Political status
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_ZhengZhi
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_ZhengZhi", resourceCulture); }
        }
        /// <summary>
        /// Employee {0} ({1}) added
        /// </summary>
        public static string EmployeeDao_Employee_Add_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Employee_Add_Log", resourceCulture); }
        }
        /// <summary>
        /// Employee {0} ({1}) changed
        /// </summary>
        public static string EmployeeDao_Employee_Modify_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Employee_Modify_Log", resourceCulture); }
        }
        /// <summary>
        /// Choose the folder to export to
        /// </summary>
        public static string EmployeeDao_ExportTxt_SelectFolderPosition
        {
            get { return ResourceManager.GetString("EmployeeDao_ExportTxt_SelectFolderPosition", resourceCulture); }
        }
        /// <summary>
        /// Female
        /// </summary>
        public static string EmployeeDao_Export_Gender_Female
        {
            get { return ResourceManager.GetString("EmployeeDao_Export_Gender_Female", resourceCulture); }
        }
        /// <summary>
        /// Male
        /// </summary>
        public static string EmployeeDao_Export_Gender_Male
        {
            get { return ResourceManager.GetString("EmployeeDao_Export_Gender_Male", resourceCulture); }
        }
        /// <summary>
        /// Please choose the employees to export.
        /// </summary>
        public static string EmployeeDao_Export_SelectEmployee
        {
            get { return ResourceManager.GetString("EmployeeDao_Export_SelectEmployee", resourceCulture); }
        }
        /// <summary>
        /// Choose where to save the file
        /// </summary>
        public static string EmployeeDao_Export_SelectFilePosition
        {
            get { return ResourceManager.GetString("EmployeeDao_Export_SelectFilePosition", resourceCulture); }
        }
        /// <summary>
        /// The unclassed branch cannot be exported.
        /// </summary>
        public static string EmployeeDao_Export_UNCLASSED_NotAllow
        {
            get { return ResourceManager.GetString("EmployeeDao_Export_UNCLASSED_NotAllow", resourceCulture); }
        }
        /// <summary>
        /// The file is in use by another program.
        /// </summary>
        public static string EmployeeDao_FileInUse
        {
            get { return ResourceManager.GetString("EmployeeDao_FileInUse", resourceCulture); }
        }
        /// <summary>
        /// No
        /// </summary>
        public static string EmployeeDao_Hint_No
        {
            get { return ResourceManager.GetString("EmployeeDao_Hint_No", resourceCulture); }
        }
        /// <summary>
        /// Yes
        /// </summary>
        public static string EmployeeDao_Hint_Yes
        {
            get { return ResourceManager.GetString("EmployeeDao_Hint_Yes", resourceCulture); }
        }
        /// <summary>
        /// Branches imported: 
        /// </summary>
        public static string EmployeeDao_ImportBranchSuccess1
        {
            get { return ResourceManager.GetString("EmployeeDao_ImportBranchSuccess1", resourceCulture); }
        }
        /// <summary>
        ///  branch(es).
        /// </summary>
        public static string EmployeeDao_ImportBranchSuccess2
        {
            get { return ResourceManager.GetString("EmployeeDao_ImportBranchSuccess2", resourceCulture); }
        }
        /// <summary>
        /// Employees imported: 
        /// </summary>
        public static string EmployeeDao_ImportEmployeeSuccess1
        {
            get { return ResourceManager.GetString("EmployeeDao_ImportEmployeeSuccess1", resourceCulture); }
        }
        /// <summary>
        ///  employee(s).
        /// </summary>
        public static string EmployeeDao_ImportEmployeeSuccess2
        {
            get { return ResourceManager.GetString("EmployeeDao_ImportEmployeeSuccess2", resourceCulture); }
        }
        /// <summary>
        /// Choose the file to import
        /// </summary>
        public static string EmployeeDao_Import_SelectFile
        {
            get { return ResourceManager.GetString("EmployeeDao_Import_SelectFile", resourceCulture); }
        }
        /// <summary>
        /// Delete the chosen employees?
        /// </summary>
        public static string EmployeeDao_IsSure_DeleteEmployee
        {
            get { return ResourceManager.GetString("EmployeeDao_IsSure_DeleteEmployee", resourceCulture); }
        }
        /// <summary>
        /// Move the chosen employees to the leavers?
        /// </summary>
        public static string EmployeeDao_IsSure_SeparateEmployee
        {
            get { return ResourceManager.GetString("EmployeeDao_IsSure_SeparateEmployee", resourceCulture); }
        }
        /// <summary>
        /// Model number:
        /// </summary>
        public static string EmployeeDao_ModelNum
        {
            get { return ResourceManager.GetString("EmployeeDao_ModelNum", resourceCulture); }
        }
        /// <summary>
        /// Modify branch log: {0}, {1}
        /// </summary>
        public static string EmployeeDao_ModifyBrch_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_ModifyBrch_Log", resourceCulture); }
        }
        /// <summary>
        /// New branch
        /// </summary>
        public static string EmployeeDao_New_BRCH
        {
            get { return ResourceManager.GetString("EmployeeDao_New_BRCH", resourceCulture); }
        }
        /// <summary>
        /// The picture is too large.
        /// </summary>
        public static string EmployeeDao_PicOverSize
        {
            get { return ResourceManager.GetString("EmployeeDao_PicOverSize", resourceCulture); }
        }
        /// <summary>
        /// Re-enrol
        /// </summary>
        public static string EmployeeDao_ReEnroll
        {
            get { return ResourceManager.GetString("EmployeeDao_ReEnroll", resourceCulture); }
        }
        /// <summary>
        /// The employee code
        /// </summary>
        public static string EmployeeDao_ReEnroll_Hint1
        {
            get { return ResourceManager.GetString("EmployeeDao_ReEnroll_Hint1", resourceCulture); }
        }
        /// <summary>
        /// is in use; the employee returns with the code
        /// </summary>
        public static string EmployeeDao_ReEnroll_Hint2
        {
            get { return ResourceManager.GetString("EmployeeDao_ReEnroll_Hint2", resourceCulture); }
        }
        /// <summary>
        /// .
        /// </summary>
        public static string EmployeeDao_ReEnroll_Hint3
        {
            get { return ResourceManager.GetString("EmployeeDao_ReEnroll_Hint3", resourceCulture); }
        }
        /// <summary>
        /// Employee {0} ({1}) re-enrolled
        /// </summary>
        public static string EmployeeDao_ReEnroll_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_ReEnroll_Log", resourceCulture); }
        }
        /// <summary>
        /// The employee has changed. Save it?
        /// </summary>
        public static string EmployeeDao_SaveEmployee_Hint
        {
            get { return ResourceManager.GetString("EmployeeDao_SaveEmployee_Hint", resourceCulture); }
        }
        /// <summary>
        /// Another employee has this code.
        /// </summary>
        public static string EmployeeDao_SaveEmployee_Hint_EmployCodeDuplicate
        {
            get { return ResourceManager.GetString("EmployeeDao_SaveEmployee_Hint_EmployCodeDuplicate", resourceCulture); }
        }
        /// <summary>
        /// Please enter the employee code.
        /// </summary>
        public static string EmployeeDao_SaveEmployee_Hint_EmployCodeNull
        {
            get { return ResourceManager.GetString("EmployeeDao_SaveEmployee_Hint_EmployCodeNull", resourceCulture); }
        }
        /// <summary>
        /// The name cannot contain these characters: 
        /// </summary>
        public static string EmployeeDao_SaveEmployee_Hint_EmployNameCannotContain
        {
            get { return ResourceManager.GetString("EmployeeDao_SaveEmployee_Hint_EmployNameCannotContain", resourceCulture); }
        }
        /// <summary>
        /// Employees {0} ({1}) moved to the leavers
        /// </summary>
        public static string EmployeeDao_Separation_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Separation_Log", resourceCulture); }
        }
        /// <summary>
        /// Transfer
        /// </summary>
        public static string EmployeeDao_Shift
        {
            get { return ResourceManager.GetString("EmployeeDao_Shift", resourceCulture); }
        }
        /// <summary>
        /// Employees {1} transferred to branch {0}
        /// </summary>
        public static string EmployeeDao_Shift_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Shift_Log", resourceCulture); }
        }
        /// <summary>
        /// Branch {0} moved up under {1}
        /// </summary>
        public static string EmployeeDao_Upgrade_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Upgrade_Log", resourceCulture); }
        }
        /// <summary>
        /// The user list file exists. Overwrite it?
        /// </summary>
        public static string EmployeeDao_UserListExist
        {
            get { return ResourceManager.GetString("EmployeeDao_UserListExist", resourceCulture); }
        }
        /// <summary>
        /// The export failed.
        /// </summary>
        public static string Export_Fail
        {
            get { return ResourceManager.GetString("Export_Fail", resourceCulture); }
        }
        /// <summary>
        /// |NC N800 files (*.nc)|*.nc
        /// </summary>
        public static string FileFilter_NCFilter
        {
            get { return ResourceManager.GetString("FileFilter_NCFilter", resourceCulture); }
        }
        /// <summary>
        /// Free overtime
        /// </summary>
        public static string Free_Overime
        {
            get { return ResourceManager.GetString("Free_Overime", resourceCulture); }
        }
        /// <summary>
        /// Hint
        /// </summary>
        public static string Hint
        {
            get { return ResourceManager.GetString("Hint", resourceCulture); }
        }
        /// <summary>
        /// Invalid
        /// </summary>
        public static string IMGSTATUS_INVALIDATE
        {
            get { return ResourceManager.GetString("IMGSTATUS_INVALIDATE", resourceCulture); }
        }
        /// <summary>
        /// Valid
        /// </summary>
        public static string IMGSTATUS_VALIDATE
        {
            get { return ResourceManager.GetString("IMGSTATUS_VALIDATE", resourceCulture); }
        }
        /// <summary>
        /// Valid
        /// </summary>
        public static string IS_VALIDATE
        {
            get { return ResourceManager.GetString("IS_VALIDATE", resourceCulture); }
        }
        /// <summary>
        /// The import failed.
        /// </summary>
        public static string Import_Fail
        {
            get { return ResourceManager.GetString("Import_Fail", resourceCulture); }
        }
        /// <summary>
        /// The name or the password is wrong.
        /// </summary>
        public static string Login_Fail
        {
            get { return ResourceManager.GetString("Login_Fail", resourceCulture); }
        }
        /// <summary>
        /// Name:
        /// </summary>
        public static string Login_Name
        {
            get { return ResourceManager.GetString("Login_Name", resourceCulture); }
        }
        /// <summary>
        /// Password:
        /// </summary>
        public static string Login_Password
        {
            get { return ResourceManager.GetString("Login_Password", resourceCulture); }
        }
        /// <summary>
        /// Log in
        /// </summary>
        public static string Login_Title
        {
            get { return ResourceManager.GetString("Login_Title", resourceCulture); }
        }
        /// <summary>
        /// Guide
        /// </summary>
        public static string Main_Guide
        {
            get { return ResourceManager.GetString("Main_Guide", resourceCulture); }
        }
        /// <summary>
        /// Attendance adjustment guide
        /// </summary>
        public static string Main_Guide_AttAdjust
        {
            get { return ResourceManager.GetString("Main_Guide_AttAdjust", resourceCulture); }
        }
        /// <summary>
        /// Device guide
        /// </summary>
        public static string Main_Guide_Device
        {
            get { return ResourceManager.GetString("Main_Guide_Device", resourceCulture); }
        }
        /// <summary>
        /// Report guide
        /// </summary>
        public static string Main_Guide_Report
        {
            get { return ResourceManager.GetString("Main_Guide_Report", resourceCulture); }
        }
        /// <summary>
        /// Shift guide
        /// </summary>
        public static string Main_Guide_Shift
        {
            get { return ResourceManager.GetString("Main_Guide_Shift", resourceCulture); }
        }
        /// <summary>
        /// Shift arrangement
        /// </summary>
        public static string Main_NavGroup_Arrange
        {
            get { return ResourceManager.GetString("Main_NavGroup_Arrange", resourceCulture); }
        }
        /// <summary>
        /// Download and upload
        /// </summary>
        public static string Main_NavGroup_DownUp
        {
            get { return ResourceManager.GetString("Main_NavGroup_DownUp", resourceCulture); }
        }
        /// <summary>
        /// Employees
        /// </summary>
        public static string Main_NavGroup_Employee
        {
            get { return ResourceManager.GetString("Main_NavGroup_Employee", resourceCulture); }
        }
        /// <summary>
        /// Add employee
        /// </summary>
        public static string Main_Nav_AddEmployee
        {
            get { return ResourceManager.GetString("Main_Nav_AddEmployee", resourceCulture); }
        }
        /// <summary>
        /// Browse photos
        /// </summary>
        public static string Main_Nav_BrowsePic
        {
            get { return ResourceManager.GetString("Main_Nav_BrowsePic", resourceCulture); }
        }
        /// <summary>
        /// Intelligent shift match
        /// </summary>
        public static string Main_Nav_IntelligentShiftMatch
        {
            get { return ResourceManager.GetString("Main_Nav_IntelligentShiftMatch", resourceCulture); }
        }
        /// <summary>
        /// Separate employees
        /// </summary>
        public static string Main_Nav_Separation
        {
            get { return ResourceManager.GetString("Main_Nav_Separation", resourceCulture); }
        }
        /// <summary>
        /// Arrange a branch's shifts
        /// </summary>
        public static string Main_Nav_ShiftBranch
        {
            get { return ResourceManager.GetString("Main_Nav_ShiftBranch", resourceCulture); }
        }
        /// <summary>
        /// Arrange an employee's shifts
        /// </summary>
        public static string Main_Nav_ShiftEmployee
        {
            get { return ResourceManager.GetString("Main_Nav_ShiftEmployee", resourceCulture); }
        }
        /// <summary>
        /// Upload administrators to devices
        /// </summary>
        public static string Main_Nav_UpAdmMod
        {
            get { return ResourceManager.GetString("Main_Nav_UpAdmMod", resourceCulture); }
        }
        /// <summary>
        /// Attendance adjustment
        /// </summary>
        public static string Main_Place_AttAdjust
        {
            get { return ResourceManager.GetString("Main_Place_AttAdjust", resourceCulture); }
        }
        /// <summary>
        /// Database backup
        /// </summary>
        public static string Main_Place_DBManage
        {
            get { return ResourceManager.GetString("Main_Place_DBManage", resourceCulture); }
        }
        /// <summary>
        /// Devices
        /// </summary>
        public static string Main_Place_Devices
        {
            get { return ResourceManager.GetString("Main_Place_Devices", resourceCulture); }
        }
        /// <summary>
        /// Branches and employees
        /// </summary>
        public static string Main_Place_Employees
        {
            get { return ResourceManager.GetString("Main_Place_Employees", resourceCulture); }
        }
        /// <summary>
        /// Periods
        /// </summary>
        public static string Main_Place_Periods
        {
            get { return ResourceManager.GetString("Main_Place_Periods", resourceCulture); }
        }
        /// <summary>
        /// Reports
        /// </summary>
        public static string Main_Place_Reports
        {
            get { return ResourceManager.GetString("Main_Place_Reports", resourceCulture); }
        }
        /// <summary>
        /// Employee shifts
        /// </summary>
        public static string Main_Place_ShiftEmployee
        {
            get { return ResourceManager.GetString("Main_Place_ShiftEmployee", resourceCulture); }
        }
        /// <summary>
        /// Shifts
        /// </summary>
        public static string Main_Place_Shifts
        {
            get { return ResourceManager.GetString("Main_Place_Shifts", resourceCulture); }
        }
        /// <summary>
        /// Attendance management - {0}
        /// </summary>
        public static string Main_Title
        {
            get { return ResourceManager.GetString("Main_Title", resourceCulture); }
        }
        /// <summary>
        /// Month
        /// </summary>
        public static string Month
        {
            get { return ResourceManager.GetString("Month", resourceCulture); }
        }
        /// <summary>
        /// Employee {0} given shift {1} (type {2}) on {3}
        /// </summary>
        public static string MultiShiftMatchInfo
        {
            get { return ResourceManager.GetString("MultiShiftMatchInfo", resourceCulture); }
        }
        /// <summary>
        /// Adjustment of {0} deleted: {1} {2} to {3}
        /// </summary>
        public static string NewAtt_DelAttLogInfo
        {
            get { return ResourceManager.GetString("NewAtt_DelAttLogInfo", resourceCulture); }
        }
        /// <summary>
        /// Next day 
        /// </summary>
        public static string NextDay
        {
            get { return ResourceManager.GetString("NextDay", resourceCulture); }
        }
        /// <summary>
        /// Next
        /// </summary>
        public static string NextStep
        {
            get { return ResourceManager.GetString("NextStep", resourceCulture); }
        }
        /// <summary>
        /// OK
        /// </summary>
        public static string OK
        {
            get { return ResourceManager.GetString("OK", resourceCulture); }
        }
        /// <summary>
        /// All overtime made invalid: {0}
        /// </summary>
        public static string OverTimeAudit_AllInvalidLogInfo
        {
            get { return ResourceManager.GetString("OverTimeAudit_AllInvalidLogInfo", resourceCulture); }
        }
        /// <summary>
        /// All overtime made valid: {0}
        /// </summary>
        public static string OverTimeAudit_AllValidLogInfo
        {
            get { return ResourceManager.GetString("OverTimeAudit_AllValidLogInfo", resourceCulture); }
        }
        /// <summary>
        /// Overtime made invalid: {0}
        /// </summary>
        public static string OverTimeAudit_InvalidLogInfo
        {
            get { return ResourceManager.GetString("OverTimeAudit_InvalidLogInfo", resourceCulture); }
        }
        /// <summary>
        /// Overtime made valid: {0}
        /// </summary>
        public static string OverTimeAudit_ValidLogInfo
        {
            get { return ResourceManager.GetString("OverTimeAudit_ValidLogInfo", resourceCulture); }
        }
        /// <summary>
        /// Delete the chosen period?
        /// </summary>
        public static string Prd_Delete_Ask
        {
            get { return ResourceManager.GetString("Prd_Delete_Ask", resourceCulture); }
        }
        /// <summary>
        /// The period overlaps another period of the same day.
        /// </summary>
        public static string Prd_Modify_Error
        {
            get { return ResourceManager.GetString("Prd_Modify_Error", resourceCulture); }
        }
        /// <summary>
        /// Sign-in required
        /// </summary>
        public static string Prd_MustSignin
        {
            get { return ResourceManager.GetString("Prd_MustSignin", resourceCulture); }
        }
        /// <summary>
        /// Sign-out required
        /// </summary>
        public static string Prd_MustSignout
        {
            get { return ResourceManager.GetString("Prd_MustSignout", resourceCulture); }
        }
        /// <summary>
        /// No sign-in
        /// </summary>
        public static string Prd_NeedlessSignin
        {
            get { return ResourceManager.GetString("Prd_NeedlessSignin", resourceCulture); }
        }
        /// <summary>
        /// No sign-out
        /// </summary>
        public static string Prd_NeedlessSignout
        {
            get { return ResourceManager.GetString("Prd_NeedlessSignout", resourceCulture); }
        }
        /// <summary>
        /// Period {0} ({1}) deleted: {2}
        /// </summary>
        public static string Prd_PrdLog_DelePrd
        {
            get { return ResourceManager.GetString("Prd_PrdLog_DelePrd", resourceCulture); }
        }
        /// <summary>
        /// Period {0} ({1}) changed: {2}
        /// </summary>
        public static string Prd_PrdLog_ModifyPrd
        {
            get { return ResourceManager.GetString("Prd_PrdLog_ModifyPrd", resourceCulture); }
        }
        /// <summary>
        /// Period {0} ({1}) added: {2}
        /// </summary>
        public static string Prd_PrdLog_NewPrd
        {
            get { return ResourceManager.GetString("Prd_PrdLog_NewPrd", resourceCulture); }
        }
        /// <summary>
        /// Sign in
        /// </summary>
        public static string Prd_PrdPro_IfSignIn
        {
            get { return ResourceManager.GetString("Prd_PrdPro_IfSignIn", resourceCulture); }
        }
        /// <summary>
        /// Sign out
        /// </summary>
        public static string Prd_PrdPro_IfSignOut
        {
            get { return ResourceManager.GetString("Prd_PrdPro_IfSignOut", resourceCulture); }
        }
        /// <summary>
        /// Period ID
        /// </summary>
        public static string Prd_PrdPro_PrdID
        {
            get { return ResourceManager.GetString("Prd_PrdPro_PrdID", resourceCulture); }
        }
        /// <summary>
        /// Period name
        /// </summary>
        public static string Prd_PrdPro_PrdName
        {
            get { return ResourceManager.GetString("Prd_PrdPro_PrdName", resourceCulture); }
        }
        /// <summary>
        /// Begins
        /// </summary>
        public static string Prd_PrdPro_PrdTimeBegin
        {
            get { return ResourceManager.GetString("Prd_PrdPro_PrdTimeBegin", resourceCulture); }
        }
        /// <summary>
        /// Ends
        /// </summary>
        public static string Prd_PrdPro_PrdTimeEnd
        {
            get { return ResourceManager.GetString("Prd_PrdPro_PrdTimeEnd", resourceCulture); }
        }
        /// <summary>
        /// Sign-in from
        /// </summary>
        public static string Prd_PrdPro_SignInTimeBegin
        {
            get { return ResourceManager.GetString("Prd_PrdPro_SignInTimeBegin", resourceCulture); }
        }
        /// <summary>
        /// Sign-in until
        /// </summary>
        public static string Prd_PrdPro_SignInTimeEnd
        {
            get { return ResourceManager.GetString("Prd_PrdPro_SignInTimeEnd", resourceCulture); }
        }
        /// <summary>
        /// Sign-out from
        /// </summary>
        public static string Prd_PrdPro_SignOutTimeBegin
        {
            get { return ResourceManager.GetString("Prd_PrdPro_SignOutTimeBegin", resourceCulture); }
        }
        /// <summary>
        /// Sign-out until
        /// </summary>
        public static string Prd_PrdPro_SignOutTimeEnd
        {
            get { return ResourceManager.GetString("Prd_PrdPro_SignOutTimeEnd", resourceCulture); }
        }
        /// <summary>
        /// Another period has this name.
        /// </summary>
        public static string Prd_PrdVerify_NameSame_error
        {
            get { return ResourceManager.GetString("Prd_PrdVerify_NameSame_error", resourceCulture); }
        }
        /// <summary>
        /// The period is too long.
        /// </summary>
        public static string Prd_PrdVerify_TimeSpan_toolong
        {
            get { return ResourceManager.GetString("Prd_PrdVerify_TimeSpan_toolong", resourceCulture); }
        }
        /// <summary>
        /// The period is too short.
        /// </summary>
        public static string Prd_PrdVerify_TimeSpan_tooshort
        {
            get { return ResourceManager.GetString("Prd_PrdVerify_TimeSpan_tooshort", resourceCulture); }
        }
        /// <summary>
        /// Progress
        /// </summary>
        public static string Progress
        {
            get { return ResourceManager.GetString("Progress", resourceCulture); }
        }
        /// <summary>
        /// Export finished.
        /// </summary>
        public static string Progress_ExportSuccess
        {
            get { return ResourceManager.GetString("Progress_ExportSuccess", resourceCulture); }
        }
        /// <summary>
        /// Out
        /// </summary>
        public static string RCDTYPE_OUT
        {
            get { return ResourceManager.GetString("RCDTYPE_OUT", resourceCulture); }
        }
        /// <summary>
        /// {0} records read, {1} with bad times, {2} already stored, {3} valid
        /// </summary>
        public static string RcdExp_Message
        {
            get { return ResourceManager.GetString("RcdExp_Message", resourceCulture); }
        }
        /// <summary>
        /// Code RealCode Name Branch Time Type Device Image
        /// </summary>
        public static string RcdImEx_Excelheader
        {
            get { return ResourceManager.GetString("RcdImEx_Excelheader", resourceCulture); }
        }
        /// <summary>
        /// Code RealCode Name Branch Date Times
        /// </summary>
        public static string RcdImEx_ExcelheaderDaily
        {
            get { return ResourceManager.GetString("RcdImEx_ExcelheaderDaily", resourceCulture); }
        }
        /// <summary>
        /// Processed {0} of {1} records
        /// </summary>
        public static string RcdImp_MessageAbove
        {
            get { return ResourceManager.GetString("RcdImp_MessageAbove", resourceCulture); }
        }
        /// <summary>
        /// Current: {0}; bad times: {1}; repeated: {2}; row {3}
        /// </summary>
        public static string RcdImp_MessageDown
        {
            get { return ResourceManager.GetString("RcdImp_MessageDown", resourceCulture); }
        }
        /// <summary>
        /// This is not a record file.
        /// </summary>
        public static string Rcd_ErrorRcdFile
        {
            get { return ResourceManager.GetString("Rcd_ErrorRcdFile", resourceCulture); }
        }
        /// <summary>
        /// Real employee code
        /// </summary>
        public static string RealEmployeeCode
        {
            get { return ResourceManager.GetString("RealEmployeeCode", resourceCulture); }
        }
        /// <summary>
        /// Cannot reach the attendance server: 
        /// </summary>
        public static string RemotingConnErr
        {
            get { return ResourceManager.GetString("RemotingConnErr", resourceCulture); }
        }
        /// <summary>
        /// File name on the server:
        /// </summary>
        public static string RemotingFile_FileName
        {
            get { return ResourceManager.GetString("RemotingFile_FileName", resourceCulture); }
        }
        /// <summary>
        /// Restore from a file on the server
        /// </summary>
        public static string RemotingFile_OpenTitle
        {
            get { return ResourceManager.GetString("RemotingFile_OpenTitle", resourceCulture); }
        }
        /// <summary>
        /// Back up to a file on the server
        /// </summary>
        public static string RemotingFile_SaveTitle
        {
            get { return ResourceManager.GetString("RemotingFile_SaveTitle", resourceCulture); }
        }
        /// <summary>
        /// The data have changed; compute the report again?
        /// </summary>
        public static string ReportManager_DataChange
        {
            get { return ResourceManager.GetString("ReportManager_DataChange", resourceCulture); }
        }
        /// <summary>
        /// The report shows data computed before the latest changes.
        /// </summary>
        public static string ReportManager_DataChange1
        {
            get { return ResourceManager.GetString("ReportManager_DataChange1", resourceCulture); }
        }
        /// <summary>
        /// Reason
        /// </summary>
        public static string Report_Abnormal_reason
        {
            get { return ResourceManager.GetString("Report_Abnormal_reason", resourceCulture); }
        }
        /// <summary>
        /// Cancel
        /// </summary>
        public static string Report_Chs_Button_Cancel
        {
            get { return ResourceManager.GetString("Report_Chs_Button_Cancel", resourceCulture); }
        }
        /// <summary>
        /// Bottom margin
        /// </summary>
        public static string Report_Chs_Margin_BottomMargin
        {
            get { return ResourceManager.GetString("Report_Chs_Margin_BottomMargin", resourceCulture); }
        }
        /// <summary>
        /// Left margin
        /// </summary>
        public static string Report_Chs_Margin_LeftMargin
        {
            get { return ResourceManager.GetString("Report_Chs_Margin_LeftMargin", resourceCulture); }
        }
        /// <summary>
        /// Right margin
        /// </summary>
        public static string Report_Chs_Margin_RightMargin
        {
            get { return ResourceManager.GetString("Report_Chs_Margin_RightMargin", resourceCulture); }
        }
        /// <summary>
        /// Top margin
        /// </summary>
        public static string Report_Chs_Margin_TopMargin
        {
            get { return ResourceManager.GetString("Report_Chs_Margin_TopMargin", resourceCulture); }
        }
        /// <summary>
        /// Page width
        /// </summary>
        public static string Report_Chs_MenuItem_ZoomPageWidth
        {
            get { return ResourceManager.GetString("Report_Chs_MenuItem_ZoomPageWidth", resourceCulture); }
        }
        /// <summary>
        /// Text width
        /// </summary>
        public static string Report_Chs_MenuItem_ZoomTextWidth
        {
            get { return ResourceManager.GetString("Report_Chs_MenuItem_ZoomTextWidth", resourceCulture); }
        }
        /// <summary>
        /// Two pages
        /// </summary>
        public static string Report_Chs_MenuItem_ZoomTwoPages
        {
            get { return ResourceManager.GetString("Report_Chs_MenuItem_ZoomTwoPages", resourceCulture); }
        }
        /// <summary>
        /// Whole page
        /// </summary>
        public static string Report_Chs_MenuItem_ZoomWholePage
        {
            get { return ResourceManager.GetString("Report_Chs_MenuItem_ZoomWholePage", resourceCulture); }
        }
        /// <summary>
        /// Creating the document...
        /// </summary>
        public static string Report_Chs_Msg_CreatingDocument
        {
            get { return ResourceManager.GetString("Report_Chs_Msg_CreatingDocument", resourceCulture); }
        }
        /// <summary>
        /// Page
        /// </summary>
        public static string Report_Chs_Page
        {
            get { return ResourceManager.GetString("Report_Chs_Page", resourceCulture); }
        }
        /// <summary>
        /// Page {0} of {1}
        /// </summary>
        public static string Report_Chs_SB_PageOfPages
        {
            get { return ResourceManager.GetString("Report_Chs_SB_PageOfPages", resourceCulture); }
        }
        /// <summary>
        /// Zoom factor: 
        /// </summary>
        public static string Report_Chs_SB_ZoomFactor
        {
            get { return ResourceManager.GetString("Report_Chs_SB_ZoomFactor", resourceCulture); }
        }
        /// <summary>
        /// Export
        /// </summary>
        public static string Report_Export
        {
            get { return ResourceManager.GetString("Report_Export", resourceCulture); }
        }
        /// <summary>
        /// Special attendance report
        /// </summary>
        public static string Report_SpecialAttendance
        {
            get { return ResourceManager.GetString("Report_SpecialAttendance", resourceCulture); }
        }
        /// <summary>
        /// Summary shift report
        /// </summary>
        public static string Report_SumShift
        {
            get { return ResourceManager.GetString("Report_SumShift", resourceCulture); }
        }
        /// <summary>
        /// Next day 
        /// </summary>
        public static string Report_Tomorrow
        {
            get { return ResourceManager.GetString("Report_Tomorrow", resourceCulture); }
        }
        /// <summary>
        /// days
        /// </summary>
        public static string Report_Unit_Day
        {
            get { return ResourceManager.GetString("Report_Unit_Day", resourceCulture); }
        }
        /// <summary>
        /// hours
        /// </summary>
        public static string Report_Unit_Hour
        {
            get { return ResourceManager.GetString("Report_Unit_Hour", resourceCulture); }
        }
        /// <summary>
        /// minutes
        /// </summary>
        public static string Report_Unit_Minute
        {
            get { return ResourceManager.GetString("Report_Unit_Minute", resourceCulture); }
        }
        /// <summary>
        /// Please wait
        /// </summary>
        public static string Report_Wait_Caption
        {
            get { return ResourceManager.GetString("Report_Wait_Caption", resourceCulture); }
        }
        /// <summary>
        /// Loading data...
        /// </summary>
        public static string Report_Wait_Load_Data
        {
            get { return ResourceManager.GetString("Report_Wait_Load_Data", resourceCulture); }
        }
        /// <summary>
        /// Previous day 
        /// </summary>
        public static string Report_Yesterday
        {
            get { return ResourceManager.GetString("Report_Yesterday", resourceCulture); }
        }
        /// <summary>
        /// The backup file is not found: {0}
        /// </summary>
        public static string RestoreDB_NoFind
        {
            get { return ResourceManager.GetString("RestoreDB_NoFind", resourceCulture); }
        }
        /// <summary>
        /// Saved successfully
        /// </summary>
        public static string SaveSuccess
        {
            get { return ResourceManager.GetString("SaveSuccess", resourceCulture); }
        }
        /// <summary>
        /// Text files (*.txt)|*.txt|All files (*.*)|*.*
        /// </summary>
        public static string SetNameTable_FileFilter
        {
            get { return ResourceManager.GetString("SetNameTable_FileFilter", resourceCulture); }
        }
        /// <summary>
        /// Remove every arrangement of this shift?
        /// </summary>
        public static string Shift_ClearArrange_Ask
        {
            get { return ResourceManager.GetString("Shift_ClearArrange_Ask", resourceCulture); }
        }
        /// <summary>
        /// New shift
        /// </summary>
        public static string Shift_NewShift_Name
        {
            get { return ResourceManager.GetString("Shift_NewShift_Name", resourceCulture); }
        }
        /// <summary>
        /// day(s)
        /// </summary>
        public static string Shift_PeriodUnit_Day
        {
            get { return ResourceManager.GetString("Shift_PeriodUnit_Day", resourceCulture); }
        }
        /// <summary>
        /// Periods deducted
        /// </summary>
        public static string Shift_ShiftSum_DecPrd
        {
            get { return ResourceManager.GetString("Shift_ShiftSum_DecPrd", resourceCulture); }
        }
        /// <summary>
        /// Deducted periods overlap.
        /// </summary>
        public static string Shift_SumShift_listDelPrd_OverLap
        {
            get { return ResourceManager.GetString("Shift_SumShift_listDelPrd_OverLap", resourceCulture); }
        }
        /// <summary>
        /// Intelligent shift
        /// </summary>
        public static string Shift_Type_Intel
        {
            get { return ResourceManager.GetString("Shift_Type_Intel", resourceCulture); }
        }
        /// <summary>
        /// No shift
        /// </summary>
        public static string Shift_Type_None
        {
            get { return ResourceManager.GetString("Shift_Type_None", resourceCulture); }
        }
        /// <summary>
        /// Normal shift
        /// </summary>
        public static string Shift_Type_Normal
        {
            get { return ResourceManager.GetString("Shift_Type_Normal", resourceCulture); }
        }
        /// <summary>
        /// Sign-in shift
        /// </summary>
        public static string Shift_Type_Signin
        {
            get { return ResourceManager.GetString("Shift_Type_Signin", resourceCulture); }
        }
        /// <summary>
        /// Summary shift
        /// </summary>
        public static string Shift_Type_Sum
        {
            get { return ResourceManager.GetString("Shift_Type_Sum", resourceCulture); }
        }
        /// <summary>
        /// √×○●◎△▲□■☆★◇◆
        /// </summary>
        public static string SymbolsString
        {
            get { return ResourceManager.GetString("SymbolsString", resourceCulture); }
        }
        /// <summary>
        /// Begin
        /// </summary>
        public static string TimeBegin
        {
            get { return ResourceManager.GetString("TimeBegin", resourceCulture); }
        }
        /// <summary>
        /// End
        /// </summary>
        public static string TimeEnd
        {
            get { return ResourceManager.GetString("TimeEnd", resourceCulture); }
        }
        /// <summary>
        /// Time span error
        /// </summary>
        public static string TimeSpan_Error
        {
            get { return ResourceManager.GetString("TimeSpan_Error", resourceCulture); }
        }
        /// <summary>
        /// Reading records from {0} failed: {1}
        /// </summary>
        public static string Tip_DownRcdFailed
        {
            get { return ResourceManager.GetString("Tip_DownRcdFailed", resourceCulture); }
        }
        /// <summary>
        /// Employee {0} ({1}) has no photo.
        /// </summary>
        public static string Tip_EmpNoPhoto
        {
            get { return ResourceManager.GetString("Tip_EmpNoPhoto", resourceCulture); }
        }
        /// <summary>
        /// (empty)
        /// </summary>
        public static string Tip_Empty
        {
            get { return ResourceManager.GetString("Tip_Empty", resourceCulture); }
        }
        /// <summary>
        /// {0} holds no employee.
        /// </summary>
        public static string Tip_NoEmpExist
        {
            get { return ResourceManager.GetString("Tip_NoEmpExist", resourceCulture); }
        }
        /// <summary>
        /// {0} holds no record.
        /// </summary>
        public static string Tip_NoRcdExitst
        {
            get { return ResourceManager.GetString("Tip_NoRcdExitst", resourceCulture); }
        }
        /// <summary>
        /// Please select
        /// </summary>
        public static string Tip_PleaseSelect
        {
            get { return ResourceManager.GetString("Tip_PleaseSelect", resourceCulture); }
        }
        /// <summary>
        /// Processing data...
        /// </summary>
        public static string Tip_ProcData
        {
            get { return ResourceManager.GetString("Tip_ProcData", resourceCulture); }
        }
        /// <summary>
        /// Read error
        /// </summary>
        public static string Tip_ReadError
        {
            get { return ResourceManager.GetString("Tip_ReadError", resourceCulture); }
        }
        /// <summary>
        ///  day(s)
        /// </summary>
        public static string ToolTipDay
        {
            get { return ResourceManager.GetString("ToolTipDay", resourceCulture); }
        }
        /// <summary>
        ///  hour(s)
        /// </summary>
        public static string ToolTipHour
        {
            get { return ResourceManager.GetString("ToolTipHour", resourceCulture); }
        }
        /// <summary>
        ///  minute(s)
        /// </summary>
        public static string ToolTipMinute
        {
            get { return ResourceManager.GetString("ToolTipMinute", resourceCulture); }
        }
        /// <summary>
        /// Please choose the administrators to upload.
        /// </summary>
        public static string UploadAdm_NoAdm
        {
            get { return ResourceManager.GetString("UploadAdm_NoAdm", resourceCulture); }
        }
        /// <summary>
        /// Please choose the employees to upload.
        /// </summary>
        public static string UploadEmp_NoEmp
        {
            get { return ResourceManager.GetString("UploadEmp_NoEmp", resourceCulture); }
        }
        /// <summary>
        /// Not used
        /// </summary>
        public static string Used_NotUsed
        {
            get { return ResourceManager.GetString("Used_NotUsed", resourceCulture); }
        }
        /// <summary>
        /// In use
        /// </summary>
        public static string Used_Using
        {
            get { return ResourceManager.GetString("Used_Using", resourceCulture); }
        }
        /// <summary>
        /// Friday
        /// </summary>
        public static string Week_Friday
        {
            get { return ResourceManager.GetString("Week_Friday", resourceCulture); }
        }
        /// <summary>
        /// Monday
        /// </summary>
        public static string Week_Monday
        {
            get { return ResourceManager.GetString("Week_Monday", resourceCulture); }
        }
        /// <summary>
        /// Saturday
        /// </summary>
        public static string Week_Saturday
        {
            get { return ResourceManager.GetString("Week_Saturday", resourceCulture); }
        }
        /// <summary>
        /// Sunday
        /// </summary>
        public static string Week_Sunday
        {
            get { return ResourceManager.GetString("Week_Sunday", resourceCulture); }
        }
        /// <summary>
        /// Thursday
        /// </summary>
        public static string Week_Thursday
        {
            get { return ResourceManager.GetString("Week_Thursday", resourceCulture); }
        }
        /// <summary>
        /// Tuesday
        /// </summary>
        public static string Week_Tuesday
        {
            get { return ResourceManager.GetString("Week_Tuesday", resourceCulture); }
        }
        /// <summary>
        /// Wednesday
        /// </summary>
        public static string Week_Wednesday
        {
            get { return ResourceManager.GetString("Week_Wednesday", resourceCulture); }
        }
        /// <summary>
        /// Week
        /// </summary>
        public static string Week_Zhou
        {
            get { return ResourceManager.GetString("Week_Zhou", resourceCulture); }
        }
        /// <summary>
        /// Previous day 
        /// </summary>
        public static string Yesterday
        {
            get { return ResourceManager.GetString("Yesterday", resourceCulture); }
        }

        /// <summary>
        /// 分组: 部门
        /// </summary>
        public static string Emp_Group_Branch
        {
            get { return ResourceManager.GetString("Emp_Group_Branch", resourceCulture); }
        }

        /// <summary>
        /// 分组: 员工
        /// </summary>
        public static string Emp_Group_Employee
        {
            get { return ResourceManager.GetString("Emp_Group_Employee", resourceCulture); }
        }

        /// <summary>
        /// 修改部门
        /// </summary>
        public static string Emp_ModifyBranch
        {
            get { return ResourceManager.GetString("Emp_ModifyBranch", resourceCulture); }
        }

        /// <summary>
        /// 删除部门
        /// </summary>
        public static string Emp_DeleteBranch
        {
            get { return ResourceManager.GetString("Emp_DeleteBranch", resourceCulture); }
        }

        /// <summary>
        /// 升级部门
        /// </summary>
        public static string Emp_Upgrade
        {
            get { return ResourceManager.GetString("Emp_Upgrade", resourceCulture); }
        }

        /// <summary>
        /// 降级部门
        /// </summary>
        public static string Emp_Degrade
        {
            get { return ResourceManager.GetString("Emp_Degrade", resourceCulture); }
        }

        /// <summary>
        /// 导入部门
        /// </summary>
        public static string Emp_ImportBranch
        {
            get { return ResourceManager.GetString("Emp_ImportBranch", resourceCulture); }
        }

        /// <summary>
        /// 导出部门
        /// </summary>
        public static string Emp_ExportBranch
        {
            get { return ResourceManager.GetString("Emp_ExportBranch", resourceCulture); }
        }

        /// <summary>
        /// 修改员工
        /// </summary>
        public static string Emp_ModifyEmployee
        {
            get { return ResourceManager.GetString("Emp_ModifyEmployee", resourceCulture); }
        }

        /// <summary>
        /// 删除员工
        /// </summary>
        public static string Emp_DeleteEmployee
        {
            get { return ResourceManager.GetString("Emp_DeleteEmployee", resourceCulture); }
        }

        /// <summary>
        /// 导入员工
        /// </summary>
        public static string Emp_ImportEmployee
        {
            get { return ResourceManager.GetString("Emp_ImportEmployee", resourceCulture); }
        }

        /// <summary>
        /// 导出人员信息表
        /// </summary>
        public static string Emp_ExportUserList
        {
            get { return ResourceManager.GetString("Emp_ExportUserList", resourceCulture); }
        }

        /// <summary>
        /// 离职人员考勤查询
        /// </summary>
        public static string Emp_AttQuery
        {
            get { return ResourceManager.GetString("Emp_AttQuery", resourceCulture); }
        }

        /// <summary>
        /// 清除查找
        /// </summary>
        public static string Emp_ClearFind
        {
            get { return ResourceManager.GetString("Emp_ClearFind", resourceCulture); }
        }

        /// <summary>
        /// 展开员工信息
        /// </summary>
        public static string Emp_UnfoldDetail
        {
            get { return ResourceManager.GetString("Emp_UnfoldDetail", resourceCulture); }
        }

        /// <summary>
        /// 折叠员工信息
        /// </summary>
        public static string Emp_FoldDetail
        {
            get { return ResourceManager.GetString("Emp_FoldDetail", resourceCulture); }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public static string Emp_Save
        {
            get { return ResourceManager.GetString("Emp_Save", resourceCulture); }
        }

        /// <summary>
        /// 考勤机权限: 普通用户
        /// </summary>
        public static string Emp_DevPrivilege_User
        {
            get { return ResourceManager.GetString("Emp_DevPrivilege_User", resourceCulture); }
        }

        /// <summary>
        /// 部门
        /// </summary>
        public static string Emp_Branch
        {
            get { return ResourceManager.GetString("Emp_Branch", resourceCulture); }
        }

        /// <summary>
        /// 18位身份证
        /// </summary>
        public static string Emp_IDCard18
        {
            get { return ResourceManager.GetString("Emp_IDCard18", resourceCulture); }
        }

        /// <summary>
        /// 考勤开始日期
        /// </summary>
        public static string Emp_BeginAttDate
        {
            get { return ResourceManager.GetString("Emp_BeginAttDate", resourceCulture); }
        }

        /// <summary>
        /// 考勤结束日期
        /// </summary>
        public static string Emp_EndAttDate
        {
            get { return ResourceManager.GetString("Emp_EndAttDate", resourceCulture); }
        }

        /// <summary>
        /// 添加照片
        /// </summary>
        public static string Emp_AddPhoto
        {
            get { return ResourceManager.GetString("Emp_AddPhoto", resourceCulture); }
        }

        /// <summary>
        /// 删除照片
        /// </summary>
        public static string Emp_DeletePhoto
        {
            get { return ResourceManager.GetString("Emp_DeletePhoto", resourceCulture); }
        }

        /// <summary>
        /// 基本信息
        /// </summary>
        public static string Emp_Page_Base
        {
            get { return ResourceManager.GetString("Emp_Page_Base", resourceCulture); }
        }

        /// <summary>
        /// 其他信息
        /// </summary>
        public static string Emp_Page_Other
        {
            get { return ResourceManager.GetString("Emp_Page_Other", resourceCulture); }
        }

        /// <summary>
        /// 考勤规则
        /// </summary>
        public static string Emp_Page_Rule
        {
            get { return ResourceManager.GetString("Emp_Page_Rule", resourceCulture); }
        }

        /// <summary>
        /// 自定义附加项
        /// </summary>
        public static string Emp_Page_Addition
        {
            get { return ResourceManager.GetString("Emp_Page_Addition", resourceCulture); }
        }

        /// <summary>
        /// 班次
        /// </summary>
        public static string Emp_Page_Shift
        {
            get { return ResourceManager.GetString("Emp_Page_Shift", resourceCulture); }
        }

        /// <summary>
        /// 正常
        /// </summary>
        public static string Emp_Rule_Normal
        {
            get { return ResourceManager.GetString("Emp_Rule_Normal", resourceCulture); }
        }

        /// <summary>
        /// 迟到
        /// </summary>
        public static string Emp_Rule_Late
        {
            get { return ResourceManager.GetString("Emp_Rule_Late", resourceCulture); }
        }

        /// <summary>
        /// 早退
        /// </summary>
        public static string Emp_Rule_Early
        {
            get { return ResourceManager.GetString("Emp_Rule_Early", resourceCulture); }
        }

        /// <summary>
        /// 旷工
        /// </summary>
        public static string Emp_Rule_Absence
        {
            get { return ResourceManager.GetString("Emp_Rule_Absence", resourceCulture); }
        }

        /// <summary>
        /// 没有自定义附加项
        /// </summary>
        public static string Emp_AdditionHint
        {
            get { return ResourceManager.GetString("Emp_AdditionHint", resourceCulture); }
        }

        /// <summary>
        /// 自定义附加项设置
        /// </summary>
        public static string Emp_AdditionDef
        {
            get { return ResourceManager.GetString("Emp_AdditionDef", resourceCulture); }
        }

        /// <summary>
        /// 今天的班次
        /// </summary>
        public static string Emp_TodayShifts
        {
            get { return ResourceManager.GetString("Emp_TodayShifts", resourceCulture); }
        }

        /// <summary>
        /// Branch:
        /// </summary>
        public static string RcdQuery_Branch
        {
            get { return ResourceManager.GetString("RcdQuery_Branch", resourceCulture); }
        }
        /// <summary>
        /// Employee:
        /// </summary>
        public static string RcdQuery_Employee
        {
            get { return ResourceManager.GetString("RcdQuery_Employee", resourceCulture); }
        }
        /// <summary>
        /// (All employees)
        /// </summary>
        public static string RcdQuery_AllEmployees
        {
            get { return ResourceManager.GetString("RcdQuery_AllEmployees", resourceCulture); }
        }
        /// <summary>
        /// From:
        /// </summary>
        public static string RcdQuery_From
        {
            get { return ResourceManager.GetString("RcdQuery_From", resourceCulture); }
        }
        /// <summary>
        /// To:
        /// </summary>
        public static string RcdQuery_To
        {
            get { return ResourceManager.GetString("RcdQuery_To", resourceCulture); }
        }
        /// <summary>
        /// Employees: {0}, selected: {1}
        /// </summary>
        public static string EmployeeListView_Count
        {
            get { return ResourceManager.GetString("EmployeeListView_Count", resourceCulture); }
        }
        /// <summary>
        /// The file is saved. Open it now?
        /// </summary>
        public static string OpenFile_Ask
        {
            get { return ResourceManager.GetString("OpenFile_Ask", resourceCulture); }
        }
        /// <summary>
        /// Employee code {0} is already used by {1}. Replace that employee with the imported {2}, or skip the imported one?
        /// </summary>
        public static string ImportEmployee_SameCode_Hint
        {
            get { return ResourceManager.GetString("ImportEmployee_SameCode_Hint", resourceCulture); }
        }
        /// <summary>
        /// Replace
        /// </summary>
        public static string ImportEmployee_SameCode_Replace
        {
            get { return ResourceManager.GetString("ImportEmployee_SameCode_Replace", resourceCulture); }
        }
        /// <summary>
        /// Skip
        /// </summary>
        public static string ImportEmployee_SameCode_Skip
        {
            get { return ResourceManager.GetString("ImportEmployee_SameCode_Skip", resourceCulture); }
        }
        /// <summary>
        /// Do the same for the next duplicate codes
        /// </summary>
        public static string ImportEmployee_SameCode_ForAll
        {
            get { return ResourceManager.GetString("ImportEmployee_SameCode_ForAll", resourceCulture); }
        }
        /// <summary>
        /// Choose the part of the photo
        /// </summary>
        public static string SelectPhoto_Title
        {
            get { return ResourceManager.GetString("SelectPhoto_Title", resourceCulture); }
        }
        /// <summary>
        /// Drag the frame over the part of the photo to keep.
        /// </summary>
        public static string SelectPhoto_Hint
        {
            get { return ResourceManager.GetString("SelectPhoto_Hint", resourceCulture); }
        }
        /// <summary>
        /// Each row of the Excel file is one branch path: the first column is the top branch, each next column a sub-branch of the one before. Branches that already exist are kept.
        /// </summary>
        public static string IsHintImportBranch_Hint
        {
            get { return ResourceManager.GetString("IsHintImportBranch_Hint", resourceCulture); }
        }
        /// <summary>
        /// Don't show this again
        /// </summary>
        public static string IsHintImportBranch_NotShowAgain
        {
            get { return ResourceManager.GetString("IsHintImportBranch_NotShowAgain", resourceCulture); }
        }
        /// <summary>
        /// Rename the custom field
        /// </summary>
        public static string EmployeeAdditionDef_ReName_Title
        {
            get { return ResourceManager.GetString("EmployeeAdditionDef_ReName_Title", resourceCulture); }
        }
        /// <summary>
        /// New name:
        /// </summary>
        public static string EmployeeAdditionDef_ReName_NewName
        {
            get { return ResourceManager.GetString("EmployeeAdditionDef_ReName_NewName", resourceCulture); }
        }
        /// <summary>
        /// Delete branch
        /// </summary>
        public static string DeleteBranch_Title
        {
            get { return ResourceManager.GetString("DeleteBranch_Title", resourceCulture); }
        }
        /// <summary>
        /// What becomes of the employees of this branch and its sub-branches?
        /// </summary>
        public static string DeleteBranch_Hint
        {
            get { return ResourceManager.GetString("DeleteBranch_Hint", resourceCulture); }
        }
        /// <summary>
        /// Delete them with the branch
        /// </summary>
        public static string DeleteBranch_Delete
        {
            get { return ResourceManager.GetString("DeleteBranch_Delete", resourceCulture); }
        }
        /// <summary>
        /// Move them out to the unclassed employees
        /// </summary>
        public static string DeleteBranch_Deportation
        {
            get { return ResourceManager.GetString("DeleteBranch_Deportation", resourceCulture); }
        }
        /// <summary>
        /// The new branch lacks shifts that these employees are arranged to.
        /// </summary>
        public static string ChangeBrch_Hint
        {
            get { return ResourceManager.GetString("ChangeBrch_Hint", resourceCulture); }
        }
        /// <summary>
        /// Cycle start dates
        /// </summary>
        public static string ArrangePeriodSetting_Title
        {
            get { return ResourceManager.GetString("ArrangePeriodSetting_Title", resourceCulture); }
        }
        /// <summary>
        /// These shifts repeat over several days. Choose the first day of each cycle.
        /// </summary>
        public static string ArrangePeriodSetting_Hint
        {
            get { return ResourceManager.GetString("ArrangePeriodSetting_Hint", resourceCulture); }
        }
        /// <summary>
        /// Shift
        /// </summary>
        public static string ArrangePeriodSetting_Shift
        {
            get { return ResourceManager.GetString("ArrangePeriodSetting_Shift", resourceCulture); }
        }
        /// <summary>
        /// First day of the cycle
        /// </summary>
        public static string ArrangePeriodSetting_BeginDate
        {
            get { return ResourceManager.GetString("ArrangePeriodSetting_BeginDate", resourceCulture); }
        }
        /// <summary>
        /// Choose the branch for the selected employees:
        /// </summary>
        public static string ShiftReEnroll_SelectBranch
        {
            get { return ResourceManager.GetString("ShiftReEnroll_SelectBranch", resourceCulture); }
        }
        /// <summary>
        /// Choose
        /// </summary>
        public static string ImportEmployeeColumns_Check
        {
            get { return ResourceManager.GetString("ImportEmployeeColumns_Check", resourceCulture); }
        }
        /// <summary>
        /// Field of the program
        /// </summary>
        public static string ImportEmployeeColumns_SoftWare
        {
            get { return ResourceManager.GetString("ImportEmployeeColumns_SoftWare", resourceCulture); }
        }
        /// <summary>
        /// Column of the file
        /// </summary>
        public static string ImportEmployeeColumns_File
        {
            get { return ResourceManager.GetString("ImportEmployeeColumns_File", resourceCulture); }
        }
        /// <summary>
        /// {0} imported, {1} skipped (a name already used, or refused by the checks).
        /// </summary>
        public static string Import_Result_Count
        {
            get { return ResourceManager.GetString("Import_Result_Count", resourceCulture); }
        }
        /// <summary>
        /// Date
        /// </summary>
        public static string NotRegulShift_Date
        {
            get { return ResourceManager.GetString("NotRegulShift_Date", resourceCulture); }
        }
        /// <summary>
        /// Days:
        /// </summary>
        public static string NotRegulShift_Days
        {
            get { return ResourceManager.GetString("NotRegulShift_Days", resourceCulture); }
        }
        /// <summary>
        /// First day:
        /// </summary>
        public static string NotRegulShift_FirstDay
        {
            get { return ResourceManager.GetString("NotRegulShift_FirstDay", resourceCulture); }
        }
        /// <summary>
        /// Please choose the employees.
        /// </summary>
        public static string NotRegulShift_NoEmployee
        {
            get { return ResourceManager.GetString("NotRegulShift_NoEmployee", resourceCulture); }
        }
        /// <summary>
        /// Irregular shifts
        /// </summary>
        public static string NotRegulShift_Title
        {
            get { return ResourceManager.GetString("NotRegulShift_Title", resourceCulture); }
        }
        /// <summary>
        /// Edit period
        /// </summary>
        public static string PeriodSet_Modify_Title
        {
            get { return ResourceManager.GetString("PeriodSet_Modify_Title", resourceCulture); }
        }
        /// <summary>
        /// Shift of the chosen periods
        /// </summary>
        public static string Period_AddToShift
        {
            get { return ResourceManager.GetString("Period_AddToShift", resourceCulture); }
        }
        /// <summary>
        /// Delete
        /// </summary>
        public static string Period_Delete
        {
            get { return ResourceManager.GetString("Period_Delete", resourceCulture); }
        }
        /// <summary>
        /// Export to Excel
        /// </summary>
        public static string Period_ExportExcel
        {
            get { return ResourceManager.GetString("Period_ExportExcel", resourceCulture); }
        }
        /// <summary>
        /// Export to XML
        /// </summary>
        public static string Period_ExportXml
        {
            get { return ResourceManager.GetString("Period_ExportXml", resourceCulture); }
        }
        /// <summary>
        /// Export and import
        /// </summary>
        public static string Period_Group_ExportImport
        {
            get { return ResourceManager.GetString("Period_Group_ExportImport", resourceCulture); }
        }
        /// <summary>
        /// Import from XML
        /// </summary>
        public static string Period_Import
        {
            get { return ResourceManager.GetString("Period_Import", resourceCulture); }
        }
        /// <summary>
        /// Edit
        /// </summary>
        public static string Period_Modify
        {
            get { return ResourceManager.GetString("Period_Modify", resourceCulture); }
        }
        /// <summary>
        /// Absent a day from (minutes):
        /// </summary>
        public static string ShiftNormal_Absent2Day
        {
            get { return ResourceManager.GetString("ShiftNormal_Absent2Day", resourceCulture); }
        }
        /// <summary>
        /// half a day from:
        /// </summary>
        public static string ShiftNormal_Absent2HalfDay
        {
            get { return ResourceManager.GetString("ShiftNormal_Absent2HalfDay", resourceCulture); }
        }
        /// <summary>
        /// Cycle:
        /// </summary>
        public static string ShiftNormal_Cycle
        {
            get { return ResourceManager.GetString("ShiftNormal_Cycle", resourceCulture); }
        }
        /// <summary>
        /// A missed punch counts as absence
        /// </summary>
        public static string ShiftNormal_Leak2Absent
        {
            get { return ResourceManager.GetString("ShiftNormal_Leak2Absent", resourceCulture); }
        }
        /// <summary>
        /// Shift of the branch
        /// </summary>
        public static string ShiftUse_Branch
        {
            get { return ResourceManager.GetString("ShiftUse_Branch", resourceCulture); }
        }
        /// <summary>
        /// Default shift of the branch
        /// </summary>
        public static string ShiftUse_BranchDefault
        {
            get { return ResourceManager.GetString("ShiftUse_BranchDefault", resourceCulture); }
        }
        /// <summary>
        /// Branch
        /// </summary>
        public static string ShiftUse_Column_Branch
        {
            get { return ResourceManager.GetString("ShiftUse_Column_Branch", resourceCulture); }
        }
        /// <summary>
        /// Where used
        /// </summary>
        public static string Shift_CheckUse
        {
            get { return ResourceManager.GetString("Shift_CheckUse", resourceCulture); }
        }
        /// <summary>
        /// Remove its arrangements
        /// </summary>
        public static string Shift_ClearArrange
        {
            get { return ResourceManager.GetString("Shift_ClearArrange", resourceCulture); }
        }
        /// <summary>
        /// Cycle
        /// </summary>
        public static string Shift_Column_Cycle
        {
            get { return ResourceManager.GetString("Shift_Column_Cycle", resourceCulture); }
        }
        /// <summary>
        /// Shift
        /// </summary>
        public static string Shift_Column_Name
        {
            get { return ResourceManager.GetString("Shift_Column_Name", resourceCulture); }
        }
        /// <summary>
        /// Type
        /// </summary>
        public static string Shift_Column_Type
        {
            get { return ResourceManager.GetString("Shift_Column_Type", resourceCulture); }
        }
        /// <summary>
        /// Unit
        /// </summary>
        public static string Shift_Column_Unit
        {
            get { return ResourceManager.GetString("Shift_Column_Unit", resourceCulture); }
        }
        /// <summary>
        /// Use
        /// </summary>
        public static string Shift_Column_Use
        {
            get { return ResourceManager.GetString("Shift_Column_Use", resourceCulture); }
        }
        /// <summary>
        /// Add
        /// </summary>
        public static string Shift_DecPrd_Add
        {
            get { return ResourceManager.GetString("Shift_DecPrd_Add", resourceCulture); }
        }
        /// <summary>
        /// Delete shift
        /// </summary>
        public static string Shift_Delete
        {
            get { return ResourceManager.GetString("Shift_Delete", resourceCulture); }
        }
        /// <summary>
        /// Delete the shift {0}? Its arrangements are removed too.
        /// </summary>
        public static string Shift_Delete_Ask
        {
            get { return ResourceManager.GetString("Shift_Delete_Ask", resourceCulture); }
        }
        /// <summary>
        /// Export arrangements
        /// </summary>
        public static string Shift_ExportArrange
        {
            get { return ResourceManager.GetString("Shift_ExportArrange", resourceCulture); }
        }
        /// <summary>
        /// Export shifts
        /// </summary>
        public static string Shift_ExportXml
        {
            get { return ResourceManager.GetString("Shift_ExportXml", resourceCulture); }
        }
        /// <summary>
        /// hours
        /// </summary>
        public static string Shift_Hours
        {
            get { return ResourceManager.GetString("Shift_Hours", resourceCulture); }
        }
        /// <summary>
        /// Import shifts
        /// </summary>
        public static string Shift_Import
        {
            get { return ResourceManager.GetString("Shift_Import", resourceCulture); }
        }
        /// <summary>
        /// minutes
        /// </summary>
        public static string Shift_Minutes
        {
            get { return ResourceManager.GetString("Shift_Minutes", resourceCulture); }
        }
        /// <summary>
        /// Rest on holidays
        /// </summary>
        public static string Shift_RestOnHoliday
        {
            get { return ResourceManager.GetString("Shift_RestOnHoliday", resourceCulture); }
        }
        /// <summary>
        /// Rest on weekends
        /// </summary>
        public static string Shift_RestOnWeekend
        {
            get { return ResourceManager.GetString("Shift_RestOnWeekend", resourceCulture); }
        }
        /// <summary>
        /// Save the changes to the shift?
        /// </summary>
        public static string Shift_SaveChanges_Ask
        {
            get { return ResourceManager.GetString("Shift_SaveChanges_Ask", resourceCulture); }
        }
        /// <summary>
        /// Another shift has this name.
        /// </summary>
        public static string Shift_ShiftVerify_NameSame_error
        {
            get { return ResourceManager.GetString("Shift_ShiftVerify_NameSame_error", resourceCulture); }
        }
        /// <summary>
        /// Period
        /// </summary>
        public static string Shift_Signin_Period
        {
            get { return ResourceManager.GetString("Shift_Signin_Period", resourceCulture); }
        }
        /// <summary>
        /// Work time (minutes, 0 = not set):
        /// </summary>
        public static string Shift_Signin_WorkTime
        {
            get { return ResourceManager.GetString("Shift_Signin_WorkTime", resourceCulture); }
        }
        /// <summary>
        /// Work time a day:
        /// </summary>
        public static string Shift_Sum_WorkTime
        {
            get { return ResourceManager.GetString("Shift_Sum_WorkTime", resourceCulture); }
        }
        /// <summary>
        /// Device ID
        /// </summary>
        public static string DevCol_ID
        {
            get { return ResourceManager.GetString("DevCol_ID", resourceCulture); }
        }
        /// <summary>
        /// Device name
        /// </summary>
        public static string DevCol_Name
        {
            get { return ResourceManager.GetString("DevCol_Name", resourceCulture); }
        }
        /// <summary>
        /// State
        /// </summary>
        public static string DevCol_State
        {
            get { return ResourceManager.GetString("DevCol_State", resourceCulture); }
        }
        /// <summary>
        /// Connection
        /// </summary>
        public static string DevCol_CommType
        {
            get { return ResourceManager.GetString("DevCol_CommType", resourceCulture); }
        }
        /// <summary>
        /// IP address
        /// </summary>
        public static string DevCol_IP
        {
            get { return ResourceManager.GetString("DevCol_IP", resourceCulture); }
        }
        /// <summary>
        /// Employees
        /// </summary>
        public static string DevCol_Emp
        {
            get { return ResourceManager.GetString("DevCol_Emp", resourceCulture); }
        }
        /// <summary>
        /// Records
        /// </summary>
        public static string DevCol_Rcd
        {
            get { return ResourceManager.GetString("DevCol_Rcd", resourceCulture); }
        }
        /// <summary>
        /// Administrators
        /// </summary>
        public static string DevCol_Admin
        {
            get { return ResourceManager.GetString("DevCol_Admin", resourceCulture); }
        }
        /// <summary>
        /// Version
        /// </summary>
        public static string DevCol_Edition
        {
            get { return ResourceManager.GetString("DevCol_Edition", resourceCulture); }
        }
        /// <summary>
        /// Serial number
        /// </summary>
        public static string DevCol_Serial
        {
            get { return ResourceManager.GetString("DevCol_Serial", resourceCulture); }
        }
        /// <summary>
        /// Photos
        /// </summary>
        public static string DevCol_Pic
        {
            get { return ResourceManager.GetString("DevCol_Pic", resourceCulture); }
        }
        /// <summary>
        /// Another device has this ID.
        /// </summary>
        public static string DevTip_IDExist
        {
            get { return ResourceManager.GetString("DevTip_IDExist", resourceCulture); }
        }
        /// <summary>
        /// Please enter the device name.
        /// </summary>
        public static string DevTip_NoName
        {
            get { return ResourceManager.GetString("DevTip_NoName", resourceCulture); }
        }
        /// <summary>
        /// Password:
        /// </summary>
        public static string Dev_CommPassword
        {
            get { return ResourceManager.GetString("Dev_CommPassword", resourceCulture); }
        }
        /// <summary>
        /// Device {0} ({1}, {2}) added
        /// </summary>
        public static string DevLog_AddDev
        {
            get { return ResourceManager.GetString("DevLog_AddDev", resourceCulture); }
        }
        /// <summary>
        /// Device settings
        /// </summary>
        public static string Dev_Group_Settings
        {
            get { return ResourceManager.GetString("Dev_Group_Settings", resourceCulture); }
        }
        /// <summary>
        /// Upload and U-disk
        /// </summary>
        public static string Dev_Group_UDisk
        {
            get { return ResourceManager.GetString("Dev_Group_UDisk", resourceCulture); }
        }
        /// <summary>
        /// Device information
        /// </summary>
        public static string Btn_ReadDevInfo
        {
            get { return ResourceManager.GetString("Btn_ReadDevInfo", resourceCulture); }
        }
        /// <summary>
        /// Device clock
        /// </summary>
        public static string Btn_SynTime
        {
            get { return ResourceManager.GetString("Btn_SynTime", resourceCulture); }
        }
        /// <summary>
        /// Name table
        /// </summary>
        public static string Btn_NameTable
        {
            get { return ResourceManager.GetString("Btn_NameTable", resourceCulture); }
        }
        /// <summary>
        /// New records
        /// </summary>
        public static string Dev_NewRecords
        {
            get { return ResourceManager.GetString("Dev_NewRecords", resourceCulture); }
        }
        /// <summary>
        /// Punch time
        /// </summary>
        public static string RcdCol_Time
        {
            get { return ResourceManager.GetString("RcdCol_Time", resourceCulture); }
        }
        /// <summary>
        /// New records stored: {0}
        /// </summary>
        public static string Dev_DownRcdNew
        {
            get { return ResourceManager.GetString("Dev_DownRcdNew", resourceCulture); }
        }
            /// <summary>
        /// {0} of the chosen employees have no face template and are left out. Go on with the others?
        /// </summary>
        public static string Dev_EmpNoMdlTip
        {
            get { return ResourceManager.GetString("Dev_EmpNoMdlTip", resourceCulture); }
        }
        /// <summary>
        /// Administrator code
        /// </summary>
        public static string Dev_AdmCode
        {
            get { return ResourceManager.GetString("Dev_AdmCode", resourceCulture); }
        }
        /// <summary>
        /// Administrator name
        /// </summary>
        public static string Dev_AdmName
        {
            get { return ResourceManager.GetString("Dev_AdmName", resourceCulture); }
        }
        /// <summary>
        /// Role
        /// </summary>
        public static string Dev_AdmType
        {
            get { return ResourceManager.GetString("Dev_AdmType", resourceCulture); }
        }
        /// <summary>
        /// Device ID
        /// </summary>
        public static string Dev_DevID
        {
            get { return ResourceManager.GetString("Dev_DevID", resourceCulture); }
        }
        /// <summary>
        /// Device name
        /// </summary>
        public static string Dev_DevName
        {
            get { return ResourceManager.GetString("Dev_DevName", resourceCulture); }
        }
        /// <summary>
        /// Templates
        /// </summary>
        public static string Dev_ModelCount
        {
            get { return ResourceManager.GetString("Dev_ModelCount", resourceCulture); }
        }
        /// <summary>
        /// Check type
        /// </summary>
        public static string Dev_CheckType
        {
            get { return ResourceManager.GetString("Dev_CheckType", resourceCulture); }
        }
        /// <summary>
        /// Select all
        /// </summary>
        public static string Dev_SelectAll
        {
            get { return ResourceManager.GetString("Dev_SelectAll", resourceCulture); }
        }
        /// <summary>
        /// Save to database
        /// </summary>
        public static string Dev_Save2DB
        {
            get { return ResourceManager.GetString("Dev_Save2DB", resourceCulture); }
        }
        /// <summary>
        /// Check the employees to save. A new code is added to the unclassed employees; a stored employee takes the template from the file.
        /// </summary>
        public static string Dev_ChooseEmp2DBHint
        {
            get { return ResourceManager.GetString("Dev_ChooseEmp2DBHint", resourceCulture); }
        }
        /// <summary>
        /// Check the administrators to save. An administrator whose code is stored replaces the stored one.
        /// </summary>
        public static string Dev_ChooseAdm2DBHint
        {
            get { return ResourceManager.GetString("Dev_ChooseAdm2DBHint", resourceCulture); }
        }
        /// <summary>
        /// {0} employees added, {1} stored employees updated.
        /// </summary>
        public static string Dev_EmpSaved
        {
            get { return ResourceManager.GetString("Dev_EmpSaved", resourceCulture); }
        }
        /// <summary>
        /// {0} administrators saved.
        /// </summary>
        public static string Dev_AdmSaved
        {
            get { return ResourceManager.GetString("Dev_AdmSaved", resourceCulture); }
        }
        /// <summary>
        /// Upload employees
        /// </summary>
        public static string Btn_UpEmpMod
        {
            get { return ResourceManager.GetString("Btn_UpEmpMod", resourceCulture); }
        }
        /// <summary>
        /// Import employees from a file
        /// </summary>
        public static string Btn_EmpFromU
        {
            get { return ResourceManager.GetString("Btn_EmpFromU", resourceCulture); }
        }
        /// <summary>
        /// Import administrators from a file
        /// </summary>
        public static string Btn_AdmFromU
        {
            get { return ResourceManager.GetString("Btn_AdmFromU", resourceCulture); }
        }
        /// <summary>
        /// Import records from files
        /// </summary>
        public static string Btn_RcdFromU
        {
            get { return ResourceManager.GetString("Btn_RcdFromU", resourceCulture); }
        }
        /// <summary>
        /// Choose the employees to export
        /// </summary>
        public static string Dev_ChooseEmpToExport
        {
            get { return ResourceManager.GetString("Dev_ChooseEmpToExport", resourceCulture); }
        }
        /// <summary>
        /// Choose the device each record file was taken from
        /// </summary>
        public static string Dev_ChooseRcdFilesDev
        {
            get { return ResourceManager.GetString("Dev_ChooseRcdFilesDev", resourceCulture); }
        }
        /// <summary>
        /// Adjustment of employee {0} added: {1} {2} to {3}
        /// </summary>
        public static string NewAtt_AddAttLogInfo
        {
            get { return ResourceManager.GetString("NewAtt_AddAttLogInfo", resourceCulture); }
        }
        /// <summary>
        /// {0} adjustments saved.
        /// </summary>
        public static string NewAtt_Added
        {
            get { return ResourceManager.GetString("NewAtt_Added", resourceCulture); }
        }
        /// <summary>
        /// The adjustments could not be saved.
        /// </summary>
        public static string NewAtt_AddFailed
        {
            get { return ResourceManager.GetString("NewAtt_AddFailed", resourceCulture); }
        }
        /// <summary>
        /// Adjustment for {0} employees
        /// </summary>
        public static string NewAtt_Employees
        {
            get { return ResourceManager.GetString("NewAtt_Employees", resourceCulture); }
        }
        /// <summary>
        /// Missed punch
        /// </summary>
        public static string NewAtt_MissedPunch
        {
            get { return ResourceManager.GetString("NewAtt_MissedPunch", resourceCulture); }
        }
        /// <summary>
        /// Kind:
        /// </summary>
        public static string NewAtt_Type
        {
            get { return ResourceManager.GetString("NewAtt_Type", resourceCulture); }
        }
        /// <summary>
        /// From:
        /// </summary>
        public static string NewAtt_Begin
        {
            get { return ResourceManager.GetString("NewAtt_Begin", resourceCulture); }
        }
        /// <summary>
        /// To:
        /// </summary>
        public static string NewAtt_End
        {
            get { return ResourceManager.GetString("NewAtt_End", resourceCulture); }
        }
        /// <summary>
        /// New adjustment
        /// </summary>
        public static string NewAtt_Title
        {
            get { return ResourceManager.GetString("NewAtt_Title", resourceCulture); }
        }
        /// <summary>
        /// Delete adjustments
        /// </summary>
        public static string AttAdjust_DeleteAdjust
        {
            get { return ResourceManager.GetString("AttAdjust_DeleteAdjust", resourceCulture); }
        }
        /// <summary>
        /// Overtime audit
        /// </summary>
        public static string AttAdjust_OverTimeAudit
        {
            get { return ResourceManager.GetString("AttAdjust_OverTimeAudit", resourceCulture); }
        }
        /// <summary>
        /// No overtime of the chosen employees and days waits for confirmation.
        /// </summary>
        public static string AttAdjust_NoOverTimeToAudit
        {
            get { return ResourceManager.GetString("AttAdjust_NoOverTimeToAudit", resourceCulture); }
        }
        /// <summary>
        /// Shift
        /// </summary>
        public static string AttAdjust_Result_Shift
        {
            get { return ResourceManager.GetString("AttAdjust_Result_Shift", resourceCulture); }
        }
        /// <summary>
        /// Periods [sign-in - sign-out]
        /// </summary>
        public static string AttAdjust_Result_Periods
        {
            get { return ResourceManager.GetString("AttAdjust_Result_Periods", resourceCulture); }
        }
        /// <summary>
        /// Adjustments
        /// </summary>
        public static string AttAdjust_Result_Adjusts
        {
            get { return ResourceManager.GetString("AttAdjust_Result_Adjusts", resourceCulture); }
        }
        /// <summary>
        /// --
        /// </summary>
        public static string AttAdjust_Result_NoPunch
        {
            get { return ResourceManager.GetString("AttAdjust_Result_NoPunch", resourceCulture); }
        }

        /// <summary>
        /// Import records
        /// </summary>
        public static string RcdQuery_Import
        {
            get { return ResourceManager.GetString("RcdQuery_Import", resourceCulture); }
        }
        /// <summary>
        /// Export records
        /// </summary>
        public static string RcdQuery_Export
        {
            get { return ResourceManager.GetString("RcdQuery_Export", resourceCulture); }
        }
        /// <summary>
        /// Daily export
        /// </summary>
        public static string RcdQuery_DailyExport
        {
            get { return ResourceManager.GetString("RcdQuery_DailyExport", resourceCulture); }
        }
        /// <summary>
        /// Branch attendance report
        /// </summary>
        public static string Report_Branch
        {
            get { return ResourceManager.GetString("Report_Branch", resourceCulture); }
        }
        /// <summary>
        /// Overtime report
        /// </summary>
        public static string Report_Overtime
        {
            get { return ResourceManager.GetString("Report_Overtime", resourceCulture); }
        }
        /// <summary>
        /// Vacation report
        /// </summary>
        public static string Report_Vacation
        {
            get { return ResourceManager.GetString("Report_Vacation", resourceCulture); }
        }
        /// <summary>
        /// Sign-in report
        /// </summary>
        public static string Report_Signin
        {
            get { return ResourceManager.GetString("Report_Signin", resourceCulture); }
        }
        /// <summary>
        /// Monthly attendance report
        /// </summary>
        public static string Report_BrchMonth
        {
            get { return ResourceManager.GetString("Report_BrchMonth", resourceCulture); }
        }
        /// <summary>
        /// Custom reports
        /// </summary>
        public static string ReportDefine_Title
        {
            get { return ResourceManager.GetString("ReportDefine_Title", resourceCulture); }
        }
        /// <summary>
        /// New
        /// </summary>
        public static string ReportDefine_New
        {
            get { return ResourceManager.GetString("ReportDefine_New", resourceCulture); }
        }
        /// <summary>
        /// Save
        /// </summary>
        public static string ReportDefine_Save
        {
            get { return ResourceManager.GetString("ReportDefine_Save", resourceCulture); }
        }
        /// <summary>
        /// Conditions
        /// </summary>
        public static string ReportDefine_Condition
        {
            get { return ResourceManager.GetString("ReportDefine_Condition", resourceCulture); }
        }
        /// <summary>
        /// Rows to columns
        /// </summary>
        public static string ReportDefine_Advance
        {
            get { return ResourceManager.GetString("ReportDefine_Advance", resourceCulture); }
        }
        /// <summary>
        /// Delete
        /// </summary>
        public static string ReportDefine_Delete
        {
            get { return ResourceManager.GetString("ReportDefine_Delete", resourceCulture); }
        }
        /// <summary>
        /// Run
        /// </summary>
        public static string ReportDefine_Run
        {
            get { return ResourceManager.GetString("ReportDefine_Run", resourceCulture); }
        }
        /// <summary>
        /// Export
        /// </summary>
        public static string ReportDefine_Export
        {
            get { return ResourceManager.GetString("ReportDefine_Export", resourceCulture); }
        }
        /// <summary>
        /// Import
        /// </summary>
        public static string ReportDefine_Import
        {
            get { return ResourceManager.GetString("ReportDefine_Import", resourceCulture); }
        }
        /// <summary>
        /// Report name
        /// </summary>
        public static string ReportDefine_Name
        {
            get { return ResourceManager.GetString("ReportDefine_Name", resourceCulture); }
        }
        /// <summary>
        /// Columns
        /// </summary>
        public static string ReportDefine_Items
        {
            get { return ResourceManager.GetString("ReportDefine_Items", resourceCulture); }
        }
        /// <summary>
        /// Calculated column
        /// </summary>
        public static string ReportDefine_Formula
        {
            get { return ResourceManager.GetString("ReportDefine_Formula", resourceCulture); }
        }
        /// <summary>
        /// Insert column
        /// </summary>
        public static string ReportDefine_AddItem
        {
            get { return ResourceManager.GetString("ReportDefine_AddItem", resourceCulture); }
        }
        /// <summary>
        /// Add column
        /// </summary>
        public static string ReportDefine_AddFormula
        {
            get { return ResourceManager.GetString("ReportDefine_AddFormula", resourceCulture); }
        }
        /// <summary>
        /// New report
        /// </summary>
        public static string ReportDefine_NewName
        {
            get { return ResourceManager.GetString("ReportDefine_NewName", resourceCulture); }
        }
        /// <summary>
        /// Enter a name
        /// </summary>
        public static string ReportDefine_NoName
        {
            get { return ResourceManager.GetString("ReportDefine_NoName", resourceCulture); }
        }
        /// <summary>
        /// Choose at least one column
        /// </summary>
        public static string ReportDefine_NoItem
        {
            get { return ResourceManager.GetString("ReportDefine_NoItem", resourceCulture); }
        }
        /// <summary>
        /// The report's SQL cannot run: {0}
        /// </summary>
        public static string ReportDefine_InvalidSql
        {
            get { return ResourceManager.GetString("ReportDefine_InvalidSql", resourceCulture); }
        }
        /// <summary>
        /// Save the report first
        /// </summary>
        public static string ReportDefine_SaveFirst
        {
            get { return ResourceManager.GetString("ReportDefine_SaveFirst", resourceCulture); }
        }
    }
}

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
        /// Abnormal report
        /// </summary>
        public static string AbnormalReport
        {
            get { return ResourceManager.GetString("AbnormalReport", resourceCulture); }
        }
        /// <summary>
        /// Abnormal report date
        /// </summary>
        public static string AbnormalReport_date
        {
            get { return ResourceManager.GetString("AbnormalReport_date", resourceCulture); }
        }
        /// <summary>
        /// Abnormal report type
        /// </summary>
        public static string AbnormalReport_type
        {
            get { return ResourceManager.GetString("AbnormalReport_type", resourceCulture); }
        }
        /// <summary>
        /// Arrangement branch success
        /// </summary>
        public static string ArrBrch_Success
        {
            get { return ResourceManager.GetString("ArrBrch_Success", resourceCulture); }
        }
        /// <summary>
        /// Arrangement branch default arrangement employee
        /// </summary>
        public static string Arr_ArrBrchDefault_ArrEmployee
        {
            get { return ResourceManager.GetString("Arr_ArrBrchDefault_ArrEmployee", resourceCulture); }
        }
        /// <summary>
        /// Arrangement branch log: {0}
        /// </summary>
        public static string Arr_ArrBrchLog
        {
            get { return ResourceManager.GetString("Arr_ArrBrchLog", resourceCulture); }
        }
        /// <summary>
        /// Arrangement branch DB error
        /// </summary>
        public static string Arr_ArrBrch_DB_Error
        {
            get { return ResourceManager.GetString("Arr_ArrBrch_DB_Error", resourceCulture); }
        }
        /// <summary>
        /// Arrangement branch delete arrangement employee
        /// </summary>
        public static string Arr_ArrBrch_DeleArrEmployee
        {
            get { return ResourceManager.GetString("Arr_ArrBrch_DeleArrEmployee", resourceCulture); }
        }
        /// <summary>
        /// Arrangement new employee
        /// </summary>
        public static string Arr_ArrNewEmployee
        {
            get { return ResourceManager.GetString("Arr_ArrNewEmployee", resourceCulture); }
        }
        /// <summary>
        /// Arrange time span
        /// </summary>
        public static string Arr_ArrangeTimeSpan
        {
            get { return ResourceManager.GetString("Arr_ArrangeTimeSpan", resourceCulture); }
        }
        /// <summary>
        /// Branch branch null
        /// </summary>
        public static string Arr_Brch_BrchNull
        {
            get { return ResourceManager.GetString("Arr_Brch_BrchNull", resourceCulture); }
        }
        /// <summary>
        /// None arrange
        /// </summary>
        public static string Arr_NoneArrange
        {
            get { return ResourceManager.GetString("Arr_NoneArrange", resourceCulture); }
        }
        /// <summary>
        /// Shift null
        /// </summary>
        public static string Arr_Shift_Null
        {
            get { return ResourceManager.GetString("Arr_Shift_Null", resourceCulture); }
        }
        /// <summary>
        /// Web attendance type official out
        /// </summary>
        public static string Arr_WebAttType_OfficialOut
        {
            get { return ResourceManager.GetString("Arr_WebAttType_OfficialOut", resourceCulture); }
        }
        /// <summary>
        /// Arrange add delete old ask
        /// </summary>
        public static string Arrange_Add_DeleteOld_ask
        {
            get { return ResourceManager.GetString("Arrange_Add_DeleteOld_ask", resourceCulture); }
        }
        /// <summary>
        /// Arrange null shift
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
        /// Attendance adjust number: {0}
        /// </summary>
        public static string AttAdjust_Number
        {
            get { return ResourceManager.GetString("AttAdjust_Number", resourceCulture); }
        }
        /// <summary>
        /// Attendance adjust over time audit select employee first
        /// </summary>
        public static string AttAdjust_OverTimeAudit_SelectEmployee_First
        {
            get { return ResourceManager.GetString("AttAdjust_OverTimeAudit_SelectEmployee_First", resourceCulture); }
        }
        /// <summary>
        /// Attendance multi shift match attendance date
        /// </summary>
        public static string AttMultiShiftMatch_AttDate
        {
            get { return ResourceManager.GetString("AttMultiShiftMatch_AttDate", resourceCulture); }
        }
        /// <summary>
        /// Attendance multi shift match not check shift
        /// </summary>
        public static string AttMultiShiftMatch_Not_Check_Shift
        {
            get { return ResourceManager.GetString("AttMultiShiftMatch_Not_Check_Shift", resourceCulture); }
        }
        /// <summary>
        /// Attendance multi shift match not select date
        /// </summary>
        public static string AttMultiShiftMatch_Not_Select_Date
        {
            get { return ResourceManager.GetString("AttMultiShiftMatch_Not_Select_Date", resourceCulture); }
        }
        /// <summary>
        /// Attendance multi shift match person
        /// </summary>
        public static string AttMultiShiftMatch_Person
        {
            get { return ResourceManager.GetString("AttMultiShiftMatch_Person", resourceCulture); }
        }
        /// <summary>
        /// Attendance multi shift match total
        /// </summary>
        public static string AttMultiShiftMatch_Total
        {
            get { return ResourceManager.GetString("AttMultiShiftMatch_Total", resourceCulture); }
        }
        /// <summary>
        /// Attendance rules save ask
        /// </summary>
        public static string AttRules_Save_Ask
        {
            get { return ResourceManager.GetString("AttRules_Save_Ask", resourceCulture); }
        }
        /// <summary>
        /// Attendance rules shift
        /// </summary>
        public static string AttRules_Shift
        {
            get { return ResourceManager.GetString("AttRules_Shift", resourceCulture); }
        }
        /// <summary>
        /// Adjust add shift
        /// </summary>
        public static string Att_Adjust_AddShift
        {
            get { return ResourceManager.GetString("Att_Adjust_AddShift", resourceCulture); }
        }
        /// <summary>
        /// Adjust break
        /// </summary>
        public static string Att_Adjust_Break
        {
            get { return ResourceManager.GetString("Att_Adjust_Break", resourceCulture); }
        }
        /// <summary>
        /// Adjust out
        /// </summary>
        public static string Att_Adjust_Out
        {
            get { return ResourceManager.GetString("Att_Adjust_Out", resourceCulture); }
        }
        /// <summary>
        /// Adjust over time
        /// </summary>
        public static string Att_Adjust_OverTime
        {
            get { return ResourceManager.GetString("Att_Adjust_OverTime", resourceCulture); }
        }
        /// <summary>
        /// Adjust trip
        /// </summary>
        public static string Att_Adjust_Trip
        {
            get { return ResourceManager.GetString("Att_Adjust_Trip", resourceCulture); }
        }
        /// <summary>
        /// Adjust vacation
        /// </summary>
        public static string Att_Adjust_Vacation
        {
            get { return ResourceManager.GetString("Att_Adjust_Vacation", resourceCulture); }
        }
        /// <summary>
        /// Over time audit need confirm
        /// </summary>
        public static string Att_OverTimeAudit_NeedConfirm
        {
            get { return ResourceManager.GetString("Att_OverTimeAudit_NeedConfirm", resourceCulture); }
        }
        /// <summary>
        /// Over time audit total
        /// </summary>
        public static string Att_OverTimeAudit_Total
        {
            get { return ResourceManager.GetString("Att_OverTimeAudit_Total", resourceCulture); }
        }
        /// <summary>
        /// Report error
        /// </summary>
        public static string Att_Report_Error
        {
            get { return ResourceManager.GetString("Att_Report_Error", resourceCulture); }
        }
        /// <summary>
        /// Branch month report
        /// </summary>
        public static string BranchMonthReport
        {
            get { return ResourceManager.GetString("BranchMonthReport", resourceCulture); }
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
        /// Code name form file not selected
        /// </summary>
        public static string CodeNameForm_FileNotSelected
        {
            get { return ResourceManager.GetString("CodeNameForm_FileNotSelected", resourceCulture); }
        }
        /// <summary>
        /// Code name form success send
        /// </summary>
        public static string CodeNameForm_SuccessSend
        {
            get { return ResourceManager.GetString("CodeNameForm_SuccessSend", resourceCulture); }
        }
        /// <summary>
        /// Backup failed
        /// </summary>
        public static string DB_BackupFailed
        {
            get { return ResourceManager.GetString("DB_BackupFailed", resourceCulture); }
        }
        /// <summary>
        /// Backup success
        /// </summary>
        public static string DB_BackupSuccess
        {
            get { return ResourceManager.GetString("DB_BackupSuccess", resourceCulture); }
        }
        /// <summary>
        /// Cannot overwrite file
        /// </summary>
        public static string DB_CannotOverwriteFile
        {
            get { return ResourceManager.GetString("DB_CannotOverwriteFile", resourceCulture); }
        }
        /// <summary>
        /// Restore succeed
        /// </summary>
        public static string DB_RestoreSucceed
        {
            get { return ResourceManager.GetString("DB_RestoreSucceed", resourceCulture); }
        }
        /// <summary>
        /// Restore tip
        /// </summary>
        public static string DB_RestoreTip
        {
            get { return ResourceManager.GetString("DB_RestoreTip", resourceCulture); }
        }
        /// <summary>
        /// Retry
        /// </summary>
        public static string DB_Retry
        {
            get { return ResourceManager.GetString("DB_Retry", resourceCulture); }
        }
        /// <summary>
        /// Whether overwrite file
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
        /// Device log sync time: {0}, {1}, {2}
        /// </summary>
        public static string DevLog_SynTime
        {
            get { return ResourceManager.GetString("DevLog_SynTime", resourceCulture); }
        }
        /// <summary>
        /// Administrator template model error: {0}, {1}
        /// </summary>
        public static string DevTip_AdmMdlError
        {
            get { return ResourceManager.GetString("DevTip_AdmMdlError", resourceCulture); }
        }
        /// <summary>
        /// Administrator template model msg: {0}, {1}, {2}, {3}
        /// </summary>
        public static string DevTip_AdmMdlMsg
        {
            get { return ResourceManager.GetString("DevTip_AdmMdlMsg", resourceCulture); }
        }
        /// <summary>
        /// Day not set
        /// </summary>
        public static string DevTip_DayNotSet
        {
            get { return ResourceManager.GetString("DevTip_DayNotSet", resourceCulture); }
        }
        /// <summary>
        /// Download record success: {0}, {1}, {2}
        /// </summary>
        public static string DevTip_DownRcdSuccess
        {
            get { return ResourceManager.GetString("DevTip_DownRcdSuccess", resourceCulture); }
        }
        /// <summary>
        /// Employee code invalid: {0}, {1}, {2}
        /// </summary>
        public static string DevTip_EmpCodeInvalid
        {
            get { return ResourceManager.GetString("DevTip_EmpCodeInvalid", resourceCulture); }
        }
        /// <summary>
        /// Employee code invalid in checkin
        /// </summary>
        public static string DevTip_EmpCodeInvalidInCheckin
        {
            get { return ResourceManager.GetString("DevTip_EmpCodeInvalidInCheckin", resourceCulture); }
        }
        /// <summary>
        /// Employee code invalid in number: {0}
        /// </summary>
        public static string DevTip_EmpCodeInvalidInNumber
        {
            get { return ResourceManager.GetString("DevTip_EmpCodeInvalidInNumber", resourceCulture); }
        }
        /// <summary>
        /// Employee template model error: {0}, {1}
        /// </summary>
        public static string DevTip_EmpMdlError
        {
            get { return ResourceManager.GetString("DevTip_EmpMdlError", resourceCulture); }
        }
        /// <summary>
        /// Employee template model msg: {0}, {1}, {2}, {3}
        /// </summary>
        public static string DevTip_EmpMdlMsg
        {
            get { return ResourceManager.GetString("DevTip_EmpMdlMsg", resourceCulture); }
        }
        /// <summary>
        /// Export administrator information: {0}, {1}
        /// </summary>
        public static string DevTip_ExportAdmInfo
        {
            get { return ResourceManager.GetString("DevTip_ExportAdmInfo", resourceCulture); }
        }
        /// <summary>
        /// Export employee information: {0}, {1}
        /// </summary>
        public static string DevTip_ExportEmpInfo
        {
            get { return ResourceManager.GetString("DevTip_ExportEmpInfo", resourceCulture); }
        }
        /// <summary>
        /// Have set
        /// </summary>
        public static string DevTip_HaveSet
        {
            get { return ResourceManager.GetString("DevTip_HaveSet", resourceCulture); }
        }
        /// <summary>
        /// IP exist
        /// </summary>
        public static string DevTip_IPExist
        {
            get { return ResourceManager.GetString("DevTip_IPExist", resourceCulture); }
        }
        /// <summary>
        /// Time not set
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
        /// Wrong gateway
        /// </summary>
        public static string DevTip_WrongGateway
        {
            get { return ResourceManager.GetString("DevTip_WrongGateway", resourceCulture); }
        }
        /// <summary>
        /// Wrong IP
        /// </summary>
        public static string DevTip_WrongIP
        {
            get { return ResourceManager.GetString("DevTip_WrongIP", resourceCulture); }
        }
        /// <summary>
        /// Wrong mask
        /// </summary>
        public static string DevTip_WrongMask
        {
            get { return ResourceManager.GetString("DevTip_WrongMask", resourceCulture); }
        }
        /// <summary>
        /// All employee no template model
        /// </summary>
        public static string Dev_AllEmpNoMdl
        {
            get { return ResourceManager.GetString("Dev_AllEmpNoMdl", resourceCulture); }
        }
        /// <summary>
        /// Choose no information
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
        /// Get device information failed: {0}, {1}
        /// </summary>
        public static string Dev_GetDevInfoFailed
        {
            get { return ResourceManager.GetString("Dev_GetDevInfoFailed", resourceCulture); }
        }
        /// <summary>
        /// No code name in file: {0}
        /// </summary>
        public static string Dev_NoCodeNameInFile
        {
            get { return ResourceManager.GetString("Dev_NoCodeNameInFile", resourceCulture); }
        }
        /// <summary>
        /// Password not same
        /// </summary>
        public static string Dev_PasswordNotSame
        {
            get { return ResourceManager.GetString("Dev_PasswordNotSame", resourceCulture); }
        }
        /// <summary>
        /// Send name code fail: {0}, {1}
        /// </summary>
        public static string Dev_SendNameCodeFail
        {
            get { return ResourceManager.GetString("Dev_SendNameCodeFail", resourceCulture); }
        }
        /// <summary>
        /// Set net information failed: {0}, {1}
        /// </summary>
        public static string Dev_SetNetInfoFailed
        {
            get { return ResourceManager.GetString("Dev_SetNetInfoFailed", resourceCulture); }
        }
        /// <summary>
        /// Set net information succeeded: {0}
        /// </summary>
        public static string Dev_SetNetInfoSuc
        {
            get { return ResourceManager.GetString("Dev_SetNetInfoSuc", resourceCulture); }
        }
        /// <summary>
        /// Sync time error: {0}, {1}
        /// </summary>
        public static string Dev_SynTimeError
        {
            get { return ResourceManager.GetString("Dev_SynTimeError", resourceCulture); }
        }
        /// <summary>
        /// Time sync
        /// </summary>
        public static string Dev_TimeSync
        {
            get { return ResourceManager.GetString("Dev_TimeSync", resourceCulture); }
        }
        /// <summary>
        /// Un connected
        /// </summary>
        public static string Dev_UnConnected
        {
            get { return ResourceManager.GetString("Dev_UnConnected", resourceCulture); }
        }
        /// <summary>
        /// Upload 2 u progress des: {0}, {1}, {2}
        /// </summary>
        public static string Dev_Up2UProgressDes
        {
            get { return ResourceManager.GetString("Dev_Up2UProgressDes", resourceCulture); }
        }
        /// <summary>
        /// Upload administrator 2 u
        /// </summary>
        public static string Dev_UpAdm2U
        {
            get { return ResourceManager.GetString("Dev_UpAdm2U", resourceCulture); }
        }
        /// <summary>
        /// Upload administrator fail: {0}, {1}, {2}, {3}
        /// </summary>
        public static string Dev_UpAdmFail
        {
            get { return ResourceManager.GetString("Dev_UpAdmFail", resourceCulture); }
        }
        /// <summary>
        /// Upload device progress des: {0}, {1}, {2}, {3}
        /// </summary>
        public static string Dev_UpDevProgressDes
        {
            get { return ResourceManager.GetString("Dev_UpDevProgressDes", resourceCulture); }
        }
        /// <summary>
        /// Upload devs: {0}, {1}
        /// </summary>
        public static string Dev_UpDevs
        {
            get { return ResourceManager.GetString("Dev_UpDevs", resourceCulture); }
        }
        /// <summary>
        /// Upload employee 2 u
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
        /// Add addition def MAX hint
        /// </summary>
        public static string EmployeeDao_Add_AdditionDef_MAXHint
        {
            get { return ResourceManager.GetString("EmployeeDao_Add_AdditionDef_MAXHint", resourceCulture); }
        }
        /// <summary>
        /// Addition def name duplicate
        /// </summary>
        public static string EmployeeDao_AdditionDefName_Duplicate
        {
            get { return ResourceManager.GetString("EmployeeDao_AdditionDefName_Duplicate", resourceCulture); }
        }
        /// <summary>
        /// After drag node log: {0}, {1}
        /// </summary>
        public static string EmployeeDao_AfterDragNode_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_AfterDragNode_Log", resourceCulture); }
        }
        /// <summary>
        /// Branch name max length is 200
        /// </summary>
        public static string EmployeeDao_BranchName_MaxLengthIs200
        {
            get { return ResourceManager.GetString("EmployeeDao_BranchName_MaxLengthIs200", resourceCulture); }
        }
        /// <summary>
        /// Branch name not allow null
        /// </summary>
        public static string EmployeeDao_BranchName_NotAllowNull
        {
            get { return ResourceManager.GetString("EmployeeDao_BranchName_NotAllowNull", resourceCulture); }
        }
        /// <summary>
        /// Branch add log: {0}, {1}
        /// </summary>
        public static string EmployeeDao_Brch_Add_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Brch_Add_Log", resourceCulture); }
        }
        /// <summary>
        /// Branch name duplicate
        /// </summary>
        public static string EmployeeDao_Brch_Name_Duplicate
        {
            get { return ResourceManager.GetString("EmployeeDao_Brch_Name_Duplicate", resourceCulture); }
        }
        /// <summary>
        /// Degrade log: {0}, {1}
        /// </summary>
        public static string EmployeeDao_Degrade_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Degrade_Log", resourceCulture); }
        }
        /// <summary>
        /// Delete branch log: {0}, {1}, {2}
        /// </summary>
        public static string EmployeeDao_DeleteBrch_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_DeleteBrch_Log", resourceCulture); }
        }
        /// <summary>
        /// Delete employee log: {0}
        /// </summary>
        public static string EmployeeDao_DeleteEmployee_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_DeleteEmployee_Log", resourceCulture); }
        }
        /// <summary>
        /// Delete addition def hint
        /// </summary>
        public static string EmployeeDao_Delete_AdditionDefHint
        {
            get { return ResourceManager.GetString("EmployeeDao_Delete_AdditionDefHint", resourceCulture); }
        }
        /// <summary>
        /// Drop branch not allow
        /// </summary>
        public static string EmployeeDao_DropBranch_NotAllow
        {
            get { return ResourceManager.GetString("EmployeeDao_DropBranch_NotAllow", resourceCulture); }
        }
        /// <summary>
        /// APOSITION
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_APOSITION
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_APOSITION", resourceCulture); }
        }
        /// <summary>
        /// Addr home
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
        /// Can overtime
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
        /// EDUCATION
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
        /// Enroll date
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
        /// Have holiday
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
        /// Is check
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_IsCheck
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_IsCheck", resourceCulture); }
        }
        /// <summary>
        /// MARITALSTATUS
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
        /// NATIVEPLACE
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
        /// Off rule
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_OffRule
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_OffRule", resourceCulture); }
        }
        /// <summary>
        /// On rule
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
        /// Zheng zhi
        /// </summary>
        public static string EmployeeDao_EmployeeFileName_ZhengZhi
        {
            get { return ResourceManager.GetString("EmployeeDao_EmployeeFileName_ZhengZhi", resourceCulture); }
        }
        /// <summary>
        /// Employee add log: {0}, {1}
        /// </summary>
        public static string EmployeeDao_Employee_Add_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Employee_Add_Log", resourceCulture); }
        }
        /// <summary>
        /// Employee modify log: {0}, {1}
        /// </summary>
        public static string EmployeeDao_Employee_Modify_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Employee_Modify_Log", resourceCulture); }
        }
        /// <summary>
        /// Export txt select folder position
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
        /// Export select employee
        /// </summary>
        public static string EmployeeDao_Export_SelectEmployee
        {
            get { return ResourceManager.GetString("EmployeeDao_Export_SelectEmployee", resourceCulture); }
        }
        /// <summary>
        /// Export select file position
        /// </summary>
        public static string EmployeeDao_Export_SelectFilePosition
        {
            get { return ResourceManager.GetString("EmployeeDao_Export_SelectFilePosition", resourceCulture); }
        }
        /// <summary>
        /// Export UNCLASSED not allow
        /// </summary>
        public static string EmployeeDao_Export_UNCLASSED_NotAllow
        {
            get { return ResourceManager.GetString("EmployeeDao_Export_UNCLASSED_NotAllow", resourceCulture); }
        }
        /// <summary>
        /// File in use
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
        /// Import branch success 1
        /// </summary>
        public static string EmployeeDao_ImportBranchSuccess1
        {
            get { return ResourceManager.GetString("EmployeeDao_ImportBranchSuccess1", resourceCulture); }
        }
        /// <summary>
        /// Import branch success 2
        /// </summary>
        public static string EmployeeDao_ImportBranchSuccess2
        {
            get { return ResourceManager.GetString("EmployeeDao_ImportBranchSuccess2", resourceCulture); }
        }
        /// <summary>
        /// Import employee success 1
        /// </summary>
        public static string EmployeeDao_ImportEmployeeSuccess1
        {
            get { return ResourceManager.GetString("EmployeeDao_ImportEmployeeSuccess1", resourceCulture); }
        }
        /// <summary>
        /// Import employee success 2
        /// </summary>
        public static string EmployeeDao_ImportEmployeeSuccess2
        {
            get { return ResourceManager.GetString("EmployeeDao_ImportEmployeeSuccess2", resourceCulture); }
        }
        /// <summary>
        /// Import select file
        /// </summary>
        public static string EmployeeDao_Import_SelectFile
        {
            get { return ResourceManager.GetString("EmployeeDao_Import_SelectFile", resourceCulture); }
        }
        /// <summary>
        /// Is sure delete employee
        /// </summary>
        public static string EmployeeDao_IsSure_DeleteEmployee
        {
            get { return ResourceManager.GetString("EmployeeDao_IsSure_DeleteEmployee", resourceCulture); }
        }
        /// <summary>
        /// Is sure separate employee
        /// </summary>
        public static string EmployeeDao_IsSure_SeparateEmployee
        {
            get { return ResourceManager.GetString("EmployeeDao_IsSure_SeparateEmployee", resourceCulture); }
        }
        /// <summary>
        /// Model number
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
        /// New BRCH
        /// </summary>
        public static string EmployeeDao_New_BRCH
        {
            get { return ResourceManager.GetString("EmployeeDao_New_BRCH", resourceCulture); }
        }
        /// <summary>
        /// Picture over size
        /// </summary>
        public static string EmployeeDao_PicOverSize
        {
            get { return ResourceManager.GetString("EmployeeDao_PicOverSize", resourceCulture); }
        }
        /// <summary>
        /// Re enroll
        /// </summary>
        public static string EmployeeDao_ReEnroll
        {
            get { return ResourceManager.GetString("EmployeeDao_ReEnroll", resourceCulture); }
        }
        /// <summary>
        /// Re enroll hint 1
        /// </summary>
        public static string EmployeeDao_ReEnroll_Hint1
        {
            get { return ResourceManager.GetString("EmployeeDao_ReEnroll_Hint1", resourceCulture); }
        }
        /// <summary>
        /// Re enroll hint 2
        /// </summary>
        public static string EmployeeDao_ReEnroll_Hint2
        {
            get { return ResourceManager.GetString("EmployeeDao_ReEnroll_Hint2", resourceCulture); }
        }
        /// <summary>
        /// Re enroll hint 3
        /// </summary>
        public static string EmployeeDao_ReEnroll_Hint3
        {
            get { return ResourceManager.GetString("EmployeeDao_ReEnroll_Hint3", resourceCulture); }
        }
        /// <summary>
        /// Re enroll log: {0}, {1}
        /// </summary>
        public static string EmployeeDao_ReEnroll_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_ReEnroll_Log", resourceCulture); }
        }
        /// <summary>
        /// Save employee hint
        /// </summary>
        public static string EmployeeDao_SaveEmployee_Hint
        {
            get { return ResourceManager.GetString("EmployeeDao_SaveEmployee_Hint", resourceCulture); }
        }
        /// <summary>
        /// Save employee hint employ code duplicate
        /// </summary>
        public static string EmployeeDao_SaveEmployee_Hint_EmployCodeDuplicate
        {
            get { return ResourceManager.GetString("EmployeeDao_SaveEmployee_Hint_EmployCodeDuplicate", resourceCulture); }
        }
        /// <summary>
        /// Save employee hint employ code null
        /// </summary>
        public static string EmployeeDao_SaveEmployee_Hint_EmployCodeNull
        {
            get { return ResourceManager.GetString("EmployeeDao_SaveEmployee_Hint_EmployCodeNull", resourceCulture); }
        }
        /// <summary>
        /// Save employee hint employ name cannot contain
        /// </summary>
        public static string EmployeeDao_SaveEmployee_Hint_EmployNameCannotContain
        {
            get { return ResourceManager.GetString("EmployeeDao_SaveEmployee_Hint_EmployNameCannotContain", resourceCulture); }
        }
        /// <summary>
        /// Separation log: {0}, {1}
        /// </summary>
        public static string EmployeeDao_Separation_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Separation_Log", resourceCulture); }
        }
        /// <summary>
        /// Shift
        /// </summary>
        public static string EmployeeDao_Shift
        {
            get { return ResourceManager.GetString("EmployeeDao_Shift", resourceCulture); }
        }
        /// <summary>
        /// Shift log: {0}, {1}
        /// </summary>
        public static string EmployeeDao_Shift_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Shift_Log", resourceCulture); }
        }
        /// <summary>
        /// Upgrade log: {0}, {1}
        /// </summary>
        public static string EmployeeDao_Upgrade_Log
        {
            get { return ResourceManager.GetString("EmployeeDao_Upgrade_Log", resourceCulture); }
        }
        /// <summary>
        /// User list exist
        /// </summary>
        public static string EmployeeDao_UserListExist
        {
            get { return ResourceManager.GetString("EmployeeDao_UserListExist", resourceCulture); }
        }
        /// <summary>
        /// Export fail
        /// </summary>
        public static string Export_Fail
        {
            get { return ResourceManager.GetString("Export_Fail", resourceCulture); }
        }
        /// <summary>
        /// |NC N800 files (*.txt)|*.txt
        /// </summary>
        public static string FileFilter_NCFilter
        {
            get { return ResourceManager.GetString("FileFilter_NCFilter", resourceCulture); }
        }
        /// <summary>
        /// Free overime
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
        /// Import fail
        /// </summary>
        public static string Import_Fail
        {
            get { return ResourceManager.GetString("Import_Fail", resourceCulture); }
        }
        /// <summary>
        /// Month
        /// </summary>
        public static string Month
        {
            get { return ResourceManager.GetString("Month", resourceCulture); }
        }
        /// <summary>
        /// Multi shift match information: {0}, {1}, {2}, {3}
        /// </summary>
        public static string MultiShiftMatchInfo
        {
            get { return ResourceManager.GetString("MultiShiftMatchInfo", resourceCulture); }
        }
        /// <summary>
        /// New attendance del attendance log information: {0}, {1}, {2}, {3}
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
        /// Next step
        /// </summary>
        public static string NextStep
        {
            get { return ResourceManager.GetString("NextStep", resourceCulture); }
        }
        /// <summary>
        /// Over time audit all invalid log information: {0}
        /// </summary>
        public static string OverTimeAudit_AllInvalidLogInfo
        {
            get { return ResourceManager.GetString("OverTimeAudit_AllInvalidLogInfo", resourceCulture); }
        }
        /// <summary>
        /// Over time audit all valid log information: {0}
        /// </summary>
        public static string OverTimeAudit_AllValidLogInfo
        {
            get { return ResourceManager.GetString("OverTimeAudit_AllValidLogInfo", resourceCulture); }
        }
        /// <summary>
        /// Over time audit invalid log information: {0}
        /// </summary>
        public static string OverTimeAudit_InvalidLogInfo
        {
            get { return ResourceManager.GetString("OverTimeAudit_InvalidLogInfo", resourceCulture); }
        }
        /// <summary>
        /// Over time audit valid log information: {0}
        /// </summary>
        public static string OverTimeAudit_ValidLogInfo
        {
            get { return ResourceManager.GetString("OverTimeAudit_ValidLogInfo", resourceCulture); }
        }
        /// <summary>
        /// Delete ask
        /// </summary>
        public static string Prd_Delete_Ask
        {
            get { return ResourceManager.GetString("Prd_Delete_Ask", resourceCulture); }
        }
        /// <summary>
        /// Modify error
        /// </summary>
        public static string Prd_Modify_Error
        {
            get { return ResourceManager.GetString("Prd_Modify_Error", resourceCulture); }
        }
        /// <summary>
        /// Must signin
        /// </summary>
        public static string Prd_MustSignin
        {
            get { return ResourceManager.GetString("Prd_MustSignin", resourceCulture); }
        }
        /// <summary>
        /// Must signout
        /// </summary>
        public static string Prd_MustSignout
        {
            get { return ResourceManager.GetString("Prd_MustSignout", resourceCulture); }
        }
        /// <summary>
        /// Needless signin
        /// </summary>
        public static string Prd_NeedlessSignin
        {
            get { return ResourceManager.GetString("Prd_NeedlessSignin", resourceCulture); }
        }
        /// <summary>
        /// Needless signout
        /// </summary>
        public static string Prd_NeedlessSignout
        {
            get { return ResourceManager.GetString("Prd_NeedlessSignout", resourceCulture); }
        }
        /// <summary>
        /// Delete period: {0}, {1}, {2}
        /// </summary>
        public static string Prd_PrdLog_DelePrd
        {
            get { return ResourceManager.GetString("Prd_PrdLog_DelePrd", resourceCulture); }
        }
        /// <summary>
        /// Modify period: {0}, {1}, {2}
        /// </summary>
        public static string Prd_PrdLog_ModifyPrd
        {
            get { return ResourceManager.GetString("Prd_PrdLog_ModifyPrd", resourceCulture); }
        }
        /// <summary>
        /// New period: {0}, {1}, {2}
        /// </summary>
        public static string Prd_PrdLog_NewPrd
        {
            get { return ResourceManager.GetString("Prd_PrdLog_NewPrd", resourceCulture); }
        }
        /// <summary>
        /// If sign in
        /// </summary>
        public static string Prd_PrdPro_IfSignIn
        {
            get { return ResourceManager.GetString("Prd_PrdPro_IfSignIn", resourceCulture); }
        }
        /// <summary>
        /// If sign out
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
        /// Period time begin
        /// </summary>
        public static string Prd_PrdPro_PrdTimeBegin
        {
            get { return ResourceManager.GetString("Prd_PrdPro_PrdTimeBegin", resourceCulture); }
        }
        /// <summary>
        /// Period time end
        /// </summary>
        public static string Prd_PrdPro_PrdTimeEnd
        {
            get { return ResourceManager.GetString("Prd_PrdPro_PrdTimeEnd", resourceCulture); }
        }
        /// <summary>
        /// Sign in time begin
        /// </summary>
        public static string Prd_PrdPro_SignInTimeBegin
        {
            get { return ResourceManager.GetString("Prd_PrdPro_SignInTimeBegin", resourceCulture); }
        }
        /// <summary>
        /// Sign in time end
        /// </summary>
        public static string Prd_PrdPro_SignInTimeEnd
        {
            get { return ResourceManager.GetString("Prd_PrdPro_SignInTimeEnd", resourceCulture); }
        }
        /// <summary>
        /// Sign out time begin
        /// </summary>
        public static string Prd_PrdPro_SignOutTimeBegin
        {
            get { return ResourceManager.GetString("Prd_PrdPro_SignOutTimeBegin", resourceCulture); }
        }
        /// <summary>
        /// Sign out time end
        /// </summary>
        public static string Prd_PrdPro_SignOutTimeEnd
        {
            get { return ResourceManager.GetString("Prd_PrdPro_SignOutTimeEnd", resourceCulture); }
        }
        /// <summary>
        /// Name same error
        /// </summary>
        public static string Prd_PrdVerify_NameSame_error
        {
            get { return ResourceManager.GetString("Prd_PrdVerify_NameSame_error", resourceCulture); }
        }
        /// <summary>
        /// Time span toolong
        /// </summary>
        public static string Prd_PrdVerify_TimeSpan_toolong
        {
            get { return ResourceManager.GetString("Prd_PrdVerify_TimeSpan_toolong", resourceCulture); }
        }
        /// <summary>
        /// Time span tooshort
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
        /// Progress export success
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
        /// {0} records read, {1} with bad times, {2} repeated, {3} stored
        /// </summary>
        public static string RcdExp_Message
        {
            get { return ResourceManager.GetString("RcdExp_Message", resourceCulture); }
        }
        /// <summary>
        /// Code Name Branch Date Time Type Device Image
        /// </summary>
        public static string RcdImEx_Excelheader
        {
            get { return ResourceManager.GetString("RcdImEx_Excelheader", resourceCulture); }
        }
        /// <summary>
        /// Code RealCode Name Branch Date Times Device Image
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
        /// Record error record file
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
        /// Report manager data change
        /// </summary>
        public static string ReportManager_DataChange
        {
            get { return ResourceManager.GetString("ReportManager_DataChange", resourceCulture); }
        }
        /// <summary>
        /// Report manager data change 1
        /// </summary>
        public static string ReportManager_DataChange1
        {
            get { return ResourceManager.GetString("ReportManager_DataChange1", resourceCulture); }
        }
        /// <summary>
        /// Abnormal reason
        /// </summary>
        public static string Report_Abnormal_reason
        {
            get { return ResourceManager.GetString("Report_Abnormal_reason", resourceCulture); }
        }
        /// <summary>
        /// Button cancel
        /// </summary>
        public static string Report_Chs_Button_Cancel
        {
            get { return ResourceManager.GetString("Report_Chs_Button_Cancel", resourceCulture); }
        }
        /// <summary>
        /// Margin bottom margin
        /// </summary>
        public static string Report_Chs_Margin_BottomMargin
        {
            get { return ResourceManager.GetString("Report_Chs_Margin_BottomMargin", resourceCulture); }
        }
        /// <summary>
        /// Margin left margin
        /// </summary>
        public static string Report_Chs_Margin_LeftMargin
        {
            get { return ResourceManager.GetString("Report_Chs_Margin_LeftMargin", resourceCulture); }
        }
        /// <summary>
        /// Margin right margin
        /// </summary>
        public static string Report_Chs_Margin_RightMargin
        {
            get { return ResourceManager.GetString("Report_Chs_Margin_RightMargin", resourceCulture); }
        }
        /// <summary>
        /// Margin top margin
        /// </summary>
        public static string Report_Chs_Margin_TopMargin
        {
            get { return ResourceManager.GetString("Report_Chs_Margin_TopMargin", resourceCulture); }
        }
        /// <summary>
        /// Menu item zoom page width
        /// </summary>
        public static string Report_Chs_MenuItem_ZoomPageWidth
        {
            get { return ResourceManager.GetString("Report_Chs_MenuItem_ZoomPageWidth", resourceCulture); }
        }
        /// <summary>
        /// Menu item zoom text width
        /// </summary>
        public static string Report_Chs_MenuItem_ZoomTextWidth
        {
            get { return ResourceManager.GetString("Report_Chs_MenuItem_ZoomTextWidth", resourceCulture); }
        }
        /// <summary>
        /// Menu item zoom two pages
        /// </summary>
        public static string Report_Chs_MenuItem_ZoomTwoPages
        {
            get { return ResourceManager.GetString("Report_Chs_MenuItem_ZoomTwoPages", resourceCulture); }
        }
        /// <summary>
        /// Menu item zoom whole page
        /// </summary>
        public static string Report_Chs_MenuItem_ZoomWholePage
        {
            get { return ResourceManager.GetString("Report_Chs_MenuItem_ZoomWholePage", resourceCulture); }
        }
        /// <summary>
        /// Msg creating document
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
        /// Special attendance
        /// </summary>
        public static string Report_SpecialAttendance
        {
            get { return ResourceManager.GetString("Report_SpecialAttendance", resourceCulture); }
        }
        /// <summary>
        /// Sum shift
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
        /// Unit day
        /// </summary>
        public static string Report_Unit_Day
        {
            get { return ResourceManager.GetString("Report_Unit_Day", resourceCulture); }
        }
        /// <summary>
        /// Unit hour
        /// </summary>
        public static string Report_Unit_Hour
        {
            get { return ResourceManager.GetString("Report_Unit_Hour", resourceCulture); }
        }
        /// <summary>
        /// Unit minute
        /// </summary>
        public static string Report_Unit_Minute
        {
            get { return ResourceManager.GetString("Report_Unit_Minute", resourceCulture); }
        }
        /// <summary>
        /// Wait caption
        /// </summary>
        public static string Report_Wait_Caption
        {
            get { return ResourceManager.GetString("Report_Wait_Caption", resourceCulture); }
        }
        /// <summary>
        /// Wait load data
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
        /// Restore DB no find: {0}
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
        /// Clear arrange ask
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
        /// Period unit day
        /// </summary>
        public static string Shift_PeriodUnit_Day
        {
            get { return ResourceManager.GetString("Shift_PeriodUnit_Day", resourceCulture); }
        }
        /// <summary>
        /// Shift sum dec period
        /// </summary>
        public static string Shift_ShiftSum_DecPrd
        {
            get { return ResourceManager.GetString("Shift_ShiftSum_DecPrd", resourceCulture); }
        }
        /// <summary>
        /// Sum shift list del period over lap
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
        /// Time begin
        /// </summary>
        public static string TimeBegin
        {
            get { return ResourceManager.GetString("TimeBegin", resourceCulture); }
        }
        /// <summary>
        /// Time end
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
        /// Download record failed: {0}, {1}
        /// </summary>
        public static string Tip_DownRcdFailed
        {
            get { return ResourceManager.GetString("Tip_DownRcdFailed", resourceCulture); }
        }
        /// <summary>
        /// Employee no photo: {0}, {1}
        /// </summary>
        public static string Tip_EmpNoPhoto
        {
            get { return ResourceManager.GetString("Tip_EmpNoPhoto", resourceCulture); }
        }
        /// <summary>
        /// Empty
        /// </summary>
        public static string Tip_Empty
        {
            get { return ResourceManager.GetString("Tip_Empty", resourceCulture); }
        }
        /// <summary>
        /// No employee exist: {0}
        /// </summary>
        public static string Tip_NoEmpExist
        {
            get { return ResourceManager.GetString("Tip_NoEmpExist", resourceCulture); }
        }
        /// <summary>
        /// No record exitst: {0}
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
        /// Proc data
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
        /// Upload administrator no administrator
        /// </summary>
        public static string UploadAdm_NoAdm
        {
            get { return ResourceManager.GetString("UploadAdm_NoAdm", resourceCulture); }
        }
        /// <summary>
        /// Upload employee no employee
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
    }
}

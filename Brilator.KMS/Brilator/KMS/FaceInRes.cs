using System;
using System.Globalization;
using System.Resources;

namespace Brilator.KMS
{
    /// <summary>
    /// 强类型资源类 (the texts of FaceInRes.resx, in the thread's UI culture)
    /// </summary>
    public class FaceInRes
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal FaceInRes()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Brilator.KMS.FaceInRes", typeof(FaceInRes).Assembly);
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
        /// Absent
        /// </summary>
        public static string Absent
        {
            get { return ResourceManager.GetString("Absent", resourceCulture); }
        }
        /// <summary>
        /// Add period
        /// </summary>
        public static string AddPeriod
        {
            get { return ResourceManager.GetString("AddPeriod", resourceCulture); }
        }
        /// <summary>
        /// Attendance time
        /// </summary>
        public static string AttendanceTime
        {
            get { return ResourceManager.GetString("AttendanceTime", resourceCulture); }
        }
        /// <summary>
        /// Daily report
        /// </summary>
        public static string DailyReport
        {
            get { return ResourceManager.GetString("DailyReport", resourceCulture); }
        }
        /// <summary>
        /// Branch
        /// </summary>
        public static string Dept
        {
            get { return ResourceManager.GetString("Dept", resourceCulture); }
        }
        /// <summary>
        /// No device type is installed
        /// </summary>
        public static string DevTip_NoDevDllFile
        {
            get { return ResourceManager.GetString("DevTip_NoDevDllFile", resourceCulture); }
        }
        /// <summary>
        /// Device ID
        /// </summary>
        public static string DeviceID
        {
            get { return ResourceManager.GetString("DeviceID", resourceCulture); }
        }
        /// <summary>
        /// Early
        /// </summary>
        public static string Early
        {
            get { return ResourceManager.GetString("Early", resourceCulture); }
        }
        /// <summary>
        /// The chosen dates are holidays now.
        /// </summary>
        public static string FestivalAdjustSuccess
        {
            get { return ResourceManager.GetString("FestivalAdjustSuccess", resourceCulture); }
        }
        /// <summary>
        /// Friday
        /// </summary>
        public static string Friday
        {
            get { return ResourceManager.GetString("Friday", resourceCulture); }
        }
        /// <summary>
        /// Reset the calendar to the system defaults?
        /// </summary>
        public static string IsRenewDefaultSetting
        {
            get { return ResourceManager.GetString("IsRenewDefaultSetting", resourceCulture); }
        }
        /// <summary>
        /// Late
        /// </summary>
        public static string Late
        {
            get { return ResourceManager.GetString("Late", resourceCulture); }
        }
        /// <summary>
        /// Modify period
        /// </summary>
        public static string ModifyPeriod
        {
            get { return ResourceManager.GetString("ModifyPeriod", resourceCulture); }
        }
        /// <summary>
        /// Monday
        /// </summary>
        public static string Monday
        {
            get { return ResourceManager.GetString("Monday", resourceCulture); }
        }
        /// <summary>
        /// Monthly report
        /// </summary>
        public static string MonthReport
        {
            get { return ResourceManager.GetString("MonthReport", resourceCulture); }
        }
        /// <summary>
        /// Monthly statistics
        /// </summary>
        public static string MonthStatisticsReport
        {
            get { return ResourceManager.GetString("MonthStatisticsReport", resourceCulture); }
        }
        /// <summary>
        /// New period
        /// </summary>
        public static string NewPeriod
        {
            get { return ResourceManager.GetString("NewPeriod", resourceCulture); }
        }
        /// <summary>
        /// No records
        /// </summary>
        public static string NoRecordInfo
        {
            get { return ResourceManager.GetString("NoRecordInfo", resourceCulture); }
        }
        /// <summary>
        /// Normal
        /// </summary>
        public static string Normal
        {
            get { return ResourceManager.GetString("Normal", resourceCulture); }
        }
        /// <summary>
        /// Original records report
        /// </summary>
        public static string OriginalRecordsReport
        {
            get { return ResourceManager.GetString("OriginalRecordsReport", resourceCulture); }
        }
        /// <summary>
        /// Photo ID
        /// </summary>
        public static string PhotoID
        {
            get { return ResourceManager.GetString("PhotoID", resourceCulture); }
        }
        /// <summary>
        /// Record ID
        /// </summary>
        public static string RecordID
        {
            get { return ResourceManager.GetString("RecordID", resourceCulture); }
        }
        /// <summary>
        /// The chosen dates are rest days now.
        /// </summary>
        public static string RelaxAdjustSuccess
        {
            get { return ResourceManager.GetString("RelaxAdjustSuccess", resourceCulture); }
        }
        /// <summary>
        /// The calendar is back to the system defaults.
        /// </summary>
        public static string RenewDefaultSettingSuccess
        {
            get { return ResourceManager.GetString("RenewDefaultSettingSuccess", resourceCulture); }
        }
        /// <summary>
        /// Saturday
        /// </summary>
        public static string Saturday
        {
            get { return ResourceManager.GetString("Saturday", resourceCulture); }
        }
        /// <summary>
        /// Staff ID
        /// </summary>
        public static string StaffID
        {
            get { return ResourceManager.GetString("StaffID", resourceCulture); }
        }
        /// <summary>
        /// Staff name
        /// </summary>
        public static string StaffName
        {
            get { return ResourceManager.GetString("StaffName", resourceCulture); }
        }
        /// <summary>
        /// Sunday
        /// </summary>
        public static string Sunday
        {
            get { return ResourceManager.GetString("Sunday", resourceCulture); }
        }
        /// <summary>
        /// Thursday
        /// </summary>
        public static string Thursday
        {
            get { return ResourceManager.GetString("Thursday", resourceCulture); }
        }
        /// <summary>
        /// Tuesday
        /// </summary>
        public static string Tuesday
        {
            get { return ResourceManager.GetString("Tuesday", resourceCulture); }
        }
        /// <summary>
        /// Wednesday
        /// </summary>
        public static string Wednesday
        {
            get { return ResourceManager.GetString("Wednesday", resourceCulture); }
        }
        /// <summary>
        /// The chosen dates are working days now.
        /// </summary>
        public static string WorkAdjustSuccess
        {
            get { return ResourceManager.GetString("WorkAdjustSuccess", resourceCulture); }
        }
        /// <summary>
        /// The basic settings are saved.
        /// </summary>
        public static string baseSetSaveSuccess
        {
            get { return ResourceManager.GetString("baseSetSaveSuccess", resourceCulture); }
        }
        /// <summary>
        /// The basic settings are back to the defaults
        /// </summary>
        public static string isNormalSet
        {
            get { return ResourceManager.GetString("isNormalSet", resourceCulture); }
        }
        /// <summary>
        /// Reset the basic settings to the defaults?
        /// </summary>
        public static string isOrNotNormalSet
        {
            get { return ResourceManager.GetString("isOrNotNormalSet", resourceCulture); }
        }
        /// <summary>
        /// Not more than three may be chosen
        /// </summary>
        public static string notExceedThree
        {
            get { return ResourceManager.GetString("notExceedThree", resourceCulture); }
        }
    }
}

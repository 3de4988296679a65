using System;
using System.Globalization;
using System.Resources;

namespace Brilator.KMS
{
    /// <summary>
    /// 强类型资源类 (the texts of ResNew.resx, in the thread's UI culture)
    /// </summary>
    public class ResNew
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal ResNew()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Brilator.KMS.ResNew", typeof(ResNew).Assembly);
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
        /// Device {0}: {2} of {1} employees uploaded, {3} failed. {4}
        /// </summary>
        public static string Dev_UpEmpFail
        {
            get { return ResourceManager.GetString("Dev_UpEmpFail", resourceCulture); }
        }
        /// <summary>
        /// {1} employees uploaded to device {0}.
        /// </summary>
        public static string Dev_UpEmpSuccess
        {
            get { return ResourceManager.GetString("Dev_UpEmpSuccess", resourceCulture); }
        }
        /// <summary>
        /// Employee {0} ({1}) was not uploaded to device {2}: {3} 
        /// </summary>
        public static string EmpExportErroDetail
        {
            get { return ResourceManager.GetString("EmpExportErroDetail", resourceCulture); }
        }
        /// <summary>
        /// bad parameter
        /// </summary>
        public static string Tip_BadParameter
        {
            get { return ResourceManager.GetString("Tip_BadParameter", resourceCulture); }
        }
        /// <summary>
        /// communication agreement error
        /// </summary>
        public static string Tip_CommuAgreementError
        {
            get { return ResourceManager.GetString("Tip_CommuAgreementError", resourceCulture); }
        }
        /// <summary>
        /// data null error
        /// </summary>
        public static string Tip_DataNullError
        {
            get { return ResourceManager.GetString("Tip_DataNullError", resourceCulture); }
        }
        /// <summary>
        /// data processing error
        /// </summary>
        public static string Tip_DataProcessingError
        {
            get { return ResourceManager.GetString("Tip_DataProcessingError", resourceCulture); }
        }
        /// <summary>
        /// employee overflow
        /// </summary>
        public static string Tip_EmpFull
        {
            get { return ResourceManager.GetString("Tip_EmpFull", resourceCulture); }
        }
        /// <summary>
        /// end identifier error
        /// </summary>
        public static string Tip_EndidentifierError
        {
            get { return ResourceManager.GetString("Tip_EndidentifierError", resourceCulture); }
        }
        /// <summary>
        /// unknown error
        /// </summary>
        public static string Tip_UnkownError
        {
            get { return ResourceManager.GetString("Tip_UnkownError", resourceCulture); }
        }
        /// <summary>
        /// the employee is not registered, so the photo was not stored
        /// </summary>
        public static string Tip_UnregisteredPhotoFail
        {
            get { return ResourceManager.GetString("Tip_UnregisteredPhotoFail", resourceCulture); }
        }
        /// <summary>
        /// write flash error
        /// </summary>
        public static string Tip_WriteFlashError
        {
            get { return ResourceManager.GetString("Tip_WriteFlashError", resourceCulture); }
        }
        /// <summary>
        /// failure
        /// </summary>
        public static string Tip_failure
        {
            get { return ResourceManager.GetString("Tip_failure", resourceCulture); }
        }
    }
}

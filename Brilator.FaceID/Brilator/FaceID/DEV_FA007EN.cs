/*
 * Describes one kind of face recognition device through fixed answers to the IHWDevType members:
 * capability flags, an employee code limit, a firmware file name and a module count. Its command
 * list is built from shared operation groups in DeviceRelated, chosen by this device's own flags.
 * Its display name depends on the current thread's UI language.
 */
using System;
using System.Collections.Generic;
using System.Threading ;
using Microsoft.Win32;
namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_FA007EN : IHWDevType
    {
        #region IHWDevType 成员

        public Int16 HWDevType
        {
            get { return (Int16)DevicesTypes.OLD_FA007_EN; }
        }

        public bool IsBase64SlashReplacedWithAngle
        {
            get { return false; }
        }

        public string MaxValueInEmployeeCode
        {
            get { return "n8"; }
        }

        public bool CanReceivePic
        {
            get { return true; }
        }

        public bool CanSetPassword
        {
            get { return true; }
        }

        public bool CanSupportAdvancedCmd
        {
            get { return false; ; }
        }

        public bool CanSupportPhoto
        {
            get { return false; ; }
        }

        public bool CanSupportUTF8
        {
            get { return false; }
        }

        public bool CanAutoUpload
        {
            get { return false; }
        }

        public bool IsEnglishSpecial
        {
            get { return true; }
        }
        
        public string FirmwareFileName
        {
            get { return "FLASH710"; }
        }

        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            get
            {
                // Takes the second entry of the shared algorithm version table rather than holding
                // a value of its own.
                return DeviceRelated.AlgorithmVersion[1];
            }
        }
        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so changes a caller makes to it never reach
                // later reads.
                List<string> l10 = new List<string>();

                l10.AddRange(DeviceRelated.BasicOperation);
                // Groups are appended in a fixed order; with the flags above, the result holds
                // basic, picture and cypher commands, and the advanced and photo groups are
                // skipped.
                if (CanReceivePic)
                {
                    l10.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    l10.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    l10.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    l10.AddRange(DeviceRelated.PhotoOperation);
                }
                return l10;
            }
        }

        public string LocalizedDisplayStr
        {
            get 
            {
                // Only the two-letter language code is compared, so any Chinese UI culture, such
                // as zh-CN or zh-TW, gets the Chinese name, and every other culture gets the
                // English one.
                string sLangName = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower();
                if (sLangName == "zh")
                {
                    return "FA007海外版";
                }
                else
                {
                    return "FA007 English";
                }
            }
        }

        #endregion
    }
}

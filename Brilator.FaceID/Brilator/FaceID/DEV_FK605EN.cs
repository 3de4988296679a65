/*
 * Describes one device model as fixed answers to IHWDevType, where the capability flags decide
 * which command groups CommandStrings offers. Nothing is stored, so every property gives the same
 * value each time, except LocalizedDisplayStr, which depends on the calling thread's UI culture.
 */
using System;
using System.Threading;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_FK605EN : IHWDevType
    {
        public short HWDevType { get { return 1005; } }
        public bool IsBase64SlashReplacedWithAngle { get { return false; } }

        public string MaxValueInEmployeeCode { get { return "n8"; } }

        public bool CanReceivePic { get { return false; } }

        public bool CanSetPassword { get { return true; } }

        public bool CanSupportAdvancedCmd { get { return false; } }

        public bool CanSupportPhoto { get { return false; } }

        public bool CanSupportUTF8 { get { return false; } }

        public bool CanAutoUpload { get { return false; } }
        public bool IsEnglishSpecial { get { return true; } }

        public string FirmwareFileName { get { return "FLASH605"; } }
        public int ModuleCount { get { return 18; } }

        public string AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[0]; } }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on each read, so callers can change it freely. With the
                // flags set as here, it holds the basic operations followed by the cypher
                // communication group.
                List<string> lResult = new List<string>();
                lResult.AddRange(DeviceRelated.BasicOperation);
                if (CanReceivePic)
                { lResult.AddRange(DeviceRelated.PictureOperation); }

                if (CanSetPassword)
                { lResult.AddRange(DeviceRelated.CypherCommunication); }

                if (CanSupportAdvancedCmd)
                { lResult.AddRange(DeviceRelated.AdvancedOperation); }

                if (CanSupportPhoto)
                { lResult.AddRange(DeviceRelated.PhotoOperation); }

                return lResult;
            }
        }

        public string LocalizedDisplayStr
        {
            get
            {
                // Only the two-letter language matters, so both zh-CN and zh-TW get the first
                // name. Every other language gets the English one.
                string sISO639LanguageCode = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower();
                switch (sISO639LanguageCode)
                {
                    case "zh":
                        return "FK605海外版";
                    default:
                        return "FK605 English";
                }
            }
        }

    }
}

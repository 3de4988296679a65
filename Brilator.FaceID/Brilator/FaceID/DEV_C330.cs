/*
 * Describes one hardware device model by returning fixed values for every IHWDevType member, so
 * callers can query its type code, feature flags, firmware name and display text. CommandStrings
 * combines these flags with the shared operation groups in DeviceRelated to build the commands
 * this model accepts.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_C330 : IHWDevType
    {
        #region IHWDevType 成员

        public System.Int16 HWDevType
        {
            get { return 16; }
        }

        public bool IsBase64SlashReplacedWithAngle
        {
            get { return true; }
        }

        public string MaxValueInEmployeeCode
        {
            get { return "n8"; }
        }

        public bool CanReceivePic
        {
            get { return false; }
        }

        public bool CanSetPassword
        {
            get { return true; }
        }

        public bool CanSupportAdvancedCmd
        {
            get { return false; }
        }

        public bool CanSupportPhoto
        {
            get { return false; }
        }


        public bool CanSupportUTF8 { get { return false; } }
        public bool CanAutoUpload { get { return false; } }
        public string FirmwareFileName { get { return "C330"; } }


        public int ModuleCount { get { return 18; } }

        /// <summary>
        /// Reads the first entry of DeviceRelated.AlgorithmVersion on every access.
        /// </summary>
        public string AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[0]; } }

        public List<string> CommandStrings
        {
            get 
            {
                // A new list is built on each read, so a caller that changes the result does not
                // affect later reads.
                List<string> oListRet = new List<string>();
                // The basic operations always come first. Each optional group is then appended in
                // a fixed order, only when its flag is true. With the current flags, only
                // CypherCommunication follows the basic set.
                oListRet.AddRange(DeviceRelated.BasicOperation);
                if (CanReceivePic)
                {
                    oListRet.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    oListRet.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    oListRet.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    oListRet.AddRange(DeviceRelated.PhotoOperation);
                }
                return oListRet;
            }
        }

        public string LocalizedDisplayStr
        {
            get { return "C330"; }
        }

        #endregion
    }
}

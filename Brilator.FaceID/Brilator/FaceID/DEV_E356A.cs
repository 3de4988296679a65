/*
 * Describes one hardware device type through fixed property values: its type code, firmware name,
 * module count and feature flags. CommandStrings combines these flags with the command groups held
 * in DeviceRelated, so changing a flag here also changes which commands this device is offered.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_E356A : IHWDevType
    {
        #region Constructors

        public DEV_E356A()
        {
        }

        #endregion

        #region Implementation of IHWDevType

        #region Properties

        public short HWDevType { get { return 67; } }
        public bool IsBase64SlashReplacedWithAngle { get { return false; } }
        public string MaxValueInEmployeeCode { get { return "n8"; } }

        public bool CanReceivePic { get { return false; } }
        public bool CanSetPassword { get { return true; } }
        public bool CanSupportAdvancedCmd { get { return true; } }
        public bool CanSupportPhoto { get { return false; } }
        public bool CanSupportUTF8 { get { return false; } }

        public bool CanAutoUpload { get { return false; } }

        public bool IsEnglishSpecial { get { return false; } }
        public string FirmwareFileName { get { return "E356A"; } }
        public int ModuleCount { get { return 18; } }

        public string AlgorithmVersion
        {
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller can change the list it gets back
                // without affecting other callers.
                var retVal = new List<string>();
                // Basic commands always come first. With the current flags the result is basic,
                // then cypher, then advanced commands, because the picture and photo flags are
                // false.
                retVal.AddRange(DeviceRelated.BasicOperation);
                if (CanReceivePic)
                {
                    retVal.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    retVal.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    retVal.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    retVal.AddRange(DeviceRelated.PhotoOperation);
                }
                return retVal;
            }
        }

        public string LocalizedDisplayStr { get { return "E356A"; } }
        #endregion

        #endregion
    }
}

using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    /// <summary>
    /// Every member returns a hard-coded value, so an instance carries no state of its own; only
    /// CommandStrings is assembled at read time, from the capability flags below.
    /// </summary>
    [Serializable]
    public class DEV_C210: IHWDevType
    {
        public short HWDevType
        {
            // The type code is fixed and has no setter, so it cannot differ between instances.
            get { return 311; }
            
        }
        public bool IsBase64SlashReplacedWithAngle
        {
            get
            {
                return false;
            }
        }
        public string MaxValueInEmployeeCode
        {
            get
            {
                return "n8";
            }
        }
        public bool CanReceivePic
        {
            get { return false; }
        }
        /// <summary>
        /// This is the only capability flag that returns true, so it alone adds the cypher commands
        /// to CommandStrings.
        /// </summary>
        public bool CanSetPassword
        {
            get { return true; }
        }

        public bool CanSupportAdvancedCmd
        {
            get
            {
                return false;
            }
        }

        public bool CanSupportPhoto
        {
            get { return false; }
        }


        public bool CanSupportUTF8
        {
            get
            {
                return false;
            }
        }

        public bool CanAutoUpload
        {
            get
            {
                return false;
            }
        }

        public bool IsEnglishSpecial
        {
            get
            {
                return false;
            }
        }

        public string FirmwareFileName
        {
            get { return "C210"; }
        }

        public int ModuleCount
        {
            get
            {
                return 18;
            }
        }

        public string AlgorithmVersion
        {
            get
            {
                // Reads the second entry of the shared AlgorithmVersion collection.
                return DeviceRelated.AlgorithmVersion[1];
            }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller may modify the result without
                // affecting later reads.
                var list = new List<string>();
                list.AddRange(DeviceRelated.BasicOperation);
                // Optional groups are appended after the basic commands in a fixed order; with the
                // current flags the result is BasicOperation followed by CypherCommunication.
                if (CanReceivePic)
                {
                    list.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    list.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    list.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    list.AddRange(DeviceRelated.PhotoOperation);
                }
                return list;
            }
        }
        public string LocalizedDisplayStr
        {
            get { return "C210"; }
        }
    }
}

/*
 * Describes one device model as a set of fixed capability answers for the IHWDevType contract,
 * where every property returns a constant except two. AlgorithmVersion is read from the shared
 * DeviceRelated tables. CommandStrings builds the supported command list from those tables by
 * checking this class's own capability flags, so changing a flag here also changes which command
 * groups are reported.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_FK605 : IHWDevType
    {

        #region IHWDevType Members

        public bool IsBase64SlashReplacedWithAngle
        {
            get
            {
                return true;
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
            get
            {
                return false;
            }
        }

        public bool CanSetPassword
        {
            get
            {
                return true;
            }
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
            get
            {
                return false;
            }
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
                // Takes the entry at index 1 of the shared DeviceRelated.AlgorithmVersion
                // collection, so reordering that collection changes what this device reports.
                return DeviceRelated.AlgorithmVersion[1];
            }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller can add to or remove from the
                // result without affecting later reads.
                List<string> cdStrings = new List<string>();
                cdStrings.AddRange(DeviceRelated.BasicOperation);

                // Groups are appended in a fixed order with basic operations first. With the flags
                // above, only CanSetPassword is true, so the result is BasicOperation followed by
                // CypherCommunication.
                if (CanReceivePic)
                {
                    cdStrings.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    cdStrings.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    cdStrings.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    cdStrings.AddRange(DeviceRelated.PhotoOperation);
                }
                return cdStrings;
            }
        }

        public string FirmwareFileName
        {
            get
            {
                return "FLASH605";
            }
        }

        public string LocalizedDisplayStr
        {
            get
            {
                // The display text is a literal returned unchanged and is not looked up from
                // resources.
                return "FK605";
            }
        }

        #endregion
    }
}

/*
 * Describes one hardware device type through fixed values that report its type code, firmware file
 * name, module count and which features it supports. CommandStrings reads those feature flags to
 * decide which command groups from DeviceRelated the device accepts, so changing a flag also
 * changes the command list it produces.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_A15 : IHWDevType
    {
        public short HWDevType
        {
            get { return 67; }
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
            get { return false; }
        }

        public bool CanSetPassword
        {
            get { return true; }
        }

        public bool CanSupportAdvancedCmd
        {
            get { return true; }
        }

        public bool CanSupportPhoto
        {
            get { return false; }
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
            get { return false; }
        }

        public string FirmwareFileName
        {
            get { return "A15"; }
        }

        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            // Uses the first entry of the shared DeviceRelated.AlgorithmVersion collection.
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on each read, so a caller that edits the result does not
                // change what later reads return.
                List<string> cmdStrs = new List<string>();

                // Basic operations are always added first; the other groups follow in a fixed
                // order.
                cmdStrs.AddRange(DeviceRelated.BasicOperation);
                // With the current flags, the picture and photo groups are skipped, so the result
                // is the basic, cypher and advanced commands in that order.
                if (CanReceivePic)
                {
                    cmdStrs.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    cmdStrs.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    cmdStrs.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    cmdStrs.AddRange(DeviceRelated.PhotoOperation);
                }

                return cmdStrs;
            }
        }

        public string LocalizedDisplayStr
        {
            get { return "A15"; }
        }
    }
}

/*
 * Describes one device model as fixed capability flags and identifiers behind IHWDevType, and
 * builds its command list from shared DeviceRelated groups according to those flags.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_C340A : IHWDevType
    {
        public short HWDevType
        {
            get { return 16; }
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

        public string FirmwareFileName
        {
            get { return "C340A"; }
        }

        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            // Reads entry 0 of the shared DeviceRelated.AlgorithmVersion collection instead of
            // holding its own value.
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so callers can change it without touching
                // later reads; BasicOperation always comes first, then each enabled group in fixed
                // order.
                var cmdList = new List<string>();
                cmdList.AddRange(DeviceRelated.BasicOperation);
                // With the current flags, only password and advanced commands are enabled, so the
                // result is BasicOperation, CypherCommunication, then AdvancedOperation.
                if (CanReceivePic)
                    cmdList.AddRange(DeviceRelated.PictureOperation);
                if (CanSetPassword)
                    cmdList.AddRange(DeviceRelated.CypherCommunication);
                if (CanSupportAdvancedCmd)
                    cmdList.AddRange(DeviceRelated.AdvancedOperation);
                if (CanSupportPhoto)
                    cmdList.AddRange(DeviceRelated.PhotoOperation);
                return cmdList;
            }
        }

        public string LocalizedDisplayStr
        {
            get { return "C340A"; }
        }
    }
}

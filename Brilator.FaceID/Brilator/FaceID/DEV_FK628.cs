/*
 * Describes one hardware device model to the rest of the code by implementing IHWDevType with
 * fixed answers for its type code, firmware file, module count and capability flags. The
 * capability flags drive CommandStrings, which assembles the command set from the groups in
 * DeviceRelated, so changing a flag changes which commands are offered. With the current flags,
 * only the basic and picture groups are included.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_FK628 : IHWDevType
    {
        #region IHWDevType Members

        public short HWDevType
        {
            get { return 20; }
        }

        public bool IsBase64SlashReplacedWithAngle
        {
            get { return true; }
        }

        public string MaxValueInEmployeeCode
        {
            get { return "n5"; }
        }

        public bool CanReceivePic
        {
            get { return true; }
        }

        public bool CanSetPassword
        {
            get { return false; }
        }

        public bool CanSupportAdvancedCmd
        {
            get { return false; }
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
            get
            { 
                return "FLASH628";
            }
        }

        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            // Takes the first entry, so DeviceRelated.AlgorithmVersion must hold at least one
            // element or this getter throws.
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller can change the returned list
                // without affecting later reads.
                List<string> cmdStrs = new List<string>();
                cmdStrs.AddRange(DeviceRelated.BasicOperation);
                // Groups are appended in a fixed order, basic first, then each group whose flag is
                // true.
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
            get { return "FK628"; }
        }

        #endregion
    }
}

/*
 * Describes one hardware device type as a fixed set of capability values that are constant for
 * every instance, reported through the IHWDevType contract. The capability flags also drive
 * CommandStrings, which assembles the device's command list from the shared tables in
 * DeviceRelated, adding a table only when its flag is true.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    /// <summary>
    /// deviceType=18的FK610的全部东西
    /// </summary>
    [Serializable]
    public class DEV_FK610 : IHWDevType
    {
        #region IHWDevType 成员

        public short HWDevType
        {
            get { return 18; }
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
            get { return "FLASH610"; }
        }

        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            // Takes the first entry of the shared AlgorithmVersion table, so reading it throws if
            // that table is empty.
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A fresh list is built on every read, so callers can change the result without
                // affecting the shared tables or later reads.
                List<string> result = new List<string>();

                result.AddRange(DeviceRelated.BasicOperation);

                // With the current flags, only CanReceivePic is true, so the result is
                // BasicOperation followed by PictureOperation.
                if (CanReceivePic)
                    result.AddRange(DeviceRelated.PictureOperation);

                if (CanSetPassword)
                    result.AddRange(DeviceRelated.CypherCommunication);

                if (CanSupportAdvancedCmd)
                    result.AddRange(DeviceRelated.AdvancedOperation);

                if (CanSupportPhoto)
                    result.AddRange(DeviceRelated.PhotoOperation);

                return result;
            }
        }

        public string LocalizedDisplayStr
        {
            get { return "FK610"; }
        }

        #endregion
    }
}

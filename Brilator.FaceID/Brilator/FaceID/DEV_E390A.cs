/*
 * Describes one device model through the IHWDevType members, with every property returning a fixed
 * value except AlgorithmVersion and CommandStrings, which read shared tables in DeviceRelated.
 * CommandStrings assembles its command list from this class's own capability flags, so changing a
 * flag here also changes which command groups the model offers.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_E390A : IHWDevType
    {

        public short HWDevType
        {
            get { return 411; }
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
            get { return true; }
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
            get { return "E390A"; }
        }

        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            // Takes the first entry of the shared DeviceRelated.AlgorithmVersion table, so this
            // model follows whatever that entry holds.
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so changes a caller makes to it do not affect
                // later reads.
                List<string> result = new List<string>();
                // Basic operations always come first; the flag checks below append further groups
                // in a fixed order. With the current flags the result is BasicOperation, then
                // PictureOperation, then CypherCommunication.
                result.AddRange(DeviceRelated.BasicOperation);

                if (this.CanReceivePic)
                {
                    result.AddRange(DeviceRelated.PictureOperation);
                }
                if (this.CanSetPassword)
                {
                    result.AddRange(DeviceRelated.CypherCommunication);
                }
                if (this.CanSupportAdvancedCmd)
                {
                    result.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (this.CanSupportPhoto)
                {
                    result.AddRange(DeviceRelated.PhotoOperation);
                }
                return result;
            }
        }

        public string LocalizedDisplayStr
        {
            get { return "E390A"; }
        }
    }
}

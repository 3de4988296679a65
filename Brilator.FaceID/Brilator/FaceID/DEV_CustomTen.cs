/*
 * Describes one fixed device model through the IHWDevType interface: every member returns a
 * constant except AlgorithmVersion, which is read from DeviceRelated, and CommandStrings, which
 * assembles the supported command groups from DeviceRelated according to this class's own
 * capability flags.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_CustomTen : IHWDevType
    {
        #region IHWDevType 成员

        public short HWDevType
        {
            get { return 16; }
        }

        public bool IsBase64SlashReplacedWithAngle
        {
            get {
                return true; //取代后转Base64-String-Code
            }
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
            get { return "C330ES"; }
        }

        public int  ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            get
            {
                // Takes the first entry, so DeviceRelated.AlgorithmVersion must hold at least one
                // element or this getter throws.
                return DeviceRelated.AlgorithmVersion[0];
            }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A fresh list is built on every read, so a caller that edits the result does not
                // change what later reads return.
                List<string> libl = new List<string>();
                // With the flags above, the result is BasicOperation, then CypherCommunication,
                // then AdvancedOperation; the picture and photo groups are skipped because
                // CanReceivePic and CanSupportPhoto are false.
                libl.AddRange(DeviceRelated.BasicOperation);
                if (this.CanReceivePic) {
                    libl.AddRange(DeviceRelated.PictureOperation);
                }
                if (this.CanSetPassword) {
                    libl.AddRange(DeviceRelated.CypherCommunication);
                }
                if (this.CanSupportAdvancedCmd) {
                    libl.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (this.CanSupportPhoto) {
                    libl.AddRange(DeviceRelated.PhotoOperation);
                }
                return libl;
            }
        }

        public string LocalizedDisplayStr
        {
            get
            {
                return "定制型号10";
            }
        }

        #endregion
    }
}

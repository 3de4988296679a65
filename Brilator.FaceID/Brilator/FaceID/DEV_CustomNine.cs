/*
 * Describes one fixed device profile through IHWDevType; each property returns a constant except
 * AlgorithmVersion, which reads DeviceRelated, and CommandStrings, which assembles command groups
 * according to the capability flags.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_CustomNine : IHWDevType
    {
        public short HWDevType { get { return 16; } }
        public bool IsBase64SlashReplacedWithAngle { get { return false; } }
        public string MaxValueInEmployeeCode { get { return "n8"; } }
        public bool CanReceivePic { get { return false; } }
        public bool CanSetPassword { get { return true; } }
        public bool CanSupportAdvancedCmd { get { return true; } }
        public bool CanSupportPhoto { get { return false; } }
        public bool CanSupportUTF8 { get { return false; } }
        public bool CanAutoUpload { get { return false; } }
        public string FirmwareFileName { get { return "C240"; } }
        public int ModuleCount { get { return 18; } }
        /// <summary>
        /// Reads element 0 on every access, so DeviceRelated.AlgorithmVersion must hold at least
        /// one entry.
        /// </summary>
        public string AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[0]; } }
        /// <summary>
        /// A new list is built on each read, so callers can change it without affecting later
        /// reads. Basic operations always come first. Cypher and advanced groups follow because
        /// their flags are true, while picture and photo groups are skipped.
        /// </summary>
        public List<string> CommandStrings 
        {
            get
            {
                List<string> s = new List<string>();
                s.AddRange(DeviceRelated.BasicOperation);
                if (CanReceivePic)
                {
                    s.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    s.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    s.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    s.AddRange(DeviceRelated.PhotoOperation);
                }
                return s;
            }
         }
        public string LocalizedDisplayStr { get { return "定制型号9"; } }
    }
}

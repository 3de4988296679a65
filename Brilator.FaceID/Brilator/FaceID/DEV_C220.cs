/*
 * Describes one device model through IHWDevType as fixed capability flags and identifiers, and
 * derives its command list from those flags, so changing a flag changes which command groups the
 * device offers.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID {
    [Serializable]
    public class DEV_C220 : IHWDevType {
        public short HWDevType { get { return (short)0x0041; } } // 0x0041 (65)
        public bool IsBase64SlashReplacedWithAngle {
            get { return false; }
        }
        public string MaxValueInEmployeeCode {
            get { return "n8"; }
        }
        public bool CanReceivePic {
            get { return false; }
        }
        public bool CanSetPassword {
            get { return true; }
        }
        public bool CanSupportAdvancedCmd {
            get { return true; }
        }
        public bool CanSupportPhoto {
            get { return false; }
        }

        public bool CanSupportUTF8 {
            get { return false; }
        }
        public bool CanAutoUpload {
            get { return false; }
        }
        public string FirmwareFileName {
            get { return "C220"; }
        }
        public int ModuleCount {
            get { return 18; }
        }
        public string AlgorithmVersion {
            // Reads entry 1 of the shared algorithm version table, so this value follows any
            // change to that table's order.
            get { return DeviceRelated.AlgorithmVersion[1]; }
        }
        /// <summary>
        /// Builds a new list on every read, so changes made by a caller do not carry over to later
        /// reads. Basic commands come first, then each enabled group in the order checked below;
        /// with the current flags only the cypher and advanced groups follow the basic ones.
        /// </summary>
        public List<string> CommandStrings {
            get {
                List<string> commandStrings = new List<string>();
                commandStrings.AddRange(DeviceRelated.BasicOperation);
                if (CanReceivePic) {
                    commandStrings.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword) {
                    commandStrings.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd) {
                    commandStrings.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto) {
                    commandStrings.AddRange(DeviceRelated.PhotoOperation);
                }
                return commandStrings;
            }
        }
        public string LocalizedDisplayStr {
            get { return "C220"; }
        }
    }
}

/*
 * Describes one device model by giving fixed answers to the IHWDevType capability queries. Each
 * property returns a constant or an entry from DeviceRelated. The capability flags also decide
 * which command groups CommandStrings returns, so changing a flag here changes the commands
 * offered for this model.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID {
    [Serializable]
    public class DEV_E352 : IHWDevType {
        public short HWDevType {
            get {
                return 15;
            }
        }

        public bool IsBase64SlashReplacedWithAngle {
            get {
                return true;
            }
        }

        public string MaxValueInEmployeeCode {
            get {
                return "n8";
            }
        }

        public bool CanReceivePic {
            get {
                return false;
            }
        }

        public bool CanSetPassword {
            get {
                return true;
            }
        }

        public bool CanSupportAdvancedCmd {
            get {
                return false;
            }
        }

        public bool CanSupportPhoto {
            get {
                return false;
            }
        }

        public bool CanSupportUTF8 {
            get {
                return false;
            }
        }

        public bool CanAutoUpload {
            get {
                return false;
            }
        }

        public string FirmwareFileName {
            get {
                return "E352";
            }
        }

        public int ModuleCount {
            get {
                return 18;
            }
        }

        public string AlgorithmVersion {
            get {
                // Takes the second entry of the shared DeviceRelated table, so that table must
                // hold at least two entries or reading this property throws.
                return DeviceRelated.AlgorithmVersion[1];
            }
        }

        /// <summary>
        /// Builds a new list on every read. It starts from BasicOperation and appends a group for
        /// each enabled flag. With the current flags only CypherCommunication is added, so callers
        /// get the basic and cipher commands in that order.
        /// </summary>
        public List<string> CommandStrings {
            get {
                List<string> cmds = new List<string>();
                cmds.AddRange(DeviceRelated.BasicOperation);
                if (CanReceivePic) {
                    cmds.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword) {
                    cmds.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd) {
                    cmds.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto) {
                    cmds.AddRange(DeviceRelated.PhotoOperation);
                }
                return cmds;
            }
        }

        public string LocalizedDisplayStr {
            get {
                return "E352";
            }
        }
    }
}

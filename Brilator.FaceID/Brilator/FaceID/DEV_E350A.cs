using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    /// <summary>
    /// Describes one device type entirely through fixed answers to the IHWDevType members; it has
    /// no fields, so every instance reports the same capabilities and command set.
    /// </summary>
    [Serializable]
    public class DEV_E350A : IHWDevType
    {
        #region IHWDevType Members

        public short HWDevType
        {
            get 
            {
                return 68;
            }
        }

        public bool IsBase64SlashReplacedWithAngle
        {
            get 
            {
                return false;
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
                return true;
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
                return true;
            }
        }

        /// <summary>
        /// Turning this to true also adds the DeviceRelated.PhotoOperation commands to
        /// CommandStrings, because that list is built from these flags.
        /// </summary>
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

        public bool IsEnglishSpecial
        {
            get 
            {
                return false;
            }
        }

        public string FirmwareFileName
        {
            get 
            {
                return "E350A";
            }
        }

        public int ModuleCount
        {
            get
            {
                return 18;
            }
        }

        /// <summary>
        /// Takes the entry at index 1 of the shared DeviceRelated.AlgorithmVersion collection; if
        /// that collection has fewer than two entries, this getter throws an index error.
        /// </summary>
        public string AlgorithmVersion
        {
            get
            {
                return DeviceRelated.AlgorithmVersion[1];
            }
        }

        /// <summary>
        /// Builds a fresh list on every read, so a caller may change the result without affecting
        /// later reads or other callers.
        /// </summary>
        public List<string> CommandStrings
        {
            get 
            {
                List<string> cmdList = new List<string>();
        
                // Basic commands always come first; the optional groups follow in a fixed order:
                // picture, cypher, advanced, photo.
                cmdList.AddRange(DeviceRelated.BasicOperation);

                // With the current flags the result is Basic, Picture, Cypher, then Advanced, and
                // photo commands are left out because CanSupportPhoto returns false.
                if (CanReceivePic)
                {
                    cmdList.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    cmdList.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    cmdList.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    cmdList.AddRange(DeviceRelated.PhotoOperation);
                }
                return cmdList;
            }
        }

        /// <summary>
        /// Returns the same text as FirmwareFileName.
        /// </summary>
        public string LocalizedDisplayStr
        {
            get
            {
                return "E350A";
            }
        }

        #endregion
    }
}

/*
 * Describes one device model's fixed capabilities as an IHWDevType, so callers can query what it
 * supports without talking to the hardware. Every property returns a constant except two.
 * AlgorithmVersion reads from the shared DeviceRelated table. CommandStrings joins DeviceRelated
 * command groups according to this model's capability flags.
 */
namespace Brilator.FaceID
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// There are no instance fields, so every instance, including a deserialized one, reports the
    /// same values.
    /// </summary>
    [Serializable]
    public class DEV_H326A : IHWDevType
    {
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
                return "n10";
            }
        }

        public bool CanReceivePic
        {
            get
            {
                return false;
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
                return "H326A";
            }
        }
        public int ModuleCount
        {
            get
            {
                // 0x12 is 18.
                return 0x12;
            }
        }
        public string AlgorithmVersion
        {
            get
            {
                // Uses the second entry of the shared table, so that table must hold at least two
                // entries or this getter throws.
                return DeviceRelated.AlgorithmVersion[1];
            }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller can change the result without
                // affecting later reads.
                List<string> list = new List<string>();
                list.AddRange(DeviceRelated.BasicOperation);
                // With this model's flags, the result is BasicOperation, then CypherCommunication,
                // then AdvancedOperation. Picture and photo groups are left out, and the order
                // follows these checks.
                if (this.CanReceivePic)
                {
                    list.AddRange(DeviceRelated.PictureOperation);
                }
                if (this.CanSetPassword)
                {
                    list.AddRange(DeviceRelated.CypherCommunication);
                }
                if (this.CanSupportAdvancedCmd)
                {
                    list.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (this.CanSupportPhoto)
                {
                    list.AddRange(DeviceRelated.PhotoOperation);
                }
                return list;
            }
        }

        public string LocalizedDisplayStr
        {
            get
            {
                return "H326A";
            }
        }
    }
}

/*
 * Describes one fixed device model through constant capability flags and settings that callers
 * read through the IHWDevType interface. The class keeps no state of its own, and each property
 * returns a literal or a value taken from DeviceRelated. CommandStrings ties the flags together by
 * assembling the model's command list from the DeviceRelated groups that the capability properties
 * switch on.
 */
using Brilator.FaceID;

namespace Brilator.FaceID
{
    [System.Serializable]
    public class DEV_CustomFour : IHWDevType
    {
        public short HWDevType
        {
            get
            {
                return 411;
            }
        }
        public bool IsBase64SlashReplacedWithAngle
        {
            get
            {
                return true;
            }
        }
        public string MaxValueInEmployeeCode
        {
            get
            {
                return "n5";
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
                return false;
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
                return "E392A";
            }
        }
        public int ModuleCount
        {
            get
            {
                return 10;
            }
        }
        public string AlgorithmVersion
        {
            get
            {
                // Takes the first entry of the shared DeviceRelated.AlgorithmVersion table.
                return DeviceRelated.AlgorithmVersion[0];
            }
        }
        public System.Collections.Generic.List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller can add or remove items in the
                // returned list without changing later reads or the DeviceRelated groups.
                System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                // Basic commands always come first, and the optional groups follow in the fixed
                // order below. With the current flags the result is the basic, then picture, then
                // cypher-communication commands, and the advanced and photo groups are left out.
                list.AddRange(DeviceRelated.BasicOperation);
                if (this.CanReceivePic)
                {
                    list.AddRange(DeviceRelated.PictureOperation);
                }
                if (this.CanSetPassword)
                {
                    list.AddRange(DeviceRelated.CypherCommunication);
                }
                // Each check reads its capability property, so changing one of those getters also
                // adds or removes its command group here.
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
                return "定制型号4";
            }
        }
    }
}

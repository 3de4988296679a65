/*
 * Describes the fixed capabilities of one device model as constant properties and builds the list
 * of command strings the device accepts from shared command groups. CommandStrings reads the
 * capability flags on every call and appends one group per true flag, in a fixed order, after the
 * basic group. The class is serializable and holds no instance state.
 */
namespace Brilator.FaceID
{
    using System;

    [Serializable]
    public class DEV_CustomEight : IHWDevType
    {
        public string AlgorithmVersion
        {
            get
            {
                // Takes the entry at index 0 of the shared AlgorithmVersion collection.
                return DeviceRelated.AlgorithmVersion[0];
            }
        }

        public bool CanAutoUpload
        {
            get
            {
                return false;
            }
        }

        public bool CanReceivePic
        {
            get
            {
                // Being false keeps PictureOperation out of CommandStrings.
                return false;
            }
        }

        public bool CanSetPassword
        {
            get
            {
                // Being true adds the CypherCommunication group to CommandStrings.
                return true;
            }
        }

        public bool CanSupportAdvancedCmd
        {
            get
            {
                // Being true adds the AdvancedOperation group to CommandStrings.
                return true;
            }
        }

        public bool CanSupportPhoto
        {
            get
            {
                // Being false keeps PhotoOperation out of CommandStrings.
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

        /// <summary> 请注意大小写要求 </summary>
        public string FirmwareFileName
        {
            get
            {
                return "C240";
            }
        }

        public short HWDevType
        {
            get
            {
                return 16;
            }
        }

        /// <summary> 设备响应 UP Base64 时, 要把其中的字符 '/' 替换成 '<' 再解码 </summary>
        public bool IsBase64SlashReplacedWithAngle
        {
            get
            {
                // False, so '/' in Base64 responses is left as is before decoding.
                return false;
            }
        }

        public string LocalizedDisplayStr
        {
            get
            {
                return "定制型号8";
            }
        }

        public string MaxValueInEmployeeCode
        {
            get
            {
                return "n8";
            }
        }

        /// <summary> 设备内模块数量 </summary>
        public System.Int32 ModuleCount
        {
            get
            {
                return 18;
            }
        }

        #region IHWDevType 成员

        public System.Collections.Generic.List<string> CommandStrings
        {
            get
            {
                // A new list is built on each read, so changing the returned list does not affect
                // later reads.
                System.Collections.Generic.List<System.String> lstCommand = new System.Collections.Generic.List<System.String>();

                // The basic group is added first, whatever the flags say.
                lstCommand.AddRange(DeviceRelated.BasicOperation);
                if (CanReceivePic == true)
                {
                    lstCommand.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword == true)
                {
                    lstCommand.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd == true)
                {
                    lstCommand.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto == true)
                {
                    lstCommand.AddRange(DeviceRelated.PhotoOperation);
                }
                // With the current flags the result is the basic, then cypher communication, then
                // advanced operation commands.
                return lstCommand;
            }
        }

        #endregion
    }
}

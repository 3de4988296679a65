/*
 * Describes the C226SU3G device model through fixed capability flags, and builds its list of
 * supported command strings from those flags. CommandStrings reads the flags as the class returns
 * them and adds the matching command groups from DeviceRelated, so changing a flag changes which
 * commands the list contains.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_C226SU3G : IHWDevType
    {

        #region IHWDevType 接口成员

        /// <summary>
        /// Base64编码中的“斜线（/）”是否可以用“尖括号（&lt;）”代替
        /// </summary>
        public bool IsBase64SlashReplacedWithAngle { get { return false; } }

        /// <summary>
        /// 最大长度的工号（string类型，直接返回对应指令中响应参数的范围）
        /// </summary>
        public string MaxValueInEmployeeCode { get { return "n8"; } }

        /// <summary>
        /// 是否可以接收照片
        /// </summary>
        public bool CanReceivePic { get { return false; } }

        /// <summary>
        /// 是否可以设置访问密钥
        /// </summary>
        public bool CanSetPassword { get { return true; } }

        /// <summary>
        /// 是否可以支持新指令
        /// </summary>
        public bool CanSupportAdvancedCmd { get { return true; } }

        /// <summary>
        /// 是否可以支持照片认证
        /// </summary>
        public bool CanSupportPhoto { get { return false; } }

        /// <summary>
        /// 字符串是否支持UTF8(0x80以上的为汉字，用三个字符表示)
        /// </summary>
        public bool CanSupportUTF8 { get { return false; } }

        /// <summary>
        /// 是否支持自动上传记录
        /// </summary>
        public bool CanAutoUpload { get { return false; } }

        /// <summary>
        /// 是否有英文专用版本
        /// </summary>
        public bool IsEnglishSpecial { get { return false; } }

        /// <summary>
        /// The firmware file name and the display string are the same text.
        /// </summary>
        public string FirmwareFileName { get { return "C226SU3G"; } }

        public int ModuleCount { get { return 18; } }

        /// <summary>
        /// Takes the entry at index 1 of DeviceRelated.AlgorithmVersion, so that array must hold at
        /// least two entries.
        /// </summary>
        public string AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[1]; } }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller may change the result without
                // affecting later reads.
                List<string> DevCmdStrings = new List<string>();

                // The basic operations always come first, and the other groups follow in the order
                // of the checks below.
                DevCmdStrings.AddRange(DeviceRelated.BasicOperation);

                // With the current flags the picture and photo groups are skipped, so the result
                // is basic, then cypher, then advanced commands.
                if (CanReceivePic)
                {
                    DevCmdStrings.AddRange(DeviceRelated.PictureOperation);
                }

                if (CanSetPassword)
                {
                    DevCmdStrings.AddRange(DeviceRelated.CypherCommunication);
                }

                if (CanSupportAdvancedCmd)
                {
                    DevCmdStrings.AddRange(DeviceRelated.AdvancedOperation);
                }

                if (CanSupportPhoto)
                {
                    DevCmdStrings.AddRange(DeviceRelated.PhotoOperation);
                }

                return DevCmdStrings;
            }
        }

        public string LocalizedDisplayStr { get { return "C226SU3G"; } }

        #endregion
    }
}

/*
 * Describes one fixed hardware model for the FaceID layer through the IHWDevType interface. Its
 * capability properties return constants, and CommandStrings reads those flags to choose which
 * command groups from the shared DeviceRelated tables go into its list. The display name is chosen
 * from the current thread's UI culture each time it is read.
 */
using System.Collections.Generic;
using System.Threading;

namespace Brilator.FaceID
{
    /// <summary>
    /// 国际版本F710
    /// </summary>
    public class DEV_F710EN: IHWDevType
    {
        /// <summary>
        /// 设备类型
        /// </summary>
        public short HWDevType
        {
            get
            {
                // Fixed model code; every read returns the same value.
                return 1010;
            }
        }

        /// <summary>
        /// 加密从机通信过程里发送数据时，是否采用改进的Base64编码：把Base64里的‘/’→‘{’
        /// </summary>
        public bool IsBase64SlashReplacedWithAngle
        {
            get
            {
                // False keeps the standard Base64 '/' character unchanged when encrypted data is
                // sent.
                return false;
            }
        }

        /// <summary>
        /// 工号字段的字符项
        /// </summary>
        public string MaxValueInEmployeeCode
        {
            get
            {
                return "n8";
            }
        }

        /// <summary>
        /// 是否能接收照片
        /// </summary>
        public bool CanReceivePic
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 是否可以设置加密通信
        /// </summary>
        public bool CanSetPassword
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 是否支持高级命令
        /// </summary>
        public bool CanSupportAdvancedCmd
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 是否有发送相片的命令
        /// </summary>
        public bool CanSupportPhoto
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 所有的文字使用UTF-8传送：true/false
        /// </summary>
        public bool CanSupportUTF8
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 是否有自动上传功能
        /// </summary>
        public bool CanAutoUpload
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 是否只支持英文的特殊设备,如F1/F6/T6
        /// </summary>
        public bool IsEnglishSpecial
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// 固件文件名的前部字符串,与机型严格对应
        /// </summary>
        public string FirmwareFileName
        {
            get { return "FLASH710"; }
        }

        /// <summary>
        /// 模块的个数
        /// </summary>
        public int ModuleCount
        {
            get
            {
                return 18;
            }
        }

        /// <summary>
        /// 算法版本号：可能的模式是：每个模块的算法都不一样
        /// </summary>
        public string AlgorithmVersion
        {
            get
            {
                // Takes the entry at index 1 of the shared DeviceRelated.AlgorithmVersion table,
                // so reordering that table changes the version reported for this model.
                return DeviceRelated.AlgorithmVersion[1];
            }
        }

        /// <summary>
        /// 所有可能的命令
        /// </summary>
        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on each read, so a caller that adds to or removes from it
                // does not change what later reads return.
                List<string> result = new List<string>();
                result.AddRange(DeviceRelated.BasicOperation);
                // Groups are appended in a fixed order and duplicates are not removed. With the
                // current flags the result is BasicOperation, then PictureOperation, then
                // CypherCommunication; the advanced and photo groups are skipped because those
                // flags return false.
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

        /// <summary>
        /// 根据当前语言版本得到的本地化后的显示字符串
        /// </summary>
        public string LocalizedDisplayStr
        {
            get
            {
                // The two-letter code is lowercased before matching. Any language other than
                // Chinese, including the invariant culture's "iv", falls through to the English
                // name.
                string curLanguage = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower();
                switch (curLanguage)
                {
                    // Both simplified and traditional cultures, such as zh-CN and zh-TW, reduce to
                    // "zh" and get the Chinese name.
                    case "zh":
                        return "F710海外版";

                    default:
                        return "F710 English";
                }
            }
        }
    }
}

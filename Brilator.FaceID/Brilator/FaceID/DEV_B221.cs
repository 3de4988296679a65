/*
 * Describes one fixed device model. Every capability property returns a constant, and
 * CommandStrings turns those constants into a command list by appending groups from DeviceRelated.
 * Because the flags never change, each read of CommandStrings yields the basic operations followed
 * by the cipher-communication commands and nothing else. Instances hold no state of their own, so
 * every instance gives the same answers and no call order is required.
 */
using System;
using System.Collections.Generic;
using Brilator.FaceID;

namespace Brilator.FaceID
{
    /// <summary>
    /// B221设备。
    /// </summary>
    [Serializable]
    public class DEV_B221 : IHWDevType
    {
        #region 设备属性接口

        /// <summary>
        /// 返回设备是否能够接收图像。
        /// </summary>
        public bool CanReceivePic
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// 返回设备是否支持设置通讯密码。
        /// </summary>
        public bool CanSetPassword
        {
            get
            {
                // This is the only capability flag that returns true, so it alone adds an optional
                // command group in CommandStrings.
                return true;
            }
        }

        /// <summary>
        /// 返回设备是否支持高级命令。
        /// </summary>
        public bool CanSupportAdvancedCmd
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 返回设备是否支持照片图像的上传/下载。
        /// </summary>
        public bool CanSupportPhoto
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 返回设备是否支持UTF-8编码。
        /// </summary>
        public bool CanSupportUTF8
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 返回设备是否支持自动上传。
        /// </summary>
        public bool CanAutoUpload
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 返回设备是否支持采用英语通讯
        /// </summary>
        public bool IsEnglishSpecial
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 工号上限值为99,999,999(含)
        /// </summary>
        public string MaxValueInEmployeeCode
        {
            // This property returns a fixed string for callers to interpret. This class neither
            // parses it nor applies it.
            get { return "n8"; }
        }

        /// <summary>
        /// 返回用于显示固件文件名部分。
        /// </summary>
        public string FirmwareFileName
        {
            get
            {
                return "B221";
            }
        }

        /// <summary>
        /// 返回设备模块数量。
        /// </summary>
        public int ModuleCount
        {
            get
            {
                return 18;
            }
        }

        /// <summary>
        /// 返回设备算法版本。
        /// </summary>
        public string AlgorithmVersion
        {
            get
            {
                // Reads element 1 of the shared DeviceRelated collection on each call, so it fails
                // if that collection holds fewer than two entries.
                return DeviceRelated.AlgorithmVersion[1];
            }
        }

        /// <summary>
        /// Base64编码之后是否将'/'替换成'-'
        /// </summary>
        public bool IsBase64SlashReplacedWithAngle
        {
            get { return false; }
        }

        #endregion
        /// <summary>
        /// 返回设备支持命令。
        /// </summary>
        public List<string> CommandStrings
        {
            get 
            {
                // A new list is built on every read, so callers may modify the result without
                // affecting later reads.
                List<string> strs = new List<string>();

                // Basic operations always come first. The optional groups follow in the order
                // picture, cipher, advanced, photo, and each is appended only when its flag is
                // true.
                strs.AddRange(DeviceRelated.BasicOperation);

                // Testing the properties keeps this list in step with the flags above if one of
                // them is changed.
                if (this.CanReceivePic == true)
                {
                    strs.AddRange(DeviceRelated.PictureOperation);
                }
                if (this.CanSetPassword == true)
                {
                    strs.AddRange(DeviceRelated.CypherCommunication);
                }
                if (this.CanSupportAdvancedCmd == true)
                {
                    strs.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (this.CanSupportPhoto == true)
                {
                    strs.AddRange(DeviceRelated.PhotoOperation);
                }

                return strs;
            }
        }

        //本地化显示字符串
        public string LocalizedDisplayStr
        {
            // Returns the same text as FirmwareFileName, but the two are separate properties, so
            // changing one leaves the other as it is.
            get { return "B221"; }
        }
    }
}

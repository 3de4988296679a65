/*
 * Describes one hardware device kind through IHWDevType using fixed constant answers: type code,
 * capability flags, firmware file prefix, module count and display name. CommandStrings reads the
 * capability flags to build the device's command list from command groups held in DeviceRelated,
 * so changing a flag changes which commands callers receive.
 */
using System.Collections.Generic;
using System;
namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_F7 : IHWDevType
    {
        public Int16 HWDevType { get { return 22; } }

        public Boolean IsBase64SlashReplacedWithAngle { get { return false; } }

        #region 员工号：最大长度
        /// <summary>
        /// 员工号：最大长度
        /// </summary>
        public String MaxValueInEmployeeCode { get { return "n8"; } }
        #endregion

        #region 是否可以收图
        /// <summary>
        /// 是否可以收图
        /// </summary>
        public Boolean CanReceivePic { get { return true; } }
        #endregion

        #region 是否带有设置密码操作
        /// <summary>
        /// Because this is false, the CypherCommunication group is left out of CommandStrings.
        /// </summary>
        public Boolean CanSetPassword { get { return false; } }
        #endregion

        #region 是否支持高级命令
        /// <summary>
        /// 是否支持高级命令
        /// </summary>
        public Boolean CanSupportAdvancedCmd { get { return false; } }
        #endregion

        #region 是否支持“拍照”操作
        /// <summary>
        /// 是否支持“拍照”操作
        /// </summary>
        public Boolean CanSupportPhoto { get { return false; } }
        #endregion

        #region 是否支持UTF8编码
        /// <summary>
        /// 是否支持UTF8编码
        /// </summary>
        public Boolean CanSupportUTF8 { get { return false; } }
        #endregion

        #region 是否支持自动上传机制
        /// <summary>
        /// 是否支持自动上传机制
        /// </summary>
        public Boolean CanAutoUpload { get { return false; } }
        #endregion

        #region 升级固件文件前部，不包括版号部分
        /// <summary>
        /// 升级固件文件前部，不包括版号部分
        /// </summary>
        public String FirmwareFileName { get { return "FLASH7"; } }
        #endregion

        #region 模块数量
        public int ModuleCount { get { return 18; } }
        #endregion

        /// <summary>
        /// Reads the first entry of DeviceRelated.AlgorithmVersion, so that collection must hold at
        /// least one element or this getter throws.
        /// </summary>
        public String AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[0]; } }

        #region 命令
        /// <summary>
        /// 命令
        /// </summary>
        public List<String> CommandStrings
        {
            get
            {
                // A new list is built on every read, so callers can change the result without
                // affecting later reads.
                List<String> cmds = new List<string>();

                // The basic group always comes first, then the optional groups in a fixed order:
                // picture, password, advanced, photo. With the current flags only CanReceivePic is
                // true, so the result is the basic group followed by the picture group.
                cmds.AddRange(DeviceRelated.BasicOperation);
                if (CanReceivePic)
                {
                    cmds.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    cmds.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    cmds.AddRange(DeviceRelated.AdvancedOperation);
                }
                if( CanSupportPhoto)
                {
                    cmds.AddRange(DeviceRelated.PhotoOperation);
                }
                return cmds;
            }
        }
        #endregion

        #region LocalizedDisplayStr
        /// <summary>
        /// LocalizedDisplayStr
        /// </summary>
        public String LocalizedDisplayStr { get { return "F7"; } }
        #endregion

    }
}

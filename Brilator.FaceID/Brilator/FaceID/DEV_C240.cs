/*
 * Describes one device model's capabilities as fixed constant properties, such as type number 16,
 * firmware name "C240" and 18 modules. CommandStrings is the only derived value: it builds a
 * command list from the shared DeviceRelated groups, picking groups by this class's own capability
 * flags. With the flags as shown, the list is BasicOperation, then CypherCommunication, then
 * AdvancedOperation.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_C240 : IHWDevType
    {
        #region IHWDevType 成员

        /// <summary>
        /// 设备类型序号
        /// </summary>
        public short HWDevType
        {
            get { return 16; }
        }

        /// <summary>
        /// Base64的‘/’替换为'<'
        /// </summary>
        public bool IsBase64SlashReplacedWithAngle
        {
            get { return false; }
        }

        /// <summary>
        /// 员工号最大值
        /// </summary>
        public string MaxValueInEmployeeCode
        {
            get { return "n8"; }
        }

        #endregion

        #region IWorksWithDevType 成员

        /// <summary>
        /// 是否可接收图像数据
        /// </summary>
        public bool CanReceivePic
        {
            get { return false; }
        }

        /// <summary>
        /// 是否可以进行密码设置
        /// </summary>
        public bool CanSetPassword
        {
            get { return true; }
        }

        /// <summary>
        /// 是否可以支持管理员权限
        /// </summary>
        public bool CanSupportAdvancedCmd
        {
            get { return true; }
        }

        /// <summary>
        /// 是否可以支持照片关联
        /// </summary>
        public bool CanSupportPhoto
        {
            get { return false; }
        }

        /// <summary>
        /// 是否可以支持unicode
        /// </summary>
        public bool CanSupportUTF8
        {
            get { return false; }
        }

        /// <summary>
        /// CommandStrings does not read this flag, so changing it does not change the command list.
        /// </summary>
        public bool CanAutoUpload
        {
            get { return false; }
        }

        #endregion

        /// <summary>
        /// 固件文件名
        /// </summary>
        public string FirmwareFileName
        {
            get { return "C240"; }
        }

        /// <summary>
        /// 模块总数
        /// </summary>
        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            // Reads the first entry of the shared DeviceRelated.AlgorithmVersion table instead of
            // holding a value of its own.
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }

        /// <summary>
        /// 组成此机种的命令字符串列表(不去重复)
        /// </summary>
        public List<string> CommandStrings
        {
            get
            {
                // Each get builds a new list, so a caller that changes the result does not affect
                // later calls.
                List<string> result = new List<string>();
                // Basic commands always come first, and the flag groups follow in a fixed order.
                // Entries that appear in more than one group are kept twice.
                result.AddRange(DeviceRelated.BasicOperation);
                // These checks read this class's own flags, so turning a flag such as
                // CanReceivePic on or off adds or removes its command group.
                if (CanReceivePic)
                    result.AddRange(DeviceRelated.PictureOperation);
                if (CanSetPassword)
                    result.AddRange(DeviceRelated.CypherCommunication);
                if (CanSupportAdvancedCmd)
                    result.AddRange(DeviceRelated.AdvancedOperation);
                if (CanSupportPhoto)
                    result.AddRange(DeviceRelated.PhotoOperation);
                return result;
            }
        }

        /// <summary>
        /// 本地化显示字符串
        /// </summary>
        public string LocalizedDisplayStr
        {
            get { return "C240"; }
        }
    }
}

/*
 * Describes one fixed device model through constant capability flags and identifiers;
 * CommandStrings combines shared command groups from DeviceRelated according to those flags, so
 * changing a flag changes which commands the list carries.
 */
using System;
using System.Collections.Generic;


namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_S7150A : IHWDevType
    {
        public short HWDevType { get { return 66; } }
        public bool IsBase64SlashReplacedWithAngle { get { return false; } }
        public string MaxValueInEmployeeCode { get { return "n5"; } }

        public bool CanReceivePic { get { return true; } }
        public bool CanSetPassword { get { return true; } }
        public bool CanSupportAdvancedCmd { get { return true; } }

        public bool CanSupportPhoto { get { return false; } }
        public bool CanSupportUTF8 { get { return false; } }

        public bool CanAutoUpload { get { return false; } }

        public string FirmwareFileName { get { return "S7150A"; } }

        public int ModuleCount { get { return 18; } }

        /// <summary>
        /// Reads the second entry of DeviceRelated.AlgorithmVersion, so that array must hold at
        /// least two items or this getter throws.
        /// </summary>
        public string AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[1]; } }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller can modify the result without
                // affecting later reads.
                List<string> ret = new List<string>();

                //基本功能需要
                ret.AddRange(DeviceRelated.BasicOperation);

                //要求设备支持数据传输
                if (this.CanReceivePic)
                {
                    ret.AddRange(DeviceRelated.PictureOperation);
                }

                //需要设置密码通讯
                if (this.CanSetPassword)
                {
                    ret.AddRange(DeviceRelated.CypherCommunication);
                }

                //需要升级协议
                if (this.CanSupportAdvancedCmd)
                {
                    ret.AddRange(DeviceRelated.AdvancedOperation);
                }

                // CanSupportPhoto is false, so photo commands are never added; the result is the
                // basic, picture, cypher and advanced groups in that order.
                if (this.CanSupportPhoto)
                {
                    ret.AddRange(DeviceRelated.PhotoOperation);
                }

                return ret;
            }
        }

        public string LocalizedDisplayStr { get { return "S7150A"; } }
    }
}

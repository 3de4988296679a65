/*
 * Describes one device model through fixed capability flags and constants. CommandStrings builds
 * the device's command list from the DeviceRelated groups, adding each optional group only when
 * its flag is true. LocalizedDisplayStr picks the display name from the current thread's UI
 * culture. No member holds state; every getter computes or returns a constant on each call.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Brilator.FaceID;


namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_FK610BIG:IHWDevType
    { 
        #region 属性成员
        /// <summary>
        /// 设备的型号的标准编号
        /// </summary>
        public  Int16 HWDevType { get { return 24; } }

        public bool IsBase64SlashReplacedWithAngle  {
            get  { return false; }
        }

        /// <summary>
        /// 在特征文件中使用的最大工号
        /// </summary>
        public string MaxValueInEmployeeCode {
            get {
                return "n8";//最大8位
            }
        }

        //设备是否可以接收图片
        public bool CanReceivePic { get { return true; } }

        //设备是否可以设置通讯密码
        public bool CanSetPassword { get { return false; } }

        //设备是否可以使用高级命令
        public bool CanSupportAdvancedCmd { get { return false; } }

        //设备是否可以使用留影相关命令
        public bool CanSupportPhoto { get { return false; } }

        //设备是否支持utf8编码
        public bool CanSupportUTF8 { get { return false; } }

        //设备是否支持自动上传
        public bool CanAutoUpload { get { return false; } }

        //针对英文字符有无内部函数的特殊指定
        public bool IsEnglishSpecial {
            get { return false; }
        }

        //取得设备固件文件名
        public string FirmwareFileName { get { return "FLASH610"; } }

        //一次获取设备模块时的模块个数
        public Int32 ModuleCount { get { return 18; } }

        //算法版本
        public string AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[0]; } }

        //组装命令字符串
        public List<string> CommandStrings {
            get {
                // A new list is built on every call, so a caller that edits the result does not
                // change what later callers get.
                List<string> CmdStrList = new List<string>();
                //1.基本操作
                CmdStrList.AddRange(DeviceRelated.BasicOperation);

                //2.图片操作
                if (CanReceivePic)
                    CmdStrList.AddRange(DeviceRelated.PictureOperation);

                //3.密码相关
                if (CanSetPassword)
                    CmdStrList.AddRange(DeviceRelated.CypherCommunication);

                //4.高级命令
                if (CanSupportAdvancedCmd)
                    CmdStrList.AddRange(DeviceRelated.AdvancedOperation);

                //留影相关命令
                if (CanSupportPhoto)
                    CmdStrList.AddRange(DeviceRelated.PhotoOperation);

                // The groups are appended in a fixed order. With the current flags, only
                // CanReceivePic is true, so the list is BasicOperation followed by
                // PictureOperation.
                return CmdStrList;
            }
        }

        //本地化显示字符
        public string LocalizedDisplayStr {
            get {
                // Only the thread's UI culture is read. Any Chinese variant, such as zh-CN or
                // zh-TW, yields "zh" here.
                string lowerLang = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower();
                switch (lowerLang) {
                    case "zh":
                        return "FK610（1400人）";
                    // Every other language, including the invariant culture, falls back to the
                    // model code.
                    default:
                        return "FK610BIG"; 
                }
            }
        }
#endregion

    }
}

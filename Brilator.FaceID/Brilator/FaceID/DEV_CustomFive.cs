/*
 * Describes one fixed device model as constant capability flags and settings, and builds its
 * command list from shared DeviceRelated tables. CommandStrings reads the flags, so changing a
 * flag changes which command groups the model reports.
 */
using System;
using System.Collections.Generic;
namespace Brilator.FaceID
{
	[Serializable]
    public class DEV_CustomFive : IHWDevType // 定制型号5
    {
        #region 传输包命令区以及一些多次访问的常数
        public bool IsBase64SlashReplacedWithAngle { get { return false; } }

        public string MaxValueInEmployeeCode { get { return "n8"; } }
		//可收图片
		public bool CanReceivePic { get { return false; } }
		//可设密码
		public bool CanSetPassword { get { return true; } }

		//高级指令(新MCU平台设备用的指令，跟语言有关)
		public bool CanSupportAdvancedCmd { get { return false; } }

		//可收照片
		public bool CanSupportPhoto { get { return false; } }
		//可UTF8
		public bool CanSupportUTF8 { get { return false; } }
		//可主动上传
		public bool CanAutoUpload { get { return false; } }

		public bool IsEnglishSpecial { get { return false; } }
        public string FirmwareFileName { get { return "C226"; } }

		public int ModuleCount
		{
			get
			{
				return 18;
			}
		}

		/// <summary>
		/// Takes index 1 of the shared AlgorithmVersion array, so that array must hold at least two
		/// entries.
		/// </summary>
		public string AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[1]; } }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller that changes it does not affect
                // later reads.
                List<string> cmdList = new List<string>();

                // Basic commands always come first. Optional groups follow in a fixed order:
                // picture, password, advanced, then photo. Here only CanSetPassword is true, so
                // the result is BasicOperation followed by CypherCommunication.
                cmdList.AddRange(DeviceRelated.BasicOperation);
                if (this.CanReceivePic)
                {
                    cmdList.AddRange(DeviceRelated.PictureOperation);
                }
                if (this.CanSetPassword)
                {
                    cmdList.AddRange(DeviceRelated.CypherCommunication);
                }
                if (this.CanSupportAdvancedCmd)
                {
                    cmdList.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (this.CanSupportPhoto)
                {
                    cmdList.AddRange(DeviceRelated.PhotoOperation);
                }
                return cmdList;
            }
        }
        #endregion

		public string LocalizedDisplayStr { get { return "定制型号5"; } }
    }
}

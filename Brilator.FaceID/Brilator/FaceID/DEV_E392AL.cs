/*
 * Describes one fixed device type through the IHWDevType interface: every property returns a
 * constant except three. AlgorithmVersion reads from DeviceRelated. CommandStrings assembles the
 * supported command list from DeviceRelated groups, driven by this class's own capability flags.
 * LocalizedDisplayStr picks a display name from the calling thread's UI culture.
 */
namespace Brilator.FaceID
{
    #region 包含的名字空间
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using System.Threading;
    #endregion

    [Serializable]
    public class DEV_E392AL : IHWDevType
    {
        public short HWDevType
        {
            get { return 412; }
        }
        public bool IsBase64SlashReplacedWithAngle
        {
            get { return false; }
        }
        public string MaxValueInEmployeeCode
        {
            get { return "n5"; }
        }
        public bool CanReceivePic
        {
            get { return true; }
        }

        public bool CanSetPassword
        {
            get { return true; }
        }
        public bool CanSupportAdvancedCmd
        {
            get { return false; }
        }
        public bool CanSupportPhoto
        {
            get { return false; }
        }

        public bool CanSupportUTF8
        {
            get { return false; }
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
            get { return "FLASH710"; }
        }

        /// <summary>
        /// 获得模块数量
        /// </summary>
        public int ModuleCount
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// 算法版本号
        /// </summary>
        public string AlgorithmVersion
        {
            // Takes the first entry of DeviceRelated.AlgorithmVersion, so indexing throws if that
            // collection is empty.
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller that modifies the result does not
                // change what later reads return.
                List<string> cmds = new List<string>();
                cmds.AddRange(DeviceRelated.BasicOperation);
                // Each group is appended only when its flag is true. With the current flags the
                // result is the basic, picture and cypher groups, in that order; the advanced and
                // photo groups are skipped.
                if (this.CanReceivePic)
                {
                    cmds.AddRange(DeviceRelated.PictureOperation);
                }
                if (this.CanSetPassword)
                {
                    cmds.AddRange(DeviceRelated.CypherCommunication);
                }
                if (this.CanSupportAdvancedCmd)
                {
                    cmds.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    cmds.AddRange(DeviceRelated.PhotoOperation);
                }
                return cmds;
            }
        }
        public string LocalizedDisplayStr
        {
            get
            {
                // The calling thread's UI culture decides the result, so two threads with
                // different cultures can get different names.
                string currentLanguageName = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower();
                switch (currentLanguageName)
                {
                    case "zh":
                        return @"E392A大容量版";
                    case "en":
                        return @"E392AL";
                    // Every language other than Chinese falls through to the same model name that
                    // English returns.
                    default:
                        break;
                }

                return @"E392AL";
            }
        }


    }
}

/*
 * Describes one device model by returning a fixed value from every property, so instances hold no
 * state of their own. The only computed member, CommandStrings, assembles a command list from the
 * shared DeviceRelated groups, choosing which groups to add from this class's own capability
 * flags.
 */
using System;
using System.Collections.Generic;
using Brilator.FaceID;

namespace Brilator.FaceID
{
    /// <summary>
    /// With no fields declared, a serialized instance carries no data; every value comes back from
    /// the getters.
    /// </summary>
    [Serializable]
    public class DEV_C230 : IHWDevType
    {
        #region 菼ｸﾓｦｶｨ魹ｽ魹ｽﾂｱ魹ｽ魹ｽ
        /// <summary>
        /// 魹ｽ雍ｸﾄｬ魹ｽﾏｵﾄｲ魹ｽﾆｷ魹ｽ魹ｽ
        /// </summary>
        public short HWDevType
        {
            get { return 64; }
        }

        /// <summary>
        /// base64魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽﾇｷ魹ｽﾘｴ魹ｽ
        /// </summary>
        public bool IsBase64SlashReplacedWithAngle
        {
            get { return false; }
        }

        /// <summary>
        /// 魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽﾐｿ魹ｽﾓｵ魹ｽﾗ魹ｽ魹ｽ魹ｽ魹ｽﾖｵ
        /// </summary>
        public string MaxValueInEmployeeCode
        {
            get { return "n8"; }
        }

        /// <summary>
        /// 魹ｽﾇｷ魹ｽ魹ｽ魹ｽ魹ｽﾔｻ魹ｽ魹ｽ魹ｽﾍｼﾆｬ
        /// </summary>
        public bool CanReceivePic
        {
            // Returning false keeps DeviceRelated.PictureOperation out of CommandStrings.
            get { return false; }
        }

        /// <summary>
        /// 魹ｽﾇｷ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ
        /// </summary>
        public bool CanSetPassword
        {
            // Returning true adds DeviceRelated.CypherCommunication to CommandStrings.
            get { return true; }
        }

        /// <summary>
        /// 魹ｽﾇｷ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽﾟｼ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ
        /// </summary>
        public bool CanSupportAdvancedCmd
        {
            // Returning true adds DeviceRelated.AdvancedOperation to CommandStrings.
            get { return true; }
        }

        /// <summary>
        /// 魹ｽﾇｷ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽﾕ｣魹ｽ魹ｽ魹ｽﾗ｡
        /// </summary>
        public bool CanSupportPhoto
        {
            // Returning false keeps DeviceRelated.PhotoOperation out of CommandStrings.
            get { return false; }
        }

        /// <summary>
        /// 魹ｽﾇｷ魹ｽﾖｧ魹ｽ魹ｽUTF8魹ｽ魹ｽ魹ｽ魹ｽ
        /// </summary>
        public bool CanSupportUTF8
        {
            get { return false; }
        }

        /// <summary>
        /// 魹ｽﾇｷ魹ｽﾖｧ魹ｽ魹ｽ魹ｽﾔｶ魹ｽﾏｴ魹ｽ
        /// </summary>
        public bool CanAutoUpload
        {
            get { return false; }
        }

        /// <summary>
        /// 魹ｽ魹ｽ魹ｽﾌｼ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ魹ｽ
        /// </summary>
        public string FirmwareFileName
        {
            get { return "C230A"; }
        }

        /// <summary>
        /// 魹ｽ魹ｽ魹ｽ魹ｽ魹ｽﾃｵ魹ｽ ﾄ｣魹ｽ魹ｽ魹ｽ魹ｽ
        /// </summary>
        public int ModuleCount
        {
            get { return 18; }
        }

        /// <summary>
        /// 魹ｽﾋｷ魹ｽ魹ｽ豎ｾ魹ｽ魹ｽ
        /// </summary>
        public string AlgorithmVersion
        {
            // Reads the second entry of the shared DeviceRelated.AlgorithmVersion collection, so
            // it fails if that collection has fewer than two entries.
            get { return DeviceRelated.AlgorithmVersion[1]; }
        }

        /// <summary>
        /// 魹ｽ魹ｽ魹ｽ魹ｽﾄｿﾂｼ
        /// </summary>
        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on each call, so a caller that edits the result does not
                // change later results or the DeviceRelated groups.
                List<string> commands = new List<string>();
                commands.AddRange(DeviceRelated.BasicOperation);

                // Groups are appended in this fixed order. With the current flags the result is
                // BasicOperation, then CypherCommunication, then AdvancedOperation.
                if (CanReceivePic) commands.AddRange(DeviceRelated.PictureOperation);
                if (CanSetPassword) commands.AddRange(DeviceRelated.CypherCommunication);
                if (CanSupportAdvancedCmd) commands.AddRange(DeviceRelated.AdvancedOperation);
                if (CanSupportPhoto) commands.AddRange(DeviceRelated.PhotoOperation);

                return commands;
            }
        }

        /// <summary>
        /// 魹ｽ雍ｸ魹ｽﾄｱ魹ｽ魹ｽ魹ｽ魹ｽﾖｷ魹ｽ魹ｽ魹ｽ
        /// </summary>
        public string LocalizedDisplayStr
        {
            get { return "C230"; }
        }
        #endregion
    }
}

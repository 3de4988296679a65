/*
 * Describes one device model through fixed capability answers and builds its command list from
 * them. Each flag is a constant, and CommandStrings reads the flags to pick which DeviceRelated
 * command groups to append, so changing a flag also changes the commands offered.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_B211 : IHWDevType
    {
        public bool IsBase64SlashReplacedWithAngle { get { return false; } }
        public string MaxValueInEmployeeCode { get { return "n8"; } }

        public bool CanReceivePic { get { return false; } }
        public bool CanSetPassword { get { return true; } }
        public bool CanSupportAdvancedCmd { get { return false; } }
        public bool CanSupportPhoto { get { return false; } }
        public bool CanSupportUTF8 { get { return false; } }
        public bool CanAutoUpload { get { return false; } }

        public bool IsEnglishSpecial { get { return false; } }
        public string FirmwareFileName { get { return "B211"; } }
        public int ModuleCount { get { return 18; } }

        /// <summary>
        /// Reads index 1 of the shared DeviceRelated.AlgorithmVersion array, so it throws if that
        /// array has fewer than two entries.
        /// </summary>
        public string AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[1]; } }
        /// <summary>
        /// A new list is built on every read, so callers can change it without touching later
        /// reads; with the current flags it holds BasicOperation followed by CypherCommunication.
        /// </summary>
        public List<string> CommandStrings
        {
            get
            {
                List<string> commandList = new List<string>();
                commandList.AddRange(DeviceRelated.BasicOperation);
                if (CanReceivePic)
                {
                    commandList.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    commandList.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    commandList.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    commandList.AddRange(DeviceRelated.PhotoOperation);
                }
                return commandList;
            }
        }
        public string LocalizedDisplayStr { get { return "B211"; } }
    }
}

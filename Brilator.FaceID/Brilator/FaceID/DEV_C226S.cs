/*
 * Describes one fixed device model as an IHWDevType, with constant capability flags and names.
 * CommandStrings turns those flags into a command list by joining shared DeviceRelated groups, so
 * changing a flag changes which commands this model reports.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_C226S : IHWDevType
    {
        public bool IsBase64SlashReplacedWithAngle { get { return false; } }
        public string MaxValueInEmployeeCode { get { return "n8"; } }

        /// <summary>
        /// With this and CanSupportPhoto false, CommandStrings leaves out the picture and photo
        /// groups.
        /// </summary>
        public bool CanReceivePic { get { return false; } }
        public bool CanSetPassword { get { return true; } }
        public bool CanSupportAdvancedCmd { get { return true; } }
        public bool CanSupportPhoto { get { return false; } }
        public bool CanSupportUTF8 { get { return false; } }
        public bool CanAutoUpload { get { return false; } }
        public bool IsEnglishSpecial { get { return false; } }

        /// <summary>
        /// = "C226S"
        /// </summary>
        public string FirmwareFileName { get { return "C226S"; } }

        public int ModuleCount { get { return 18; } }

        public string AlgorithmVersion
        {
            // Takes the entry at index 1 of the shared DeviceRelated table.
            get { return DeviceRelated.AlgorithmVersion[1]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // Builds a fresh list on every read, so callers can edit it without changing later
                // results.
                List<string> ls = new List<string>();

                ls.AddRange(DeviceRelated.BasicOperation);
                if (CanReceivePic) ls.AddRange(DeviceRelated.PictureOperation);
                // Groups are appended in a fixed order; with the current flags the result is
                // BasicOperation, then CypherCommunication, then AdvancedOperation.
                if (CanSetPassword) ls.AddRange(DeviceRelated.CypherCommunication);
                if (CanSupportAdvancedCmd) ls.AddRange(DeviceRelated.AdvancedOperation);
                if (CanSupportPhoto) ls.AddRange(DeviceRelated.PhotoOperation);

                return ls;
            }
        }

        public string LocalizedDisplayStr { get { return "C226S"; } }
    }
}

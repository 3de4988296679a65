/*
 * Describes one hardware device model through fixed capability values and builds its supported
 * command list from shared DeviceRelated command groups, adding each group only when its
 * capability flag is true.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_C340 : IHWDevType
    {
        public short HWDevType { get { return 16; } }

        public bool IsBase64SlashReplacedWithAngle { get { return false; } }
        public string MaxValueInEmployeeCode { get { return "n8"; } }
        public bool CanReceivePic { get { return false; } }
        public bool CanSetPassword { get { return true; } }
        public bool CanSupportAdvancedCmd { get { return true; } }
        public bool CanSupportPhoto { get { return false; } }
        public bool CanSupportUTF8 { get { return false; } }
        public bool CanAutoUpload { get { return false; } }
        public string FirmwareFileName { get { return "C340"; } }
        public int ModuleCount { get { return 18; } }
        public string AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[0]; } }

        public string LocalizedDisplayStr { get { return "C340"; } }


        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller that changes the result does not
                // affect later reads.
                List<string> commands = new List<string>();

                commands.AddRange(DeviceRelated.BasicOperation);

                // Groups are appended in this fixed order; with the flags above, the result is
                // basic, then cypher, then advanced commands, while picture and photo commands are
                // left out.
                if (CanReceivePic)
                    commands.AddRange(DeviceRelated.PictureOperation);
                if (CanSetPassword)
                    commands.AddRange(DeviceRelated.CypherCommunication);
                if (CanSupportAdvancedCmd)
                    commands.AddRange(DeviceRelated.AdvancedOperation);
                if (CanSupportPhoto)
                    commands.AddRange(DeviceRelated.PhotoOperation);

                return commands;
            }
        }

    }
}

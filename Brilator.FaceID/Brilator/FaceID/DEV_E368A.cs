/*
 * Describes one device model through fixed IHWDevType answers, so code that works against the
 * interface gets this model's type code, flags and names without knowing the model. The only
 * member that computes anything is CommandStrings, which picks command groups from DeviceRelated
 * according to the capability flags declared here.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    /// <summary>
    /// This class is device E368A.
    /// </summary>
    [Serializable]
    public class DEV_E368A : IHWDevType
    {

        #region IHWDevType Members

        public short HWDevType
        {
            get { return 67; }
        }

        public bool IsBase64SlashReplacedWithAngle
        {
            get { return false; }
        }

        public string MaxValueInEmployeeCode
        {
            get { return "n8"; ; }
        }

        public bool CanReceivePic
        {
            get { return false; }
        }

        public bool CanSetPassword
        {
            get { return true; }
        }

        public bool CanSupportAdvancedCmd
        {
            get { return true; }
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
            get { return false; }
        }

        public bool IsEnglishSpecial
        {
            get { return false; }
        }

        public string FirmwareFileName
        {
            get { return "E368A"; }
        }

        public int ModuleCount { get { return 18; } }

        public string AlgorithmVersion
        {
            // Reads the first entry of DeviceRelated.AlgorithmVersion, so that array must hold at
            // least one element or this getter throws IndexOutOfRangeException.
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }

        public List<string> CommandStrings
        {
            // Builds a new list on every read, so a caller that edits it does not change later
            // results. With the current flags, the list holds the basic, cypher communication and
            // advanced groups in that order.
            get
            {
                List<string> cmds = new List<string>();

                cmds.AddRange(DeviceRelated.BasicOperation);

                // Each group depends only on the flag properties above, so changing a flag changes
                // the command set without editing this getter.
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

                if (CanSupportPhoto)
                {
                    cmds.AddRange(DeviceRelated.PhotoOperation);
                }

                return cmds;
            }
        }

        public string LocalizedDisplayStr
        {
            get { return "E368A"; }
        }

        #endregion
    }
}

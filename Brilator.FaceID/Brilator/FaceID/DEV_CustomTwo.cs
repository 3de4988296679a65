/*
 * Describes one fixed device model to code that works through IHWDevType. Every property returns a
 * constant, except AlgorithmVersion and CommandStrings, which read the shared DeviceRelated
 * tables. CommandStrings uses this class's own capability flags to decide which command groups to
 * include, so changing a flag also changes the command list.
 */
using System;
using System.Collections.Generic;
using Brilator;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_CustomTwo : IHWDevType
    {
        #region IHWDevType 成员

        public short HWDevType
        {
            get { return 0x43; }
        }

        public bool IsBase64SlashReplacedWithAngle
        {
            get { return false; }
        }

        public string MaxValueInEmployeeCode
        {
            get { return "n8"; }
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
            get { return "E356A"; }
        }

        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            // Takes the first entry of the shared table, so this value follows whatever that table
            // lists first.
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on each get, so a caller can change the result without
                // affecting other callers.
                List<string> alCmdStrs = new List<string>();
                alCmdStrs.AddRange(DeviceRelated.BasicOperation);
                // Groups are added in a fixed order after the basic ones; with the current flags
                // the result is basic, cypher, then advanced commands.
                if (CanReceivePic)
                {
                    alCmdStrs.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    alCmdStrs.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    alCmdStrs.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    alCmdStrs.AddRange(DeviceRelated.PhotoOperation);
                }
                return alCmdStrs;
            }
        }

	    public string LocalizedDisplayStr
        {
            get { return "定制型号2"; }
        }

        #endregion
    }
}

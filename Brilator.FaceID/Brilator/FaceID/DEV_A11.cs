/*
 * Describes one device model as a fixed set of constant values behind the IHWDevType properties: a
 * type code, capability flags, a firmware file name and a module count. The command list reads
 * those same flags, so changing a flag also changes which shared DeviceRelated command groups the
 * model advertises.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [System.Serializable]
    public class DEV_A11 : IHWDevType
    {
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
            get { return "A11"; }
        }
        
        public int ModuleCount
        {
            get { return 18; }
        }

        /// <summary>
        /// Returns the entry at index 0 of the shared DeviceRelated.AlgorithmVersion collection.
        /// </summary>
        public string AlgorithmVersion
        {
            get 
            {
                return DeviceRelated.AlgorithmVersion[0];
            }
        }

        /// <summary>
        /// Builds a new list on each read, so callers may change it freely. Groups are appended in
        /// a fixed order: basic, picture, cypher, advanced, photo. With the current flags the
        /// result is BasicOperation, then CypherCommunication, then AdvancedOperation. Entries that
        /// appear in more than one group are kept twice.
        /// </summary>
        public List<string> CommandStrings 
        { 
            get
            {
                List<string> tmpCmdList = new List<string>();
                tmpCmdList.AddRange(DeviceRelated.BasicOperation);
                // The flags are read through the properties, so any change to a property's return
                // value is picked up here.
                if (this.CanReceivePic)
                {
                    tmpCmdList.AddRange(DeviceRelated.PictureOperation);
                }
                if (this.CanSetPassword)
                {
                    tmpCmdList.AddRange(DeviceRelated.CypherCommunication);
                }
                if (this.CanSupportAdvancedCmd)
                {
                    tmpCmdList.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (this.CanSupportPhoto)
                {
                    tmpCmdList.AddRange(DeviceRelated.PhotoOperation);
                }
                return tmpCmdList;
            }
        }

        public string LocalizedDisplayStr
        {
            get { return "A11"; }
        }
    }
}

/*
 * Describes one fixed device model through IHWDevType. Every property returns a constant except
 * AlgorithmVersion and CommandStrings, which read shared tables in DeviceRelated. CommandStrings
 * uses the capability flags below to decide which command groups to append to the basic
 * operations. The class keeps no state, so its members can be read in any order.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_C228 : IHWDevType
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
            get { return false; }
        }
        
        public bool IsEnglishSpecial
        {
            get { return false; }
        }
        
        public string FirmwareFileName
        {
            get { return "C228"; }
        }
        
        public int ModuleCount
        {
            get { return 18; }
        }
        
        public string AlgorithmVersion
        {
            // Takes the first entry of the shared DeviceRelated.AlgorithmVersion collection, so
            // that collection must hold at least one element.
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }
        
        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so a caller can change the returned list
                // without affecting later reads.
                List<string> listRet = new List<string>();
                listRet.AddRange(DeviceRelated.BasicOperation);
                // With the current flags, only CanSetPassword is true, so the result is
                // BasicOperation followed by CypherCommunication. Changing a flag adds or removes
                // its group, always in this order.
                if (CanReceivePic)
                {
                    listRet.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    listRet.AddRange(DeviceRelated.CypherCommunication);
                    
                }
                if (CanSupportAdvancedCmd)
                {
                    listRet.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    listRet.AddRange(DeviceRelated.PhotoOperation);
                }
                return listRet;
            }
        }
        
        public string LocalizedDisplayStr
        {
            // Matches FirmwareFileName.
            get { return "C228"; }
        }
    }
}

/*
 * Describes one hardware device type through fixed property values that report its capabilities,
 * and derives the commands it accepts from those flags. Every property returns a constant except
 * AlgorithmVersion and CommandStrings, which read shared lists from DeviceRelated.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [System.Serializable]
    public class DEV_G395 : IHWDevType
    {
        public Int16 HWDevType {get { return 0x0010; }}
        public bool IsBase64SlashReplacedWithAngle {get{ return true; } }
        public string MaxValueInEmployeeCode {get {return @"n8";} }
        public bool CanReceivePic { get { return false; } }
        public bool CanSetPassword { get { return true; } }
        public bool CanSupportAdvancedCmd { get { return false; } }
        public bool CanSupportPhoto {get { return false;}}
        public bool CanSupportUTF8  {get { return false;}}
        public bool CanAutoUpload {get { return false;} }
        public string FirmwareFileName {get{ return @"G395"; } }
        public int ModuleCount { get { return 18; } }
        public string AlgorithmVersion {get {return DeviceRelated.AlgorithmVersion[0]; } }
        /// <summary>
        /// A new list is built on every read, so a caller's changes never reach later reads. With
        /// the current flags it holds BasicOperation followed by CypherCommunication, and changing
        /// any checked Can flag changes that set.
        /// </summary>
        public List<string> CommandStrings {get {
        
            List<String> commands = new List<string>();
            commands.AddRange(DeviceRelated.BasicOperation);
            if (CanReceivePic) { commands.AddRange(DeviceRelated.PictureOperation); }
            if (CanSetPassword) { commands.AddRange(DeviceRelated.CypherCommunication); }
            if (CanSupportAdvancedCmd) { commands.AddRange(DeviceRelated.AdvancedOperation); }
            if (CanSupportPhoto) { commands.AddRange(DeviceRelated.PhotoOperation); }
            return commands;
        } }
        public string LocalizedDisplayStr { get { return @"G395"; } }
    }
}

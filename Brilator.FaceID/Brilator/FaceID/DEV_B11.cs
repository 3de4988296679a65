/*
 * Describes one device type by giving fixed answers to the IHWDevType interface and builds its
 * command list from those answers. Every property returns either a constant or a shared value from
 * DeviceRelated, so instances hold no state of their own and any instance behaves the same.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_B11 : Brilator.FaceID.IHWDevType
    {
        public short HWDevType
        {
            get { return (short)67; }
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
            get { return "B11"; }
        }

        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            // Reads the first entry of the shared AlgorithmVersion collection, so that collection
            // must hold at least one element or this read throws.
            get { return Brilator.FaceID.DeviceRelated.AlgorithmVersion[0]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // Builds a new list on each read, so a caller can change it without affecting
                // later reads. With the flags above, the result holds the basic, cipher
                // communication and advanced operation groups, in that order.
                List<string> result = new List<string>();
                result.AddRange(Brilator.FaceID.DeviceRelated.BasicOperation);
                if (CanReceivePic)
                {
                    result.AddRange(Brilator.FaceID.DeviceRelated.PictureOperation);
                }
                // Password support is what brings in the cipher communication commands, so turning
                // this flag off also drops them.
                if (CanSetPassword)
                {
                    result.AddRange(Brilator.FaceID.DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    result.AddRange(Brilator.FaceID.DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    result.AddRange(Brilator.FaceID.DeviceRelated.PhotoOperation);
                }
                return result;
            }
        }

        public string LocalizedDisplayStr
        {
            get { return "B11"; }
        }
    }
}

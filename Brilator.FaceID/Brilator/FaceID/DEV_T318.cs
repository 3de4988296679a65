/*
 * Describes the capabilities of one device model by returning constant answers to the IHWDevType
 * queries. CommandStrings derives the model's command list from those flags, so the flags and the
 * list stay in step.
 */
using System;
using System.Collections.Generic;
using Brilator.FaceID;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_T318 : IHWDevType
    {
        public bool IsBase64SlashReplacedWithAngle
        {
            get
            {
                return false;
            }
        }

        public string MaxValueInEmployeeCode
        {
            get
            {
                return "n8";
            }
        }

        public bool CanReceivePic
        {
            get
            {
                return false;
            }
        }

        public bool CanSetPassword
        {
            get
            {
                return true;
            }
        }

        public bool CanSupportAdvancedCmd
        {
            get
            {
                return true;
            }
        }

        public bool CanSupportPhoto
        {
            get
            {
                return false;
            }
        }

        public bool CanSupportUTF8
        {
            get
            {
                return false;
            }
        }

        public bool CanAutoUpload
        {
            get
            {
                return false;
            }
        }

        public bool IsEnglishSpecial
        {
            get
            {
                return false;
            }
        }

        public string FirmwareFileName
        {
            get
            {
                return @"T318";
            }
        }

        public int ModuleCount
        {
            get
            {
                return 18;
            }
        }

        public string AlgorithmVersion
        {
            // Picks the second entry of the shared DeviceRelated.AlgorithmVersion table, so the
            // value follows whatever that table holds at that index.
            get { return DeviceRelated.AlgorithmVersion[1]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on each read, so a caller can change the returned list
                // without affecting later reads.
                List<string> ret = new List<string>();
                ret.AddRange(DeviceRelated.BasicOperation);

                // Reading the flags instead of hard-coding the groups keeps the list in step if a
                // flag changes. With the current flags the result is BasicOperation, then
                // CypherCommunication, then AdvancedOperation.
                if (this.CanReceivePic)
                    ret.AddRange(DeviceRelated.PictureOperation);

                if (this.CanSetPassword)
                    ret.AddRange(DeviceRelated.CypherCommunication);

                if (this.CanSupportAdvancedCmd)
                    ret.AddRange(DeviceRelated.AdvancedOperation);

                if (this.CanSupportPhoto)
                    ret.AddRange(DeviceRelated.PhotoOperation);

                return ret;
            }
        }

        public string LocalizedDisplayStr
        {
            // The display label differs from FirmwareFileName, which returns only "T318".
            get { return "T318/218"; }
        }
    }
}

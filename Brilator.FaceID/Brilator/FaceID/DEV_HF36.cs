/*
 * Describes one device model as a fixed set of capability flags and constant values.
 * CommandStrings reads those flags and assembles the model's command list from the shared tables
 * in DeviceRelated. No state is stored, so instances are interchangeable and need no call order.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_HF36 : IHWDevType
    {
        public bool IsBase64SlashReplacedWithAngle
        {
            get { return false; }
        }

        public string MaxValueInEmployeeCode
        {
            get { return "n10"; }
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
            get { return "HF36"; }
        }

        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            // Takes entry 1 of the shared AlgorithmVersion table, so reordering that table changes
            // what this model reports.
            get { return DeviceRelated.AlgorithmVersion[1]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every get, so callers may change the result without
                // affecting later reads.
                List<string> items = new List<string>();

                // Groups are appended in a fixed order, with basic commands first; with this
                // model's flags the result is basic, then cypher, then advanced commands, while
                // the picture and photo groups are skipped.
                items.AddRange(DeviceRelated.BasicOperation);
                if (CanReceivePic)
                {
                    items.AddRange(DeviceRelated.PictureOperation);
                }
                if (CanSetPassword)
                {
                    items.AddRange(DeviceRelated.CypherCommunication);
                }
                if (CanSupportAdvancedCmd)
                {
                    items.AddRange(DeviceRelated.AdvancedOperation);
                }
                if (CanSupportPhoto)
                {
                    items.AddRange(DeviceRelated.PhotoOperation);
                }

                return items;
            }
        }

        public string LocalizedDisplayStr
        {
            get { return "HF36"; }
        }
    }
}

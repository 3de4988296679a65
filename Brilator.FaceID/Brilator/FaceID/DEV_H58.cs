/*
 * Describes one device model as a fixed set of capability answers, and derives its command list by
 * appending shared command groups from DeviceRelated for each capability it reports as supported.
 * Apart from CommandStrings, which builds a new list, each property returns a constant or a
 * shared-table lookup, and the class holds no fields.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    [Serializable]
    public class DEV_H58 : IHWDevType
    {
        #region IHWDevType 成员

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
            get { return "H58"; }
        }

        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            // Reads the entry at index 1 of the shared version table, so that table must have an
            // entry there.
            get { return DeviceRelated.AlgorithmVersion[1]; }
        }

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so callers can change the result without
                // altering the shared tables.
                List<string> listOfCom = new List<string>();

                listOfCom.AddRange(DeviceRelated.BasicOperation);

                // With the flags above, the picture and photo groups are skipped, so the result is
                // basic, then cypher, then advanced commands, in that order.
                if (this.CanReceivePic)
                {
                    listOfCom.AddRange(DeviceRelated.PictureOperation);
                }

                if (this.CanSetPassword)
                {
                    listOfCom.AddRange(DeviceRelated.CypherCommunication);
                }

                if (this.CanSupportAdvancedCmd)
                {
                    listOfCom.AddRange(DeviceRelated.AdvancedOperation);
                }

                if (this.CanSupportPhoto)
                {
                    listOfCom.AddRange(DeviceRelated.PhotoOperation);
                }

                return listOfCom;
            }
        }

        public string LocalizedDisplayStr
        {
            get { return "H58"; }
        }

        #endregion

    }
}

/*
 * Describes one device type as a set of fixed capability values and builds that type's command
 * list from shared groups in DeviceRelated. Each flag property returns a constant, and
 * CommandStrings reads those flags to decide which groups to append. No state is stored, so the
 * properties can be read in any order.
 */
namespace Brilator.FaceID
{
    /// <summary>
    /// A16
    /// </summary>
    [System.Serializable]
    public class DEV_A16: IHWDevType
    {
        #region property definition of plugin
        /// <summary>
        /// device type A16
        /// </summary>
        public short HWDevType
        {
            get { return 67; }
        }

        /// <summary>
        /// The flag is fixed at false for this type, whatever the mapping noted below.
        /// </summary>
        public bool IsBase64SlashReplacedWithAngle
        {
            //08:2F => 08:3C
            get { return false; }
        }

        /// <summary>
        /// support n8
        /// </summary>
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

        /// <summary>
        /// A16 firmware file name
        /// </summary>
        public string FirmwareFileName
        {
            get { return "A16"; }
        }

        public int ModuleCount
        {
            get { return 18; }
        }

        public string AlgorithmVersion
        {
            // Takes the first entry of the shared version collection, so that collection must hold
            // at least one item or this read throws.
            get { return DeviceRelated.AlgorithmVersion[0]; }
        }

        public System.Collections.Generic.List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so changes a caller makes to it do not carry
                // over to later reads.
                System.Collections.Generic.List<string> strList = new System.Collections.Generic.List<string>();
                // basic
                strList.AddRange(DeviceRelated.BasicOperation);

                // receive picture
                if(CanReceivePic)
                {
                    strList.AddRange(DeviceRelated.PictureOperation);
                }

                // cypher communication
                if(CanSetPassword)
                {
                    strList.AddRange(DeviceRelated.CypherCommunication);
                }
                
                // Groups are appended in a fixed order: basic, picture, cypher, advanced, photo.
                if(CanSupportAdvancedCmd)
                {
                    strList.AddRange(DeviceRelated.AdvancedOperation);
                }

                if(CanSupportPhoto)
                {
                    strList.AddRange(DeviceRelated.PhotoOperation);
                }
                // With this type's flags the result is BasicOperation, then CypherCommunication,
                // then AdvancedOperation. AddRange keeps duplicates, so a string found in two
                // groups appears twice.
                return strList;
            }
        }
        /// <summary>
        /// language call
        /// </summary>
        public string LocalizedDisplayStr
        {
            get { return "A16"; }
        }

        #endregion //property definition of plugin 
    }
}

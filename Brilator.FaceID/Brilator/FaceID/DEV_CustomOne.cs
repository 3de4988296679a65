/*
 * Describes one device model as a fixed set of capability flags and identifiers, and derives its
 * command list from those flags. CommandStrings starts from the basic operations and appends each
 * optional DeviceRelated group only when its flag is true; with these settings only the cypher
 * communication group is added.
 */
namespace Brilator.FaceID
{
    #region using

    using System.Collections.Generic;

    #endregion

    [System.Serializable]
    public class DEV_CustomOne : IHWDevType
    {
        public short HWDevType => 16;

        public bool IsBase64SlashReplacedWithAngle => true;

        public string MaxValueInEmployeeCode => "n8";

        public bool CanReceivePic => false;

        public bool CanSetPassword => true;

        public bool CanSupportAdvancedCmd => false;

        public bool CanSupportPhoto => false;

        public bool CanSupportUTF8 => false;

        public bool CanAutoUpload => false;

        public string FirmwareFileName => "C330E";

        public int ModuleCount => 18;

        /// <summary>
        /// Reads the first entry, so DeviceRelated.AlgorithmVersion must hold at least one element
        /// or this getter throws.
        /// </summary>
        public string AlgorithmVersion => DeviceRelated.AlgorithmVersion[0];

        public List<string> CommandStrings
        {
            get
            {
                // A new list is built on every read, so callers may change the result without
                // affecting later reads.
                List<string> strings = new List<string>();
                strings.AddRange(DeviceRelated.BasicOperation);

                if (this.CanReceivePic)
                    strings.AddRange(DeviceRelated.PictureOperation);

                if (this.CanSetPassword)
                    strings.AddRange(DeviceRelated.CypherCommunication);

                if (this.CanSupportAdvancedCmd)
                    strings.AddRange(DeviceRelated.AdvancedOperation);

                if (this.CanSupportPhoto)
                    strings.AddRange(DeviceRelated.PhotoOperation);

                return strings;
            }
        }

        public string LocalizedDisplayStr => "定制型号1";
    }
}

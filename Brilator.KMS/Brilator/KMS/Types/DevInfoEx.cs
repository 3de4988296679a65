/*
 * Extends the server's device record with capacity counters read from the terminal. One copy
 * constructor builds the object from a plain DevInfo with every counter unknown. The other builds
 * it from another DevInfoEx and carries that object's counters too. CopyFrom moves the base fields
 * one by one.
 */
using System;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types
{
    /// <summary>
    /// 设备信息(扩展): a terminal with the connection data and the counters read from it
    /// </summary>
    [Serializable]
    public class DevInfoEx : DevInfo
    {
        // 人员数/容量 (-1 = not reported)
        public long nEmp { get; set; }
        public long nEmpPermitted { get; set; }
        public long nCard { get; set; }
        public long nCardPermitted { get; set; }
        public long nAdmin { get; set; }
        public long nAdminPermitted { get; set; }
        public long nPicture { get; set; }
        public long nPicturePermitted { get; set; }
        // 记录数/容量
        public long nSaveState { get; set; }
        public long nSaveStatePermitted { get; set; }

        public DevInfoEx()
        {
            // Every counter starts at -1, so a value never read from the device stays distinct
            // from a real zero.
            nEmp = nEmpPermitted = nCard = nCardPermitted = nAdmin = nAdminPermitted = -1;
            nPicture = nPicturePermitted = nSaveState = nSaveStatePermitted = -1;
        }

        /// <summary>
        /// 由服务器的设备信息生成
        /// </summary>
        public DevInfoEx(DevInfo di)
            : this()
        {
            CopyFrom(di);
        }

        /// <summary>
        /// Chains to the DevInfo constructor, which first runs this() to set -1 and then CopyFrom;
        /// only after that are the counters copied. The cast selects that overload.
        /// </summary>
        public DevInfoEx(DevInfoEx di)
            : this((DevInfo)di)
        {
            nEmp = di.nEmp;
            nEmpPermitted = di.nEmpPermitted;
            nCard = di.nCard;
            nCardPermitted = di.nCardPermitted;
            nAdmin = di.nAdmin;
            nAdminPermitted = di.nAdminPermitted;
            nPicture = di.nPicture;
            nPicturePermitted = di.nPicturePermitted;
            nSaveState = di.nSaveState;
            nSaveStatePermitted = di.nSaveStatePermitted;
        }

        /// <summary>
        /// A null source throws here on first access. A property added to DevInfo is not copied
        /// until it is listed here.
        /// </summary>
        private void CopyFrom(DevInfo di)
        {
            DevID = di.DevID;
            DevName = di.DevName;
            DevType = di.DevType;
            DevPwd = di.DevPwd;
            IPAddress = di.IPAddress;
            Mask = di.Mask;
            Gateway = di.Gateway;
            Mac = di.Mac;
            Serial = di.Serial;
            Edition = di.Edition;
            CommType = di.CommType;
            State = di.State;
            LastRcdTime = di.LastRcdTime;
        }
    }
}

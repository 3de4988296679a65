/*
 * Describes one device model through the IHWDevType interface as a fixed set of constant
 * capability flags and values. It builds the model's command list from shared DeviceRelated
 * groups, chosen by those flags.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
	/// <summary>
	/// C240W
	/// </summary>
	[Serializable]
	public class DEV_C240W : IHWDevType
	{
		#region IHWDevType 成员

		public short HWDevType
		{
			get { return 16; }
		}

		public bool IsBase64SlashReplacedWithAngle
		{
			get { return false; }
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

		public string FirmwareFileName
		{
			get { return "C240W"; }
		}

		public int ModuleCount
		{
			get { return 18; }
		}

		public string AlgorithmVersion
		{
            // Reads index 0, so DeviceRelated.AlgorithmVersion must hold at least one entry.
            get { return DeviceRelated.AlgorithmVersion[0]; }
		}

		public List<string> CommandStrings
		{
			get
			{
				// A new list is built on every read, so a caller can change it without affecting
				// later reads.
				List<string> lstStrCmd = new List<string>();
				lstStrCmd.AddRange(DeviceRelated.BasicOperation);

				// With the flags above, the result is the basic, cypher and advanced groups, in
				// that order. The picture and photo groups are skipped.
				if (this.CanReceivePic)
					lstStrCmd.AddRange(DeviceRelated.PictureOperation);

				if (this.CanSetPassword)
					lstStrCmd.AddRange(DeviceRelated.CypherCommunication);

				if (this.CanSupportAdvancedCmd)
					lstStrCmd.AddRange(DeviceRelated.AdvancedOperation);

				if (this.CanSupportPhoto)
					lstStrCmd.AddRange(DeviceRelated.PhotoOperation);

				return lstStrCmd;
			}
		}

		public string LocalizedDisplayStr
		{
			get { return "C240W"; }
		}

		#endregion IHWDevType 成员
	}
}

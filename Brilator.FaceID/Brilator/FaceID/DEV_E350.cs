/*
 * Describes one device type through fixed capability values and builds its list of supported
 * command strings from the shared DeviceRelated command groups, picking the groups by those same
 * flags.
 */
using System;
using System.Collections.Generic;
namespace Brilator.FaceID
{
	[Serializable]
	public class DEV_E350 : IHWDevType
	{
		public short HWDevType { get { return 67; } }
		public bool IsBase64SlashReplacedWithAngle { get { return false; } }
		public string MaxValueInEmployeeCode { get { return "n8"; } }
		public bool CanReceivePic { get { return false; } }
		public bool CanSetPassword { get { return true; } }
		public bool CanSupportAdvancedCmd { get { return true; } }
		public bool CanSupportPhoto { get { return false; } }
		public bool CanSupportUTF8 { get { return false; } }
		public bool CanAutoUpload { get { return false; } }
		public bool IsEnglishSpecial { get { return false; } }
		public string FirmwareFileName { get { return "E350"; } }
		public int ModuleCount { get { return 18; } }
		/// <summary>
		/// Takes the entry at index 0 of the shared DeviceRelated.AlgorithmVersion collection.
		/// </summary>
		public string AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[0]; } }

		public List<string> CommandStrings
		{
			get
			{
				// A new list is built on every read, so a caller's changes never carry over to the
				// next read. With the current flags the result is BasicOperation, then
				// CypherCommunication, then AdvancedOperation, in that order.
				List<string> R = new List<string>();
				R.AddRange(DeviceRelated.BasicOperation);
				if (CanReceivePic)
				{
					R.AddRange(DeviceRelated.PictureOperation);
				}
				if (CanSetPassword)
				{
					R.AddRange(DeviceRelated.CypherCommunication);
				}
				if (CanSupportAdvancedCmd)
				{
					R.AddRange(DeviceRelated.AdvancedOperation);
				}
				if (CanSupportPhoto)
				{
					R.AddRange(DeviceRelated.PhotoOperation);
				}
				return R;
			}
		}
		public string LocalizedDisplayStr { get { return "E350"; } }
	}
}

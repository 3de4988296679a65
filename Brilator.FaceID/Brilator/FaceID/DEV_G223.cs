/*
 * Describes one fixed device model as constant capability flags and identifiers, all read-only.
 * CommandStrings combines these flags with the shared DeviceRelated command groups, so changing a
 * flag here changes which commands the model offers.
 */
using System.Collections.Generic;
using System;

namespace Brilator.FaceID
{
	[Serializable]
	public class DEV_G223 : IHWDevType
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
				return false;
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
				return "G223";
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
			get
			{
				// Takes the second entry of the shared version table, so that table must hold at
				// least two entries.
				return DeviceRelated.AlgorithmVersion[1];
			}
		}
		public List<string> CommandStrings
		{
			get
			{
				// A new list is built on every read, so callers may change it without affecting
				// later reads.
				List<string> list = new List<string>();
				list.AddRange(DeviceRelated.BasicOperation);
				// Groups are appended in a fixed order after the basic set. With the flags above,
				// only BasicOperation and CypherCommunication end up in the list.
				if (this.CanReceivePic)
				{
					list.AddRange(DeviceRelated.PictureOperation);
				}
				if (this.CanSetPassword)
				{
					list.AddRange(DeviceRelated.CypherCommunication);
				}
				if (this.CanSupportAdvancedCmd)
				{
					list.AddRange(DeviceRelated.AdvancedOperation);
				}
				if (this.CanSupportPhoto)
				{
					list.AddRange(DeviceRelated.PhotoOperation);
				}
				return list;
			}
		}
		public string LocalizedDisplayStr
		{
			get
			{
				return "G223";
			}
		}
	}
}

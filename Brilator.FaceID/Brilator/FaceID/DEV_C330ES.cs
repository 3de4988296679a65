/*
 * Describes one device model's fixed capabilities through the IHWDevType properties, each
 * returning a constant except the two that read shared DeviceRelated tables. CommandStrings builds
 * the model's command list from the capability flags, so changing a flag changes which command
 * groups the list includes.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
	[Serializable]
	public class DEV_C330ES : IHWDevType
	{
		public short HWDevType
		{
			get
			{
				return 16;
			}
		}
		public bool IsBase64SlashReplacedWithAngle
		{
			get
			{
				return true;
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
		public string FirmwareFileName
		{
			get
			{
				return "C330ES";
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
				// Takes the first entry of the shared table.
				return DeviceRelated.AlgorithmVersion[0];
			}
		}
		public List<string> CommandStrings
		{
			get
			{
				// A new list is built on every read, so a caller can change it without affecting
				// later reads. With this model's flags it holds the basic, cypher-communication
				// and advanced groups in that order, skipping the picture and photo groups.
				List<string> list = new List<string>();
				list.AddRange(DeviceRelated.BasicOperation);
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
				return "C330ES";
			}
		}
	}
}

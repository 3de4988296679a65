/*
 * Describes one device type through fixed capability answers behind IHWDevType. CommandStrings
 * builds its command list from those answers, so changing a Can flag here changes which command
 * groups the device reports.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
	[Serializable]
	public class DEV_FK603 : IHWDevType
	{
		public short HWDevType {
			get {
				return 0x17;
			}
		}
		public bool IsBase64SlashReplacedWithAngle {
			get {
				return true;
			}
		}
		public string MaxValueInEmployeeCode {
			get {
				return "n8";
			}
		}
		public bool CanReceivePic {
			get {
				return false;
			}
		}
		public bool CanSetPassword {
			get {
				return false;
			}
		}
		public bool CanSupportAdvancedCmd {
			get {
				return false;
			}
		}
		public bool CanSupportPhoto {
			get {
				return false;
			}
		}
		public bool CanSupportUTF8 {
			get {
				return false;
			}
		}
		public bool CanAutoUpload {
			get {
				return false;
			}
		}
		public string FirmwareFileName {
			get {
				return "FLASH603";
			}
		}
		public int ModuleCount {
			get {
				return 18;
			}
		}
		public string AlgorithmVersion {
			get {
				return DeviceRelated.AlgorithmVersion[0];
			}
		}
		public List<string> CommandStrings {
			get {
				// A new list is built on every read, so a caller may change it without affecting
				// later reads.
				List<string> al = new List<string>();
				al.AddRange(DeviceRelated.BasicOperation);
				// Each optional group is added only when its flag is true. With every flag false
				// here, the result holds just the basic operations.
				if (CanReceivePic) {
					al.AddRange(DeviceRelated.PictureOperation);
				}
				if (CanSetPassword) {
					al.AddRange(DeviceRelated.CypherCommunication);
				}
				if (CanSupportAdvancedCmd) {
					al.AddRange(DeviceRelated.AdvancedOperation);
				}
				if (CanSupportPhoto) {
					al.AddRange(DeviceRelated.PhotoOperation);
				}
				return al;
			}
		}
		public string LocalizedDisplayStr {
			get {
				return "FK603";
			}
		}
	}
}

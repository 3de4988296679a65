/*
 * Describes one device type by returning fixed answers for every IHWDevType member, with no state
 * of its own. The command list is built from these same capability flags, so changing a flag also
 * changes which command groups are offered.
 */
namespace Brilator.FaceID
{
  using System;

  [Serializable()]
  public class DEV_E392A : IHWDevType
  {
    public short HWDevType { get { return 411; } }
    public bool IsBase64SlashReplacedWithAngle { get { return true; } }
    public string MaxValueInEmployeeCode { get { return "n8"; } }
    public bool CanReceivePic { get { return true; } }
    public bool CanSetPassword { get { return true; } }
    public bool CanSupportAdvancedCmd { get { return false; } }
    public bool CanSupportPhoto { get { return false; } }
    public bool CanSupportUTF8 { get { return false; } }
    public bool CanAutoUpload { get { return false; } }
    public bool IsEnglishSpecial { get { return false; } }
    public string FirmwareFileName { get { return "E392A"; } }
    public int ModuleCount { get { return 10; }  }
    public string AlgorithmVersion { get { return DeviceRelated.AlgorithmVersion[0]; } }
    public System.Collections.Generic.List<string> CommandStrings
    {
      get
      {
        // A new list is built on every read, so callers can change the result without affecting
        // later reads.
        System.Collections.Generic.List<string> cmds = new System.Collections.Generic.List<string>();
        cmds.AddRange(DeviceRelated.BasicOperation);
        // With the current flags, the list holds the basic, picture and cypher groups in that
        // order; the advanced and photo groups are left out.
        if (CanReceivePic) { cmds.AddRange(DeviceRelated.PictureOperation); }
        if (CanSetPassword) { cmds.AddRange(DeviceRelated.CypherCommunication); }
        if (CanSupportAdvancedCmd) { cmds.AddRange(DeviceRelated.AdvancedOperation); }
        if (CanSupportPhoto) { cmds.AddRange(DeviceRelated.PhotoOperation); }
        return cmds;
      }
    }
    public string LocalizedDisplayStr { get { return "E392A"; } }
  }
}

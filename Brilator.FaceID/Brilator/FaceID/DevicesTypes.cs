namespace Brilator.FaceID
{
    /// <summary>
    /// 旧型号的设备类型
    /// </summary>
    public enum DevicesTypes : short
    {
        OLD_FA007_EN
    }
}

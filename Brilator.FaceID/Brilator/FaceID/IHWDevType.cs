namespace Brilator.FaceID
{
    /// <summary>
    /// 设备型号：客户端通过 DevTypeReflection.DevTypeStrDict 读取的成员
    /// </summary>
    public interface IHWDevType
    {
        /// <summary>
        /// 工号字段的字符项：字母加长度，"n8" 只允许数字且最多8位，"s12" 允许任意字符且最多12位
        /// </summary>
        string MaxValueInEmployeeCode { get; }

        /// <summary>
        /// 是否支持高级命令（网络设置、MAC/序列号/版本、追加名称表）
        /// </summary>
        bool CanSupportAdvancedCmd { get; }

        /// <summary>
        /// 是否支持留影
        /// </summary>
        bool CanSupportPhoto { get; }

        /// <summary>
        /// 是否支持UTF8编码
        /// </summary>
        bool CanSupportUTF8 { get; }

        /// <summary>
        /// 界面上显示的型号名称
        /// </summary>
        string LocalizedDisplayStr { get; }
    }
}

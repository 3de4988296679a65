namespace Brilator.FaceID
{
    /// <summary>
    /// 各型号共用的命令组与算法版本
    /// </summary>
    public static class DeviceRelated
    {
        /// <summary>
        /// 1.基本操作：基本功能需要
        /// </summary>
        public static readonly string[] BasicOperation = { "DetectDevice", "GetDeviceInfo", "SetDeviceInfo", "GetRecord", "SetEmployee", "SetAdministrator", "SetNameTable" };

        /// <summary>
        /// 2.图片操作：需要设备支持数据传送
        /// </summary>
        public static readonly string[] PictureOperation = { "GetPicture" };

        /// <summary>
        /// 3.密码相关：需要密码通信
        /// </summary>
        public static readonly string[] CypherCommunication = { "SetPassword" };

        /// <summary>
        /// 4.高级命令：需要升级后的协议
        /// </summary>
        public static readonly string[] AdvancedOperation = { "SetNetInfo", "AddNameTable" };

        /// <summary>
        /// 5.留影相关命令
        /// </summary>
        public static readonly string[] PhotoOperation = { "SetEmployeePhoto" };

        /// <summary>
        /// 算法版本，各型号按下标取用
        /// </summary>
        public static readonly string[] AlgorithmVersion = { "1", "2" };
    }
}

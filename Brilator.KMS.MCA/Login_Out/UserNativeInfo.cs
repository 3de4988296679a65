namespace Brilator.KMS.MCA.Login_Out
{
    /// <summary>
    /// 本机用户设置 (XML)
    /// </summary>
    public class UserNativeInfo
    {
        public string this[string section, string key]
        {
            get { return ""; }
            set { }
        }
    }
}

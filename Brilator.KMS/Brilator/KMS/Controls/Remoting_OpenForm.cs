namespace Brilator.KMS.Controls
{
    /// <summary>
    /// 服务器端打开文件: the same dialog, for the name of a file on the server to read from
    /// </summary>
    public class Remoting_OpenForm : Remoting_SaveForm
    {
        public Remoting_OpenForm()
        {
            Text = ResPub.RemotingFile_OpenTitle;
        }
    }
}

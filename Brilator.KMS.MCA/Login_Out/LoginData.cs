/*
 * Plain holder for a login window position and login credentials.
 */
namespace Brilator.KMS.MCA.Login_Out
{
    public class LoginData
    {

        public int PointX { get; set; }
        public int PointY { get; set; }
        public string LoginName { get; set; }
        public string LoginPWD { get; set; }
    }
}

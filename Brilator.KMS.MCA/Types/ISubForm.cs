namespace Brilator.KMS.MCA.Types
{
    /// <summary>
    /// 子窗体接口
    /// </summary>
    public interface ISubForm
    {
        /// <summary>
        /// Init sets up the form; RefreshData reloads its contents; the bool from Close tells the
        /// caller whether it closed.
        /// </summary>
        void Init();

        bool Close();

        void RefreshData();
    }
}

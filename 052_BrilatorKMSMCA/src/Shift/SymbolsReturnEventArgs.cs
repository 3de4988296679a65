using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;
using Brilator.KMS.MCA.ShiftFuncUserCtrl;
using Brilator.KMS.Utils;
using DevExpress.XtraGrid.Views.Grid;
using ConfigFile;
using Brilator.KMS.MCA.DB;
using Brilator.KMS.MCA.Devices.DevManage;
using Brilator.KMS.MCA.Report;
using Brilator.KMS.MCA.ReportDefine;
using Brilator.KMS.Common.Device;
using Brilator.KMS.MCA.DBAcce.RemoteSer.DAO;
using Brilator.KMS.MCA.DBAcce.RemoteSer.BLL;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.MCA.ReportDefine.InfoOperation;
using Brilator.KMS.Common.MCA.Workbook;
using Brilator.KMS.UI;



namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// SymbolsReturnEventArgs 的摘要说明。
    /// </summary>
    public class SymbolsReturnEventArgs : System.EventArgs
    {
        private string symbolsSelected;
        public SymbolsReturnEventArgs()
        {
        }


        #region classMember

        public string SymbolsSelected
        {
            get
            {
                return symbolsSelected;
            }
            set
            {
                symbolsSelected = value;
            }
        }

        #endregion
    }
}

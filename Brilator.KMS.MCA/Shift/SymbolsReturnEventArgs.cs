/*
 * Event data carrying one string, SymbolsSelected, which a raiser sets and a handler reads; the
 * class holds no other state.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;
using Brilator.KMS.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Brilator.KMS.MCA.Report;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Common.ReportDefine;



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

        /// <summary>
        /// Plain read-write property with no checks, so null passes through unchanged.
        /// </summary>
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

namespace Brilator.KMS.MCA.Shift.ShiftBusiness
{
    using Brilator.KMS.Domain;
    using Brilator.KMS.MCA.Login_Out;
    using Brilator.KMS.Remoting;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// 班次校验 (shift checks before a save: its name, and the periods of each day of a normal shift)
    /// </summary>
    public class ShiftVerify
    {
        /// <summary>
        /// An empty name fails without a message, as PeriodsVerify does for periods. A name that another
        /// shift has, or a day whose periods overlap (a normal shift's day, a sign-in shift's periods), fails with a message when showMessageBox is true.
        /// </summary>
        public static bool ShiftValid(ShiftInfoBase shift, bool showMessageBox)
        {
            shift.ShiftName = (shift.ShiftName ?? "").Trim();
            if (shift.ShiftName.Length == 0)
            {
                return false;
            }
            List<ShiftInfoBase> shifts;
            ((IShiftDao) Login.remoteServer).Shift_GetAll(out shifts);
            foreach (ShiftInfoBase other in shifts)
            {
                if ((other.ShiftID != shift.ShiftID) && other.ShiftName.Equals(shift.ShiftName))
                {
                    if (showMessageBox)
                    {
                        MessageBox.Show(ResPub.Shift_ShiftVerify_NameSame_error, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return false;
                }
            }
            if (((shift is ShiftInfo) && (((ShiftInfo) shift).ListPrdList != null) && PeriodsVerify.PrdOverlap(((ShiftInfo) shift).ListPrdList))
                || ((shift is ShiftInfoSignin) && (((ShiftInfoSignin) shift).ListPrd != null) && PeriodsVerify.PrdOverlap(((ShiftInfoSignin) shift).ListPrd)))
            {
                if (showMessageBox)
                {
                    MessageBox.Show(ResPub.Prd_Modify_Error, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return false;
            }
            return true;
        }
    }
}

using System;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 时段设置 (placeholder): the period page of the other version's rules screen opens it; the
    /// current program edits periods on its period screen, so this dialog is not built here.
    /// </summary>
    public class FormPeriodSet : Hangul_Form
    {
        public FormPeriodSet(PeriodNormal period)
        {
            throw new NotImplementedException("Periods are edited on the period screen.");
        }
    }
}

using System;
using System.Collections.Generic;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 新增考勤调整 (placeholder): ArrangeAndAdjustInfoGrid opens it from the menus of its
    /// attendance mode; the dialog itself comes with the attendance adjustment screen (issue 12).
    /// </summary>
    public class NewAtt : Hangul_Form
    {
        public NewAtt(List<long> employeeIDs, DateTime timeBegin, DateTime timeEnd, int selectAdjust)
        {
            throw new NotImplementedException("The adjustment dialog comes with the attendance adjustment screen.");
        }
    }
}

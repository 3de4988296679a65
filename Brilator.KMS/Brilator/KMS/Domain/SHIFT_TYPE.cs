using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 班次类型 (shift kinds); -1 marks "no shift" in a branch arrangement
    /// </summary>
    public enum SHIFT_TYPE
    {
        /// <summary>正常班次: periods per day of a cycle (ShiftInfo)</summary>
        NORMAL = 0,
        /// <summary>签卡班次: punches only (ShiftInfoSignin)</summary>
        SIGNIN,
        /// <summary>归并班次: summed on-work time (ShiftInfoSum)</summary>
        SUM,
        /// <summary>智能排班: several shifts matched to the punches</summary>
        INTEL,
        /// <summary>Kinds read by the report code of another version; no shift of this version carries them</summary>
        ATTEND,
        SIGNIN_NOTIME_WORKE,
        /// <summary>the report code's names for a normal shift (the salary page's working days, AttRetNormal's arrangement)</summary>
        WORK = NORMAL,
        HOLIDAY = 6,
        ARRIVE_NOLIMIT = NORMAL,
        HURRYUP = 8,
        NONE
    }
}

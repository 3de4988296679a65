/*
 * Checks shift periods against the shift rules and for time clashes, showing a hint box on most
 * failures. PrdOverlap compares the periods within each day list. For a period that runs past
 * midnight, it also compares against the next day list, wrapping from the last list to the first.
 * PrdCanModify runs that check after swapping an edited period into a shift. PrdNormalValid and
 * PrdValid check length against MinPeriod and MaxPeriod of the first shift rule.
 */
namespace Brilator.KMS.MCA.Shift.ShiftBusiness
{
    using Brilator.KMS.Domain;
    using Brilator.KMS.MCA;
    using Brilator.KMS.MCA.Login_Out;
    using Brilator.KMS.Remoting;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class PeriodsVerify
    {
        /// <summary>
        /// Swaps the edited period in at each position with the same PeriodID and rechecks the
        /// whole shift for overlaps. The swap is made in shift.ListPrdList itself and stays there
        /// even when false is returned.
        /// </summary>
        public static bool PrdCanModify(PeriodNormal period, ShiftInfo shift)
        {
            for (int i = 0; i < shift.ListPrdList.Count; i++)
            {
                for (int j = 0; j < shift.ListPrdList[i].Count; j++)
                {
                    if (shift.ListPrdList[i][j].PeriodID == period.PeriodID)
                    {
                        shift.ListPrdList[i].RemoveAt(j);
                        shift.ListPrdList[i].Insert(j, period);
                        if (PrdOverlap(shift.ListPrdList))
                        {
                            MessageBox.Show(ResPub.Prd_Modify_Error, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks the name and length of a period against all periods fetched from the server. The
        /// name is stripped of spaces in place, so callers see the stripped name afterwards.
        /// </summary>
        public static bool PrdNormalValid(PeriodNormal period, bool showMessageBox)
        {
            List<PeriodNormal> prds;
            ((IShiftDao) Login.remoteServer).Prd_GetAll(out prds);
            period.PeriodName = period.PeriodName.Replace(" ", "").Replace("  ", "");
            using (List<PeriodNormal>.Enumerator enumerator = prds.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    PeriodNormal current = enumerator.Current;
                    // A name clash counts only against a period with another ID, so a period
                    // keeping its own name passes.
                    if ((current.PeriodID != period.PeriodID) && current.PeriodName.Equals(period.PeriodName))
                    {
                        if (showMessageBox)
                        {
                            MessageBox.Show(ResPub.Prd_PrdVerify_NameSame_error, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return false;
                    }
                }
            }
            // An empty name fails without a message.
            if (period.PeriodName.Length == 0)
            {
                return false;
            }
            // The length limits are inclusive: a PeriodLen equal to MinPeriod or to MaxPeriod
            // passes.
            if (period.PeriodLen < MainForm.AttRules_Current.listShiftRuleInfo[0].MinPeriod)
            {
                if (showMessageBox)
                {
                    MessageBox.Show(ResPub.Prd_PrdVerify_TimeSpan_tooshort, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return false;
            }
            if (period.PeriodLen > MainForm.AttRules_Current.listShiftRuleInfo[0].MaxPeriod)
            {
                if (showMessageBox)
                {
                    MessageBox.Show(ResPub.Prd_PrdVerify_TimeSpan_toolong, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return false;
            }
            return true;
        }

        private static bool Prd2Overlap(PeriodBase prd1, PeriodBase prd2)
        {
            // The comparisons are strict, so periods that only touch do not overlap: for
            // 08:00–12:00 and 12:00–17:00, Compare gives 0 and the result is false.
            return ((DateTime.Compare(prd1.PeriodEnd, prd2.PeriodBegin) > 0) && (DateTime.Compare(prd2.PeriodEnd, prd1.PeriodBegin) > 0));
        }

        public static bool PrdOverlap(List<PeriodBase> periods)
        {
            // Compares each pair once and stops at the first overlap.
            for (int i = 0; i < periods.Count; i++)
            {
                for (int j = i + 1; j < periods.Count; j++)
                {
                    if (Prd2Overlap(periods[i], periods[j]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first period that ends on a later date than it begins, meaning one that
        /// crosses midnight, or null if there is none.
        /// </summary>
        private static PeriodBase getSpanMidNightPeriod(List<PeriodBase> periodlist)
        {
            using (List<PeriodBase>.Enumerator enumerator = periodlist.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    PeriodBase current = enumerator.Current;
                    if (DateTime.Compare(current.PeriodEnd.Date, current.PeriodBegin.Date) > 0)
                    {
                        return current;
                    }
                }
            }
            return null;
        }

        public static bool PrdOverlap(List<List<PeriodBase>> periodlists)
        {
            foreach (List<PeriodBase> list in periodlists)
            {
                if (PrdOverlap(list))
                {
                    return true;
                }
                // Only the first midnight-crossing period of a list is checked against the next
                // list.
                PeriodBase info = getSpanMidNightPeriod(list);
                if (null != info)
                {
                    // Both ends move back one day before being compared with each period of the
                    // next list. A period from 22:00 to 06:00 the next day becomes one ending at
                    // 06:00 on its begin date, and so it overlaps 05:00–09:00 on that date.
                    PeriodBase previousDay = (PeriodBase) info.Clone();
                    previousDay.PeriodBegin = previousDay.PeriodBegin.AddDays(-1.0);
                    previousDay.PeriodEnd = previousDay.PeriodEnd.AddDays(-1.0);
                    int index = periodlists.IndexOf(list);
                    index++;
                    // The index wraps, so the last list is compared with the first; a single list
                    // is compared with itself.
                    index = index % periodlists.Count;
                    foreach (PeriodBase nextPeriod in periodlists[index])
                    {
                        if (Prd2Overlap(nextPeriod, previousDay))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public static bool PrdValid(PeriodBase period)
        {
            // Length is taken as end minus begin in minutes, not from PeriodLen, and a failure
            // here always shows a message.
            TimeSpan span = (TimeSpan) (period.PeriodEnd - period.PeriodBegin);
            if (span.TotalMinutes < MainForm.AttRules_Current.listShiftRuleInfo[0].MinPeriod)
            {
                MessageBox.Show(ResPub.Prd_PrdVerify_TimeSpan_tooshort, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if ((period.PeriodEnd - period.PeriodBegin).TotalMinutes > MainForm.AttRules_Current.listShiftRuleInfo[0].MaxPeriod)
            {
                MessageBox.Show(ResPub.Prd_PrdVerify_TimeSpan_toolong, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }
    }
}

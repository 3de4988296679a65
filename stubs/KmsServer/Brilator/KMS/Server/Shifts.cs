// Stand-in for the product's attendance server (not in this repository): shifts and periods as rows.
using System;
using System.Collections.Generic;
using System.Data;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Server
{
    /// <summary>
    /// 班次和时段的读写: each shift comes back as the class it was saved as, with its period lists
    /// </summary>
    internal static class Shifts
    {
        /// <summary>
        /// 时段 of the class named in the row's kind column (PeriodNormal when there is none)
        /// </summary>
        internal static PeriodBase ReadPeriod(DataRow row)
        {
            string kind = row.Table.Columns.Contains("kind") && row["kind"] != DBNull.Value ? (string)row["kind"] : "";
            PeriodBase period;
            switch (kind)
            {
                case "PeriodBase":
                    period = new PeriodBase();
                    break;
                case "PeriodWork":
                    period = new PeriodWork();
                    break;
                case "PeriodRest":
                    period = new PeriodRest();
                    break;
                default:
                    period = new PeriodNormal();
                    break;
            }
            return Db.Fill(period, row);
        }

        internal static List<ShiftInfoBase> Load(string where, params object[] args)
        {
            List<ShiftInfoBase> shifts = new List<ShiftInfoBase>();
            foreach (DataRow row in Db.Query("SELECT * FROM kqz_shift " + where + " ORDER BY shiftid", args).Rows)
            {
                ShiftInfoBase shift;
                switch ((SHIFT_TYPE)Convert.ToInt32(row["shifttype"]))
                {
                    case SHIFT_TYPE.SIGNIN:
                        shift = new ShiftInfoSignin();
                        break;
                    case SHIFT_TYPE.SUM:
                        shift = new ShiftInfoSum();
                        break;
                    default:
                        shift = new ShiftInfo();
                        break;
                }
                Db.Fill(shift, row);
                List<List<PeriodBase>> lists = new List<List<PeriodBase>>();
                int count = row["listcount"] == DBNull.Value ? 0 : Convert.ToInt32(row["listcount"]);
                for (int i = 0; i < count; i++)
                {
                    lists.Add(new List<PeriodBase>());
                }
                foreach (DataRow prd in Db.Query("SELECT * FROM kqz_shiftprd WHERE shiftid = @p0 ORDER BY listindex, seq", shift.ShiftID).Rows)
                {
                    int index = Convert.ToInt32(prd["listindex"]);
                    while (lists.Count <= index)
                    {
                        lists.Add(new List<PeriodBase>());
                    }
                    lists[index].Add(ReadPeriod(prd));
                }
                if (shift is ShiftInfo)
                {
                    ((ShiftInfo)shift).ListPrdList = lists;
                }
                else if (shift is ShiftInfoSignin)
                {
                    ((ShiftInfoSignin)shift).ListPrd = lists.Count > 0 ? lists[0] : new List<PeriodBase>();
                }
                else
                {
                    ((ShiftInfoSum)shift).ListDecPrd = lists.Count > 0 ? lists[0] : new List<PeriodBase>();
                }
                shifts.Add(shift);
            }
            return shifts;
        }

        internal static ShiftInfoBase Get(long shiftID)
        {
            List<ShiftInfoBase> shifts = Load("WHERE shiftid = @p0", shiftID);
            return shifts.Count == 0 ? null : shifts[0];
        }

        /// <summary>
        /// 保存班次: a new one (ShiftID not kept) or the stored one replaced; the shift's id
        /// </summary>
        internal static long Save(ShiftInfoBase shift, bool isNew)
        {
            List<List<PeriodBase>> lists = new List<List<PeriodBase>>();
            if (shift is ShiftInfo)
            {
                lists = ((ShiftInfo)shift).ListPrdList ?? lists;
            }
            else if (shift is ShiftInfoSignin)
            {
                lists.Add(((ShiftInfoSignin)shift).ListPrd ?? new List<PeriodBase>());
            }
            else if (shift is ShiftInfoSum)
            {
                lists.Add(((ShiftInfoSum)shift).ListDecPrd ?? new List<PeriodBase>());
            }
            long id = shift.ShiftID;
            if (!isNew)
            {
                Db.Execute("DELETE FROM kqz_shiftprd WHERE shiftid = @p0", id);
                Db.Execute("DELETE FROM kqz_shift WHERE shiftid = @p0", id);
            }
            id = DataMap.Insert("kqz_shift", shift, isNew ? "ShiftID" : null, "listcount", lists.Count);
            for (int i = 0; i < lists.Count; i++)
            {
                for (int j = 0; lists[i] != null && j < lists[i].Count; j++)
                {
                    PeriodBase period = lists[i][j];
                    DataMap.Insert("kqz_shiftprd", period, null, "shiftid", id, "listindex", i, "seq", j, "kind", period.GetType().Name);
                }
            }
            return id;
        }
    }
}

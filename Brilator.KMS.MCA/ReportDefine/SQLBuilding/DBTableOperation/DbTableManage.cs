/*
 * Works out which catalogue relations (each linking TableIdOne to TableIdTwo through column pairs
 * in DicBaseInfo) join a set of tables, and writes the matching SQL FROM and WHERE text.
 * SqlTableRelationBuild and InOutTableRelationBuild run a depth-first SearchTable between pairs of
 * tables. CheckDel scores each complete path, and the best one is kept in relationIdRemember. The
 * builders either return a path that links all tables at once, or gather each pair's path into
 * "#"-separated groups, remove duplicates and reorder the groups. TableCondition turns an ordered
 * relation list into join text, and InPolymerizeSqlTableRelationBuild combines the builders into a
 * comma-separated FROM list and a WHERE clause of equalities. The private fields carry the search
 * state between these methods, and each public method calls Clear before returning.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Common.DicInfo;
using Brilator.KMS.Common;
using Brilator.RCS.DBCommon;

namespace Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBTableOperation
{
    /// <summary>
    /// 表关系管理
    /// </summary>
    public class DbTableManage
    {
        #region 关系表（别名情况下）
        /// <summary>
        /// 表关系
        /// </summary>
        /// <param name="tableId">表ID</param>
        /// <returns>返回处理后的表关系ID</returns>
        public List<string> SqlTableRelationBuild(List<string> tableId)
        {
            // Duplicates are dropped while first-seen order is kept, so each pair of distinct
            // tables is searched once; for example [A,B,A,C] gives A,B,C.
            List<string> distinctTableId = new List<string>();//去重后表ID

            List<string> resultRelationId = new List<string>();//结果关系ID集

            List<string> tempRelationId = new List<string>();//结果关系ID临时集

            // Used only as the fill index when copying distinctTableId into tbid.
            int i = 0;
            foreach (var item in tableId)
            {
                if (!distinctTableId.Contains(item))
                {
                    distinctTableId.Add(item);
                }
            }
            // The array copy lets the pair loop below address tables by position.
            string[] tbid = new string[distinctTableId.Count];
            foreach (var item in distinctTableId)
            {
                tbid[i++] = item;
            }

            // Every unordered pair (j < m) is searched once; three distinct tables give the pairs
            // (A,B), (A,C) and (B,C). The full tableId list, not the deduplicated one, is what
            // CheckDel scores paths against.
            for (int j = 0; j < tbid.Length; j++)
            {
                for (int m = j + 1; m < tbid.Length; m++)
                {
                    // On return, relationIdRemember holds the best path found for this pair, and
                    // sign is true if CheckDel accepted at least one path.
                    SearchTable(tbid[j], tbid[m], tableId);
                    if (sign)
                    {
                        // A path with exactly one relation fewer than the number of requested
                        // tables, where every relation joins two requested tables, already links
                        // everything, so it is returned at once and no further pairs are searched.
                        // The count is taken from tableId as passed, before duplicates were
                        // removed; for example A,B,C with the path [A-B, B-C] gives 3 - 1 = 2
                        // relations, with all endpoints requested.
                        if (tableId.Count - 1 == relationIdRemember.Count)
                        {
                            bool ret = true;
                            foreach (var item1 in relationIdRemember)
                            {
                                string one = DicBaseInfo.DicTableRelationsInfo[item1].TableIdOne;
                                string two = DicBaseInfo.DicTableRelationsInfo[item1].TableIdTwo;
                                if (!tableId.Contains(one) || !tableId.Contains(two))
                                {
                                    ret = false;
                                    break;
                                }
                            }
                            if (ret)
                            {
                                // TakeFoundPath hands back a copy and resets the shared search
                                // state before returning.
                                return TakeFoundPath();
                            }
                        }
                        // Otherwise the pair's path is appended to relationId and closed with a
                        // "#" marker, making one group per pair. sign is cleared so the next
                        // pair's result is not taken from this one.
                        foreach (var item1 in relationIdRemember)
                        {
                            relationId.Add(item1);
                        }
                        relationId.Add("#");
                        sign = false;
                    }

                    // ReSet clears the score and the current path. flag must also be cleared here,
                    // or the next SearchTable call would return at once without searching.
                    ReSet();

                    flag = false;
                    relationIdRemember.Clear();
                }
            }
            // Keeps the first occurrence of each relation ID but keeps every "#". For example
            // [r1,r2,#,r2,r3,#] becomes [r1,r2,#,r3,#]; a group whose relations all appeared
            // earlier ends up empty, which shows as two adjacent markers.
            foreach (var item1 in relationId)
            {
                if (!tempRelationId.Contains(item1)||item1=="#")
                {
                    tempRelationId.Add(item1);
                }
            }

            //以“#”为标志 分组分批 关系优化
            string[] tiaozheng = new string[tempRelationId.Count + 1];
            // The leading "#" at index 0 bounds the first group like all the others, which is why
            // the array is one longer than tempRelationId.
            int k = 1;
            tiaozheng[0] = "#";
            foreach (var item1 in tempRelationId)
            {
                tiaozheng[k++] = item1;
            }
            // jx is the index of the latest "#" and jx1 the index of the one before it, so
            // together they bound the group that has just ended.
            int jx = 0, jx1 = 0;
            // remembertableId accumulates the tables of every group seen so far and is never
            // cleared; remembertableId2 holds the tables of the groups before the current one and
            // is what the reorder test checks against.
            List<string> remembertableId = new List<string>();
            List<string> remembertableId2 = new List<string>();
            for (int i1 = 0; i1 < tiaozheng.Length; i1++)
            {
                // For each relation, only the endpoint not yet seen is added; when both or neither
                // are known, both are added, and the resulting duplicates do not affect the
                // Contains checks.
                if (tiaozheng[i1] != "#")
                {
                    if (!remembertableId.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdOne) && remembertableId.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdTwo))
                    {
                        remembertableId.Add(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdOne);
                    }
                    else if (!remembertableId.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdTwo) && remembertableId.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdOne))
                    {
                        remembertableId.Add(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdTwo);
                    }
                    else
                    {
                        remembertableId.Add(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdOne);
                        remembertableId.Add(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdTwo);
                    }
                }
                else if (tiaozheng[i1] == "#")
                {
                    jx1 = jx;
                    jx = i1;
                    // The closing marker of the first group (jx1 is 0) only snapshots that group's
                    // tables, since no earlier group exists to connect to.
                    if (jx1 == 0)
                    {
                        foreach (var item in remembertableId)
                        {
                            remembertableId2.Add(item);
                        }
                    }
                    // For a later non-empty group (an empty group has jx - jx1 == 1), the group is
                    // reversed when its last relation touches an earlier table and its first does
                    // not. For example, with earlier tables {A,B} the group [C-D, D-B] becomes
                    // [D-B, C-D], so TableCondition meets the known table B first and chains the
                    // joins instead of opening a new comma-separated group.
                    if (jx1 != 0 && (jx - jx1) != 1)
                    {
                        if (remembertableId2.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[jx - 1]].TableIdOne) || remembertableId2.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[jx - 1]].TableIdTwo))
                        {
                            if (!remembertableId2.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[jx1 + 1]].TableIdOne) && !remembertableId2.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[jx1 + 1]].TableIdTwo))
                            {
                                // The range jx1..jx includes both markers, which simply swap with
                                // each other, so the group stays bounded by "#".
                                tiaozheng = OrderRegulate(jx1, jx, tiaozheng);
                            }
                        }
                        // All tables seen so far become "earlier" tables for the next group.
                        foreach (var item in remembertableId)
                        {
                            remembertableId2.Add(item);
                        }
                    }
                }
            }

            // The markers have done their job, so only relation IDs are returned, in the adjusted
            // order.
            for (int j = 0; j < tiaozheng.Length; j++)
            {
                if (tiaozheng[j] != "#")
                {
                    resultRelationId.Add(tiaozheng[j]);
                }
            }
            // Resets relationId, relationIdMin, flag and sign so the next builder call starts from
            // empty.
            Clear();
            return resultRelationId;
        }

        /// <summary>
        /// 查看潜在表关
        /// </summary>
        /// <param name="MinList">潜在表关</param>
        /// <param name="tableList">所有表关</param>
        private void CheckDel(List<string> MinList, List<string> tableList)
        {
            // Holds the TableIdOne values seen so far; a path in which two relations share the
            // same TableIdOne is rejected as a whole.
            List<string> remember = new List<string>();
            bool repeated = false;
            // Counts relation endpoints that are requested tables. A table in the middle of a
            // chain is the end of two relations, so it is counted twice.
            int existNum = 0;
            double numRate = 0.0;

            foreach (var item in MinList)
            {
                if (tableList.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne))
                {
                    existNum++;
                }
                if (tableList.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo))
                {
                    existNum++;
                }
                // For example the path [A-B, A-C] has A as TableIdOne twice, so it is rejected and
                // sign stays untouched.
                if (!remember.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne))
                {
                    remember.Add(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne);
                }
                else
                {
                    repeated = true;
                    break;
                }
            }

            // Any path that is not rejected sets sign, whether or not it beats the best path so
            // far.
            if (!repeated)
            {
                sign = true;
                // A rate of 1 (within 1e-6) means a perfect path is already stored, so no later
                // path can replace it.
                if (rate - 1 > 0.000001 || rate - 1 < -0.000001)
                {
                    // The score is existNum/2 + 1 using integer division, and the ratio is the
                    // score over (relations + 1). For [A-B, B-C] with A, B and C all requested:
                    // existNum = 4, score = 3, ratio = 3/3 = 1. If C is not requested: existNum =
                    // 3, score = 1 + 1 = 2, ratio = 2/3.
                    numRate = Convert.ToDouble(existNum / 2 + 1) / (MinList.Count + 1);
                    // A perfect ratio stores the path and sets flag, which makes SearchTable stop
                    // exploring.
                    if (numRate - 1 < 0.000001 && numRate - 1 > -0.000001)
                    {
                        NumberExist = existNum / 2 + 1;
                        rate = numRate;
                        relationIdRemember.Clear();
                        foreach (var item in MinList)
                        {
                            relationIdRemember.Add(item);
                        }
                        flag = true;
                        return;
                    }
                    // Otherwise the path with the higher score is kept, and on equal scores the
                    // one with the higher ratio (fewer relations). For example, score 2 over 2
                    // relations (2/3) beats score 2 over 3 relations (2/4).
                    if (existNum / 2 + 1 > NumberExist)
                    {
                        NumberExist = existNum / 2 + 1;
                        rate = numRate;
                        relationIdRemember.Clear();
                        foreach (var item in MinList)
                        {
                            relationIdRemember.Add(item);
                        }
                    }
                    else if ((existNum / 2 + 1) == NumberExist && numRate > rate)
                    {
                        NumberExist = existNum / 2 + 1;
                        rate = numRate;
                        relationIdRemember.Clear();
                        foreach (var item in MinList)
                        {
                            relationIdRemember.Add(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清除记录变量
        /// </summary>
        private void ReSet()
        {
            // Resets the best score, the best ratio and the current path stack; flag and
            // relationIdRemember are left alone.
            NumberExist = 0;
            rate = 0.0;
            relationIdMin.Clear();
        }

        /// <summary>
        /// 取出找到的关系路径: a copy of the fully matching path, the search state then cleared, so the
        /// caller does not hold the shared list that the next search changes
        /// </summary>
        private List<string> TakeFoundPath()
        {
            // The copy has to be taken first, because relationIdRemember is cleared on the next
            // lines.
            List<string> found = new List<string>(relationIdRemember);
            ReSet();
            relationIdRemember.Clear();
            Clear();
            return found;
        }

        /// <summary>
        /// 顺序优化
        /// </summary>
        /// <param name="tiaozheng">调整数组</param>
        private string[] OrderRegulate(int one, int two, string[] tiaozheng)
        {
            // Reverses the range one..two in place, swapping from both ends until the indices
            // meet. For example ["#",r1,r2,"#"] with 0..3 becomes ["#",r2,r1,"#"]. The same array
            // is returned.
            string tmp = "";
            int d = one;
            int e = two;
            for (int i = d, j = e; i <= j; i++, j--)
            {
                tmp = tiaozheng[i];
                tiaozheng[i] = tiaozheng[j];
                tiaozheng[j] = tmp;
            }
            return tiaozheng;
        }
        #endregion

        #region 表关系核心方法
        /// <summary>
        /// 查找两表间潜在表具体关系
        /// </summary>
        /// <param name="tableIdOne">表1</param>
        /// <param name="tableIdTwo">表2</param>
        private void SearchTable(string tableIdOne, string tableIdTwo, List<string> allTableId)
        {
            // Once flag is set, every further call returns at once, so the whole recursion unwinds
            // after a perfect path is found.
            if (!flag)
            {
                // Each step scans the whole relation collection in its enumeration order and
                // follows every relation that touches the current table, in whichever direction it
                // points.
                foreach (var _dicResult in DicBaseInfo.DicTableRelationsInfo)
                {
                    if (tableIdOne == _dicResult.Value.TableIdOne || tableIdOne == _dicResult.Value.TableIdTwo)
                    {
                        if (tableIdOne == _dicResult.Value.TableIdOne)
                        {
                            // The only guard against cycles is that a relation ID already on the
                            // current path is skipped. This keeps the depth no greater than the
                            // number of relations.
                            if (relationIdMin.Contains(_dicResult.Value.RelationId))
                            {
                                flag = false;
                                continue;
                            }
                            // The relation is pushed onto the path stack before it is tested or
                            // followed, and popped afterwards (backtracking).
                            relationIdMin.Add(_dicResult.Value.RelationId);
                            if (_dicResult.Value.TableIdTwo == tableIdTwo)
                            {
                                // The target is reached: CheckDel scores the path, then the last
                                // relation is popped. If the path was not perfect, the search goes
                                // on for other paths.
                                CheckDel(relationIdMin, allTableId);
                                relationIdMin.Remove(_dicResult.Value.RelationId);
                                if (!flag)
                                {
                                    continue;
                                }
                                // A perfect path is stored in relationIdRemember; ReSet clears the
                                // stack and score, and the break is repeated in each caller frame
                                // because flag is true.
                                ReSet();//查找到一个关系路径后,转变相关变量信息
                                //查找剪枝
                                break;
                            }
                            // Continues the walk from the relation's other end, TableIdTwo, toward
                            // the same target.
                            SearchTable(_dicResult.Value.TableIdTwo, tableIdTwo, allTableId);
                            if (flag)//查到标记为True
                            {
                                break;
                            }
                            // Pops the relation after an unsuccessful branch, so the next sibling
                            // relation starts from the same path.
                            relationIdMin.Remove(_dicResult.Value.RelationId);
                        }
                        else if (tableIdOne == _dicResult.Value.TableIdTwo)
                        {
                            // Mirrors the branch above for a relation whose TableIdTwo is the
                            // current table, so the walk goes toward TableIdOne.
                            if (relationIdMin.Contains(_dicResult.Value.RelationId))
                            {
                                flag = false;
                                continue;
                            }
                            relationIdMin.Add(_dicResult.Value.RelationId);
                            if (_dicResult.Value.TableIdOne == tableIdTwo)
                            {
                                CheckDel(relationIdMin,allTableId);
                                relationIdMin.Remove(_dicResult.Value.RelationId);
                                if (!flag)
                                {
                                    continue;
                                }
                                ReSet();//查找到一个关系路径后,转变相关变量信息
                                //查找剪枝
                                break;
                            }
                            // Continues the walk from TableIdOne, the other end of the relation.
                            SearchTable(_dicResult.Value.TableIdOne, tableIdTwo, allTableId);
                            if (flag)//查到标记为True
                            {
                                break;
                            }
                            relationIdMin.Remove(_dicResult.Value.RelationId);
                        }
                        else
                        {
                            flag = false;
                            break;
                        }
                    }
                    else
                    {
                        flag = false;
                    }
                }
            }
        }
        #endregion

        #region 传递FROM，WHERE内容
        /// <summary>
        /// 条件子句
        /// </summary>
        /// <param name="disRelationId">表关系ID</param>
        /// <param name="dicTableAliax">表别名集</param>
        /// <returns>条件子句</returns>
        public string TableCondition(List<string> disRelationId, Dictionary<string, string> dicTableAliax, List<ReportTableJoin> reportTableJoin)
        {
            // tmp records every table already placed in the clause; the branches below choose
            // their output by checking it.
            string sql = "";
            string t1 = string.Empty;
            string t2 = string.Empty;
            string one = string.Empty;
            string two = string.Empty;
            int m = 0;
            // The number of join-type overrides not yet used; when it reaches 0, the
            // reportTableJoin lookup is skipped and a left join is written.
            int reportTableJoinCount = reportTableJoin.Count;
            List<string> tmp = new List<string>();
            bool exsitrelation = false;
            if (disRelationId.Count != 0)
            {
                foreach (var item in disRelationId)
                {
                    one = DicBaseInfo.DicTableRelationsInfo[item].TableIdOne;
                    two = DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo;
                    // The first relation opens the clause, for example "T1 a left join T2 b on a.x
                    // = b.y".
                    if (m == 0)//初始部分
                    {
                        t1 = GetTableName(one, dicTableAliax);
                        t2 = GetTableName(two, dicTableAliax);
                        tmp.Add(one);
                        tmp.Add(two);
                        if (reportTableJoinCount > 0) //判断此关系是否在连接表中
                        {
                            foreach (ReportTableJoin item_reportTableJoin in reportTableJoin)
                            {
                                if (item_reportTableJoin.TableRelationId == item)
                                {

                                    // ShowChange turns the stored ShowStyle into the join keyword,
                                    // replacing the default left join.
                                    sql += t1 + ShowChange(item_reportTableJoin.ShowStyle) + t2 + " on ";
                                    reportTableJoinCount--;
                                    exsitrelation = true;
                                    break;
                                }
                            }

                            if (!exsitrelation)
                            {
                                sql += t1 + " left join " + t2 + " on ";
                            }
                        }
                        else
                        {
                            sql += t1 + " left join " + t2 + " on ";
                        }


                        // Writes one equality per column pair, each followed by " and ", using
                        // aliases where they exist.
                        for (int j = 0; j < DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations().Length; j++)
                        {
                            string tr1 = GetTableReName(one, dicTableAliax);
                            string col1 = DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations()[j].Col1;
                            string tr2 = GetTableReName(two, dicTableAliax);
                            string col2 = DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations()[j].Col2;
                            sql += string.Format("{0}.{1} = {2}.{3} and ", tr1, col1, tr2, col2);
                        }
                        // Cuts the trailing "and " (4 characters) and keeps its space: "a.x = b.y
                        // and " becomes "a.x = b.y ".
                        sql = sql.Substring(0, sql.Length - 4);
                        m++;
                    }
                    else if (tmp.Contains(one) && tmp.Contains(two))//两个表均在语句出现过
                    {
                        // Both tables are already placed, so the relation only adds more
                        // conditions to the most recent ON, joined by " and ".
                        t1 = GetTableName(one, dicTableAliax);
                        t2 = GetTableName(two, dicTableAliax);

                        sql += " and ";
                        for (int j = 0; j < DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations().Length; j++)
                        {
                            string tr1 = GetTableReName(one, dicTableAliax);
                            string col1 = DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations()[j].Col1;
                            string tr2 = GetTableReName(two, dicTableAliax);
                            string col2 = DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations()[j].Col2;
                            sql += string.Format("{0}.{1} = {2}.{3} and ", tr1, col1, tr2, col2);
                        }
                        sql = sql.Substring(0, sql.Length - 4);
                    }
                    else if (tmp.Contains(one) && !tmp.Contains(two))//一个表在语句中
                    {
                        // Only one side is placed, so the new table is joined onto the existing
                        // chain. The count is passed by value, so decrements inside that call do
                        // not change this counter.
                        tmp.Add(two);
                        sql += this.TableRelationCondition(item, one, dicTableAliax, reportTableJoin, reportTableJoinCount);
                    }
                    else if (!tmp.Contains(one) && tmp.Contains(two))
                    {
                        // Mirror case: TableIdTwo is already placed, so TableIdOne is the table
                        // that gets joined.
                        tmp.Add(one);
                        sql += this.TableRelationCondition(item, two, dicTableAliax, reportTableJoin, reportTableJoinCount);
                    }
                    else//表均为首次加入
                    {
                        // Neither table is placed yet, so a new comma-separated join group is
                        // started: " , T3 c left join T4 d on ...".
                        t1 = GetTableName(one, dicTableAliax);
                        t2 = GetTableName(two, dicTableAliax);
                        tmp.Add(one);
                        tmp.Add(two);

                        if (reportTableJoinCount > 0) //判断此关系是否在连接表中
                        {
                            // Reset here because an earlier relation may have left it set to true.
                            exsitrelation = false;
                            foreach (ReportTableJoin item_reportTableJoin in reportTableJoin)
                            {
                                if (item_reportTableJoin.TableRelationId == item)
                                {

                                    sql += " , " + t1 + ShowChange(item_reportTableJoin.ShowStyle) + t2 + " on ";
                                    reportTableJoinCount--;
                                    exsitrelation = true;
                                    break;
                                }
                            }

                            if (!exsitrelation)
                            {
                                sql += " , " + t1 + " left join " + t2 + " on ";
                            }
                        }
                        else
                        {
                            sql += " , " + t1 + " left join " + t2 + " on ";
                        }


                        for (int j = 0; j < DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations().Length; j++)
                        {
                            string tr1 = GetTableReName(one, dicTableAliax);
                            string col1 = DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations()[j].Col1;
                            string tr2 = GetTableReName(two, dicTableAliax);
                            string col2 = DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations()[j].Col2;
                            sql += string.Format("{0}.{1} = {2}.{3} and ", tr1, col1, tr2, col2);
                        }
                        sql = sql.Substring(0, sql.Length - 4);
                    }
                }

                // Aliased tables that no relation touched are added as plain comma items, so every
                // table in dicTableAliax appears in the clause.
                foreach (var tid in dicTableAliax)
                {
                    if (!tmp.Contains(tid.Key))
                    {
                        sql += " , " + this.GetTableName(tid.Key, dicTableAliax);
                    }
                }
            }
            else
            {
                // With no relations, the clause is just a comma list of every aliased table; for
                // example "T1 a , T2 b , " is trimmed by 2 to "T1 a , T2 b ".
                foreach (var tid in dicTableAliax)
                {
                    sql += this.GetTableName(tid.Key, dicTableAliax) + " , ";
                }
                if (sql.Length > 0)
                {
                    sql = sql.Substring(0, sql.Length - 2);
                }
            }
            // Leaves the search state empty, as the builder methods do.
            Clear();
            return sql;
        }

        /// <summary>
        /// 获取表别名名称
        /// </summary>
        /// <param name="tableID">表ID</param>
        /// <param name="dicTableAliax">表别名集</param>
        /// <returns></returns>
        private string GetTableReName(string tableID, Dictionary<string, string> dicTableAliax)
        {
            string table = string.Empty;
            // Gives the alias when one exists, otherwise the real table name; this is the
            // qualifier placed before ".column" in conditions.
            if (dicTableAliax.ContainsKey(tableID))
            {
                table = dicTableAliax[tableID].ToString();
            }
            else
            {
                table = DicBaseInfo.DicTableInfo[tableID].TableName;
            }
            return table;
        }

        /// <summary>
        /// 获取表名
        /// </summary>
        /// <param name="tableID">表ID</param>
        /// <param name="dicTableAliax">表别名集</param>
        /// <returns></returns>
        private string GetTableName(string tableID, Dictionary<string, string> dicTableAliax)
        {
            string table = string.Empty;
            // Gives "TableName alias" when an alias exists, the form needed where a table is
            // declared in FROM or JOIN.
            if (dicTableAliax.ContainsKey(tableID))
            {
                table = DicBaseInfo.DicTableInfo[tableID].TableName + " " + dicTableAliax[tableID].ToString();
            }
            else
            {
                table = DicBaseInfo.DicTableInfo[tableID].TableName;
            }
            return table;
        }

        /// <summary>
        /// 清理
        /// </summary>
        private void Clear()
        {
            // Does not reset relationIdRemember, NumberExist or rate; ReSet and the builders'
            // loops handle those.
            relationId.Clear();
            relationIdMin.Clear();
            flag = false;
            sign = false;
        }


        /// <summary>
        /// 表单一关系
        /// </summary>
        /// <param name="_relationId">关系ID</param>
        /// <param name="containId">关系中是否包含此ID（存在并）</param>
        /// <param name="dicTableAliax">表别名集</param>
        /// <returns>关系段落</returns>
        private string TableRelationCondition(string _relationId, string containId, Dictionary<string, string> dicTableAliax, List<ReportTableJoin> reportTableJoin, int reportTableJoinCount)
        {
            string sql = "";
            // Both declarations are built, but only the side not yet in the clause is used.
            string one = this.GetTableName(DicBaseInfo.DicTableRelationsInfo[_relationId].TableIdOne, dicTableAliax);
            string two = this.GetTableName(DicBaseInfo.DicTableRelationsInfo[_relationId].TableIdTwo, dicTableAliax);

            bool isReportTableJoin = false;

            // containId is the table already in the clause, so the join is written for the
            // relation's other table.
            if (containId == DicBaseInfo.DicTableRelationsInfo[_relationId].TableIdOne)//存在
            {
                if (reportTableJoinCount > 0)
                {
                    foreach (ReportTableJoin item in reportTableJoin)
                    {
                        if (item.TableRelationId == _relationId)
                        {
                            sql += ShowChange(item.ShowStyle) + two + " on ";
                            // This decrement only changes the local copy of the count.
                            reportTableJoinCount--;
                            isReportTableJoin = true;
                            break;

                        }
                    }
                    if (!isReportTableJoin)
                    {
                        sql += " left join " + two + " on ";
                    }
                }
                else
                {
                    sql += " left join " + two + " on ";
                }
            }
            else
            {
                if (reportTableJoinCount > 0)
                {
                    foreach (ReportTableJoin item in reportTableJoin)
                    {
                        if (item.TableRelationId == _relationId)
                        {
                            sql += ShowChange(item.ShowStyle) + one + " on ";
                            reportTableJoinCount--;
                            isReportTableJoin = true;
                            break;

                        }
                    }
                    if (!isReportTableJoin)
                    {
                        sql += " left join " + one + " on ";
                    }
                }
                else
                {
                    sql += " left join " + one + " on ";
                }
            }


            // The ON columns are always written as TableIdOne side = TableIdTwo side, whichever
            // table was the new one.
            for (int i = 0; i < DicBaseInfo.DicTableRelationsInfo[_relationId].GetTableColumnsRelations().Length; i++)
            {
                string tr1 = GetTableReName(DicBaseInfo.DicTableRelationsInfo[_relationId].TableIdOne, dicTableAliax);
                string col1 = DicBaseInfo.DicTableRelationsInfo[_relationId].GetTableColumnsRelations()[i].Col1;
                string tr2 = GetTableReName(DicBaseInfo.DicTableRelationsInfo[_relationId].TableIdTwo, dicTableAliax);
                string col2 = DicBaseInfo.DicTableRelationsInfo[_relationId].GetTableColumnsRelations()[i].Col2;
                sql += string.Format("{0}.{1} = {2}.{3} and ", tr1, col1, tr2, col2);
            }
            // Cuts the final "and " as in TableCondition, keeping the trailing space.
            sql = sql.Substring(0, sql.Length - 4);
            return sql;
        }
        #endregion

        #region 多表关联的情况
        /// <summary>
        /// SQL表关系建立
        /// </summary>
        /// <param name="_tableInId">引用表表ID用于查询建立表关系(表实际名称表ID集)</param>
        /// <param name="_tableOutId">外引表表ID用于查询建立表关系(表实际名称表ID集)</param>
        /// <returns>表关系ID</returns>
        public string InPolymerizeSqlTableRelationBuild(Dictionary<string, string> _tableInId, Dictionary<string, string> _tableOutId)//目标表名集 目标表ID集
        {
            string disRelationIdString = string.Empty;//关联表关系
            List<string> disRelationId = new List<string>();//关联表关系
            List<string> middleRelationId = new List<string>();//引用表间关系
            List<string> disRelation = new List<string>();//被关联表关系集
            List<string> notDistinctTableId = new List<string>();//参与查询的非去重表
            List<string> distinctTableId = new List<string>();//参与查询的去重表
            List<string> inPolymerizeTableId = new List<string>();//查询所涉及表
            List<string> tableidIn = new List<string>();//引用表内涉及的表
            List<string> tableidOut = new List<string>();//外引用表内涉及的表
            List<string> finalTableid = new List<string>();//最终剩余表中的表
            List<string> tableIdInQuery = new List<string>();//参与查询的表（引用表中对应的ID）
            List<string> finalTableId=new List<string>();
            // Only the table IDs (keys) are used for searching; the alias values matter later for
            // FROM and WHERE.
            foreach (var item in _tableInId)
            {
                tableidIn.Add(item.Key.ToString());
            }

            foreach (var item in _tableOutId)
            {
                tableidOut.Add(item.Key.ToString());
            }

            // Relations among the in tables.
            disRelationId = this.SqlTableRelationBuild(tableidIn);

            // Relations linking in tables to out tables.
            middleRelationId = InOutTableRelationBuild(_tableInId, _tableOutId);

            // Relations among the out tables; despite the variable's name, this holds relation
            // IDs.
            notDistinctTableId = this.SqlTableRelationBuild(tableidOut);

            // Merges the in-side and in-to-out relations without duplicates; together they form
            // the WHERE join conditions.
            foreach (var item in disRelationId)
            {
                if (!disRelation.Contains(item))
                {
                    disRelation.Add(item);
                }
            }
            foreach (var item in middleRelationId)
            {
                if (!disRelation.Contains( item))
                {
                    disRelation.Add(item);
                }
            }

            // Collects intermediate tables on those paths, meaning tables that are neither in nor
            // out tables.
            foreach (var item in disRelation)
            {
                if ((!distinctTableId.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne)&&!tableidIn.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne)) && (!tableidOut.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne)))
                {
                    distinctTableId.Add(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne);
                }
                if ((!distinctTableId.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo) && !tableidIn.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo)) && (!tableidOut.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo)))
                {
                    distinctTableId.Add(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo);
                }
            }

            // For relations on the out side, records the in tables they touch (tableIdInQuery) and
            // their intermediate tables (finalTableid).
            foreach (var item in notDistinctTableId)
            {
                if (tableidIn.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne) && !tableIdInQuery.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne))
                {
                    tableIdInQuery.Add(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne);
                }
                if (!finalTableid.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne) && !tableidIn.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne) && !tableidOut.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne))
                {
                    finalTableid.Add(DicBaseInfo.DicTableRelationsInfo[item].TableIdOne);
                }
                if (tableidIn.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo) && !tableIdInQuery.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo))
                {
                    tableIdInQuery.Add(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo);
                }
                if (!finalTableid.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo) && !tableidIn.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo) && !tableidOut.Contains(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo))
                {
                    finalTableid.Add(DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo);
                }
            }

            // The FROM list is every in table, plus intermediates from the in and in-to-out paths
            // unless they are also intermediates on the out side.
            foreach (var item in tableidIn)
            {
                inPolymerizeTableId.Add(item);
            }
            foreach (var item in distinctTableId)
            {
                if (!finalTableid.Contains(item))
                    inPolymerizeTableId.Add(item);
            }

            // Iterates over a copy because items are removed from tableIdInQuery inside the loop,
            // which a foreach over the list itself would not allow.
            List<string> temp = new List<string>();
            temp.AddRange(tableIdInQuery);
            foreach(string item in temp)
            {
                // Tables that are both in and out tables move to finalTableId (not the same list
                // as finalTableid), where the in alias key is compared with the out alias key. The
                // rest compare the in alias with the bare table name.
                if (tableidOut.Contains(item))
                {
                    
                    finalTableId.Add(item);
                    tableIdInQuery.Remove(item);
                }
            }

            // The result is the FROM list, followed by " where " and the conditions only when
            // there are conditions.
            disRelationIdString += InPolymerizeTableFrom(inPolymerizeTableId, _tableInId);
            string tempWhere= InPolymerizeTableWhere(disRelation, tableIdInQuery, finalTableId,_tableInId, _tableOutId);
            if (tempWhere!= "")
            {
                disRelationIdString += " where " + tempWhere;
            }
            // Resets the search state left by the three builder calls above.
            Clear();
            return disRelationIdString;
        }

        /// <summary>
        /// 表关系建立
        /// </summary>
        /// <param name="_tableInId">引用表表ID</param>
        /// <param name="_tableOutId">外引用表表ID</param>
        /// <returns>关系</returns>
        private List<string> InOutTableRelationBuild(Dictionary<string, string> _tableInId, Dictionary<string, string> _tableOutId)
        {
            List<string> distinctTableId = new List<string>();//去重后表ID

            List<string> resultRelationId = new List<string>();//结果关系ID集

            List<string> tempRelationId = new List<string>();//结果关系ID临时集

            List<string> tableIdinlist = new List<string>();//引用组
            List<string> tableIdoutlist = new List<string>();//外引用组

            List<string> tableIdinlistremember = new List<string>();
            List<string> tableIdoutlistremember = new List<string>();

            // Each side is kept twice, so the working lists can have items removed while the
            // copies are enumerated.
            foreach (var item in _tableInId)
            {
                tableIdinlist.Add(item.Key.ToString());
                tableIdinlistremember.Add(item.Key.ToString());
            }
            foreach (var item in _tableOutId)
            {
                tableIdoutlist.Add(item.Key.ToString());
                tableIdoutlistremember.Add(item.Key.ToString());
            }
            // Tables present on both sides are removed from both, so they are never searched
            // against themselves; for example in {A,B} and out {B,C} leave in [A] and out [C].
            foreach (var item in tableIdinlistremember)
            {
                foreach (var item1 in tableIdoutlistremember)
                {
                    if (item == item1)
                    {
                        tableIdinlist.Remove(item);
                        tableIdoutlist.Remove(item1);
                    }
                }
            }


            // The remaining in and out tables form the list that CheckDel scores paths against.
            foreach (var item in tableIdinlist)
            {
                distinctTableId.Add(item);
            }
            foreach (var item in tableIdoutlist)
            {
                distinctTableId.Add(item);
            }

            // Only in-to-out pairs are searched, unlike SqlTableRelationBuild, which pairs every
            // table with every other. If either list is empty, no search runs and the result is
            // empty.
            for (int j = 0; j < tableIdinlist.Count; j++)
            {
                for (int m = 0; m < tableIdoutlist.Count; m++)
                {
                    SearchTable(tableIdinlist[j], tableIdoutlist[m], distinctTableId);
                    if (sign)
                    {
                        // Same rule as in SqlTableRelationBuild: a path with one relation fewer
                        // than the table count, with every endpoint in the list, links all tables
                        // and is returned at once.
                        if (distinctTableId.Count - 1 == relationIdRemember.Count)
                        {
                            bool ret = true;
                            foreach (var item1 in relationIdRemember)
                            {
                                string one = DicBaseInfo.DicTableRelationsInfo[item1].TableIdOne;
                                string two = DicBaseInfo.DicTableRelationsInfo[item1].TableIdTwo;
                                if (!distinctTableId.Contains(one) || !distinctTableId.Contains(two))
                                {
                                    ret = false;
                                    break;
                                }
                            }
                            if (ret)
                            {
                                return TakeFoundPath();
                            }
                        }
                        foreach (var item1 in relationIdRemember)
                        {
                            relationId.Add(item1);
                        }
                        relationId.Add("#");
                        sign = false;
                    }

                    //查找到一个关系路径后,转变相关变量信息
                    flag = false;
                    // Does the work of ReSet plus clearing flag and the remembered path before the
                    // next pair.
                    NumberExist = 0;
                    rate = 0.0;
                    relationIdRemember.Clear();
                    relationIdMin.Clear();
                }
            }
            // The same deduplication, "#" grouping and group reversal as in SqlTableRelationBuild
            // follow.
            foreach (var item1 in relationId)
            {
                if (!tempRelationId.Contains(item1) || item1 == "#")
                {
                    tempRelationId.Add(item1);
                }
            }

            //以“#”为标志 分组分批 关系优化
            string[] tiaozheng = new string[tempRelationId.Count + 1];
            int k = 1;
            tiaozheng[0] = "#";
            foreach (var item1 in tempRelationId)
            {
                tiaozheng[k++] = item1;
            }
            int jx = 0, jx1 = 0;
            List<string> remembertableId = new List<string>();
            List<string> remembertableId2 = new List<string>();
            for (int i1 = 0; i1 < tiaozheng.Length; i1++)
            {
                if (tiaozheng[i1] != "#")
                {
                    if (!remembertableId.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdOne) && remembertableId.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdTwo))
                    {
                        remembertableId.Add(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdOne);
                    }
                    else if (!remembertableId.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdTwo) && remembertableId.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdOne))
                    {
                        remembertableId.Add(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdTwo);
                    }
                    else
                    {
                        remembertableId.Add(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdOne);
                        remembertableId.Add(DicBaseInfo.DicTableRelationsInfo[tiaozheng[i1]].TableIdTwo);
                    }
                }
                else if (tiaozheng[i1] == "#")
                {
                    jx1 = jx;
                    jx = i1;
                    if (jx1 == 0)
                    {
                        foreach (var item in remembertableId)
                        {
                            remembertableId2.Add(item);
                        }
                    }
                    if (jx1 != 0 && (jx - jx1) != 1)
                    {
                        // A group is reversed only when its last relation touches earlier tables
                        // and its first touches none.
                        if (remembertableId2.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[jx - 1]].TableIdOne) || remembertableId2.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[jx - 1]].TableIdTwo))
                        {
                            if (!remembertableId2.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[jx1 + 1]].TableIdOne) && !remembertableId2.Contains(DicBaseInfo.DicTableRelationsInfo[tiaozheng[jx1 + 1]].TableIdTwo))
                            {
                                tiaozheng = OrderRegulate(jx1, jx, tiaozheng);
                            }
                        }
                        foreach (var item in remembertableId)
                        {
                            remembertableId2.Add(item);
                        }
                    }
                }
            }

            for (int j = 0; j < tiaozheng.Length; j++)
            {
                if (tiaozheng[j] != "#")
                {
                    resultRelationId.Add(tiaozheng[j]);
                }
            }
            // Leaves the search state empty for the next builder call.
            Clear();
            return resultRelationId;
        }

        /// <summary>
        /// 聚合表Where子句建立
        /// </summary>
        /// <param name="disRelationId">表关系ID</param>
        /// <param name="disMidTableId">参与查询的引用表ID</param>
        /// <param name="disOutTableId">同时在外引用表中的表ID</param>
        /// <param name="_tableInId">引用表表ID</param>
        /// <param name="_tableOutId">外引用表表ID</param>
        /// <returns>子句条件内容</returns>
        private string InPolymerizeTableWhere(List<string> disRelationId, List<string> disMidTableId, List<string> disOutTableId, Dictionary<string, string> _tableInId, Dictionary<string, string> _tableOutId)
        {
            string where = string.Empty;
            string tableInReName = string.Empty;
            string tableOutReName = string.Empty;
            // Each column pair of each relation gives "left.col1 = right.col2 and ".
            foreach (var item in disRelationId)
            {
                int count = DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations().Length;
                for (int m = 0; m < count; m++)
                {
                    string tableInName = DicBaseInfo.DicTableRelationsInfo[item].TableIdOne;
                    string tableOutName = DicBaseInfo.DicTableRelationsInfo[item].TableIdTwo;

                    // Each side's name is resolved in order: in alias, then out alias, then real
                    // table name. A table on both sides therefore resolves to its in alias.
                    if (_tableInId.ContainsKey(tableInName))
                    {
                        tableInReName = _tableInId[tableInName].ToString();
                    }
                    else if (_tableOutId.ContainsKey(tableInName))
                    {
                        tableInReName = _tableOutId[tableInName].ToString();
                    }
                    else
                    {
                        tableInReName = DicBaseInfo.DicTableInfo[tableInName].TableName;
                    }
                    if (_tableInId.ContainsKey(tableOutName))
                    {
                        tableOutReName = _tableInId[tableOutName].ToString();
                    }
                    else if (_tableOutId.ContainsKey(tableOutName))
                    {
                        tableOutReName = _tableOutId[tableOutName].ToString();
                    }
                    else
                    {
                        tableOutReName = DicBaseInfo.DicTableInfo[tableOutName].TableName;
                    }
                    where += tableInReName + "." + DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations()[m].Col1 + " = " + tableOutReName + "." + DicBaseInfo.DicTableRelationsInfo[item].GetTableColumnsRelations()[m].Col2 + " and ";
                    tableInReName = "";
                    tableOutReName = "";
                }
            }

            // In tables that appear on the out side get their alias matched to the real table, one
            // equality per key column from DicSameTablePrimaryKeyInfo.
            if (disMidTableId.Count != 0)
            {
                foreach (var item in disMidTableId)
                {
                    for (int i = 0; i < DicBaseInfo.DicSameTablePrimaryKeyInfo[item].GetTablePrimaryKey().Length; i++)
                    {
                        where += _tableInId[item] + "." + DicBaseInfo.DicSameTablePrimaryKeyInfo[item].GetTablePrimaryKey()[i] + " = " + DicBaseInfo.DicTableInfo[item].TableName + "." + DicBaseInfo.DicSameTablePrimaryKeyInfo[item].GetTablePrimaryKey()[i] + " and ";
                    }
                }
            }

            // Tables present on both sides get their in alias matched to their out alias on every
            // key column.
            if (disOutTableId.Count != 0)
            {
                foreach (var item in disOutTableId)
                {
                    for (int i = 0; i < DicBaseInfo.DicSameTablePrimaryKeyInfo[item].GetTablePrimaryKey().Length; i++)
                    {
                        where += _tableInId[item] + "." + DicBaseInfo.DicSameTablePrimaryKeyInfo[item].GetTablePrimaryKey()[i] + " = " + _tableOutId[item] + "." + DicBaseInfo.DicSameTablePrimaryKeyInfo[item].GetTablePrimaryKey()[i] + " and ";
                    }
                }
            }
            // Cuts the final "and " and keeps the space; an empty result stays empty, so the
            // caller adds no " where ".
            if (where != "")
            {
                where = where.Substring(0, where.Length - 4);
            }
            return where;
        }

        /// <summary>
        /// 聚合表From子句建立
        /// </summary>
        /// <param name="_tableInId">引用表表ID</param>
        /// <param name="inPolymerizeTableId">所有表ID键值对</param>
        /// <returns>子句聚合表内容</returns>
        private string InPolymerizeTableFrom(List<string> inPolymerizeTableId, Dictionary<string, string> _tableInId)
        {
            // The in tables' IDs decide which FROM items get an alias.
            List<string> temp = new List<string>();
            string result = string.Empty;
            foreach (var item in _tableInId)
            {
                temp.Add(item.Key.ToString());
            }

            // For example, in table T1 with alias a and intermediate T2 give "T1 a , T2 , ", which
            // is trimmed to "T1 a , T2 ".
            foreach (var item in inPolymerizeTableId)
            {
                if (!temp.Contains(item))
                {
                    result += DicBaseInfo.DicTableInfo[item].TableName + " , ";
                }
                else
                {
                    result += DicBaseInfo.DicTableInfo[item].TableName + " " + _tableInId[item].ToString() + " , ";
                }
            }

            if (result.Length!=0)
            {
                result = result.Substring(0, result.Length - 2);
            }

            return result;
        }
        #endregion

        #region 类型转换
        /// <summary>
        /// 转换类型
        /// </summary>
        /// <param name="showStyle">连接类型</param>
        /// <returns>连接字样</returns>
        private string ShowChange(int showStyle)
        {
            // 0 gives inner, 2 right and 3 full; any other value, including 1, gives a left join.
            if (showStyle == 0)
                return " inner join ";
            else if (showStyle == 2)
                return " right join ";
            else if (showStyle == 3)
                return " full join ";
            else
                return " left join ";
        }
        #endregion

        #region 变量定义
        /// <summary>
        /// Best score of the current pair search (existNum/2 + 1 in CheckDel); 0 means no path
        /// accepted yet.
        /// </summary>
        private int NumberExist;//关系数
        /// <summary>
        /// Ratio of the best path; 1 marks a perfect path and stops any further replacement.
        /// </summary>
        private double rate;//关系比例
        /// <summary>
        /// Set when a perfect path is found; it makes SearchTable stop and its frames unwind.
        /// </summary>
        private bool flag;//查找到关系依据
        /// <summary>
        /// Set by CheckDel when any path passed the repeated-table check, telling the builders that
        /// relationIdRemember holds a path for this pair.
        /// </summary>
        private bool sign;//初始表关系标记
        /// <summary>
        /// Each pair's path in turn, every group followed by a "#" marker, waiting for
        /// deduplication and reordering.
        /// </summary>
        private List<string> relationId = new List<string>();//规则表最终关系
        /// <summary>
        /// The stack of relations on the current depth-first path.
        /// </summary>
        private List<string> relationIdMin = new List<string>();//规则表最小关系
        /// <summary>
        /// The best path scored so far for the current pair.
        /// </summary>
        private List<string> relationIdRemember = new List<string>();//预选最优关系
        #endregion
    }
}

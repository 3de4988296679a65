/*
 * Builds DBItem trees for custom report items from a queue of text definitions, and can save them
 * through the remote report-definition DAO. Each entry reads name=Type:body. Entries are parsed in
 * order. A body refers to items in the caller's dictionary as @key, or to earlier entries by
 * t-number names; those names are gathered in a dictionary made fresh for each call, so an entry
 * can use only names defined before it. Type picks a parser for expressions, functions, casts,
 * case items and their when/else branches, and each parser checks operand types against
 * DicBaseInfo tables, throwing RCSException on a mismatch. The last entry's item is the result,
 * which is renamed and optionally saved.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Brilator.KMS.Remoting;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.DicInfo;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Report;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using System.Runtime.Remoting.Messaging;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis
{
    public class AnalysisItem
    {
        private static string idMatchPattern = "@(\\d|\\w)+|t\\d+";
        #region Const
        private const int CASE_EXP_WHEN_TYPE = 1;
        private const int CASE_WHEN_TYPE = 2;
        private const int ELSE_WHEN_THEN_TYPE = 1;
        private const int WHEN_THEN_TYPE = 3;
        private const int STR_RIGHT_1_OFFSET = 1;
        private const int STR_RIGHT_2_OFFSET = 2;
        /// <summary>
        /// Operand positions used when both sides of and/or are checked.
        /// </summary>
        private const int LEFT_EXPRESS_ITEM = 0;
        private const int RIGHT_EXPRESS_ITEM = 1;
        /// <summary>
        /// Positions in the list of references taken from a Case, When or Else body, in text order.
        /// WHEN_ITEM and ELSE_ITEM share 0 because an Else body holds a single reference and a When
        /// body starts with its condition.
        /// </summary>
        private const int CASE_ITEM = 0;
        private const int CASE_EXPRESS_ITEM = 1;
        private const int WHEN_THEN_CASE_ITEM = 2;
        private const int ELSE_ITEM = 0;
        private const int WHEN_ITEM = 0;
        private const int THEN_ITEM = 1;

        #endregion
        #region public Method
        /**
         * 解析所有临时变量
         */
        public static DBItem AnalysisAllInter(string itemName,string[] itemQueueOfInter,Dictionary<string, DBItem> dicDBItem,bool isSave)
        {
            // An empty modify id makes SaveDBItem keep the id that the last entry's item already
            // has.
            return SaveDBItem(itemName, itemQueueOfInter, dicDBItem, isSave, string.Empty);
        }

        /**
         * 解析所有临时变量
         * itemModifyId : 如果定制项要更新，则新定制项会用给定的ID
         */
        public static DBItem AnalysisAllInter(string itemName, string[] itemQueueOfInter, Dictionary<string, DBItem> dicDBItem, bool isSave, string itemModifyId)
        {
            return SaveDBItem(itemName, itemQueueOfInter, dicDBItem, isSave, itemModifyId);
        }

        /// <summary>
        /// Parses every entry in order, sharing one dictionary of named entries across them, and
        /// returns the item built by the last entry. The queue needs at least one entry, because
        /// the last result is renamed below. With isSave set, the returned item is also sent to the
        /// DAO here, in addition to the saves that AnalysisEveryInter makes for named entries.
        /// </summary>
        private static DBItem SaveDBItem(string itemName, string[] itemQueueOfInter, Dictionary<string, DBItem> dicDBItem, bool isSave, string itemModifyId)
        {
            // Holds the items of entries parsed so far under their names, so later bodies can
            // refer to them by t-number. It exists only for this call.
            Dictionary<string, DBItem> dicTempInter = new Dictionary<string, DBItem>();
            DBItem retItem = null;
            // Each pass overwrites retItem, so only the last entry's item is left after the loop.
            Array.ForEach(itemQueueOfInter, tempInter =>
            {
                retItem = AnalysisEveryInter(tempInter, dicDBItem, dicTempInter, isSave);
            });

            // Both the name and the display name take itemName, whatever name the entry had in the
            // queue.
            retItem.SetItemName(itemName);
            retItem.ItemShowName = itemName;

            // Set before the save below, so the stored item carries the given id.
            if (!string.IsNullOrEmpty(itemModifyId))
            {
                retItem.SetModifyId(itemModifyId);
            }

            if (isSave == true)
            {
                ((IReportDefineDao)Login.remoteServer).SaveDbItem(retItem);
            }
            return retItem;
        }

        /**
         * 持久化常量对象
         */ 
        public static void SaveConstant(DBConstantItem itemNeedSave)
        {
            // A null is refused with an RCSException and never reaches the DAO.
            if (itemNeedSave != null)
            {
                ((IReportDefineDao)Login.remoteServer).SaveDbItem(itemNeedSave);
            }
            else
                throw new RCSException("不能存储空值!");
        }
        #endregion
        //----------------------------------------------------解析全局临时变量----------------------------------------------
        #region Analysisi每一个临时变量解析
        /**
         * 解析每一个临时变量
         * 
         *param : dicDataSetField 左连接右连接数据集字段字典
         *        interStr 临时变量
        */
        private static DBItem AnalysisEveryInter(string interStr, Dictionary<string, DBItem> dicDBItem, Dictionary<string, DBItem> dicTempInter, bool IsSave)
        {
            //临时变量名区域
            string interName = interStr.Substring(0, interStr.IndexOf("="));
            //解析类型区域
            string tempType = interStr.Substring(0, interStr.IndexOf(":"));
            // The type is the part after the last = within the text before the first colon. For
            // "t3=Express:@a+@b" the name is "t3", the type is "Express", and the parser gets the
            // body "@a+@b". A missing = or : makes Substring throw.
            tempType = tempType.Substring(tempType.LastIndexOf("=") + 1);
            // A name containing "result" anywhere marks an entry that is neither registered for
            // later reference nor saved in this method.
            Regex regCheckIfTempVar = new Regex("result");
            DBItem retItem = null;
            // Type names match case-sensitively. Function and Minus share one parser, as do Else
            // and When, and any other type throws.
            switch (tempType)
            {
                case "Express":
                    retItem = AnalysisExpressItem(interStr.Substring(interStr.IndexOf(":") + 1), dicDBItem, dicTempInter);
                    break;
                case "Function":
                case "Minus":
                    retItem = AnalysisFunctionAndMinusItem(interStr.Substring(interStr.IndexOf(":") + 1), dicDBItem, dicTempInter);
                    break;
                case "Cast":
                    retItem = AnalysisCastItem(interStr.Substring(interStr.IndexOf(":") + 1), dicDBItem, dicTempInter);
                    break;
                case "Case":
                    retItem = AnalysisCaseItem(interStr.Substring(interStr.IndexOf(":") + 1), dicDBItem, dicTempInter);
                    break;
                case "Else":
                case "When":
                    retItem = AnalysisWhenAndElseItem(interStr.Substring(interStr.IndexOf(":") + 1), dicDBItem, dicTempInter);
                    break;
                default:
                    throw new RCSException("自定义项类型错误！");

            }

            // Only AnalysisCaseItem returns null. This happens when its reference count or item
            // type doesn't fit.
            if (retItem == null)
            {
                throw new RCSException("自定义项构建错误！");
            }

            //保证结果集之前没有出现过
            if (!regCheckIfTempVar.IsMatch(interName))
            {
                // Dictionary.Add throws if the name was already defined earlier in the queue, so
                // each name may appear only once.
                dicTempInter.Add(interName, retItem);
                // Items from When and Else entries are registered but never saved here, whatever
                // IsSave says.
                if (!tempType.Equals("Else") && !tempType.Equals("When"))
                {
                    if (IsSave)
                        ((IReportDefineDao)Login.remoteServer).SaveDbItem(retItem);
                }
            }

            return retItem;
        }
        #endregion 
        //-----------------------------------------------------------------Case语句解析-----------------------------------------------------------
        #region Case语句解析
        /**
         *Case语句解析
         *
         * case when type1
         * 
         * case express case select id from t1 where id>4 then t5
         * 

         * case when sel_x=3 then expr_y

         * case when expr_x=3 then null
         * 
         **/


        private static DBCaseItem AnalysisCaseItem(string interStr, Dictionary<string, DBItem> dicDBItem, Dictionary<string, DBItem> dicTempInter)
        {
            //得到给定SQL片段中所有关注关键字
            Regex regAllId = new Regex(idMatchPattern);
            // Collects the referenced items in text order. An unknown @key or t-name throws
            // KeyNotFoundException from the dictionary lookup.
            MatchCollection matches = regAllId.Matches(interStr);
            DBCaseItem retItem = null;
            List<DBItem> lstItems = new List<DBItem>();
            //根据解析到的自定义项的匹配项判断自定义项值的类型(@ 数据集 自定义项；t 中间变量)
            string tempStr = null;
            foreach (Match m in matches)
            {
                tempStr = m.ToString();
                if (tempStr.StartsWith("@"))
                {
                    lstItems.Add(dicDBItem[tempStr.Substring(tempStr.IndexOf("@") + 1)]);
                }
                else
                {
                    lstItems.Add(dicTempInter[tempStr.Substring(tempStr.IndexOf("t"))]);
                }
            }

            // With one reference, that reference is the case item built by earlier When/Else
            // entries. With two, as in "case @x t5", the second (t5) is the case item and the
            // first (@x) is stored as its CaseItem. Any other count, or a single reference that
            // isn't a DBCaseItem, returns null, and the caller then throws.
            if (lstItems.Count == 1)
            {
                retItem = (lstItems[CASE_ITEM] as DBCaseItem);
            }
            else if (lstItems.Count == 2)
            {
                retItem = (lstItems[CASE_EXPRESS_ITEM] as DBCaseItem);
                retItem.CaseItem = lstItems[CASE_ITEM];
            }
            return retItem;
        }
        #endregion
        //-------------------------------------------------WHEN ELSE表达式解析-----以CaseItem的方式存储---------------------------------
        #region When Else表达式解析
        /**
         * WHEN ELSE表达式解析
         * 
         * 存储为CaseItem的格式， Else时ELSE中值就是想要的ELSE的值
         *                       WHEN时要进行判断
         * 
         */
        private static DBCaseItem AnalysisWhenAndElseItem(string interStr, Dictionary<string, DBItem> dicDBItem, Dictionary<string, DBItem> dicTempInter)
        {
            //得到给定SQL片段中所有关注关键字
            Regex regAllId = new Regex(idMatchPattern);
            MatchCollection matches = regAllId.Matches(interStr);
            DBCaseItem retItem = null;
            List<DBItem> lstItems = new List<DBItem>();
            //根据解析到的自定义项的匹配项判断自定义项值的类型(@ 数据集 自定义项；t 中间变量)
            string tempStr = null;
            foreach (Match m in matches)
            {
                tempStr = m.ToString();
                if (tempStr.StartsWith("@"))
                {
                    lstItems.Add(dicDBItem[tempStr.Substring(tempStr.IndexOf("@") + 1)]);
                }
                else
                {
                    lstItems.Add(dicTempInter[tempStr.Substring(tempStr.IndexOf("t"))]);
                }
            }

            {
                DBCaseWhen whenThen = null;
                // An Else body holds one reference, its value. A When body holds three: the
                // condition, the result, and an earlier case item, in that order.
                if (lstItems.Count == 1)
                {
                    // An Else starts a new Character-typed case item, whose id is the new branch's
                    // DefineId.
                    whenThen = new DBCaseWhen(lstItems[ELSE_ITEM], null, Guid.NewGuid().ToString().Replace("-", ""));
                    retItem = new DBCaseItem(whenThen.DefineId, "", AllItemType.Character, null, AllItemType.Case);
                }
                else if (lstItems.Count == 3)
                {
                    //区别在于WHENTHEN
                    whenThen = new DBCaseWhen(lstItems[WHEN_ITEM], lstItems[THEN_ITEM], lstItems[WHEN_THEN_CASE_ITEM].ItemId);
                    // A When adds its branch to the existing case item named by the third
                    // reference. That case item must therefore come from an earlier entry, such as
                    // an Else.
                    retItem = (lstItems[WHEN_THEN_CASE_ITEM] as DBCaseItem);
                }
                // Any exception from AddCase is reported as a duplicate-case RCSException. This
                // includes the exception raised when retItem is still null because the body held
                // neither one nor three references.
                try
                {
                    retItem.AddCase(whenThen);
                }
                catch
                {
                    throw new RCSException("重复Case项错误");
                }
                return retItem;
            }
        }
        #endregion
        //-------------------------------------------------------Cast语句解析-----------------------------------------------------------

        #region Cast语句解析
        /**
         * Cast语句解析
         * 
         * cast   Cast type1
         * 
         *         Cast(sel_x  as SMALLINT)
         *         
         *         Cast(expr_x  as int)
         *         
         *         Cast(case_x  as DOUBLE PRECISION)
         *         
         */
        private static DBCastItem AnalysisCastItem(string interStr, Dictionary<string, DBItem> dicDBItem, Dictionary<string, DBItem> dicTempInter)
        {
            DBCastItem castItem = null;
            DBItem functionObject = null;
            //cast(select.s_name as DateTime)
            //首先得到想要cast的对象值

            Regex regAllId = new Regex(idMatchPattern);
            // Only the first reference in the body is cast. If the body has no reference,
            // functionObject stays null.
            string allVar = regAllId.Match(interStr).ToString();

            if (allVar.StartsWith("@"))
            {
                functionObject = dicDBItem[allVar.Substring(allVar.IndexOf("@") + 1)];
            }
            else if (allVar.StartsWith("t"))
            {
                functionObject = dicTempInter[allVar.Substring(allVar.IndexOf("t"))];
            }
            //确定CAST的对象类型
            string dataTypeOfCast = interStr.Substring(interStr.IndexOf("As") + 2);
            // The target type follows the first case-sensitive "As". For "cast(@amt As
            // VARCHAR(20))" the tail is " VARCHAR(20))", which gives length 20 and type "VARCHAR".
            // For "cast(@amt As INTEGER)" the tail is " INTEGER)", which is cut at ")" to
            // "INTEGER" with length 0. Either way the tail must contain a ")".
            int castTypeLength = 0;
            if (dataTypeOfCast.Contains("("))
            {
                // Convert.ToInt32 throws FormatException if the parentheses hold anything other
                // than an integer.
                castTypeLength = Convert.ToInt32(dataTypeOfCast.Substring(dataTypeOfCast.IndexOf("(") + 1,
                                                                          dataTypeOfCast.IndexOf(")") -
                                                                          dataTypeOfCast.IndexOf("(") - 1).Trim());
                dataTypeOfCast = dataTypeOfCast.Substring(0, dataTypeOfCast.IndexOf("(")).Trim();
            }
            else
            {
                dataTypeOfCast = dataTypeOfCast.Substring(0, dataTypeOfCast.IndexOf(")")).Trim();
            }
            // The upper-cased type name must be a key of DicDataTypeInfo. The number stored under
            // it is resolved to a data type by the remote server.
            DBDataType castParam = new DBDataType(
                        Login.remoteServer.GetDbDataTypeByNumber(DicBaseInfo.DicDataTypeInfo[dataTypeOfCast.ToUpper()]));
            //存储为新的定制项
            castItem = ConfirmCastDataType(castItem, functionObject, dataTypeOfCast, castTypeLength, castParam);
            return castItem;
        }

        /**
         * 在CAST语句解析中调用，根据需要cast的表达式目标类型，判断地制项的类型
         * 还有实际值
         * 
         * type1 : 将将二进制（Binary）、字符（Character）、时间（Time）、整数（Numeric）类型转化为指定的类型
         */
        private static DBCastItem ConfirmCastDataType(DBCastItem retItem, DBItem functionObject, string dataTypeOfCast, int castTypeLength, DBDataType castParam)
        {
            // Maps the SQL type name, ignoring case, to an item type. A name outside these lists
            // leaves itemType empty, and the cast item is still built.
            string itemType = "";
            if (dataTypeOfCast.ToUpper().Equals("SMALLINT")
                || dataTypeOfCast.ToUpper().Equals("INTEGER")
                || dataTypeOfCast.ToUpper().Equals("FLOAT")
                || dataTypeOfCast.ToUpper().Equals("BIGINT")
                || dataTypeOfCast.ToUpper().Equals("DOUBLE"))
            {
                itemType = AllItemType.Numeric;
            }
            else if (dataTypeOfCast.ToUpper().Equals("DATE")
                || dataTypeOfCast.ToUpper().Equals("TIME")
                || dataTypeOfCast.ToUpper().Equals("TIMESTAMP"))
            {
                itemType = AllItemType.Time;
            }
            else if (dataTypeOfCast.ToUpper().Equals("BINARY"))
            {
                itemType = AllItemType.Binary;
            }
            else if (dataTypeOfCast.ToUpper().Equals("CHAR")
                || dataTypeOfCast.ToUpper().Equals("VARCHAR"))
            {
                itemType = AllItemType.Character;
            }

            // A length of 0, whether absent or written as (0), selects the constructor without a
            // length. In both cases the incoming retItem is replaced by a new item with a fresh id
            // of 32 hex digits.
            if (castTypeLength != 0)
            {
                Guid guidOfCast = Guid.NewGuid();
                retItem = new DBCastItem(guidOfCast.ToString().Replace("-", ""),//ItemId
                                         "",//ItemName
                                         itemType,//ItemDataType
                                        functionObject,//functionObject
                                        AllItemType.Cast,//DefineType
                                        castParam,//CastParam,需要从数据库中得到数据类型信息
                                        castTypeLength);
            }
            else
            {
                retItem = new DBCastItem(Guid.NewGuid().ToString().Replace("-", ""),//ItemId
                                         "",//ItemName
                                         itemType,//ItemDataType
                                        functionObject,//functionObject
                                        AllItemType.Cast,//DefineType
                                        castParam);
            }
            return retItem;
        }
        #endregion
        //-----------------------------------------------------Function语句解析---------------------------------------
        #region Function语句解析
        /*
         * Function语句解析
         */
        private static DBFunctionItem AnalysisFunctionAndMinusItem(string interStr, Dictionary<string, DBItem> dicDBItem, Dictionary<string, DBItem> dicTempInter)
        {
            DBFunctionItem retItem = null;
            string functionName = "";
            // A body starting with "-" is a unary minus named "-". Otherwise the name is the text
            // before the first "(", so "sum(@qty)" gives "sum".
            if (interStr.StartsWith("-"))
            {
                functionName = "-";
            }
            else
            {
                functionName = interStr.Substring(0, interStr.IndexOf("("));
            }

            //分析结果集取值输出函数
            DBFunction dbOutputFunc = null;
            // Function names in DicFunctionInfo are compared with the upper-cased name. The first
            // match wins, and no match leaves dbOutputFunc null.
            foreach (KeyValuePair<string, DBFunction> kVP in DicBaseInfo.DicFunctionInfo)
            {
                if (kVP.Value.FunctionName.Equals(functionName.ToUpper()))
                {
                    dbOutputFunc = kVP.Value;
                    break;
                }
            }
            //存放函数对象
            DBItem functionObject = null;
            //分析结果集取值程序中函数的输出值
            //函数作用项可能为数据集或者自定义项
            Regex regAllId = new Regex(idMatchPattern);
            // The function applies to the first reference in the body, and any further references
            // are ignored.
            string allVar = regAllId.Match(interStr).ToString();

            retItem = FunctionDataTypeValide(dicDBItem, dicTempInter, dbOutputFunc, ref functionObject, allVar);
            return retItem;
        }

        /**
         * 在Function语句解析中确定函数类型
         */
        private static DBFunctionItem FunctionDataTypeValide(Dictionary<string, DBItem> dicDBItem, Dictionary<string, DBItem> dicTempInter, DBFunction funcitonInfo, ref DBItem functionObject, string matchesAllVar)
        {
            // Resolves the reference into functionObject, which is returned to the caller through
            // ref, and then decides whether the function may apply to it.
            DBFunctionItem retItem = null;
            if (matchesAllVar.StartsWith("@"))
            {
                functionObject = dicDBItem[matchesAllVar.Substring(matchesAllVar.IndexOf("@") + 1)];
            }
            else if (matchesAllVar.StartsWith("t"))
            {
                functionObject = dicTempInter[matchesAllVar.Substring(matchesAllVar.IndexOf("t"))];
            }

            //MAX(转化为数值型自定义项)
            if (functionObject.DataType.Equals(AllItemType.Numeric) || funcitonInfo.FunctionName.ToUpper().Equals("COUNT"))
            {
                // A numeric operand, or COUNT on any operand, gives a Numeric function item.
                Guid functionGuid = Guid.NewGuid();
                retItem = new DBFunctionItem(functionGuid.ToString().Replace("-", ""),
                    "",
                    AllItemType.Numeric,
                    funcitonInfo,
                    functionObject,
                    AllItemType.Function);
            }
            //MIN 和 MAX
            else if ((funcitonInfo.FunctionName.ToUpper().Equals("MAX")
                    || funcitonInfo.FunctionName.ToUpper().Equals("MIN"))
                    && !functionObject.DataType.Equals(AllItemType.Binary))
            {
                // MAX and MIN also accept Character and Time operands, and the result is still
                // typed Numeric. Only Binary falls through to the error.
                retItem = new DBFunctionItem(Guid.NewGuid().ToString().Replace("-", ""), //ItemId
                    "",
                    AllItemType.Numeric,//作为数据集中数字处理
                    funcitonInfo,
                    functionObject,
                    AllItemType.Function);
            }
            else
            {
                // Any other pairing, such as SUM over a Character item, is rejected.
                throw new RCSException(string.Format("函数作用对象 {0} 不是数值型", functionObject.ItemName));
            }

            return retItem;
        }
        #endregion
        //----------------------------------------------Express表达式语句解析----------------------------------------------
        #region Express表达式语句解析
        /**
         * Express表达式语句解析
         * 
         * 有运算优先级的
         */
        private static DBExpressCalcutedItem AnalysisExpressItem(string interStr, Dictionary<string, DBItem> dicDBItem, Dictionary<string, DBItem> dicTempInter)
        {
            //确定运算符号
            //正则化运算符号SQL

            StringBuilder allExpressStr = GetArithmeticSymbolStr();
            // The built pattern puts a "|" before every alternative, so the first one is dropped
            // here. The operator dictionary must contribute at least one alternative, or Substring
            // throws.
            Regex expressSymbol = new Regex(allExpressStr.ToString().Substring(1));
            // The operator is the leftmost match in the body. At a given position, the first
            // listed alternative that matches wins, so dictionary order decides between operators
            // that share a start, like > and >=.
            string expressSymbolStr = expressSymbol.Match(interStr).ToString();

            //确定左右参数类型
            Regex regAllId = new Regex(idMatchPattern);
            // Operands in text order. The checks below use only the first two, so at least two
            // references are required.
            MatchCollection matches = regAllId.Matches(interStr);
            List<DBItem> lexprItem = new List<DBItem>();
            //解析判断自定义项类型 (@ 数据集; t 自定义项)
            string tempStr = null;
            foreach (Match m in matches)
            {
                tempStr = m.ToString();
                if (tempStr.StartsWith("@"))
                {
                    lexprItem.Add(dicDBItem[tempStr.Substring(tempStr.IndexOf("@") + 1)]);
                }
                else
                {
                    lexprItem.Add(dicTempInter[tempStr.Substring(tempStr.IndexOf("t"))]);
                }
            }
            //根据两个子表达式，确定类型

            DBExpressCalcuted exprCal = null;
            // Picks the operator entry whose name equals the matched text exactly. With no such
            // entry, exprCal stays null.
            foreach (KeyValuePair<string, DBExpressCalcuted> kVP in DicBaseInfo.DicExpressCalcutedInfo)
            {
                if (kVP.Value.ExpressCalcutedName.Equals(expressSymbolStr))
                {
                    exprCal = kVP.Value;
                    break;
                }
            }

            DBExpressCalcutedItem exprItem = null;
            exprItem = ExpressDataTypeValidate(lexprItem, exprCal, exprItem);
            return exprItem;
        }

        /**
         * 导入加减乘除表达式操作
         */
        private static StringBuilder GetArithmeticSymbolStr()
        {
            // Builds a regex alternation over every operator in DicExpressCalcutedInfo, with each
            // piece starting with "|".
            StringBuilder consturctStr = new StringBuilder();

            foreach (KeyValuePair<string, DBExpressCalcuted> kVP in DicBaseInfo.DicExpressCalcutedInfo)
            {

                // Among connector entries, only "||" contributes, with both bars escaped.
                if (kVP.Value.ExpressCalcutedShow.Equals("连接符"))
                {
                    if (kVP.Value.ExpressCalcutedName.Equals("||"))
                        consturctStr.Append("|\\|\\|");
                }
                else if (kVP.Value.ExpressCalcutedShow.Contains("括号"))
                {
                    // Any bracket entry adds both parentheses.
                    consturctStr.Append("|\\(|\\)");
                }
                else if (kVP.Value.ExpressCalcutedName.Equals("or") || kVP.Value.ExpressCalcutedName.Equals("and"))
                {
                    // and/or get word boundaries, so they aren't found inside operand names such
                    // as @brand.
                    consturctStr.Append(string.Format("|\\b{0}\\b", kVP.Value.ExpressCalcutedName));
                }
                else
                {
                    // Other operators get a backslash before their first character only. For
                    // example, "+" becomes \+ and ">=" becomes \>=.
                    consturctStr.Append(string.Format("|\\{0}", kVP.Value.ExpressCalcutedName));
                }
            }
            return consturctStr;
        }

        /**
         * 分配给E类变量
         * 类型逻辑判断
         */
        private static DBExpressCalcutedItem ExpressDataTypeValidate(List<DBItem> exprItem, DBExpressCalcuted exprCal, DBExpressCalcutedItem retExItem)
        {
            #region 用来判断SQLServer
            // The database type decides whether + between two character items counts as
            // concatenation (SQL Server) or as arithmetic that is refused.
            DB_TYPE iDbType;
            ((ICommonDao)Login.remoteServer).GetDbType(out iDbType);
            #endregion
            //算术运算
            if (IsArithmeticExpress(exprItem, exprCal))
            {
                // Two Numeric operands with any operator other than a connector land here,
                // comparisons included. The result takes the left operand's DataType, so "@a>@b"
                // over numbers is itself typed Numeric.
                DivZeroValidate(exprItem, exprCal);
                ExpressTypeAndOr(exprItem, exprCal);

                Guid guidOfExpress = Guid.NewGuid();
                retExItem = new DBExpressCalcutedItem(
                         guidOfExpress.ToString().Replace("-", ""),
                         "",
                         exprItem[0].DataType,
                         exprCal,
                         exprItem[0],
                         exprItem[1],
                         AllItemType.Express);
            }
            //逻辑运算
            else if ((IsLogicExpress(exprCal)
                    || exprCal.ExpressCalcutedName.Equals("and")
                    || exprCal.ExpressCalcutedName.Equals("or"))
                && (!exprItem[0].DataType.Equals(AllItemType.Binary) || !exprItem[1].DataType.Equals(AllItemType.Binary)))
            {
                // Comparisons and and/or over non-numeric operands are accepted unless both sides
                // are Binary.
                ExpressTypeAndOr(exprItem, exprCal);
                Guid guidOfExpress = Guid.NewGuid();
                retExItem = new DBExpressCalcutedItem(
                            guidOfExpress.ToString().Replace("-", ""),
                            "",
                            exprItem[0].DataType,
                            exprCal,
                            exprItem[0],
                            exprItem[1],
                            AllItemType.Express);
            }
            //不满足算术运算条件
            else if (ArithmeticValidate(exprItem, exprCal, iDbType))
            {
                // Reached for arithmetic on two Character items, except for + on SQL Server and
                // the || connector.
                throw new RCSException(String.Format("定制项{0}与{1}均为字符型列，所以不能进行算术运算！", exprItem[0].ItemName, exprItem[1].ItemName));
            }
            else if (IsBlendDataTypeArithmetric(exprItem, exprCal))
            {
                // Reached when one operand is Numeric and the other is Character.
                throw new RCSException(string.Format("定制项{0}为{1}、{2}为{3}，所以不能进行算术运算！", exprItem[0].ItemName, DataTypeIdentify(exprItem[0].DataType),
                    exprItem[1].ItemName, DataTypeIdentify(exprItem[1].DataType)));
            }
            else if (IsSQLServerConcatenation(exprItem, exprCal, iDbType))
            {
                // Concatenation keeps the left operand's type. For example, @first + @last on SQL
                // Server, with both operands Character, yields a Character item.
                retExItem = new DBExpressCalcutedItem(Guid.NewGuid().ToString().Replace("-", ""),
                                                            "",
                                                            exprItem[0].DataType,
                                                            exprCal,
                                                            exprItem[0],
                                                            exprItem[1],
                                                            AllItemType.Express);

            }
            else
            {
                // Any pairing not handled above, such as Binary operands under arithmetic, is
                // reported as a type mismatch.
                throw new RCSException(String.Format("定制项{0}与{1}数据类型不符！", exprItem[0].ItemName, exprItem[1].ItemName));
            }
            return retExItem;
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the SQL Server test applies only to "+". A
        /// connector passes on any database, and + passes only on SQL Server. The operands must
        /// then be both Character, or at least one of them must be Time.
        /// </summary>
        private static bool IsSQLServerConcatenation(List<DBItem> exprItem, DBExpressCalcuted exprCal, DB_TYPE dbType)
        {
            return (exprCal.ExpressCalcutedShow.Equals("连接符") || exprCal.ExpressCalcutedName.Equals("+")
                && dbType == DB_TYPE.SQLSERVER)//字符相加支持
            && ((exprItem[0].DataType.Equals(exprItem[1].DataType)
            && exprItem[1].DataType.Equals(AllItemType.Character))
                        || (exprItem[0].DataType.Equals(AllItemType.Time)
                        || exprItem[1].DataType.Equals(AllItemType.Time)));
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, Numeric then Character is true for any
        /// operator. Character then Numeric also needs an operator that isn't a comparison.
        /// </summary>
        private static bool IsBlendDataTypeArithmetric(List<DBItem> exprItem, DBExpressCalcuted exprCal)
        {
            return (exprItem[0].DataType.Equals(AllItemType.Numeric)
                && exprItem[1].DataType.Equals(AllItemType.Character))
                ||
                (exprItem[1].DataType.Equals(AllItemType.Numeric)
                && exprItem[0].DataType.Equals(AllItemType.Character))
                && !IsLogicExpress(exprCal);
        }

        /// <summary>
        /// Turns an item type into the Chinese label used in error messages. Any type other than
        /// Numeric, Character or Time is labelled binary.
        /// </summary>
        private static string DataTypeIdentify(string exprItemDataType)
        {
            string retStr = string.Empty;

            if (exprItemDataType.Equals(AllItemType.Numeric))
                retStr = "数值型";
            else if (exprItemDataType.Equals(AllItemType.Character))
                retStr = "字符型";
            else if (exprItemDataType.Equals(AllItemType.Time))
                retStr = "时间型";
            else
                retStr = "二进制型";

            return retStr;
        }

        /// <summary>
        /// True for two Character operands under an operator that is not the || connector, not + on
        /// SQL Server, and not a comparison.
        /// </summary>
        private static bool ArithmeticValidate(List<DBItem> exprItem, DBExpressCalcuted exprCal, DB_TYPE dbType)
        {
            if (exprItem[0].DataType.Equals(exprItem[1].DataType)
                    && exprItem[1].DataType.Equals(AllItemType.Character)
                && !exprCal.ExpressCalcutedName.Equals("||"))
            {

                if (!exprCal.ExpressCalcutedName.Equals("+")
                    || dbType != DB_TYPE.SQLSERVER//字符相加支持
                    )
                {
                    return !IsLogicExpress(exprCal);
                }
            }
            return false;
        }

        /**
         * 判断除零错误
         */
        private static void DivZeroValidate(List<DBItem> exprItem, DBExpressCalcuted exprCal)
        {
            // Catches only a division whose right operand is a constant with the exact text "0".
            // Values like "0.0", or a zero produced by an expression, are not caught here.
            if (exprCal.ExpressCalcutedName.Equals("/") && exprItem[1].DefineType.Equals(AllItemType.Constant)
                && ((exprItem[1] as DBConstantItem).ConstantValue.Equals("0")))
                throw new RCSException("除零错误！");
        }

        /// <summary>
        /// True when both operands are Numeric and the operator isn't a connector. Comparisons
        /// count as arithmetic here too.
        /// </summary>
        private static bool IsArithmeticExpress(List<DBItem> exprItem, DBExpressCalcuted exprCal)
        {
            return exprItem[0].DataType.Equals(exprItem[1].DataType)
                && exprItem[1].DataType.Equals(AllItemType.Numeric)
                && !exprCal.ExpressCalcutedShow.Equals("连接符");
        }

        /**
         * 类型判断and or逻辑运算
         */
        private static void ExpressTypeAndOr(List<DBItem> exprItem, DBExpressCalcuted exprCal)
        {
            //类型判断and or逻辑运算
            if ((exprCal.ExpressCalcutedName.Equals("and")
                    || exprCal.ExpressCalcutedName.Equals("or")))
            {
                //只能是表达式
                if ((exprItem[0].DefineType.Equals(AllItemType.Atom)
                    || exprItem[1].DefineType.Equals(AllItemType.Atom)
                    || exprItem[0].DefineType.Equals(AllItemType.Constant)
                    || exprItem[1].DefineType.Equals(AllItemType.Constant)))
                {
                    // Atom and Constant items can't be combined by and/or. Only expression items
                    // can.
                    throw new RCSException("原子或常量定制项不能进行and/or运算！");
                }
                //自定义项是在单方面的分析处理中直接分析得到的，没有合并项
                if (exprItem[0] is DBExpressCalcutedItem && exprItem[1] is DBExpressCalcutedItem)
                {
                    // Each side must be an expression whose own operator is a comparison. So "t1
                    // and t2" with t1 = "@a>@b" passes, but an and/or expression nested inside
                    // another and/or is rejected.
                    if (!IsLogicExpress((exprItem[LEFT_EXPRESS_ITEM] as DBExpressCalcutedItem).ExpressCalcuted))
                    {
                        throw new RCSException("左表达式应该为逻辑表达式！");
                    }
                    if (!IsLogicExpress((exprItem[RIGHT_EXPRESS_ITEM] as DBExpressCalcutedItem).ExpressCalcuted))
                    {
                        throw new RCSException("右表达式应该为逻辑表达式！");
                    }
                }
                else
                {
                    throw new RCSException("and/or操作符两边应该为表达式！");
                }
            }
        }

        /// <summary>
        /// Only the six comparison operators count as logic. and/or do not count, and callers test
        /// for them separately.
        /// </summary>
        private static bool IsLogicExpress(DBExpressCalcuted exprItem)
        {
            return exprItem.ExpressCalcutedName.Equals(">")
                            || exprItem.ExpressCalcutedName.Equals(">=")
                            || exprItem.ExpressCalcutedName.Equals("<")
                            || exprItem.ExpressCalcutedName.Equals("<=")
                            || exprItem.ExpressCalcutedName.Equals("!=")
                            || exprItem.ExpressCalcutedName.Equals("=");
        }

        #endregion
    }
}

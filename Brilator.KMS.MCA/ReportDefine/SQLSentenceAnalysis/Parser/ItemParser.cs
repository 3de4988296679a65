/*
 * Parses an item's SQL expression by recursive descent over ItemLexer tokens, builds an
 * ItemInterStmt tree and lets that tree write intermediate code lines into a queue ending with
 * result=. InitFunctionName must load the static function names before any parser is built, and
 * the input must end with #. Precedence runs from and/or through one comparison, concatenation,
 * +/-, * and /, unary minus, function/CASE/CAST forms, down to identifiers and groups. A marker
 * stack records what opened the innermost parenthesis, and a flag derived from it halts the
 * binary-operator loops.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer;
using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Inter;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Report;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Parser
{
    /// <summary>
    /// 解析项SQL字符串解析类
    /// </summary>
    public class ItemParser
    {
        #region 常量定义及内部变量
        /// <summary>
        /// 表示左括号
        /// </summary>
        private const string LEFT_BRACE = "(";

        /// <summary>
        /// 表示右括号
        /// </summary>
        private const string RIGHT_BRACE = ")";

        /// <summary>
        /// 加号
        /// </summary>
        private const string ADD = "+";
        
        /// <summary>
        /// 减号
        /// </summary>
        private const string SUBTRACT = "-";
        
        /// <summary>
        /// 乘号
        /// </summary>
        private const string MULTIPLY = "*";
        
        /// <summary>
        /// 除号
        /// </summary>
        private const string DIVIDE = "/";

        /// <summary>
        /// 负号
        /// </summary>
        private const string MINUS = "-";

        /// <summary>
        /// Markers pushed on the parenthesis stack, naming the construct that opened the innermost
        /// parenthesis.
        /// </summary>
        private const string FUNCTION = "Function";
        private const string EXPRESS = "Express";
        private const string CAST = "Cast";

        /// <summary>
        /// and
        /// </summary>
        private const string AND = "and";

        /// <summary>
        /// or
        /// </summary>
        private const string OR = "or";

        /// <summary>
        /// Compared with the upper-cased token, so as, As and AS all match.
        /// </summary>
        private const string AS = "AS";

        /// <summary>
        /// THEN and END are checked through MatchToken, which ignores case.
        /// </summary>
        private const string THEN = "THEN";

        private const string END = "END";

        private const string GOTO = "Goto";

        private ItemLexer _itemLexer;
        /// <summary>
        /// 当前待分析的符号
        /// </summary>
        private ItemToken _itemLookToken;

        /// <summary>
        ///  表达式开始结束符号
        /// </summary>
        private const string END_SYMBOL = "#";
        /// <summary>
        /// Format of the last queued line, holding the value Generate returned for the whole tree.
        /// </summary>
        private const string RESULT_STR = "result={0}";

        /// <summary>
        /// Receives the lines written by the tree's Generate calls and then the result line;
        /// ItemQueueOfInter hands out a copy.
        /// </summary>
        private Queue<string> _itemQueueOfInter = new Queue<string>();

        private Stack<string> _itemFunctionCastParenthesis = new Stack<string>();

        /// <summary>
        /// While true, the and/or, concatenation, +/- and * / loops stop consuming operators.
        /// FactorDetect sets it when a group closes under a function or CAST marker, and the
        /// closing of that function or CAST clears it.
        /// </summary>
        private bool _isInFunctionCast; 

        #endregion 常量定义及内部变量

        #region 内部变量
        /// <summary>
        /// Shared by all parser instances and only appended to, so a second InitFunctionName call
        /// adds the names again.
        /// </summary>
        private static List<string> funcitonName = new List<string>();
        #endregion

        /// <summary>
        /// 中间表达返回
        /// </summary>
        public string[] ItemQueueOfInter
        {
            get { return _itemQueueOfInter.ToArray(); }
        }

        /// <summary>
        /// goto节点生成
        /// </summary>
        /// <returns></returns>
        private static ItemToken GetTokGoto()
        {
            ItemToken tokGoto = new ItemToken(NodeTag.Goto, GOTO);
            return tokGoto;
        }

        /// <summary>
        /// 初始化函数名称
        /// </summary>
        /// <param name="dicFunction"></param>
        public static void InitFunctionName(Dictionary<string, DBFunction> dicFunction)
        {
            if (dicFunction == null)
            {
                throw new RCSException(ExceptionResource.DicFunctionIsNull);
            }
             
            //加载函数集合
            foreach (KeyValuePair<string, DBFunction> kvp in dicFunction)
            {
                funcitonName.Add(kvp.Value.FunctionName);
            } 
        }

        /// <summary>
        /// Refuses to build a parser until at least one function name is loaded, then primes the
        /// lookahead so parsing starts on the first token.
        /// </summary>
        public ItemParser(ItemLexer itemLexer)
        {
            if (funcitonName.Count == 0)
            {
                throw new RCSException(ExceptionResource.ItemParserNotInitFuncitonName);
            }

            _itemLexer = itemLexer; 
            TokenMove();
        }

        /// <summary>
        /// 符号移动
        /// </summary>
        private void TokenMove()
        {
            _itemLookToken = _itemLexer.Scan(); 
        }

        /// <summary>
        /// 编译项SQL
        /// </summary>
        public void CompileDBItemStr()
        {
            // Parses the whole expression first; only after Generate has written the tree's lines
            // must the end symbol # follow. The value Generate returns is queued last as
            // result=<value>.
            ItemInterStmt parseStmt = ParseStmt();
            ItemInterStmt result = parseStmt.Generate(_itemQueueOfInter);
            MatchToken(END_SYMBOL);
            _itemQueueOfInter.Enqueue(string.Format(RESULT_STR, result));
        }

        /// <summary>
        /// 词匹配
        /// </summary>
        /// <param name="tempStr">匹配词</param>
        public void MatchToken(string tempStr)
        {
            // Case-insensitive comparison; on success the lookahead advances, otherwise the error
            // names both the found and the expected text.
            if (_itemLookToken.ItemTokenValue.ToUpper().Equals(tempStr.ToUpper()))
            {
                TokenMove();
            }
            else
            {
                throw new RCSException(string.Format(ExceptionResource.MatchError, this._itemLookToken.ItemTokenValue, tempStr));
            }
        }
        /// <summary>
        /// 根词解析
        /// </summary>
        private ItemInterStmt ParseStmt()
        {
            // Ids, CASE, constant strings and CAST start an expression directly. Any other token,
            // Function-tagged ones included, is accepted only if it is ( or -; otherwise the item
            // text is rejected.
            switch (_itemLookToken.ItemTokenTag)
            {
                case NodeTag.Id: //解析ID
                case NodeTag.Case:
                case NodeTag.ConstantStr:
                case NodeTag.Cast:
                    return LogicExpress();

                case NodeTag.Function:
                // 解析表达式
                default:

                    if (_itemLookToken.ItemTokenValue.Equals(LEFT_BRACE)
                        || _itemLookToken.ItemTokenValue.Equals(MINUS))
                    {
                        ItemInterStmt ieStm = LogicExpress();

                        return ieStm;
                    }

                    throw new RCSException(ExceptionResource.DBItemPhraseError);
            }
        }

        /// <summary>
        /// Case When 解析
        /// </summary>
        private ItemInterStmt CaseWhenAnalysis()
        {
            // Handles one CASE, WHEN or ELSE step and recurses for the rest. CASE WHEN a THEN x
            // ELSE y END becomes Case(no value, CaseWhen(a, x, CaseElse(y))). END is consumed only
            // in the ELSE step, so without ELSE the last recursive call finds none of the three
            // keywords and throws. All nodes share one Goto token.
            ItemToken tkCase = GetTokGoto();

            ItemInterStmt ieStmCaseWhen = null;
            
            ItemInterStmt ieCaseValue = null;
            
            ItemInterStmt ieStmWhenBool = null;
            ItemInterStmt ieStmWhenRst = null;
            ItemInterStmt ieStmCaseWhenElse = null;

            if (_itemLookToken.ItemTokenTag == NodeTag.Case)
            {
                TokenMove();

                // A constant string or ( right after CASE is parsed as the CASE value before the
                // WHEN branches.
                if ((_itemLookToken.ItemTokenTag == NodeTag.ConstantStr) ||
                   _itemLookToken.ItemTokenValue.Equals(LEFT_BRACE))
                {
                    ieCaseValue = LogicExpress();
                }

                //Case
                ieStmCaseWhen = new ItemInterCase(tkCase, ieCaseValue, CaseWhenAnalysis());
            }

            if (_itemLookToken.ItemTokenTag == NodeTag.When)
            {
                TokenMove();

                ieStmWhenBool = LogicExpress();

                MatchToken(THEN);

                ieStmWhenRst = LogicExpress();

                // The next WHEN, or the ELSE, is parsed recursively as this branch's fallback.
                ieStmCaseWhenElse = CaseWhenAnalysis();

                ieStmCaseWhen = new ItemInterCaseWhen(tkCase, ieStmWhenBool, ieStmWhenRst, ieStmCaseWhenElse);
            }
            
            if (_itemLookToken.ItemTokenTag == NodeTag.Else)
            {
                TokenMove();

                ieStmCaseWhen = new ItemInterCaseElse(ParseStmt());

                MatchToken(END);
            }

            if (ieStmCaseWhen == null)
            {
                throw new RCSException(ExceptionResource.DBCaseItemPhraseError);
            }
            
            return ieStmCaseWhen;
        }
        
        /// <summary>
        /// 类型转换
        /// </summary>
        private ItemInterStmt CastAnalysis()
        {
            // Parses the inside of CAST( up to the type: an expression, an optional AS, a required
            // DataType token and an optional (n) length that must be a number. CAST(a AS
            // VARCHAR(10)) sets length 10. The closing ) of the CAST itself is left to the caller.
            ItemInterStmt parseStmt = LogicExpress();

            ItemInterCast tkCast = null;

            if (_itemLookToken.ItemTokenValue.ToUpper().Equals(AS))
            {
                TokenMove();
            }

            if (_itemLookToken.ItemTokenTag == NodeTag.DataType)
            {
                tkCast = new ItemInterCast(_itemLookToken, parseStmt);
                TokenMove();

                if (_itemLookToken.ItemTokenValue.Equals(LEFT_BRACE))
                {
                    TokenMove();
                    if (_itemLookToken.ItemTokenTag == NodeTag.ConstantNum)
                    {
                        tkCast.SetCastTypeLength(Convert.ToInt32(_itemLookToken.ItemTokenValue));

                    }
                    else
                    {
                        throw new RCSException("类型转换长度错误或其值为空！");
                    }

                    TokenMove();
                    // Closes the length part; the number was consumed just before.
                    MatchToken(RIGHT_BRACE);
                }
            }

            if (tkCast == null)
            {
                throw new RCSException(ExceptionResource.DBCastItemPhraseError);
            }

            return tkCast;
        }

        /// <summary>
        /// 算术或逻辑表达式
        /// </summary>
        /// <returns></returns>
        private ItemInterStmt LogicExpress()
        {
            // and/or share one precedence level and associate to the left, so a and b or c is ((a
            // and b) or c). Token values are compared exactly with lower-case and and or.
            ItemInterStmt itmpTkToknExprStmtL = RelExpress();

            while ((_itemLookToken.ItemTokenValue.Equals(OR)
                    || _itemLookToken.ItemTokenValue.Equals(AND)) && (!_isInFunctionCast))
            {
                ItemToken op = _itemLookToken;
                TokenMove();
                itmpTkToknExprStmtL = new ItemInterArith(op, itmpTkToknExprStmtL, RelExpress());
            }

            return itmpTkToknExprStmtL;
        }

        /// <summary>
        /// 关系运算表达式
        /// </summary>
        /// <returns>返回表达式结果</returns>
        private ItemInterStmt RelExpress()
        {
            // Takes at most one comparison; in a < b < c the second < is left for the caller.
            ItemInterStmt itmpTkToknExprStmtL = ConcatExpress();

            switch (_itemLookToken.ItemTokenTag)
            {
                case NodeTag.Less:// 小于
                case NodeTag.Greater:// 大于
                case NodeTag.LessEqual:// 小于等于
                case NodeTag.GreaterEqual:// 大于等于
                case NodeTag.Equal:// 等于
                case NodeTag.NotEqual:// 不等于
                    ItemToken op = _itemLookToken;
                    TokenMove();
                    itmpTkToknExprStmtL
                        = new ItemInterArith(op, itmpTkToknExprStmtL, ConcatExpress());
                    break;
            }

            if (itmpTkToknExprStmtL == null)
            {
                throw new RCSException(ExceptionResource.LogicExpressDefinedError);
            }

            return itmpTkToknExprStmtL;
        }

        /// <summary>
        /// 字符连接运算表达式
        /// </summary>
        /// <returns></returns>
        private ItemInterStmt ConcatExpress()
        {
            ItemInterStmt itmpTkToknExprStmtL = ArithmeticAddAndSubtractExpress();

            // Left-associative chain of concatenations, each operand parsed at the +/- level, so +
            // binds tighter.
            while ((_itemLookToken.ItemTokenTag.Equals(NodeTag.Concatenation)) && (!_isInFunctionCast))
            {// 字符拼接
                ItemToken op = _itemLookToken;
                TokenMove();
                itmpTkToknExprStmtL
                    = new ItemInterArith(op, itmpTkToknExprStmtL, ArithmeticAddAndSubtractExpress());
            }

            if (itmpTkToknExprStmtL == null)
            {
                throw new RCSException(ExceptionResource.DBItemConcatPhraseError);
            }

            return itmpTkToknExprStmtL;
        }

        /// <summary>
        /// 算术运算的加减法表达式
        /// </summary>
        /// <returns>返回表达式分析结果</returns>
        private ItemInterStmt ArithmeticAddAndSubtractExpress()
        {
            ItemInterStmt itmpTkToknExprStmtL = MultiplyAndDivisionExpress();

            // Here - in operator position means subtraction; in operand position UnaryOperation
            // reads it as negation, so a - -b is a minus Minus(b).
            while ((_itemLookToken.ItemTokenValue.Equals(ADD)
                || _itemLookToken.ItemTokenValue.Equals(SUBTRACT)) && (!_isInFunctionCast))
            {
                ItemToken op = _itemLookToken;
                TokenMove();
                itmpTkToknExprStmtL = new ItemInterArith(op, itmpTkToknExprStmtL, MultiplyAndDivisionExpress());
            }

            if (itmpTkToknExprStmtL == null)
            {
                throw new RCSException(ExceptionResource.DBItemAddSubtractDefineError);
            }

            return itmpTkToknExprStmtL;
        }

        /// <summary>
        /// 算术运算的乘除法表达式
        /// </summary>
        /// <returns>返回表达式分析结果</returns>
        private ItemInterStmt MultiplyAndDivisionExpress()
        {
            ItemInterStmt itmpTkToknExprStmtL = UnaryOperation();

            while ((_itemLookToken.ItemTokenValue.Equals(MULTIPLY)
                || _itemLookToken.ItemTokenValue.Equals(DIVIDE)) && (!_isInFunctionCast))
            {
                ItemToken op = _itemLookToken;
                TokenMove();
                itmpTkToknExprStmtL = new ItemInterArith(op, itmpTkToknExprStmtL, UnaryOperation());
            }

            if (itmpTkToknExprStmtL == null)
            {
                throw new RCSException(ExceptionResource.DBItemMulDivDefineError);
            }

            return itmpTkToknExprStmtL;
        }

        /// <summary>
        /// 单目运算
        /// -(xxx)
        /// </summary>
        /// <returns></returns>
        private ItemInterStmt UnaryOperation()
        {   
            //单目运算
            if (_itemLookToken.ItemTokenValue.Equals(MINUS))
            {
                // Each leading - wraps the rest in a unary node, so --x becomes Minus(Minus(x)).
                TokenMove();

                ItemToken itemToken = new ItemToken(NodeTag.Minus, MINUS);

                return new ItemInterUnary(itemToken, UnaryOperation());
            }

            return FunctionCaseCastOperation();
        }

        /// <summary>
        /// 函数
        /// </summary>
        /// <returns></returns>
        private ItemInterStmt FunctionCaseCastOperation()
        {
            switch (_itemLookToken.ItemTokenTag)
            {
                case NodeTag.ConstantStr:
                    ItemToken itmpTkFnName = _itemLookToken;

                    // The token is upper-cased before lookup, so a call matches only names
                    // registered in upper case. The call takes one argument parsed by RelExpress,
                    // which stops before and/or.
                    if (funcitonName.Contains(_itemLookToken.ItemTokenValue.ToUpper()))
                    {
                        TokenMove();

                        if (_itemLookToken.ItemTokenValue.Equals(LEFT_BRACE))
                        {
                            _itemFunctionCastParenthesis.Push(FUNCTION);

                            TokenMove();

                            ItemInterFunction ieStmnFunc = new ItemInterFunction(itmpTkFnName, RelExpress());

                            //获取栈顶值 
                            if ((_itemFunctionCastParenthesis.Count != 0) && _itemFunctionCastParenthesis.Peek().Equals(FUNCTION))
                            {
                                //出栈
                                _itemFunctionCastParenthesis.Pop();
                                // Reached when this function's marker is on top. After popping it
                                // the flag is cleared so the enclosing operator loops resume, and
                                // the token ending the argument is skipped. With another marker on
                                // top, nothing is consumed here.
                                _isInFunctionCast = false;

                                TokenMove();
                            }

                            return ieStmnFunc;
                        }
                    }

                    throw new RCSException(ExceptionResource.DBFunctionItemPhraseError);

                case NodeTag.Case:
                    //Case分析
                    return CaseWhenAnalysis();

                case NodeTag.Cast:
                    //Cast分析
                    TokenMove();

                    if (_itemLookToken.ItemTokenValue.Equals(LEFT_BRACE))
                    {
                        _itemFunctionCastParenthesis.Push(CAST);

                        TokenMove();

                        ItemInterStmt ieStmn = CastAnalysis();

                        //获取栈顶值 
                        if ((_itemFunctionCastParenthesis.Count != 0) && _itemFunctionCastParenthesis.Peek().Equals(CAST))
                        {
                            //出栈
                            _itemFunctionCastParenthesis.Pop();
                            // Same closing step as for functions: pop the CAST marker, clear the
                            // flag and skip the CAST's closing token.
                            _isInFunctionCast = false;


                            TokenMove();
                        }

                        return ieStmn;
                    }

                    throw new RCSException(ExceptionResource.DBCaseItemPhraseError);
                    
                default:
                    return FactorDetect();
            }
        }

        /// <summary>
        /// 因子检测
        /// </summary>
        private ItemInterStmt FactorDetect()
        {
            // Handles a parenthesised group or an identifier. After a group's ), its EXPRESS
            // marker is popped if on top. If a function or CAST marker is on top instead, the flag
            // is set, so operator loops stop until that construct closes.
            ItemInterStmt itmpStmnExprL = null;
            //括号分析
            if (_itemLookToken.ItemTokenValue.Equals(LEFT_BRACE))
            {
                _itemFunctionCastParenthesis.Push(EXPRESS);

                TokenMove();
                itmpStmnExprL = ParseStmt();
                MatchToken(RIGHT_BRACE);

                //获取栈顶值 
                if ((_itemFunctionCastParenthesis.Count != 0) && _itemFunctionCastParenthesis.Peek().Equals(EXPRESS))
                {
                    //出栈
                    _itemFunctionCastParenthesis.Pop();
                }
                else 
                    if (_itemFunctionCastParenthesis.Count == 0)
                {
                    return itmpStmnExprL; 
                }
                    else
                    { 
                        _isInFunctionCast = true;
                    }

                return itmpStmnExprL;
            }

            switch (_itemLookToken.ItemTokenTag)
            {
                case NodeTag.Id: //如果是ID, 其中ID可以是一个字段名称
                    // An Id becomes a leaf node for a field reference.
                    itmpStmnExprL = new ItemInterExpr(_itemLookToken);

                    //获取下一ID
                    TokenMove();
                    break;

                case NodeTag.ConstantStr: //如果是字符串或数字
                    itmpStmnExprL = ParseStmt();
                    break;
            }

            // Any other token, for example a ConstantNum in operand position, leaves the result
            // null and is rejected.
            if (itmpStmnExprL == null)
            {
                throw new RCSException(ExceptionResource.IDOrBraceItemError);
            }

            return itmpStmnExprL;
        }
    }
}

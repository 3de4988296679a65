/*
 * Splits an expression string into tokens one at a time, keeping a single character of lookahead
 * in _peek. Once the input runs out, ReadChar supplies '#' as the current character and sets
 * _atEnd, so repeated Scan calls keep returning an Other token "#" that callers can use to stop.
 * The recognized data-type names live in a static list shared by every lexer. InitDataType must
 * fill that list before any lexer is constructed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Brilator.KMS.Common.Report;
using Brilator.KMS;

#region 词法分析
//1.必须要有空值(#)，以便最后会退出！
//2.词法分析器是依据明显符号匹配，不会理会多个空格组合
namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer
{
    /// <summary>
    /// Lexer对象，取得下一ItemToken
    /// </summary>
    public class ItemLexer
    {
        /// <summary>
        /// 测试项枚举器
        /// </summary>
        private IEnumerator<char> _testItemEnum;
        /// <summary>
        /// 装载数据类型
        /// </summary>
        static List<string> _dataType = new List<string>();
        /// <summary>
        /// 装载数据类型
        /// </summary>
        /// <param name="dicDataType"></param>
        public static void InitDataType(Dictionary<string, int> dicDataType)
        {
            // Rejects a null or empty map, so the shared list can never be populated with nothing.
            if (dicDataType == null || dicDataType.Count == 0)
            {
                //错误：数据类型初始化！ 
                throw new RCSException(ExceptionInfo.DBDateTypeInitError);
            }
            foreach (KeyValuePair<string, int> pair in dicDataType)
            {
                // Only the keys are kept. Scan compares an uppercased word against them, so a key
                // matches only if it is stored in upper case. The list is never cleared, so
                // repeated calls append duplicates.
                _dataType.Add(pair.Key);
            }
        }
        /// <summary>
        /// 测试项
        /// </summary>
        string _testItem = string.Empty;
        /// <summary>
        /// 当前字符
        /// </summary>
        char _peek = ' ';
        /// <summary>
        /// 是否已读到输入末尾
        /// </summary>
        bool _atEnd = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="testItem"></param>
        public ItemLexer(string testItem)
        {
            // Guards the order of calls: construction fails until InitDataType has loaded at least
            // one type.
            if (_dataType.Count == 0)
            {
                //错误：词法器没有初始化数据建模数据类型！
                throw new RCSException("词法分析器没有初始化数据类型！");
            }

            _testItem = testItem;
            _testItemEnum = _testItem.GetEnumerator();
        }

        /// <summary>
        /// 扫描取得下一Token
        /// </summary>
        /// <returns></returns>
        public ItemToken Scan()
        {
            //格式
            while (_peek == ' ' || _peek == '\t')
            {
                // _peek starts as ' ', so the first Scan enters this loop and reads the first real
                // character.
                ReadChar();
            }
            //全局变量不会处理
            if (_peek == '@')
            {
                //返回Tag是ID，则在递归下降翻译时会被识别为变量
                StringBuilder val = new StringBuilder();
                // The '@' is kept in the token. Example: "@ab=" yields Id "@ab" and leaves '=' in
                // _peek for the next Scan.
                val.Append(_peek);
                ReadChar();
                do
                {
                    val.Append(_peek);
                    ReadChar();
                } while (Char.IsLetterOrDigit(_peek));
                return new ItemToken(NodeTag.Id, val.ToString());
            }
            switch (_peek)
            {
                case '=':
                    ReadChar();
                    return new ItemToken(NodeTag.Equal, "=");
                case '!':
                    ReadChar();
                    // Only the sequence "!=" produces a token here; otherwise control falls
                    // through to the checks below with the character after '!' in _peek.
                    if (_peek.Equals('='))
                    {
                        ReadChar();
                        return new ItemToken(NodeTag.NotEqual, "!=");
                    }
                    break;
                case '>':
                    ReadChar();
                    if (_peek.Equals('='))
                    {
                        ReadChar();
                        return new ItemToken(NodeTag.GreaterEqual, ">=");
                    }
                    else
                    {
                        // The character after '>' has already been read and stays in _peek as the
                        // start of the next token; the same holds for '<' below.
                        return new ItemToken(NodeTag.Greater, ">");
                    }
                case '<':
                    ReadChar();
                    if (_peek.Equals('='))
                    {
                        ReadChar();
                        return new ItemToken(NodeTag.LessEqual, "<=");
                    }
                    else
                    {
                        return new ItemToken(NodeTag.Less, "<");
                    }
            }
            //SQL的连接运算符
            if (_peek.Equals('|'))
            {
                ReadChar();
                if (_peek.Equals('|'))
                {
                    ReadChar();
                    return new ItemToken(NodeTag.Concatenation, "||");
                }
            }
            //数值
            if (Char.IsDigit(_peek))
            {
                // Example: "12.5" gathers "12", then the do-while appends '.' and the digits "5",
                // giving ConstantNum "12.5". "12." yields "12.".
                StringBuilder val = new StringBuilder();
                do
                {
                    val.Append(_peek.ToString());
                    ReadChar();
                } while (Char.IsDigit(_peek));
                //小数
                if (_peek != '.')
                {
                    return new ItemToken(NodeTag.ConstantNum, val.ToString());
                }
                else
                {
                    do
                    {
                        val.Append(_peek.ToString());
                        ReadChar();
                    } while (Char.IsDigit(_peek));
                    return new ItemToken(NodeTag.ConstantNum, val.ToString());
                }
            }
            if (_peek.Equals('\''))
            {
                //字符串
                StringBuilder val = new StringBuilder();
                // The opening quote is appended first. The loop stops at the closing quote or at
                // the end of input. Example: 'abc' yields ConstantStr "'abc'" with both quotes
                // included.
                do
                {
                    val.Append(_peek);
                    ReadChar();
                } while (!_peek.Equals('\'') && !_atEnd);
                // Appends the character that ended the loop, either the closing quote or the end
                // sentinel.
                val.Append(_peek);
                ReadChar();
                return new ItemToken(NodeTag.ConstantStr, val.ToString());
            }
            if (Char.IsLetter(_peek))
            {
                //字符
                StringBuilder val = new StringBuilder();
                do
                {
                    val.Append(_peek);
                    ReadChar();
                } while (Char.IsLetterOrDigit(_peek) || _peek.Equals('_'));

                // Keywords are matched case-insensitively, but the token keeps the word's original
                // spelling.
                if (val.ToString().ToUpper().Equals("CASE"))
                {
                    return new ItemToken(NodeTag.Case, val.ToString());
                }
                else if (val.ToString().ToUpper().Equals("WHEN"))
                {
                    return new ItemToken(NodeTag.When, val.ToString());
                }
                else if (val.ToString().ToUpper().Equals("ELSE"))
                {
                    return new ItemToken(NodeTag.Else, val.ToString());
                }
                else if (val.ToString().ToUpper().Equals("CAST"))
                {
                    return new ItemToken(NodeTag.Cast, val.ToString());
                }
                else if (val.ToString().ToUpper().Equals("AS"))
                {
                    return new ItemToken(NodeTag.As, val.ToString());
                }
                else if (_dataType.Contains(val.ToString().ToUpper()))
                {
                    return new ItemToken(NodeTag.DataType, val.ToString());
                }
                else
                {
                    // Any word that is neither a keyword nor a known data type, such as a column
                    // name, is returned as ConstantStr.
                    return new ItemToken(NodeTag.ConstantStr, val.ToString());
                }
            }
            // Any other single character, including the '#' end sentinel, becomes an Other token.
            string peekVal = _peek.ToString();
            //重置回到初始
            _peek = ' ';
            // Resetting _peek to ' ' makes the next Scan read a fresh character, because this
            // character was never consumed by ReadChar.
            return new ItemToken(NodeTag.Other, peekVal.ToString());
        }

        /// <summary>
        /// 读取一个字符
        /// </summary>
        private void ReadChar()
        {
            // After the enumerator is exhausted, MoveNext keeps returning false, so every later
            // read yields '#' again.
            if (_testItemEnum.MoveNext())
            {
                _peek = _testItemEnum.Current;
            }
            else
            {
                //没有必须有结束符号
                _peek = '#';
                _atEnd = true;
            }
        }
    }
}
#endregion

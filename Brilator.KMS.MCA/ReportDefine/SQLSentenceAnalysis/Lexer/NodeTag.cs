/*
 * Token kinds for lexing SQL expressions, numbered from zero: identifiers, the
 * CASE/WHEN/THEN/ELSE/END keywords, constants, functions, CAST and data types, comparison and
 * logical operators, and concatenation.
 */
namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer
{
    /// <summary>
    /// 词法节点类型
    /// </summary>
    public enum NodeTag
    {
        Id = 0,
        Case = 1,
        When = 2,
        Then = 3,
        Else = 4,
        End = 5,
        Goto = 6,
        ConstantNum = 7,
        ConstantStr = 8,
        Function = 9,
        Cast = 10,
        Express = 11,
        Minus = 12,
        Other = 13,
        DataType = 14,
        As = 15,
        Less = 16,
        Greater = 17,
        LessEqual = 18,
        GreaterEqual = 19,
        Equal = 20,
        NotEqual = 21,
        Concatenation = 22,
        Or = 23,
        And = 24
    }
}

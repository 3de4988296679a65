using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Text.RegularExpressions;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using Brilator.KMS.Common.DicInfo;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.ReportDefine.InfoOperation;
using Brilator.KMS.MCA.ReportDefine.ReporterDesigner;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBTableOperation;
using Brilator.KMS.Remoting;
using Xunit;

namespace Brilator.Tests.MCA
{
    /// <summary>
    /// The rules that turn a calculated column's formula into SQL, as the designer runs them: the lexer and parser
    /// (ItemLexer, ItemParser) give intermediate code, AnalysisItem makes the items of it, SQLBuild and the item
    /// builders write the report's SELECT, against the server stand-in's catalogue (table kqz_rcd's numeric columns
    /// devid, rcdtype, imgid; kqz_employee's text columns employeecode, employeename).
    /// </summary>
    public class ReportFormulaTests : IClassFixture<ServerFixture>, IDisposable
    {
        private readonly ReportDesigner designer;

        public ReportFormulaTests(ServerFixture server)
        {
            string told;
            Assert.Equal(DialogResult.OK, LoginTests.LogIn("admin", out told).DialogResult);
            // the designer loads the catalogue and gives the lexer and parser their data types and functions
            this.designer = new ReportDesigner();
        }

        public void Dispose()
        {
            this.designer.Dispose();
        }

        private static string Id(string table, string column)
        {
            foreach (DBItem item in DicBaseInfo.DicAllDbItem.Values)
            {
                DBAtomItem atom = item as DBAtomItem;
                if (atom != null && atom.TableName == table && atom.DBItemName == column)
                {
                    return "@" + atom.ItemId;
                }
            }
            throw new InvalidOperationException(table + "." + column);
        }

        /// <summary>
        /// The formula with a, b, c (kqz_rcd's devid, rcdtype, imgid) and s, t (kqz_employee's employeecode,
        /// employeename) as the formula box writes items; the SELECT of a report of its calculated column alone,
        /// with each column written as SQL names it.
        /// </summary>
        private static string Sql(string formula, bool reopened = false)
        {
            string[][] names = new string[][] { new[] { "a", "kqz_rcd", "devid" }, new[] { "b", "kqz_rcd", "rcdtype" },
                new[] { "c", "kqz_rcd", "imgid" }, new[] { "s", "kqz_employee", "employeecode" }, new[] { "t", "kqz_employee", "employeename" } };
            foreach (string[] name in names)
            {
                formula = formula.Replace("@" + name[0] + " ", " " + Id(name[1], name[2]) + " ");
            }
            DBItem item = ReportDesigner.AddFormula("F", formula);
            if (reopened)
            {
                // as the designer reads the saved items again when it opens
                GainBaseInfo.GetBaseInfoDic();
                item = DicBaseInfo.DicAllDbItem[item.ItemId];
            }
            ReportInfo report = new ReportInfo();
            report.ReportID = Guid.NewGuid().ToString("N");
            report.ListID.Add(new ReportItem(report.ReportID, item.ItemId, "0"));
            new SQLBuild().GetReportSql(report);
            string sql = report.ReportSql;
            foreach (string[] name in names)
            {
                sql = Regex.Replace(sql, name[1] + @"_vLevel\d\." + name[2] + @"\b", name[0]);
            }
            Console.WriteLine(formula + " => " + sql);
            return sql;
        }

        [Theory]
        [InlineData("@a * @b + @c ", "((a * b) + c)")]
        [InlineData("@a + @b * @c ", "(a + (b * c))")]
        [InlineData("( @a + @b ) * @c ", "((a + b) * c)")]
        [InlineData("@a - @b - @c ", "((a - b) - c)")]
        [InlineData("@s = @t and @a > @b ", "((s = t) and (a > b))")]
        public void OperatorsGroupAsTheirPrecedenceAndBracketsSay(string formula, string expected)
        {
            Assert.Contains(expected, Sql(formula));
        }

        [Fact]
        public void AFunctionTakesItsArgument()
        {
            Assert.Contains("SUM((a + b))", Sql("SUM( @a + @b ) "));
        }

        [Fact]
        public void ACaseItemWritesItsBranchesInOrderWithTheElseLastAlsoWhenReopened()
        {
            Assert.Contains("CASE  WHEN (a > b) THEN c  WHEN (a = b) THEN b  ELSE a END", Sql("CASE WHEN @a > @b THEN @c WHEN @a = @b THEN @b ELSE @a END ", true));
        }

        /// <summary>
        /// The tables of a report are joined by the relations the search finds for them, also when the same search
        /// has just found another pair's
        /// </summary>
        [Fact]
        public void EachSearchForHowTablesJoinFindsItsOwnRelations()
        {
            DbTableManage tables = new DbTableManage();
            List<string> punchesOfEmployees = tables.SqlTableRelationBuild(new List<string> { "kqz_rcd", "kqz_employee" });
            List<string> punchesOfDevices = tables.SqlTableRelationBuild(new List<string> { "kqz_rcd", "kqz_dev" });
            Assert.Equal(new List<string> { "kqz_rcd_kqz_employee" }, punchesOfEmployees);
            Assert.Equal(new List<string> { "kqz_rcd_kqz_dev" }, punchesOfDevices);
        }

        [Fact]
        public void ACastIsWrittenAsTheServerCastsThatType()
        {
            Assert.Contains("substr(CAST(a AS TEXT), 1, 5)", Sql("CAST( @a AS VARCHAR(5) ) "));
        }

        /// <summary>
        /// Unary minus is read as the server catalogue's function "-"
        /// </summary>
        [Fact]
        public void AMinusSignNegates()
        {
            Assert.Contains("SELECT -(a) FROM", Sql("- @a "));
        }

        [Theory]
        [InlineData(DB_TYPE.SQLSERVER, "@s + @t ", "(s + t)")]
        [InlineData(DB_TYPE.SQLSERVER, "@s || @t ", "(s || t)")]
        [InlineData(DB_TYPE.DB2, "@s || @t ", "CONCAT(s,t)")]
        [InlineData(DB_TYPE.DB2, "@a * @b ", "(a * b)")]
        public void StringsAreJoinedAsTheDatabaseKindJoinsThem(DB_TYPE kind, string formula, string expected)
        {
            IRemoteServer real = Login.remoteServer;
            Login.remoteServer = (IRemoteServer)new KindOfDatabase(real, kind).GetTransparentProxy();
            try
            {
                Assert.Contains(expected, Sql(formula));
            }
            finally
            {
                Login.remoteServer = real;
            }
        }

        [Fact]
        public void OtherDatabasesThanSqlServerDoNotAddStrings()
        {
            IRemoteServer real = Login.remoteServer;
            Login.remoteServer = (IRemoteServer)new KindOfDatabase(real, DB_TYPE.DB2).GetTransparentProxy();
            try
            {
                Assert.ThrowsAny<Exception>(() => Sql("@s + @t "));
            }
            finally
            {
                Login.remoteServer = real;
            }
        }

        /// <summary>
        /// The server, answering GetDbType with another kind of database
        /// </summary>
        private class KindOfDatabase : RealProxy
        {
            private readonly IRemoteServer real;
            private readonly DB_TYPE kind;

            public KindOfDatabase(IRemoteServer real, DB_TYPE kind)
                : base(typeof(IRemoteServer))
            {
                this.real = real;
                this.kind = kind;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                object[] args = call.Args;
                object result = null;
                if (call.MethodName == "GetDbType")
                {
                    args[0] = this.kind;
                }
                else
                {
                    result = call.MethodBase.Invoke(this.real, args);
                }
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
        }
    }
}

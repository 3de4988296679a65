/*
 * Defines the column layouts of two report tables, the typed-row hookup for one of them, and the
 * null checks of two row classes of the report data set. InitClass builds new DataColumn objects
 * and adds them, while InitVars rebinds the cached column fields to columns the table already
 * holds, matching by name. The row classes reach each column through a property on their owning
 * table, so those properties must return a column before any Is...Null check runs. Each check
 * returns true when the row stores DBNull in that column.
 */
namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表数据集: the members of its tables and rows that the 052 pieces call and do not hold
    /// </summary>
    public partial class dsReport
    {
        public partial class BranchReportDataTable
        {
            /// <summary>
            /// Each column is created with its name and CLR type and added at once, so its ordinal
            /// is its position in this list. Branch is 0, Numbers 1, OnWorktime 2, RealWorktime 3,
            /// and so on to OvertimeJJ at 27, giving 28 columns. Columns.Add throws
            /// DuplicateNameException when a name already exists, so this must run only once per
            /// table instance. Numbers, OnSignin and RealSignin are int, Branch is string, and
            /// every other column is double.
            /// </summary>
            private void InitClass()
            {
                this.columnBranch = new global::System.Data.DataColumn("Branch", typeof(string));
                base.Columns.Add(this.columnBranch);
                this.columnNumbers = new global::System.Data.DataColumn("Numbers", typeof(int));
                base.Columns.Add(this.columnNumbers);
                this.columnOnWorktime = new global::System.Data.DataColumn("OnWorktime", typeof(double));
                base.Columns.Add(this.columnOnWorktime);
                this.columnRealWorktime = new global::System.Data.DataColumn("RealWorktime", typeof(double));
                base.Columns.Add(this.columnRealWorktime);
                this.columnOfficial = new global::System.Data.DataColumn("Official", typeof(double));
                base.Columns.Add(this.columnOfficial);
                this.columnTrip = new global::System.Data.DataColumn("Trip", typeof(double));
                base.Columns.Add(this.columnTrip);
                this.columnAbsent = new global::System.Data.DataColumn("Absent", typeof(double));
                base.Columns.Add(this.columnAbsent);
                this.columnLate = new global::System.Data.DataColumn("Late", typeof(double));
                base.Columns.Add(this.columnLate);
                this.columnLeave = new global::System.Data.DataColumn("Leave", typeof(double));
                base.Columns.Add(this.columnLeave);
                this.columnOnSignin = new global::System.Data.DataColumn("OnSignin", typeof(int));
                base.Columns.Add(this.columnOnSignin);
                this.columnRealSignin = new global::System.Data.DataColumn("RealSignin", typeof(int));
                base.Columns.Add(this.columnRealSignin);
                this.columnSumP = new global::System.Data.DataColumn("SumP", typeof(double));
                base.Columns.Add(this.columnSumP);
                this.columnSumW = new global::System.Data.DataColumn("SumW", typeof(double));
                base.Columns.Add(this.columnSumW);
                this.columnSumJ = new global::System.Data.DataColumn("SumJ", typeof(double));
                base.Columns.Add(this.columnSumJ);
                this.columnSumTotal = new global::System.Data.DataColumn("SumTotal", typeof(double));
                base.Columns.Add(this.columnSumTotal);
                this.columnVacationTotal = new global::System.Data.DataColumn("VacationTotal", typeof(double));
                base.Columns.Add(this.columnVacationTotal);
                // Vacation0 to Vacation6 take ordinals 16 to 22 and VacationQT 23. Code that reads
                // these by index must shift its numbers if a column is inserted earlier in the
                // list.
                this.columnVacation0 = new global::System.Data.DataColumn("Vacation0", typeof(double));
                base.Columns.Add(this.columnVacation0);
                this.columnVacation1 = new global::System.Data.DataColumn("Vacation1", typeof(double));
                base.Columns.Add(this.columnVacation1);
                this.columnVacation2 = new global::System.Data.DataColumn("Vacation2", typeof(double));
                base.Columns.Add(this.columnVacation2);
                this.columnVacation3 = new global::System.Data.DataColumn("Vacation3", typeof(double));
                base.Columns.Add(this.columnVacation3);
                this.columnVacation4 = new global::System.Data.DataColumn("Vacation4", typeof(double));
                base.Columns.Add(this.columnVacation4);
                this.columnVacation5 = new global::System.Data.DataColumn("Vacation5", typeof(double));
                base.Columns.Add(this.columnVacation5);
                this.columnVacation6 = new global::System.Data.DataColumn("Vacation6", typeof(double));
                base.Columns.Add(this.columnVacation6);
                this.columnVacationQT = new global::System.Data.DataColumn("VacationQT", typeof(double));
                base.Columns.Add(this.columnVacationQT);
                this.columnOvertimeTotal = new global::System.Data.DataColumn("OvertimeTotal", typeof(double));
                base.Columns.Add(this.columnOvertimeTotal);
                this.columnOvertimePJ = new global::System.Data.DataColumn("OvertimePJ", typeof(double));
                base.Columns.Add(this.columnOvertimePJ);
                this.columnOvertimeWJ = new global::System.Data.DataColumn("OvertimeWJ", typeof(double));
                base.Columns.Add(this.columnOvertimeWJ);
                this.columnOvertimeJJ = new global::System.Data.DataColumn("OvertimeJJ", typeof(double));
                base.Columns.Add(this.columnOvertimeJJ);
            }

            /// <summary>
            /// DataTable.NewRow and every internal row creation go through this override, so each
            /// row of this table is a BranchReportRow. The builder is passed on unchanged because
            /// it links the new row to this table.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new BranchReportRow(builder);
            }

            /// <summary>
            /// DataTable uses this type when it allocates typed row arrays, so it must name the
            /// same class that NewRowFromBuilder returns.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(BranchReportRow);
            }
        }

        public partial class BrchOvertimeReportDataTable
        {
            /// <summary>
            /// Refreshes each cached column field by looking its name up among the columns already
            /// in the table, instead of creating new ones as InitClass does. A name lookup that
            /// finds no column returns null and leaves the field null, so every string here must
            /// match the name InitClass gives that column.
            /// </summary>
            internal void InitVars()
            {
                this.columnBRCHID = base.Columns["BRCHID"];
                this.columnEMPLOYEECODE = base.Columns["EMPLOYEECODE"];
                this.columnEMPLOYEENAME = base.Columns["EMPLOYEENAME"];
                this.columnOVERTIMES_NORMAL = base.Columns["OVERTIMES_NORMAL"];
                this.columnOVERTIMES_WEEKDAY1 = base.Columns["OVERTIMES_WEEKDAY1"];
                this.columnOVERTIMES_WEEKDAY2 = base.Columns["OVERTIMES_WEEKDAY2"];
                this.columnOVERTIMES_WEEKDAY = base.Columns["OVERTIMES_WEEKDAY"];
                this.columnMONEY_WEEKDAY1 = base.Columns["MONEY_WEEKDAY1"];
                this.columnMONEY_WEEKDAY2 = base.Columns["MONEY_WEEKDAY2"];
                this.columnMONEY_WEEKDAY = base.Columns["MONEY_WEEKDAY"];
                this.columnRealEmployeeCode = base.Columns["RealEmployeeCode"];
            }

            /// <summary>
            /// Builds eleven columns in this order, so BRCHID is ordinal 0 and RealEmployeeCode is
            /// ordinal 10. Every column, the OVERTIMES_ and MONEY_ figures included, is typed
            /// string. Values are therefore stored as text, and any sum or comparison on them needs
            /// parsing first.
            /// </summary>
            private void InitClass()
            {
                this.columnBRCHID = new global::System.Data.DataColumn("BRCHID", typeof(string));
                base.Columns.Add(this.columnBRCHID);
                this.columnEMPLOYEECODE = new global::System.Data.DataColumn("EMPLOYEECODE", typeof(string));
                base.Columns.Add(this.columnEMPLOYEECODE);
                this.columnEMPLOYEENAME = new global::System.Data.DataColumn("EMPLOYEENAME", typeof(string));
                base.Columns.Add(this.columnEMPLOYEENAME);
                this.columnOVERTIMES_NORMAL = new global::System.Data.DataColumn("OVERTIMES_NORMAL", typeof(string));
                base.Columns.Add(this.columnOVERTIMES_NORMAL);
                this.columnOVERTIMES_WEEKDAY1 = new global::System.Data.DataColumn("OVERTIMES_WEEKDAY1", typeof(string));
                base.Columns.Add(this.columnOVERTIMES_WEEKDAY1);
                this.columnOVERTIMES_WEEKDAY2 = new global::System.Data.DataColumn("OVERTIMES_WEEKDAY2", typeof(string));
                base.Columns.Add(this.columnOVERTIMES_WEEKDAY2);
                this.columnOVERTIMES_WEEKDAY = new global::System.Data.DataColumn("OVERTIMES_WEEKDAY", typeof(string));
                base.Columns.Add(this.columnOVERTIMES_WEEKDAY);
                this.columnMONEY_WEEKDAY1 = new global::System.Data.DataColumn("MONEY_WEEKDAY1", typeof(string));
                base.Columns.Add(this.columnMONEY_WEEKDAY1);
                this.columnMONEY_WEEKDAY2 = new global::System.Data.DataColumn("MONEY_WEEKDAY2", typeof(string));
                base.Columns.Add(this.columnMONEY_WEEKDAY2);
                this.columnMONEY_WEEKDAY = new global::System.Data.DataColumn("MONEY_WEEKDAY", typeof(string));
                base.Columns.Add(this.columnMONEY_WEEKDAY);
                this.columnRealEmployeeCode = new global::System.Data.DataColumn("RealEmployeeCode", typeof(string));
                base.Columns.Add(this.columnRealEmployeeCode);
            }
        }

        public partial class PersonDailyReportExDataTable
        {
            /// <summary>
            /// Cached column references handed out by the properties below. A property returns null
            /// while its field is still unassigned.
            /// </summary>
            private global::System.Data.DataColumn columnBranch;
            private global::System.Data.DataColumn columnEmployeeCode;
            private global::System.Data.DataColumn columnEmployeeName;
            private global::System.Data.DataColumn columnOvertime;
            private global::System.Data.DataColumn columnVacation;
            private global::System.Data.DataColumn columnLate;
            private global::System.Data.DataColumn columnLeave;
            private global::System.Data.DataColumn columnAbsent;
            private global::System.Data.DataColumn columnOut;
            private global::System.Data.DataColumn columnQT;
            private global::System.Data.DataColumn columnEmployeeID;
            private global::System.Data.DataColumn columnRealEmployeeCode;
            private PersonDailyReportExRowChangeEventHandler dh;
            private PersonDailyReportExRowChangeEventHandler dj;
            private PersonDailyReportExRowChangeEventHandler dk;
            private PersonDailyReportExRowChangeEventHandler dl;

            /// <summary>
            /// The table name is set before the columns are built. InitClass is bracketed by
            /// BeginInit and EndInit so the table treats the column setup as one initialization
            /// step, and EndInit completes any work DataTable deferred during it.
            /// </summary>
            public PersonDailyReportExDataTable()
            {
                this.TableName = "PersonDailyReportEx";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each property returns its cached field instead of searching Columns by name, so a
            /// row's null check costs a field read rather than a lookup.
            /// </summary>
            public global::System.Data.DataColumn BranchColumn { get { return this.columnBranch; } }
            public global::System.Data.DataColumn EmployeeCodeColumn { get { return this.columnEmployeeCode; } }
            public global::System.Data.DataColumn EmployeeNameColumn { get { return this.columnEmployeeName; } }
            public global::System.Data.DataColumn OvertimeColumn { get { return this.columnOvertime; } }
            public global::System.Data.DataColumn VacationColumn { get { return this.columnVacation; } }
            public global::System.Data.DataColumn LateColumn { get { return this.columnLate; } }
        }

        public partial class PersonDailyReportExRow
        {
            /// <summary>
            /// Returns true exactly when the row holds DBNull in EmployeeCode. Call a check like
            /// this before reading a value that may be missing, since casting DBNull to a typed
            /// value throws InvalidCastException.
            /// </summary>
            public bool IsEmployeeCodeNull()
            {
                return this.IsNull(this.tablePersonDailyReportEx.EmployeeCodeColumn);
            }

            public bool IsOvertimeNull()
            {
                return this.IsNull(this.tablePersonDailyReportEx.OvertimeColumn);
            }

            public bool IsVacationNull()
            {
                return this.IsNull(this.tablePersonDailyReportEx.VacationColumn);
            }

            public bool IsLateNull()
            {
                return this.IsNull(this.tablePersonDailyReportEx.LateColumn);
            }

            /// <summary>
            /// Leave, Absent, Out and QT are checked the same way, through a column property on the
            /// table rather than a name lookup in the row.
            /// </summary>
            public bool IsLeaveNull()
            {
                return this.IsNull(this.tablePersonDailyReportEx.LeaveColumn);
            }

            public bool IsAbsentNull()
            {
                return this.IsNull(this.tablePersonDailyReportEx.AbsentColumn);
            }

            public bool IsOutNull()
            {
                return this.IsNull(this.tablePersonDailyReportEx.OutColumn);
            }

            /// <summary>
            /// A row that never had QT set reports true here, because a new row's columns start as
            /// DBNull unless the column has another default value.
            /// </summary>
            public bool IsQTNull()
            {
                return this.IsNull(this.tablePersonDailyReportEx.QTColumn);
            }
        }

        public partial class PersonMonthlyReportRow
        {
            /// <summary>
            /// Rows of this class come from PersonMonthlyReportDataTable.NewRowFromBuilder, where
            /// EmployeeCode is a string column and Overtime and Vacation are int columns. Each
            /// check returns true while the cell holds DBNull, which a new row keeps until a value
            /// is assigned.
            /// </summary>
            public bool IsEmployeeCodeNull()
            {
                return this.IsNull(this.tablePersonMonthlyReport.EmployeeCodeColumn);
            }

            public bool IsOvertimeNull()
            {
                return this.IsNull(this.tablePersonMonthlyReport.OvertimeColumn);
            }

            public bool IsVacationNull()
            {
                return this.IsNull(this.tablePersonMonthlyReport.VacationColumn);
            }
        }
    }
}

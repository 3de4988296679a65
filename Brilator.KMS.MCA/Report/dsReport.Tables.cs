/*
 * Declares eight typed report tables that all follow one pattern. The constructor names the table
 * and adds its columns in a fixed order. Property getters find a column by name on each call.
 * NewXRow and AddXRow create and attach typed rows. Three overrides make DataTable produce the
 * matching row class and clone to the same table type. A new row is typed because NewRow goes
 * through NewRowFromBuilder, and it stays detached until AddXRow puts it into Rows.
 */
namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表数据集: the tables whose rows the 052 pieces hold and whose tables they do not
    /// </summary>
    public partial class dsReport
    {
        /// <summary>
        /// PersonDailyReport 表 (the columns its row class reads)
        /// </summary>
        [global::System.Serializable()]
        public class PersonDailyReportDataTable : global::System.Data.DataTable
        {
            /// <summary>
            /// Adds twenty columns in the order that fixes their ordinals, from Branch at 0 to
            /// RealEmployeeCode at 19, with EmployeeID (long) at 18. WorkLate, LeaveEarly,
            /// WorkOvertime, Out, AskForLeave, Card, RestAdjustment and Absent are text.
            /// WorkingHours is double, System_ShiftType is int, and System_IsGoodRecord, Break and
            /// ForgetCard are bool.
            /// </summary>
            public PersonDailyReportDataTable()
            {
                this.TableName = "PersonDailyReport";
                this.Columns.Add("Branch", typeof(string));
                this.Columns.Add("EmployeeCode", typeof(string));
                this.Columns.Add("EmployeeName", typeof(string));
                this.Columns.Add("Date", typeof(global::System.DateTime));
                this.Columns.Add("Shift", typeof(string));
                this.Columns.Add("WorkLate", typeof(string));
                this.Columns.Add("LeaveEarly", typeof(string));
                this.Columns.Add("WorkOvertime", typeof(string));
                this.Columns.Add("Out", typeof(string));
                this.Columns.Add("AskForLeave", typeof(string));
                this.Columns.Add("Card", typeof(string));
                this.Columns.Add("WorkingHours", typeof(double));
                this.Columns.Add("RestAdjustment", typeof(string));
                this.Columns.Add("System_ShiftType", typeof(int));
                this.Columns.Add("System_IsGoodRecord", typeof(bool));
                this.Columns.Add("Break", typeof(bool));
                this.Columns.Add("Absent", typeof(string));
                this.Columns.Add("ForgetCard", typeof(bool));
                this.Columns.Add("EmployeeID", typeof(long));
                this.Columns.Add("RealEmployeeCode", typeof(string));
            }

            /// <summary>
            /// Each property looks its column up by name on every call rather than caching it. The
            /// lookup returns null when no column has that name, so renaming a column in the
            /// constructor without changing the string here leaves callers holding null.
            /// </summary>
            public global::System.Data.DataColumn BranchColumn { get { return this.Columns["Branch"]; } }
            public global::System.Data.DataColumn EmployeeCodeColumn { get { return this.Columns["EmployeeCode"]; } }
            public global::System.Data.DataColumn EmployeeNameColumn { get { return this.Columns["EmployeeName"]; } }
            public global::System.Data.DataColumn DateColumn { get { return this.Columns["Date"]; } }
            public global::System.Data.DataColumn ShiftColumn { get { return this.Columns["Shift"]; } }
            public global::System.Data.DataColumn WorkLateColumn { get { return this.Columns["WorkLate"]; } }
            public global::System.Data.DataColumn LeaveEarlyColumn { get { return this.Columns["LeaveEarly"]; } }
            public global::System.Data.DataColumn WorkOvertimeColumn { get { return this.Columns["WorkOvertime"]; } }
            public global::System.Data.DataColumn OutColumn { get { return this.Columns["Out"]; } }
            public global::System.Data.DataColumn AskForLeaveColumn { get { return this.Columns["AskForLeave"]; } }
            public global::System.Data.DataColumn CardColumn { get { return this.Columns["Card"]; } }
            public global::System.Data.DataColumn WorkingHoursColumn { get { return this.Columns["WorkingHours"]; } }
            public global::System.Data.DataColumn RestAdjustmentColumn { get { return this.Columns["RestAdjustment"]; } }
            public global::System.Data.DataColumn System_ShiftTypeColumn { get { return this.Columns["System_ShiftType"]; } }
            public global::System.Data.DataColumn System_IsGoodRecordColumn { get { return this.Columns["System_IsGoodRecord"]; } }
            public global::System.Data.DataColumn BreakColumn { get { return this.Columns["Break"]; } }
            public global::System.Data.DataColumn AbsentColumn { get { return this.Columns["Absent"]; } }
            public global::System.Data.DataColumn ForgetCardColumn { get { return this.Columns["ForgetCard"]; } }
            public global::System.Data.DataColumn EmployeeIDColumn { get { return this.Columns["EmployeeID"]; } }
            public global::System.Data.DataColumn RealEmployeeCodeColumn { get { return this.Columns["RealEmployeeCode"]; } }

            /// <summary>
            /// NewRow builds the row through NewRowFromBuilder below, which is why this cast to
            /// PersonDailyReportRow succeeds. The row is detached, and every column holds DBNull
            /// until values are assigned.
            /// </summary>
            public PersonDailyReportRow NewPersonDailyReportRow()
            {
                return (PersonDailyReportRow)this.NewRow();
            }

            /// <summary>
            /// Rows.Add attaches the detached row. It throws ArgumentException if the row already
            /// belongs to a table, so each row can be added only once.
            /// </summary>
            public void AddPersonDailyReportRow(PersonDailyReportRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// DataTable calls this when it needs an empty instance of the same type, as in Clone
            /// and Copy. A copy is therefore again a PersonDailyReportDataTable with typed rows.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new PersonDailyReportDataTable();
            }

            /// <summary>
            /// Supplies the row object for NewRow and for rows DataTable creates internally, for
            /// example while loading data. Every row in this table is therefore a
            /// PersonDailyReportRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new PersonDailyReportRow(builder);
            }

            /// <summary>
            /// Must name the same class that NewRowFromBuilder returns, because DataTable uses it
            /// to allocate typed row arrays.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(PersonDailyReportRow);
            }
        }

        /// <summary>
        /// PersonMonthlyReport 表 (the columns its row class reads)
        /// </summary>
        [global::System.Serializable()]
        public class PersonMonthlyReportDataTable : global::System.Data.DataTable
        {
            /// <summary>
            /// Adds eleven columns. The seven figures from Overtime (ordinal 3) to QT (ordinal 9)
            /// are int, so they hold whole numbers only, and RealEmployeeCode is last at 10.
            /// </summary>
            public PersonMonthlyReportDataTable()
            {
                this.TableName = "PersonMonthlyReport";
                this.Columns.Add("Branch", typeof(string));
                this.Columns.Add("EmployeeCode", typeof(string));
                this.Columns.Add("EmployeeName", typeof(string));
                this.Columns.Add("Overtime", typeof(int));
                this.Columns.Add("Vacation", typeof(int));
                this.Columns.Add("Late", typeof(int));
                this.Columns.Add("Leave", typeof(int));
                this.Columns.Add("Absent", typeof(int));
                this.Columns.Add("Out", typeof(int));
                this.Columns.Add("QT", typeof(int));
                this.Columns.Add("RealEmployeeCode", typeof(string));
            }

            /// <summary>
            /// Properties are provided for Branch through Vacation only. Late, Leave, Absent, Out,
            /// QT and RealEmployeeCode are reached through Columns by name, for example
            /// Columns["QT"], which is ordinal 9.
            /// </summary>
            public global::System.Data.DataColumn BranchColumn { get { return this.Columns["Branch"]; } }
            public global::System.Data.DataColumn EmployeeCodeColumn { get { return this.Columns["EmployeeCode"]; } }
            public global::System.Data.DataColumn EmployeeNameColumn { get { return this.Columns["EmployeeName"]; } }
            public global::System.Data.DataColumn OvertimeColumn { get { return this.Columns["Overtime"]; } }
            public global::System.Data.DataColumn VacationColumn { get { return this.Columns["Vacation"]; } }

            /// <summary>
            /// Same route as the daily table: NewRow calls NewRowFromBuilder, which returns the
            /// PersonMonthlyReportRow this cast expects.
            /// </summary>
            public PersonMonthlyReportRow NewPersonMonthlyReportRow()
            {
                return (PersonMonthlyReportRow)this.NewRow();
            }

            /// <summary>
            /// Attaches the row. Adding a row that already belongs to a table throws
            /// ArgumentException.
            /// </summary>
            public void AddPersonMonthlyReportRow(PersonMonthlyReportRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Lets Clone and Copy produce a PersonMonthlyReportDataTable rather than a plain
            /// DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new PersonMonthlyReportDataTable();
            }

            /// <summary>
            /// All row creation in this table ends here, so the row null checks can rely on their
            /// row belonging to this table type.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new PersonMonthlyReportRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(PersonMonthlyReportRow);
            }
        }

        /// <summary>
        /// OvertimeReport 表 (the columns its row class reads)
        /// </summary>
        [global::System.Serializable()]
        public class OvertimeReportDataTable : global::System.Data.DataTable
        {
            /// <summary>
            /// Columns come in pairs of a double M figure and an int T figure for Normal, Weekend,
            /// Festival and Real, at ordinals 3 to 10. RealRatioM (double, 11) and RealEmployeeCode
            /// (12) follow. Nothing in this class computes one column from another; every value is
            /// stored as it is set.
            /// </summary>
            public OvertimeReportDataTable()
            {
                this.TableName = "OvertimeReport";
                this.Columns.Add("Branch", typeof(string));
                this.Columns.Add("EmployeeCode", typeof(string));
                this.Columns.Add("EmployeeName", typeof(string));
                this.Columns.Add("NormalM", typeof(double));
                this.Columns.Add("NormalT", typeof(int));
                this.Columns.Add("WeekendM", typeof(double));
                this.Columns.Add("WeekendT", typeof(int));
                this.Columns.Add("FestivalM", typeof(double));
                this.Columns.Add("FestivalT", typeof(int));
                this.Columns.Add("RealM", typeof(double));
                this.Columns.Add("RealT", typeof(int));
                this.Columns.Add("RealRatioM", typeof(double));
                this.Columns.Add("RealEmployeeCode", typeof(string));
            }

            /// <summary>
            /// Unlike the monthly table, every column here has a property, and each one resolves
            /// its column by name on every call.
            /// </summary>
            public global::System.Data.DataColumn BranchColumn { get { return this.Columns["Branch"]; } }
            public global::System.Data.DataColumn EmployeeCodeColumn { get { return this.Columns["EmployeeCode"]; } }
            public global::System.Data.DataColumn EmployeeNameColumn { get { return this.Columns["EmployeeName"]; } }
            public global::System.Data.DataColumn NormalMColumn { get { return this.Columns["NormalM"]; } }
            public global::System.Data.DataColumn NormalTColumn { get { return this.Columns["NormalT"]; } }
            public global::System.Data.DataColumn WeekendMColumn { get { return this.Columns["WeekendM"]; } }
            public global::System.Data.DataColumn WeekendTColumn { get { return this.Columns["WeekendT"]; } }
            public global::System.Data.DataColumn FestivalMColumn { get { return this.Columns["FestivalM"]; } }
            public global::System.Data.DataColumn FestivalTColumn { get { return this.Columns["FestivalT"]; } }
            public global::System.Data.DataColumn RealMColumn { get { return this.Columns["RealM"]; } }
            public global::System.Data.DataColumn RealTColumn { get { return this.Columns["RealT"]; } }
            public global::System.Data.DataColumn RealRatioMColumn { get { return this.Columns["RealRatioM"]; } }
            public global::System.Data.DataColumn RealEmployeeCodeColumn { get { return this.Columns["RealEmployeeCode"]; } }

            /// <summary>
            /// The returned row is detached and holds DBNull in every column. Set its fields, then
            /// pass it to AddOvertimeReportRow.
            /// </summary>
            public OvertimeReportRow NewOvertimeReportRow()
            {
                return (OvertimeReportRow)this.NewRow();
            }

            /// <summary>
            /// Attaching the row raises the table's row-change events. A row that already belongs
            /// to a table throws ArgumentException.
            /// </summary>
            public void AddOvertimeReportRow(OvertimeReportRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Clone and Copy call this to get an empty OvertimeReportDataTable of the same type.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new OvertimeReportDataTable();
            }

            /// <summary>
            /// Every creation path, including NewRow and internal loading, gets an
            /// OvertimeReportRow here.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new OvertimeReportRow(builder);
            }

            /// <summary>
            /// Kept in step with NewRowFromBuilder so that typed row arrays match the rows this
            /// table creates.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(OvertimeReportRow);
            }
        }

        /// <summary>
        /// SigninReport 表 (the columns its row class reads)
        /// </summary>
        [global::System.Serializable()]
        public class SigninReportDataTable : global::System.Data.DataTable
        {
            /// <summary>
            /// Adds eighteen columns. Every count from CardCount (ordinal 3) to VQT (ordinal 16) is
            /// int, with V0 to V6 at ordinals 9 to 15. RealEmployeeCode is last at 17.
            /// </summary>
            public SigninReportDataTable()
            {
                this.TableName = "SigninReport";
                this.Columns.Add("Branch", typeof(string));
                this.Columns.Add("EmployeeCode", typeof(string));
                this.Columns.Add("EmployeeName", typeof(string));
                this.Columns.Add("CardCount", typeof(int));
                this.Columns.Add("RealCardCount", typeof(int));
                this.Columns.Add("WorkDay", typeof(int));
                this.Columns.Add("Absent", typeof(int));
                this.Columns.Add("OfficialAway", typeof(int));
                this.Columns.Add("Out", typeof(int));
                this.Columns.Add("V0", typeof(int));
                this.Columns.Add("V1", typeof(int));
                this.Columns.Add("V2", typeof(int));
                this.Columns.Add("V3", typeof(int));
                this.Columns.Add("V4", typeof(int));
                this.Columns.Add("V5", typeof(int));
                this.Columns.Add("V6", typeof(int));
                this.Columns.Add("VQT", typeof(int));
                this.Columns.Add("RealEmployeeCode", typeof(string));
            }

            /// <summary>
            /// These getters search Columns by name on every access. In a loop over many rows,
            /// fetch the column once and reuse it.
            /// </summary>
            public global::System.Data.DataColumn BranchColumn { get { return this.Columns["Branch"]; } }
            public global::System.Data.DataColumn EmployeeCodeColumn { get { return this.Columns["EmployeeCode"]; } }
            public global::System.Data.DataColumn EmployeeNameColumn { get { return this.Columns["EmployeeName"]; } }
            public global::System.Data.DataColumn CardCountColumn { get { return this.Columns["CardCount"]; } }
            public global::System.Data.DataColumn RealCardCountColumn { get { return this.Columns["RealCardCount"]; } }
            public global::System.Data.DataColumn WorkDayColumn { get { return this.Columns["WorkDay"]; } }
            public global::System.Data.DataColumn AbsentColumn { get { return this.Columns["Absent"]; } }
            public global::System.Data.DataColumn OfficialAwayColumn { get { return this.Columns["OfficialAway"]; } }
            public global::System.Data.DataColumn OutColumn { get { return this.Columns["Out"]; } }
            public global::System.Data.DataColumn V0Column { get { return this.Columns["V0"]; } }
            public global::System.Data.DataColumn V1Column { get { return this.Columns["V1"]; } }
            public global::System.Data.DataColumn V2Column { get { return this.Columns["V2"]; } }
            public global::System.Data.DataColumn V3Column { get { return this.Columns["V3"]; } }
            public global::System.Data.DataColumn V4Column { get { return this.Columns["V4"]; } }
            public global::System.Data.DataColumn V5Column { get { return this.Columns["V5"]; } }
            public global::System.Data.DataColumn V6Column { get { return this.Columns["V6"]; } }
            public global::System.Data.DataColumn VQTColumn { get { return this.Columns["VQT"]; } }
            public global::System.Data.DataColumn RealEmployeeCodeColumn { get { return this.Columns["RealEmployeeCode"]; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast to SigninReportRow holds. The new
            /// row stays detached until AddSigninReportRow.
            /// </summary>
            public SigninReportRow NewSigninReportRow()
            {
                return (SigninReportRow)this.NewRow();
            }

            /// <summary>
            /// Adding raises the row-change events. A row that belongs to another table throws
            /// ArgumentException.
            /// </summary>
            public void AddSigninReportRow(SigninReportRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// A clone or copy of this table is again a SigninReportDataTable, so its rows keep
            /// their typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new SigninReportDataTable();
            }

            /// <summary>
            /// Must return the same type that NewSigninReportRow casts to, or that cast throws
            /// InvalidCastException.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SigninReportRow(builder);
            }

            /// <summary>
            /// DataTable uses this for typed row arrays, so it names the class NewRowFromBuilder
            /// builds.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(SigninReportRow);
            }
        }

        /// <summary>
        /// VacationReport 表 (the columns its row class reads)
        /// </summary>
        [global::System.Serializable()]
        public class VacationReportDataTable : global::System.Data.DataTable
        {
            /// <summary>
            /// Branch is added last here, at ordinal 17. It follows EmployeeCode (0), EmployeeName
            /// (1), VacationType (2), M1 to M12 (3 to 14), Total (15) and RealEmployeeCode (16).
            /// Code that reads this table by index must not assume Branch is at 0 as it is in most
            /// tables here. Total is a plain stored column; nothing in this class sums M1 to M12
            /// into it.
            /// </summary>
            public VacationReportDataTable()
            {
                this.TableName = "VacationReport";
                this.Columns.Add("EmployeeCode", typeof(string));
                this.Columns.Add("EmployeeName", typeof(string));
                this.Columns.Add("VacationType", typeof(string));
                this.Columns.Add("M1", typeof(double));
                this.Columns.Add("M2", typeof(double));
                this.Columns.Add("M3", typeof(double));
                this.Columns.Add("M4", typeof(double));
                this.Columns.Add("M5", typeof(double));
                this.Columns.Add("M6", typeof(double));
                this.Columns.Add("M7", typeof(double));
                this.Columns.Add("M8", typeof(double));
                this.Columns.Add("M9", typeof(double));
                this.Columns.Add("M10", typeof(double));
                this.Columns.Add("M11", typeof(double));
                this.Columns.Add("M12", typeof(double));
                this.Columns.Add("Total", typeof(double));
                this.Columns.Add("RealEmployeeCode", typeof(string));
                this.Columns.Add("Branch", typeof(string));
            }

            /// <summary>
            /// Property order follows the constructor, so BranchColumn comes last here too. Each
            /// getter looks its column up by name.
            /// </summary>
            public global::System.Data.DataColumn EmployeeCodeColumn { get { return this.Columns["EmployeeCode"]; } }
            public global::System.Data.DataColumn EmployeeNameColumn { get { return this.Columns["EmployeeName"]; } }
            public global::System.Data.DataColumn VacationTypeColumn { get { return this.Columns["VacationType"]; } }
            public global::System.Data.DataColumn M1Column { get { return this.Columns["M1"]; } }
            public global::System.Data.DataColumn M2Column { get { return this.Columns["M2"]; } }
            public global::System.Data.DataColumn M3Column { get { return this.Columns["M3"]; } }
            public global::System.Data.DataColumn M4Column { get { return this.Columns["M4"]; } }
            public global::System.Data.DataColumn M5Column { get { return this.Columns["M5"]; } }
            public global::System.Data.DataColumn M6Column { get { return this.Columns["M6"]; } }
            public global::System.Data.DataColumn M7Column { get { return this.Columns["M7"]; } }
            public global::System.Data.DataColumn M8Column { get { return this.Columns["M8"]; } }
            public global::System.Data.DataColumn M9Column { get { return this.Columns["M9"]; } }
            public global::System.Data.DataColumn M10Column { get { return this.Columns["M10"]; } }
            public global::System.Data.DataColumn M11Column { get { return this.Columns["M11"]; } }
            public global::System.Data.DataColumn M12Column { get { return this.Columns["M12"]; } }
            public global::System.Data.DataColumn TotalColumn { get { return this.Columns["Total"]; } }
            public global::System.Data.DataColumn RealEmployeeCodeColumn { get { return this.Columns["RealEmployeeCode"]; } }
            public global::System.Data.DataColumn BranchColumn { get { return this.Columns["Branch"]; } }

            /// <summary>
            /// The cast holds because NewRow is routed through NewRowFromBuilder below. The row is
            /// detached with DBNull in all columns, Total included, until it is set.
            /// </summary>
            public VacationReportRow NewVacationReportRow()
            {
                return (VacationReportRow)this.NewRow();
            }

            /// <summary>
            /// A row can be attached only once; a second Add of the same row throws
            /// ArgumentException.
            /// </summary>
            public void AddVacationReportRow(VacationReportRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Clone and Copy get a VacationReportDataTable from here, so copied rows are
            /// VacationReportRow objects.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new VacationReportDataTable();
            }

            /// <summary>
            /// Every row this table creates, by NewRow or internally, is a VacationReportRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new VacationReportRow(builder);
            }

            /// <summary>
            /// Matches NewRowFromBuilder so typed row arrays agree with the rows created.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(VacationReportRow);
            }
        }

        /// <summary>
        /// SpecialReport 表 (the columns its row class reads)
        /// </summary>
        [global::System.Serializable()]
        public class SpecialReportDataTable : global::System.Data.DataTable
        {
            /// <summary>
            /// Date is the only DateTime column. BeginTime, EndTime and Span are strings, so any
            /// time arithmetic needs parsing. The order matches the SpecialReportRow properties,
            /// with RealEmployeeCode at ordinal 2 rather than last as in the other tables.
            /// </summary>
            public SpecialReportDataTable()
            {
                this.TableName = "SpecialReport";
                this.Columns.Add("Branch", typeof(string));
                this.Columns.Add("EmployeeCode", typeof(string));
                this.Columns.Add("RealEmployeeCode", typeof(string));
                this.Columns.Add("EmployeeName", typeof(string));
                this.Columns.Add("Date", typeof(global::System.DateTime));
                this.Columns.Add("BeginTime", typeof(string));
                this.Columns.Add("EndTime", typeof(string));
                this.Columns.Add("SpecialName", typeof(string));
                this.Columns.Add("Span", typeof(string));
            }

            /// <summary>
            /// SpecialReportRow calls these properties on every get and set, so each field access
            /// on a row is also a name lookup here. A null result from a renamed column would reach
            /// the row indexer.
            /// </summary>
            public global::System.Data.DataColumn BranchColumn { get { return this.Columns["Branch"]; } }
            public global::System.Data.DataColumn EmployeeCodeColumn { get { return this.Columns["EmployeeCode"]; } }
            public global::System.Data.DataColumn RealEmployeeCodeColumn { get { return this.Columns["RealEmployeeCode"]; } }
            public global::System.Data.DataColumn EmployeeNameColumn { get { return this.Columns["EmployeeName"]; } }
            public global::System.Data.DataColumn DateColumn { get { return this.Columns["Date"]; } }
            public global::System.Data.DataColumn BeginTimeColumn { get { return this.Columns["BeginTime"]; } }
            public global::System.Data.DataColumn EndTimeColumn { get { return this.Columns["EndTime"]; } }
            public global::System.Data.DataColumn SpecialNameColumn { get { return this.Columns["SpecialName"]; } }
            public global::System.Data.DataColumn SpanColumn { get { return this.Columns["Span"]; } }

            /// <summary>
            /// NewRowFromBuilder below builds the SpecialReportRow whose constructor casts Table
            /// back to SpecialReportDataTable. Both casts hold because the row comes from this
            /// table.
            /// </summary>
            public SpecialReportRow NewSpecialReportRow()
            {
                return (SpecialReportRow)this.NewRow();
            }

            /// <summary>
            /// Attaches the detached row. Adding a row that already belongs to a table throws
            /// ArgumentException.
            /// </summary>
            public void AddSpecialReportRow(SpecialReportRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Keeps Clone and Copy on this type, so the row constructor's cast to
            /// SpecialReportDataTable also holds for rows of a copy.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new SpecialReportDataTable();
            }

            /// <summary>
            /// The builder passed here is the one the row constructor hands to its base before it
            /// reads Table.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SpecialReportRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(SpecialReportRow);
            }
        }

        /// <summary>
        /// BrchOvertime 表 (the columns its row class reads)
        /// </summary>
        [global::System.Serializable()]
        public class BrchOvertimeDataTable : global::System.Data.DataTable
        {
            /// <summary>
            /// Column types alternate. NormalOvertime, weekOvertime2, weekOvertime6, week4 and
            /// week8 are int, while fesOvertime2, fesOvertime6 and each column ending in Total are
            /// double. Ordinals run from BrchID at 0 to RealEmployeeCode at 13, and the total
            /// columns are stored values, not computed ones.
            /// </summary>
            public BrchOvertimeDataTable()
            {
                this.TableName = "BrchOvertime";
                this.Columns.Add("BrchID", typeof(string));
                this.Columns.Add("EmployeeCode", typeof(string));
                this.Columns.Add("EmployeeName", typeof(string));
                this.Columns.Add("NormalOvertime", typeof(int));
                this.Columns.Add("fesOvertime2", typeof(double));
                this.Columns.Add("fesOvertime6", typeof(double));
                this.Columns.Add("fesOvertimeTotal", typeof(double));
                this.Columns.Add("weekOvertime2", typeof(int));
                this.Columns.Add("weekOvertime6", typeof(int));
                this.Columns.Add("weekOvertimeTotal", typeof(double));
                this.Columns.Add("week4", typeof(int));
                this.Columns.Add("week8", typeof(int));
                this.Columns.Add("weekTotal", typeof(double));
                this.Columns.Add("RealEmployeeCode", typeof(string));
            }

            /// <summary>
            /// Property names keep the column names as they stand, lower-case starts included, such
            /// as fesOvertime2Column. Each getter looks its column up by name.
            /// </summary>
            public global::System.Data.DataColumn BrchIDColumn { get { return this.Columns["BrchID"]; } }
            public global::System.Data.DataColumn EmployeeCodeColumn { get { return this.Columns["EmployeeCode"]; } }
            public global::System.Data.DataColumn EmployeeNameColumn { get { return this.Columns["EmployeeName"]; } }
            public global::System.Data.DataColumn NormalOvertimeColumn { get { return this.Columns["NormalOvertime"]; } }
            public global::System.Data.DataColumn fesOvertime2Column { get { return this.Columns["fesOvertime2"]; } }
            public global::System.Data.DataColumn fesOvertime6Column { get { return this.Columns["fesOvertime6"]; } }
            public global::System.Data.DataColumn fesOvertimeTotalColumn { get { return this.Columns["fesOvertimeTotal"]; } }
            public global::System.Data.DataColumn weekOvertime2Column { get { return this.Columns["weekOvertime2"]; } }
            public global::System.Data.DataColumn weekOvertime6Column { get { return this.Columns["weekOvertime6"]; } }
            public global::System.Data.DataColumn weekOvertimeTotalColumn { get { return this.Columns["weekOvertimeTotal"]; } }
            public global::System.Data.DataColumn week4Column { get { return this.Columns["week4"]; } }
            public global::System.Data.DataColumn week8Column { get { return this.Columns["week8"]; } }
            public global::System.Data.DataColumn weekTotalColumn { get { return this.Columns["weekTotal"]; } }
            public global::System.Data.DataColumn RealEmployeeCodeColumn { get { return this.Columns["RealEmployeeCode"]; } }

            /// <summary>
            /// NewRow reaches NewRowFromBuilder, so the cast to BrchOvertimeRow holds. The row is
            /// detached with DBNull in every column.
            /// </summary>
            public BrchOvertimeRow NewBrchOvertimeRow()
            {
                return (BrchOvertimeRow)this.NewRow();
            }

            /// <summary>
            /// Attaching a row that is already in a table throws ArgumentException.
            /// </summary>
            public void AddBrchOvertimeRow(BrchOvertimeRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Clone and Copy use this, so a copy keeps BrchOvertimeRow rows.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new BrchOvertimeDataTable();
            }

            /// <summary>
            /// All row creation in this table yields a BrchOvertimeRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new BrchOvertimeRow(builder);
            }

            /// <summary>
            /// Names the same class that NewRowFromBuilder returns, for typed row arrays.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(BrchOvertimeRow);
            }
        }

        /// <summary>
        /// BrchMonthReport1 表 (the columns its row class reads)
        /// </summary>
        [global::System.Serializable()]
        public class BrchMonthReport1DataTable : global::System.Data.DataTable
        {
            /// <summary>
            /// RowNum is a long at ordinal 0. The day and time counts from SHOULDDAYS (3) to
            /// OVERTIMEDAYS (11) are all double, and IsAllDays and Remark are strings at 12 and 13.
            /// Unlike the other tables, it has no EmployeeCode or RealEmployeeCode column.
            /// </summary>
            public BrchMonthReport1DataTable()
            {
                this.TableName = "BrchMonthReport1";
                this.Columns.Add("RowNum", typeof(long));
                this.Columns.Add("Branch", typeof(string));
                this.Columns.Add("EMPLOYEENAME", typeof(string));
                this.Columns.Add("SHOULDDAYS", typeof(double));
                this.Columns.Add("BJDAYS", typeof(double));
                this.Columns.Add("SJDAYS", typeof(double));
                this.Columns.Add("LATERTIMES", typeof(double));
                this.Columns.Add("EARLYTIMES", typeof(double));
                this.Columns.Add("KGDAYS", typeof(double));
                this.Columns.Add("DXDAYS", typeof(double));
                this.Columns.Add("TOTALDAYS", typeof(double));
                this.Columns.Add("OVERTIMEDAYS", typeof(double));
                this.Columns.Add("IsAllDays", typeof(string));
                this.Columns.Add("Remark", typeof(string));
            }

            /// <summary>
            /// The property strings repeat the column names exactly as the constructor adds them,
            /// upper-case forms included.
            /// </summary>
            public global::System.Data.DataColumn RowNumColumn { get { return this.Columns["RowNum"]; } }
            public global::System.Data.DataColumn BranchColumn { get { return this.Columns["Branch"]; } }
            public global::System.Data.DataColumn EMPLOYEENAMEColumn { get { return this.Columns["EMPLOYEENAME"]; } }
            public global::System.Data.DataColumn SHOULDDAYSColumn { get { return this.Columns["SHOULDDAYS"]; } }
            public global::System.Data.DataColumn BJDAYSColumn { get { return this.Columns["BJDAYS"]; } }
            public global::System.Data.DataColumn SJDAYSColumn { get { return this.Columns["SJDAYS"]; } }
            public global::System.Data.DataColumn LATERTIMESColumn { get { return this.Columns["LATERTIMES"]; } }
            public global::System.Data.DataColumn EARLYTIMESColumn { get { return this.Columns["EARLYTIMES"]; } }
            public global::System.Data.DataColumn KGDAYSColumn { get { return this.Columns["KGDAYS"]; } }
            public global::System.Data.DataColumn DXDAYSColumn { get { return this.Columns["DXDAYS"]; } }
            public global::System.Data.DataColumn TOTALDAYSColumn { get { return this.Columns["TOTALDAYS"]; } }
            public global::System.Data.DataColumn OVERTIMEDAYSColumn { get { return this.Columns["OVERTIMEDAYS"]; } }
            public global::System.Data.DataColumn IsAllDaysColumn { get { return this.Columns["IsAllDays"]; } }
            public global::System.Data.DataColumn RemarkColumn { get { return this.Columns["Remark"]; } }

            /// <summary>
            /// The cast holds because NewRow calls NewRowFromBuilder below. The row stays detached
            /// until AddBrchMonthReport1Row.
            /// </summary>
            public BrchMonthReport1Row NewBrchMonthReport1Row()
            {
                return (BrchMonthReport1Row)this.NewRow();
            }

            /// <summary>
            /// Rows.Add raises the row-change events. It throws ArgumentException for a row already
            /// held by a table.
            /// </summary>
            public void AddBrchMonthReport1Row(BrchMonthReport1Row row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// A clone or copy is again a BrchMonthReport1DataTable with typed rows.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new BrchMonthReport1DataTable();
            }

            /// <summary>
            /// Every row this table creates is a BrchMonthReport1Row, whichever DataTable path
            /// creates it.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new BrchMonthReport1Row(builder);
            }

            /// <summary>
            /// Must agree with NewRowFromBuilder, because DataTable allocates typed row arrays from
            /// this type.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(BrchMonthReport1Row);
            }
        }
    }
}

/*
 * Provides typed row accessors for three report tables in the dsReport DataSet. VacationReportRow
 * adds methods that test and clear its EmployeeCode, EmployeeName, VacationType, M1 to M12, Total
 * and RealEmployeeCode columns. SumReportRow and BranchReportRow add typed get/set properties, and
 * each keeps its owning table in a field set once by its constructor. Every accessor passes a
 * column object from that table reference to DataRow's indexer or IsNull, so all values live in
 * the underlying DataTable. Typed getters either turn DBNull into a default (0, 0D or an empty
 * string) after calling the matching IsXNull, or let the cast fail and rethrow it as
 * StrongTypingException; to tell a stored zero or empty string from a missing value, callers must
 * use IsXNull.
 */
namespace Brilator.KMS.MCA.Report {
    
    
    public partial class dsReport : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VacationReportRow : global::System.Data.DataRow {

            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value, so after this call DataRow.IsNull
            /// on EmployeeCode returns true. Because it goes through the row indexer, it raises the
            /// table's column-changing and column-changed events, and it moves a row in a table
            /// from Unchanged to Modified. If the column does not allow nulls, the indexer throws
            /// instead of storing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeCodeNull() {
                this[this.tableVacationReport.EmployeeCodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DataRow.IsNull checks the row's default version: the proposed value while an edit is
            /// open, the current value otherwise. So it reports true right after
            /// SetEmployeeNameNull even inside BeginEdit, before EndEdit is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeNameNull() {
                return this.IsNull(this.tableVacationReport.EmployeeNameColumn);
            }
            
            /// <summary>
            /// Only this one field is replaced with DBNull; the row and the column stay in place.
            /// Until AcceptChanges runs, RejectChanges restores the previous value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeNameNull() {
                this[this.tableVacationReport.EmployeeNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Passing the column object, not its name, avoids a lookup by string on each call; the
            /// object comes from the row's table reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacationTypeNull() {
                return this.IsNull(this.tableVacationReport.VacationTypeColumn);
            }
            
            /// <summary>
            /// Clearing VacationType does not touch any other column of the row; each Set method
            /// writes only its own field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacationTypeNull() {
                this[this.tableVacationReport.VacationTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// M1 through M12 follow one identical pattern: IsMnNull asks DataRow.IsNull about the
            /// table's Mn column, and SetMnNull writes DBNull to it. A change to one of these pairs
            /// should be repeated for all twelve so they behave alike.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM1Null() {
                return this.IsNull(this.tableVacationReport.M1Column);
            }
            
            /// <summary>
            /// Worked example: after SetM1Null, IsM1Null returns true, while IsM2Null keeps its
            /// earlier answer because each call touches only its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM1Null() {
                this[this.tableVacationReport.M1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM2Null() {
                return this.IsNull(this.tableVacationReport.M2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM2Null() {
                this[this.tableVacationReport.M2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM3Null() {
                return this.IsNull(this.tableVacationReport.M3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM3Null() {
                this[this.tableVacationReport.M3Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Like the other Mn tests, this does not look at the stored value's type; any
            /// non-DBNull object, including 0, makes it return false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM4Null() {
                return this.IsNull(this.tableVacationReport.M4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM4Null() {
                this[this.tableVacationReport.M4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM5Null() {
                return this.IsNull(this.tableVacationReport.M5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM5Null() {
                this[this.tableVacationReport.M5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM6Null() {
                return this.IsNull(this.tableVacationReport.M6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM6Null() {
                this[this.tableVacationReport.M6Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A DataRow.IsNull call does not throw for a row that is only built and not yet added
            /// to its table, so this test also works on new rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM7Null() {
                return this.IsNull(this.tableVacationReport.M7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM7Null() {
                this[this.tableVacationReport.M7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM8Null() {
                return this.IsNull(this.tableVacationReport.M8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM8Null() {
                this[this.tableVacationReport.M8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM9Null() {
                return this.IsNull(this.tableVacationReport.M9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM9Null() {
                this[this.tableVacationReport.M9Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsNull on a row that was deleted and whose deletion is accepted throws
            /// DeletedRowInaccessibleException, the same as any other field access; the same holds
            /// for every Is method in this file.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM10Null() {
                return this.IsNull(this.tableVacationReport.M10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM10Null() {
                this[this.tableVacationReport.M10Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM11Null() {
                return this.IsNull(this.tableVacationReport.M11Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM11Null() {
                this[this.tableVacationReport.M11Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// M12 is the last of the twelve Mn columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsM12Null() {
                return this.IsNull(this.tableVacationReport.M12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM12Null() {
                this[this.tableVacationReport.M12Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This tests VacationReport's own Total column; SumReportRow below has a method with
            /// the same name that checks SumReport's Total, and each class resolves TotalColumn on
            /// its own table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableVacationReport.TotalColumn);
            }
            
            /// <summary>
            /// After this call the field is DBNull; reading it through an accessor then depends on
            /// how that accessor handles DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableVacationReport.TotalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// RealEmployeeCode is a separate column from EmployeeCode; clearing or testing one has
            /// no effect on the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealEmployeeCodeNull() {
                return this.IsNull(this.tableVacationReport.RealEmployeeCodeColumn);
            }
            
            /// <summary>
            /// Writes DBNull only to RealEmployeeCode; EmployeeCode keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealEmployeeCodeNull() {
                this[this.tableVacationReport.RealEmployeeCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SumReportRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once in the constructor and never reassigned in this class. Every property and
            /// Is/Set method reads its column object from here, so Table does not have to be cast
            /// again on each access.
            /// </summary>
            private SumReportDataTable tableSumReport;
            
            /// <summary>
            /// Internal, so only code in this assembly can create the row; the DataRowBuilder comes
            /// from the table's row factory. The cast below throws InvalidCastException if the
            /// builder belongs to a table that is not a SumReportDataTable, so this row type only
            /// works inside SumReport tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SumReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base DataRow constructor has already set Table from the builder, which is
                // why the cast can run here rather than on first use.
                this.tableSumReport = ((SumReportDataTable)(this.Table));
            }
            
            /// <summary>
            /// Branch has no null fallback. The getter casts straight to string; a DBNull value
            /// makes that cast throw InvalidCastException, which is rethrown as
            /// StrongTypingException. Call IsBranchNull first if the field may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Branch {
                get {
                    try {
                        return ((string)(this[this.tableSumReport.BranchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names table SumReport and column Branch and says the value
                        // is DBNull; the original InvalidCastException is kept as the inner
                        // exception.
                        throw new global::System.Data.StrongTypingException("表“SumReport”中列“Branch”的值为 DBNull。", e);
                    }
                }
                set {
                    // The string is stored as given, with no trimming or length check in this
                    // setter; to clear the field, use SetBranchNull.
                    this[this.tableSumReport.BranchColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike Branch, EmployeeCode never throws on DBNull: the getter checks
            /// IsEmployeeCodeNull first and returns an empty string. A stored empty string and a
            /// missing value therefore read the same; for example, a row cleared with
            /// SetEmployeeCodeNull and a row set to "" both return "" here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeCode {
                get {
                    // This check must run before the cast; without it, casting DBNull to string
                    // would throw InvalidCastException and escape uncaught, since this getter has
                    // no try block.
                    if ((this.IsEmployeeCodeNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSumReport.EmployeeCodeColumn]));
                    }
                }
                set {
                    this[this.tableSumReport.EmployeeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Same throwing pattern as Branch: DBNull ends in StrongTypingException, not in an
            /// empty string as EmployeeCode does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeName {
                get {
                    try {
                        return ((string)(this[this.tableSumReport.EmployeeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names table SumReport and column EmployeeName, and the
                        // InvalidCastException stays as the inner exception.
                        throw new global::System.Data.StrongTypingException("表“SumReport”中列“EmployeeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSumReport.EmployeeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// All numeric SumReport properties read DBNull as 0D. Example: with Normal holding
            /// DBNull and Weekend holding 2.5, Normal returns 0 and Weekend returns 2.5, while
            /// IsNormalNull returns true and IsWeekendNull false. Adding these getters up treats
            /// missing values as zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Normal {
                get {
                    if ((this.IsNormalNull() == true)) {
                        return 0D;
                    }
                    else {
                        // Unboxing needs the stored object to be a boxed double exactly; a boxed
                        // int or decimal here throws InvalidCastException, which this getter does
                        // not catch.
                        return ((double)(this[this.tableSumReport.NormalColumn]));
                    }
                }
                set {
                    // The double is boxed and written with no range check in this setter, so
                    // negative values, NaN and infinities are stored as given.
                    this[this.tableSumReport.NormalColumn] = value;
                }
            }
            
            /// <summary>
            /// Same 0D fallback as Normal; IsWeekendNull is the only way to tell a stored 0 from
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Weekend {
                get {
                    if ((this.IsWeekendNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableSumReport.WeekendColumn]));
                    }
                }
                set {
                    this[this.tableSumReport.WeekendColumn] = value;
                }
            }
            
            /// <summary>
            /// Festa follows the same read rule: DBNull reads as 0D, anything else must be a boxed
            /// double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Festa {
                get {
                    if ((this.IsFestaNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableSumReport.FestaColumn]));
                    }
                }
                set {
                    this[this.tableSumReport.FestaColumn] = value;
                }
            }
            
            /// <summary>
            /// OnWorktime in SumReport is a different column from OnWorktime in BranchReport; each
            /// property reads its own table's column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OnWorktime {
                get {
                    if ((this.IsOnWorktimeNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableSumReport.OnWorktimeColumn]));
                    }
                }
                set {
                    this[this.tableSumReport.OnWorktimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Lacktime reads 0D when DBNull; the setter writes the double through the indexer with
            /// no check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Lacktime {
                get {
                    if ((this.IsLacktimeNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableSumReport.LacktimeColumn]));
                    }
                }
                set {
                    this[this.tableSumReport.LacktimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Total is stored, not derived: the getter does not add Normal, Weekend or Festa, so
            /// it returns whatever the filler wrote, or 0D if that was DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Total {
                get {
                    if ((this.IsTotalNull() == true)) {
                        return 0D;
                    }
                    else {
                        // The same boxed-double rule applies; a missing Total and a zero Total
                        // both read as 0.
                        return ((double)(this[this.tableSumReport.TotalColumn]));
                    }
                }
                set {
                    this[this.tableSumReport.TotalColumn] = value;
                }
            }
            
            /// <summary>
            /// RatioTotal is read and written separately from Total; nothing in this row recomputes
            /// it when Total changes, so whoever fills the row must set both.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RatioTotal {
                get {
                    if ((this.IsRatioTotalNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableSumReport.RatioTotalColumn]));
                    }
                }
                set {
                    this[this.tableSumReport.RatioTotalColumn] = value;
                }
            }
            
            /// <summary>
            /// Overtime reads 0D when DBNull, like the other numeric columns of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Overtime {
                get {
                    if ((this.IsOvertimeNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableSumReport.OvertimeColumn]));
                    }
                }
                set {
                    this[this.tableSumReport.OvertimeColumn] = value;
                }
            }
            
            /// <summary>
            /// As with RatioTotal, this ratio is only stored; changing Overtime does not update it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RatioOvertime {
                get {
                    if ((this.IsRatioOvertimeNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableSumReport.RatioOvertimeColumn]));
                    }
                }
                set {
                    this[this.tableSumReport.RatioOvertimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike EmployeeCode, this getter throws StrongTypingException on DBNull instead of
            /// returning an empty string, so code that reads both must guard this one with
            /// IsRealEmployeeCodeNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RealEmployeeCode {
                get {
                    try {
                        return ((string)(this[this.tableSumReport.RealEmployeeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names table SumReport and column RealEmployeeCode, and the
                        // cast failure stays as the inner exception.
                        throw new global::System.Data.StrongTypingException("表“SumReport”中列“RealEmployeeCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSumReport.RealEmployeeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// This is the guard for the Branch getter; calling it first is how to read the row
            /// without catching StrongTypingException when Branch may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchNull() {
                return this.IsNull(this.tableSumReport.BranchColumn);
            }
            
            /// <summary>
            /// After this call the Branch getter throws StrongTypingException until a string is
            /// assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchNull() {
                this[this.tableSumReport.BranchColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The EmployeeCode getter calls this, and callers need it to tell an absent code from
            /// one set to an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeCodeNull() {
                return this.IsNull(this.tableSumReport.EmployeeCodeColumn);
            }
            
            /// <summary>
            /// After this call EmployeeCode reads "", the same as a stored empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeCodeNull() {
                this[this.tableSumReport.EmployeeCodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The guard to call before reading EmployeeName, whose getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeNameNull() {
                return this.IsNull(this.tableSumReport.EmployeeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeNameNull() {
                this[this.tableSumReport.EmployeeNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Normal getter calls this to choose between returning 0D and unboxing the stored
            /// double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNormalNull() {
                return this.IsNull(this.tableSumReport.NormalColumn);
            }
            
            /// <summary>
            /// After this call Normal reads 0D, the same as a stored zero, and IsNormalNull returns
            /// true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNormalNull() {
                this[this.tableSumReport.NormalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeekendNull() {
                return this.IsNull(this.tableSumReport.WeekendColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeekendNull() {
                this[this.tableSumReport.WeekendColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFestaNull() {
                return this.IsNull(this.tableSumReport.FestaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFestaNull() {
                this[this.tableSumReport.FestaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// OnWorktime's getter depends on this test; it returns false for any stored object,
            /// including 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnWorktimeNull() {
                return this.IsNull(this.tableSumReport.OnWorktimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnWorktimeNull() {
                this[this.tableSumReport.OnWorktimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLacktimeNull() {
                return this.IsNull(this.tableSumReport.LacktimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLacktimeNull() {
                this[this.tableSumReport.LacktimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Total getter calls this before unboxing; it checks SumReport's Total column, not
            /// VacationReport's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableSumReport.TotalColumn);
            }
            
            /// <summary>
            /// After this call Total reads 0D. RatioTotal is not cleared with it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableSumReport.TotalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The test the RatioTotal getter uses to pick its 0D fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRatioTotalNull() {
                return this.IsNull(this.tableSumReport.RatioTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRatioTotalNull() {
                this[this.tableSumReport.RatioTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOvertimeNull() {
                return this.IsNull(this.tableSumReport.OvertimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOvertimeNull() {
                this[this.tableSumReport.OvertimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// RatioOvertime's null test; like every other Is method, it does not change the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRatioOvertimeNull() {
                return this.IsNull(this.tableSumReport.RatioOvertimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRatioOvertimeNull() {
                this[this.tableSumReport.RatioOvertimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The guard for RealEmployeeCode, whose getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealEmployeeCodeNull() {
                return this.IsNull(this.tableSumReport.RealEmployeeCodeColumn);
            }
            
            /// <summary>
            /// After this call the RealEmployeeCode getter throws StrongTypingException until a
            /// string is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealEmployeeCodeNull() {
                this[this.tableSumReport.RealEmployeeCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BranchReportRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once in the constructor and never reassigned in this class; all BranchReport
            /// accessors take their column objects from it.
            /// </summary>
            private BranchReportDataTable tableBranchReport;
            
            /// <summary>
            /// Internal and built from a DataRowBuilder, like SumReportRow. The cast below throws
            /// InvalidCastException if the owning table is not a BranchReportDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BranchReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table has already been set by the base constructor, so the cast can run here.
                this.tableBranchReport = ((BranchReportDataTable)(this.Table));
            }
            
            /// <summary>
            /// Same throwing pattern as SumReportRow.Branch, but against BranchReport's own Branch
            /// column; DBNull ends in StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Branch {
                get {
                    try {
                        return ((string)(this[this.tableBranchReport.BranchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BranchReport”中列“Branch”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBranchReport.BranchColumn] = value;
                }
            }
            
            /// <summary>
            /// Numbers is an int with no null fallback: DBNull makes the unboxing fail, and the
            /// catch rethrows StrongTypingException. Unboxing also needs a boxed int exactly, so a
            /// stored long or double throws in the same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Numbers {
                get {
                    try {
                        return ((int)(this[this.tableBranchReport.NumbersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names table BranchReport and column Numbers; check
                        // IsNumbersNull before reading if the count may be missing.
                        throw new global::System.Data.StrongTypingException("表“BranchReport”中列“Numbers”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBranchReport.NumbersColumn] = value;
                }
            }
            
            /// <summary>
            /// From here the double properties read DBNull as 0D after calling their IsXNull test,
            /// in contrast to Branch and Numbers above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OnWorktime {
                get {
                    if ((this.IsOnWorktimeNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.OnWorktimeColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.OnWorktimeColumn] = value;
                }
            }
            
            /// <summary>
            /// RealWorktime and OnWorktime are separate fields; no code here relates or compares
            /// them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RealWorktime {
                get {
                    if ((this.IsRealWorktimeNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.RealWorktimeColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.RealWorktimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Official reads 0D when DBNull; a stored value must be a boxed double or the unboxing
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Official {
                get {
                    if ((this.IsOfficialNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.OfficialColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.OfficialColumn] = value;
                }
            }
            
            /// <summary>
            /// Trip follows the same 0D fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Trip {
                get {
                    if ((this.IsTripNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.TripColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.TripColumn] = value;
                }
            }
            
            /// <summary>
            /// Absent reads 0D when DBNull, so a branch with no value and one with zero look the
            /// same through this getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Absent {
                get {
                    if ((this.IsAbsentNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.AbsentColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.AbsentColumn] = value;
                }
            }
            
            /// <summary>
            /// Late follows the same pattern; IsLateNull tells the two cases apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Late {
                get {
                    if ((this.IsLateNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.LateColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.LateColumn] = value;
                }
            }
            
            /// <summary>
            /// Leave reads 0D when DBNull, like the other doubles in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Leave {
                get {
                    if ((this.IsLeaveNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.LeaveColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.LeaveColumn] = value;
                }
            }
            
            /// <summary>
            /// OnSignin and RealSignin are the two int columns that return 0 on DBNull instead of
            /// throwing as Numbers does; the stored value must still be a boxed int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OnSignin {
                get {
                    if ((this.IsOnSigninNull() == true)) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableBranchReport.OnSigninColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.OnSigninColumn] = value;
                }
            }
            
            /// <summary>
            /// Same rule as OnSignin, on its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RealSignin {
                get {
                    if ((this.IsRealSigninNull() == true)) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableBranchReport.RealSigninColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.RealSigninColumn] = value;
                }
            }
            
            /// <summary>
            /// SumP, SumW and SumJ are stored one by one, and each reads 0D when DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SumP {
                get {
                    if ((this.IsSumPNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.SumPColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.SumPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SumW {
                get {
                    if ((this.IsSumWNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.SumWColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.SumWColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SumJ {
                get {
                    if ((this.IsSumJNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.SumJColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.SumJColumn] = value;
                }
            }
            
            /// <summary>
            /// SumTotal is not computed here. Example: with SumP 1, SumW 2 and SumJ DBNull, SumJ
            /// reads 0, but SumTotal still returns whatever was written to it, or 0 if that is
            /// DBNull too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SumTotal {
                get {
                    if ((this.IsSumTotalNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.SumTotalColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.SumTotalColumn] = value;
                }
            }
            
            /// <summary>
            /// VacationTotal is stored on its own, like SumTotal; the getter does not add Vacation0
            /// through VacationQT.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VacationTotal {
                get {
                    if ((this.IsVacationTotalNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.VacationTotalColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.VacationTotalColumn] = value;
                }
            }
            
            /// <summary>
            /// Vacation0 through Vacation6 and VacationQT share the 0D-on-DBNull pattern; each
            /// reads only its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vacation0 {
                get {
                    if ((this.IsVacation0Null() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.Vacation0Column]));
                    }
                }
                set {
                    this[this.tableBranchReport.Vacation0Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vacation1 {
                get {
                    if ((this.IsVacation1Null() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.Vacation1Column]));
                    }
                }
                set {
                    this[this.tableBranchReport.Vacation1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vacation2 {
                get {
                    if ((this.IsVacation2Null() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.Vacation2Column]));
                    }
                }
                set {
                    this[this.tableBranchReport.Vacation2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vacation3 {
                get {
                    if ((this.IsVacation3Null() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.Vacation3Column]));
                    }
                }
                set {
                    this[this.tableBranchReport.Vacation3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vacation4 {
                get {
                    if ((this.IsVacation4Null() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.Vacation4Column]));
                    }
                }
                set {
                    this[this.tableBranchReport.Vacation4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vacation5 {
                get {
                    if ((this.IsVacation5Null() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.Vacation5Column]));
                    }
                }
                set {
                    this[this.tableBranchReport.Vacation5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vacation6 {
                get {
                    if ((this.IsVacation6Null() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.Vacation6Column]));
                    }
                }
                set {
                    this[this.tableBranchReport.Vacation6Column] = value;
                }
            }
            
            /// <summary>
            /// VacationQT uses the same fallback as the numbered Vacation columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VacationQT {
                get {
                    if ((this.IsVacationQTNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.VacationQTColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.VacationQTColumn] = value;
                }
            }
            
            /// <summary>
            /// OvertimeTotal is stored, not the sum of OvertimePJ, OvertimeWJ and OvertimeJJ;
            /// setting those does not change it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OvertimeTotal {
                get {
                    if ((this.IsOvertimeTotalNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.OvertimeTotalColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.OvertimeTotalColumn] = value;
                }
            }
            
            /// <summary>
            /// OvertimePJ reads 0D when DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OvertimePJ {
                get {
                    if ((this.IsOvertimePJNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.OvertimePJColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.OvertimePJColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OvertimeWJ {
                get {
                    if ((this.IsOvertimeWJNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.OvertimeWJColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.OvertimeWJColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OvertimeJJ {
                get {
                    if ((this.IsOvertimeJJNull() == true)) {
                        return 0D;
                    }
                    else {
                        return ((double)(this[this.tableBranchReport.OvertimeJJColumn]));
                    }
                }
                set {
                    this[this.tableBranchReport.OvertimeJJColumn] = value;
                }
            }
            
            /// <summary>
            /// The guard for BranchReport's Branch getter, which throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchNull() {
                return this.IsNull(this.tableBranchReport.BranchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchNull() {
                this[this.tableBranchReport.BranchColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The guard for Numbers, whose getter throws StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumbersNull() {
                return this.IsNull(this.tableBranchReport.NumbersColumn);
            }
            
            /// <summary>
            /// After this call the Numbers getter throws until an int is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumbersNull() {
                this[this.tableBranchReport.NumbersColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// OnWorktime's getter uses this to pick its 0D fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnWorktimeNull() {
                return this.IsNull(this.tableBranchReport.OnWorktimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnWorktimeNull() {
                this[this.tableBranchReport.OnWorktimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealWorktimeNull() {
                return this.IsNull(this.tableBranchReport.RealWorktimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealWorktimeNull() {
                this[this.tableBranchReport.RealWorktimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfficialNull() {
                return this.IsNull(this.tableBranchReport.OfficialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfficialNull() {
                this[this.tableBranchReport.OfficialColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTripNull() {
                return this.IsNull(this.tableBranchReport.TripColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTripNull() {
                this[this.tableBranchReport.TripColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbsentNull() {
                return this.IsNull(this.tableBranchReport.AbsentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbsentNull() {
                this[this.tableBranchReport.AbsentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLateNull() {
                return this.IsNull(this.tableBranchReport.LateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLateNull() {
                this[this.tableBranchReport.LateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeaveNull() {
                return this.IsNull(this.tableBranchReport.LeaveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeaveNull() {
                this[this.tableBranchReport.LeaveColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// OnSignin's getter uses this to pick its 0 fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnSigninNull() {
                return this.IsNull(this.tableBranchReport.OnSigninColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnSigninNull() {
                this[this.tableBranchReport.OnSigninColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealSigninNull() {
                return this.IsNull(this.tableBranchReport.RealSigninColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealSigninNull() {
                this[this.tableBranchReport.RealSigninColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The SumP getter uses this before unboxing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumPNull() {
                return this.IsNull(this.tableBranchReport.SumPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumPNull() {
                this[this.tableBranchReport.SumPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumWNull() {
                return this.IsNull(this.tableBranchReport.SumWColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumWNull() {
                this[this.tableBranchReport.SumWColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumJNull() {
                return this.IsNull(this.tableBranchReport.SumJColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumJNull() {
                this[this.tableBranchReport.SumJColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// SumTotal's null test; it looks only at SumTotal, not at SumP, SumW or SumJ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumTotalNull() {
                return this.IsNull(this.tableBranchReport.SumTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumTotalNull() {
                this[this.tableBranchReport.SumTotalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// VacationTotal's null test, used by its getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacationTotalNull() {
                return this.IsNull(this.tableBranchReport.VacationTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacationTotalNull() {
                this[this.tableBranchReport.VacationTotalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Vacation0's null test; each numbered Vacation column has its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacation0Null() {
                return this.IsNull(this.tableBranchReport.Vacation0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacation0Null() {
                this[this.tableBranchReport.Vacation0Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacation1Null() {
                return this.IsNull(this.tableBranchReport.Vacation1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacation1Null() {
                this[this.tableBranchReport.Vacation1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacation2Null() {
                return this.IsNull(this.tableBranchReport.Vacation2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacation2Null() {
                this[this.tableBranchReport.Vacation2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Vacation3's null test; it returns true when the field holds DBNull, in which case
            /// the Vacation3 getter returns 0D.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacation3Null() {
                return this.IsNull(this.tableBranchReport.Vacation3Column);
            }
        }
    }
}
#pragma warning restore 1591

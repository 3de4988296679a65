/*
 * Typed row accessors for report tables of the dsReport dataset: monthly branch figures, branch
 * overtime, a second monthly branch layout and an extended personal daily report. Each row keeps
 * its owning typed table in a field and reads or writes cells through that table's column objects.
 * Reading a cell that holds DBNull makes most properties throw StrongTypingException wrapping the
 * failed cast. A few properties return a default instead: empty text or zero. IsXNull tests a cell
 * for DBNull and SetXNull stores DBNull into it, so callers should test before reading any
 * property that throws.
 */
namespace Brilator.KMS.MCA.Report {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsReport")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsReport : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BrchMonthReportRow : global::System.Data.DataRow {

            /// <summary>
            /// True when the BEFOR_FORGET cell holds DBNull. The debugger attribute on these
            /// members makes the debugger step over them as non-user code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBEFOR_FORGETNull() {
                // DataRow.IsNull looks the cell up through the column object held by the row's
                // cached table, not by column name.
                return this.IsNull(this.tableBrchMonthReport.BEFOR_FORGETColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBEFOR_FORGETNull() {
                // Convert.DBNull is DBNull.Value; storing it marks the cell null, so
                // IsBEFOR_FORGETNull returns true afterwards.
                this[this.tableBrchMonthReport.BEFOR_FORGETColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Each LATERS_LEVEL check tests only its own column, so a null in one level says
            /// nothing about the other three.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLATERS_LEVEL1Null() {
                return this.IsNull(this.tableBrchMonthReport.LATERS_LEVEL1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLATERS_LEVEL1Null() {
                // Clears only the level 1 cell; levels 2 to 4 keep their values.
                this[this.tableBrchMonthReport.LATERS_LEVEL1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLATERS_LEVEL2Null() {
                // Reads the current version of the row's level 2 cell.
                return this.IsNull(this.tableBrchMonthReport.LATERS_LEVEL2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLATERS_LEVEL2Null() {
                // Like the other setters of null, this writes through the row indexer, so
                // column-change events fire as for any other value.
                this[this.tableBrchMonthReport.LATERS_LEVEL2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLATERS_LEVEL3Null() {
                // True only while the level 3 cell holds DBNull, including on a new row whose
                // column has no default.
                return this.IsNull(this.tableBrchMonthReport.LATERS_LEVEL3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLATERS_LEVEL3Null() {
                // Marks the level 3 cell null; writing a value later through the row indexer
                // replaces it.
                this[this.tableBrchMonthReport.LATERS_LEVEL3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLATERS_LEVEL4Null() {
                // Null check for the fourth and last LATERS_LEVEL column.
                return this.IsNull(this.tableBrchMonthReport.LATERS_LEVEL4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLATERS_LEVEL4Null() {
                // After this call IsLATERS_LEVEL4Null returns true until a value is written again.
                this[this.tableBrchMonthReport.LATERS_LEVEL4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEARLY_TIMESNull() {
                // Tests the EARLY_TIMES cell independently of the LATERS_LEVEL columns.
                return this.IsNull(this.tableBrchMonthReport.EARLY_TIMESColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEARLY_TIMESNull() {
                // Stores DBNull into EARLY_TIMES.
                this[this.tableBrchMonthReport.EARLY_TIMESColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealEmployeeCodeNull() {
                // True when the row has no real employee code stored.
                return this.IsNull(this.tableBrchMonthReport.RealEmployeeCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealEmployeeCodeNull() {
                // Marks RealEmployeeCode null for this row only; other rows of the table are
                // untouched.
                this[this.tableBrchMonthReport.RealEmployeeCodeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BrchOvertimeReportRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table cast once to its typed class, so every accessor below reaches its
            /// column object without repeating the cast.
            /// </summary>
            private BrchOvertimeReportDataTable tableBrchOvertimeReport;

            /// <summary>
            /// Internal, so outside code cannot construct these rows directly and must go through
            /// the table's row factory. The cast of Table is valid because the builder belongs to a
            /// BrchOvertimeReportDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BrchOvertimeReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is set by the DataRow base constructor from the builder, which is why the
                // cast comes after base(rb) has run.
                this.tableBrchOvertimeReport = ((BrchOvertimeReportDataTable)(this.Table));
            }

            /// <summary>
            /// BRCHID is stored and returned as text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BRCHID {
                get {
                    // Casting DBNull to string raises InvalidCastException, which the catch turns
                    // into a StrongTypingException whose message names the table and column and
                    // says the value is DBNull.
                    try {
                        return ((string)(this[this.tableBrchOvertimeReport.BRCHIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertimeReport”中列“BRCHID”的值为 DBNull。", e);
                    }
                }
                set {
                    // The row indexer raises the row's column-change events and checks the value
                    // against the column's data type before storing it.
                    this[this.tableBrchOvertimeReport.BRCHIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the other text columns of this row, a null EMPLOYEECODE reads as an empty
            /// string instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMPLOYEECODE {
                get {
                    // The null test runs first, so the cast below never sees DBNull. Because of
                    // this, a null code and an empty code look the same through this property.
                    if (this.IsEMPLOYEECODENull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableBrchOvertimeReport.EMPLOYEECODEColumn]));
                    }
                }
                set {
                    // Writing here ends the null state the getter was masking.
                    this[this.tableBrchOvertimeReport.EMPLOYEECODEColumn] = value;
                }
            }
            
            /// <summary>
            /// EMPLOYEENAME has no default, so reading it on a row whose name was never set throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMPLOYEENAME {
                get {
                    try {
                        return ((string)(this[this.tableBrchOvertimeReport.EMPLOYEENAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The caught exception is passed as the inner exception, keeping the
                        // original cast failure for diagnosis.
                        throw new global::System.Data.StrongTypingException("表“BrchOvertimeReport”中列“EMPLOYEENAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertimeReport.EMPLOYEENAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Overtime figures are kept as text, so any arithmetic on them must parse the string
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OVERTIMES_NORMAL {
                get {
                    try {
                        return ((string)(this[this.tableBrchOvertimeReport.OVERTIMES_NORMALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A null OVERTIMES_NORMAL ends here with a StrongTypingException;
                        // IsOVERTIMES_NORMALNull avoids it.
                        throw new global::System.Data.StrongTypingException("表“BrchOvertimeReport”中列“OVERTIMES_NORMAL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertimeReport.OVERTIMES_NORMALColumn] = value;
                }
            }
            
            /// <summary>
            /// OVERTIMES_WEEKDAY1, OVERTIMES_WEEKDAY2 and OVERTIMES_WEEKDAY are three separate
            /// cells, and setting one does not update another.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OVERTIMES_WEEKDAY1 {
                get {
                    try {
                        return ((string)(this[this.tableBrchOvertimeReport.OVERTIMES_WEEKDAY1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertimeReport”中列“OVERTIMES_WEEKDAY1”的值为 DBNull。", e);
                    }
                }
                set {
                    // Stores the text as given; no format is checked by this setter.
                    this[this.tableBrchOvertimeReport.OVERTIMES_WEEKDAY1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OVERTIMES_WEEKDAY2 {
                get {
                    try {
                        // Reads the WEEKDAY2 overtime text, throwing StrongTypingException if the
                        // cell is null.
                        return ((string)(this[this.tableBrchOvertimeReport.OVERTIMES_WEEKDAY2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertimeReport”中列“OVERTIMES_WEEKDAY2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertimeReport.OVERTIMES_WEEKDAY2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OVERTIMES_WEEKDAY {
                get {
                    try {
                        // Returns whatever was stored in OVERTIMES_WEEKDAY, independent of the
                        // WEEKDAY1 and WEEKDAY2 values.
                        return ((string)(this[this.tableBrchOvertimeReport.OVERTIMES_WEEKDAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertimeReport”中列“OVERTIMES_WEEKDAY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertimeReport.OVERTIMES_WEEKDAYColumn] = value;
                }
            }
            
            /// <summary>
            /// The MONEY columns mirror the three WEEKDAY overtime columns but are separate cells,
            /// also held as text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MONEY_WEEKDAY1 {
                get {
                    try {
                        return ((string)(this[this.tableBrchOvertimeReport.MONEY_WEEKDAY1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertimeReport”中列“MONEY_WEEKDAY1”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writes the MONEY_WEEKDAY1 text; nothing here derives it from the overtime
                    // columns.
                    this[this.tableBrchOvertimeReport.MONEY_WEEKDAY1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MONEY_WEEKDAY2 {
                get {
                    try {
                        // Reading MONEY_WEEKDAY2 on a row where it was never set throws instead of
                        // returning a default.
                        return ((string)(this[this.tableBrchOvertimeReport.MONEY_WEEKDAY2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertimeReport”中列“MONEY_WEEKDAY2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertimeReport.MONEY_WEEKDAY2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MONEY_WEEKDAY {
                get {
                    try {
                        // Same read-or-throw rule as the other money columns.
                        return ((string)(this[this.tableBrchOvertimeReport.MONEY_WEEKDAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertimeReport”中列“MONEY_WEEKDAY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertimeReport.MONEY_WEEKDAYColumn] = value;
                }
            }
            
            /// <summary>
            /// RealEmployeeCode throws on null, unlike EMPLOYEECODE on the same row, so readers
            /// should check IsRealEmployeeCodeNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RealEmployeeCode {
                get {
                    try {
                        return ((string)(this[this.tableBrchOvertimeReport.RealEmployeeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertimeReport”中列“RealEmployeeCode”的值为 DBNull。", e);
                    }
                }
                set {
                    // Replaces any stored code, including a DBNull left by
                    // SetRealEmployeeCodeNull.
                    this[this.tableBrchOvertimeReport.RealEmployeeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests BRCHID for DBNull; check it before reading BRCHID, whose getter throws on
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBRCHIDNull() {
                return this.IsNull(this.tableBrchOvertimeReport.BRCHIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBRCHIDNull() {
                // After this, reading BRCHID throws until a new value is written.
                this[this.tableBrchOvertimeReport.BRCHIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to tell a null employee code from an empty one, since the EMPLOYEECODE
            /// getter hides the difference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMPLOYEECODENull() {
                return this.IsNull(this.tableBrchOvertimeReport.EMPLOYEECODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMPLOYEECODENull() {
                // EMPLOYEECODE still reads as an empty string after this, but IsEMPLOYEECODENull
                // now returns true.
                this[this.tableBrchOvertimeReport.EMPLOYEECODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMPLOYEENAMENull() {
                // Null test for EMPLOYEENAME.
                return this.IsNull(this.tableBrchOvertimeReport.EMPLOYEENAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMPLOYEENAMENull() {
                // Makes the next EMPLOYEENAME read throw.
                this[this.tableBrchOvertimeReport.EMPLOYEENAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVERTIMES_NORMALNull() {
                // Check before reading OVERTIMES_NORMAL to avoid its exception.
                return this.IsNull(this.tableBrchOvertimeReport.OVERTIMES_NORMALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVERTIMES_NORMALNull() {
                // Marks the normal overtime text null.
                this[this.tableBrchOvertimeReport.OVERTIMES_NORMALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVERTIMES_WEEKDAY1Null() {
                // Tests only the WEEKDAY1 overtime cell.
                return this.IsNull(this.tableBrchOvertimeReport.OVERTIMES_WEEKDAY1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVERTIMES_WEEKDAY1Null() {
                // Clears the WEEKDAY1 overtime cell to DBNull.
                this[this.tableBrchOvertimeReport.OVERTIMES_WEEKDAY1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVERTIMES_WEEKDAY2Null() {
                // Tests only the WEEKDAY2 overtime cell.
                return this.IsNull(this.tableBrchOvertimeReport.OVERTIMES_WEEKDAY2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVERTIMES_WEEKDAY2Null() {
                // Clears the WEEKDAY2 overtime cell to DBNull.
                this[this.tableBrchOvertimeReport.OVERTIMES_WEEKDAY2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVERTIMES_WEEKDAYNull() {
                // Tests the OVERTIMES_WEEKDAY cell, not the WEEKDAY1 or WEEKDAY2 ones.
                return this.IsNull(this.tableBrchOvertimeReport.OVERTIMES_WEEKDAYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVERTIMES_WEEKDAYNull() {
                // Clears OVERTIMES_WEEKDAY; the WEEKDAY1 and WEEKDAY2 cells keep their values.
                this[this.tableBrchOvertimeReport.OVERTIMES_WEEKDAYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMONEY_WEEKDAY1Null() {
                // Null test for the first money column.
                return this.IsNull(this.tableBrchOvertimeReport.MONEY_WEEKDAY1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMONEY_WEEKDAY1Null() {
                // Clears MONEY_WEEKDAY1 to DBNull.
                this[this.tableBrchOvertimeReport.MONEY_WEEKDAY1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMONEY_WEEKDAY2Null() {
                // Null test for the second money column.
                return this.IsNull(this.tableBrchOvertimeReport.MONEY_WEEKDAY2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMONEY_WEEKDAY2Null() {
                // Clears MONEY_WEEKDAY2 to DBNull.
                this[this.tableBrchOvertimeReport.MONEY_WEEKDAY2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMONEY_WEEKDAYNull() {
                // Null test for MONEY_WEEKDAY.
                return this.IsNull(this.tableBrchOvertimeReport.MONEY_WEEKDAYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMONEY_WEEKDAYNull() {
                // Clears MONEY_WEEKDAY to DBNull.
                this[this.tableBrchOvertimeReport.MONEY_WEEKDAYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealEmployeeCodeNull() {
                // Guards reads of RealEmployeeCode on this row.
                return this.IsNull(this.tableBrchOvertimeReport.RealEmployeeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealEmployeeCodeNull() {
                // Clears RealEmployeeCode to DBNull on this row.
                this[this.tableBrchOvertimeReport.RealEmployeeCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BrchMonthReport1Row : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for this row, set once in the constructor and used by every
            /// accessor.
            /// </summary>
            private BrchMonthReport1DataTable tableBrchMonthReport1;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BrchMonthReport1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // From here on the row can use the table's typed column properties such as
                // RowNumColumn.
                this.tableBrchMonthReport1 = ((BrchMonthReport1DataTable)(this.Table));
            }

            /// <summary>
            /// RowNum is a long, and the cast unboxes, so it succeeds only when the cell holds a
            /// boxed long, as the setter stores.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long RowNum {
                get {
                    try {
                        return ((long)(this[this.tableBrchMonthReport1.RowNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“RowNum”的值为 DBNull。", e);
                    }
                }
                set {
                    // Assigning the long stores it boxed, which matches the unboxing cast in the
                    // getter.
                    this[this.tableBrchMonthReport1.RowNumColumn] = value;
                }
            }
            
            /// <summary>
            /// Branch text has no default and throws when null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Branch {
                get {
                    try {
                        return ((string)(this[this.tableBrchMonthReport1.BranchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“Branch”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport1.BranchColumn] = value;
                }
            }
            
            /// <summary>
            /// Employee name for this row; a null cell throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMPLOYEENAME {
                get {
                    try {
                        return ((string)(this[this.tableBrchMonthReport1.EMPLOYEENAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“EMPLOYEENAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport1.EMPLOYEENAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// SHOULDDAYS, BJDAYS, SJDAYS, KGDAYS, DXDAYS, TOTALDAYS and OVERTIMEDAYS are all
            /// doubles, so fractional values such as 0.5 can be stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SHOULDDAYS {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport1.SHOULDDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“SHOULDDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    // The double is stored boxed, so the unboxing cast in the getter reads it back
                    // unchanged.
                    this[this.tableBrchMonthReport1.SHOULDDAYSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BJDAYS {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport1.BJDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“BJDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    // Sets BJDAYS; no other column of the row is recalculated.
                    this[this.tableBrchMonthReport1.BJDAYSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SJDAYS {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport1.SJDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“SJDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport1.SJDAYSColumn] = value;
                }
            }
            
            /// <summary>
            /// LATERTIMES is a double like the day columns, although it is read under a different
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LATERTIMES {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport1.LATERTIMESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“LATERTIMES”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport1.LATERTIMESColumn] = value;
                }
            }
            
            /// <summary>
            /// EARLYTIMES follows the same double read-or-throw rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EARLYTIMES {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport1.EARLYTIMESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“EARLYTIMES”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport1.EARLYTIMESColumn] = value;
                }
            }
            
            /// <summary>
            /// KGDAYS throws on null like every other numeric column of this row type, which has no
            /// zero default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KGDAYS {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport1.KGDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“KGDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport1.KGDAYSColumn] = value;
                }
            }
            
            /// <summary>
            /// DXDAYS is a separate double cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DXDAYS {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport1.DXDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“DXDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport1.DXDAYSColumn] = value;
                }
            }
            
            /// <summary>
            /// TOTALDAYS is its own stored value; writing BJDAYS, SJDAYS or the others does not
            /// change it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TOTALDAYS {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport1.TOTALDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“TOTALDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport1.TOTALDAYSColumn] = value;
                }
            }
            
            /// <summary>
            /// OVERTIMEDAYS is read and written independently of TOTALDAYS.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OVERTIMEDAYS {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport1.OVERTIMEDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“OVERTIMEDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport1.OVERTIMEDAYSColumn] = value;
                }
            }
            
            /// <summary>
            /// IsAllDays is held as text, not as a bool, so callers compare its string value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsAllDays {
                get {
                    try {
                        return ((string)(this[this.tableBrchMonthReport1.IsAllDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“IsAllDays”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport1.IsAllDaysColumn] = value;
                }
            }
            
            /// <summary>
            /// Remark text; a row with no remark throws on read, so test IsRemarkNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableBrchMonthReport1.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport1”中列“Remark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport1.RemarkColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests RowNum for DBNull before the getter's unboxing cast would fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowNumNull() {
                return this.IsNull(this.tableBrchMonthReport1.RowNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowNumNull() {
                // Clears RowNum; reading RowNum afterwards throws.
                this[this.tableBrchMonthReport1.RowNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchNull() {
                // Null test for Branch.
                return this.IsNull(this.tableBrchMonthReport1.BranchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchNull() {
                this[this.tableBrchMonthReport1.BranchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMPLOYEENAMENull() {
                // Null test for EMPLOYEENAME.
                return this.IsNull(this.tableBrchMonthReport1.EMPLOYEENAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMPLOYEENAMENull() {
                this[this.tableBrchMonthReport1.EMPLOYEENAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSHOULDDAYSNull() {
                // Null test for SHOULDDAYS.
                return this.IsNull(this.tableBrchMonthReport1.SHOULDDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSHOULDDAYSNull() {
                this[this.tableBrchMonthReport1.SHOULDDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBJDAYSNull() {
                // Null test for BJDAYS.
                return this.IsNull(this.tableBrchMonthReport1.BJDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBJDAYSNull() {
                this[this.tableBrchMonthReport1.BJDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSJDAYSNull() {
                // Null test for SJDAYS.
                return this.IsNull(this.tableBrchMonthReport1.SJDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSJDAYSNull() {
                this[this.tableBrchMonthReport1.SJDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLATERTIMESNull() {
                // Null test for LATERTIMES.
                return this.IsNull(this.tableBrchMonthReport1.LATERTIMESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLATERTIMESNull() {
                this[this.tableBrchMonthReport1.LATERTIMESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEARLYTIMESNull() {
                // Null test for EARLYTIMES.
                return this.IsNull(this.tableBrchMonthReport1.EARLYTIMESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEARLYTIMESNull() {
                this[this.tableBrchMonthReport1.EARLYTIMESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKGDAYSNull() {
                // Null test for KGDAYS.
                return this.IsNull(this.tableBrchMonthReport1.KGDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKGDAYSNull() {
                this[this.tableBrchMonthReport1.KGDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDXDAYSNull() {
                // Null test for DXDAYS.
                return this.IsNull(this.tableBrchMonthReport1.DXDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDXDAYSNull() {
                this[this.tableBrchMonthReport1.DXDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTOTALDAYSNull() {
                // Null test for TOTALDAYS.
                return this.IsNull(this.tableBrchMonthReport1.TOTALDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTOTALDAYSNull() {
                this[this.tableBrchMonthReport1.TOTALDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVERTIMEDAYSNull() {
                // Null test for OVERTIMEDAYS.
                return this.IsNull(this.tableBrchMonthReport1.OVERTIMEDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVERTIMEDAYSNull() {
                this[this.tableBrchMonthReport1.OVERTIMEDAYSColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The doubled "Is" comes from the column name IsAllDays; this still only tests that
            /// column for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsAllDaysNull() {
                return this.IsNull(this.tableBrchMonthReport1.IsAllDaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsAllDaysNull() {
                // Clears IsAllDays to DBNull.
                this[this.tableBrchMonthReport1.IsAllDaysColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                // Null test for Remark.
                return this.IsNull(this.tableBrchMonthReport1.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                // Clears Remark to DBNull.
                this[this.tableBrchMonthReport1.RemarkColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PersonDailyReportExRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table for this row, cached so the counters below reach their columns directly.
            /// </summary>
            private PersonDailyReportExDataTable tablePersonDailyReportEx;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PersonDailyReportExRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cast once here, like the other row types, relying on the builder belonging to a
                // PersonDailyReportExDataTable.
                this.tablePersonDailyReportEx = ((PersonDailyReportExDataTable)(this.Table));
            }
            
            /// <summary>
            /// Branch has no default and throws StrongTypingException when its cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Branch {
                get {
                    try {
                        return ((string)(this[this.tablePersonDailyReportEx.BranchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“PersonDailyReportEx”中列“Branch”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablePersonDailyReportEx.BranchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeCode {
                get {
                    // A null EmployeeCode reads as an empty string, so use IsEmployeeCodeNull to
                    // tell null from empty.
                    if (this.IsEmployeeCodeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReportEx.EmployeeCodeColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReportEx.EmployeeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeName {
                get {
                    try {
                        // EmployeeName throws on null, unlike EmployeeCode just above.
                        return ((string)(this[this.tablePersonDailyReportEx.EmployeeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“PersonDailyReportEx”中列“EmployeeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablePersonDailyReportEx.EmployeeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// The integer counters Overtime, Vacation, Late, Leave, Absent, Out and QT read a null
            /// cell as 0, so a null cell and a stored zero look the same here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Overtime {
                get {
                    // The null check precedes the unboxing cast, which would otherwise fail on
                    // DBNull.
                    if (this.IsOvertimeNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tablePersonDailyReportEx.OvertimeColumn]));
                    }
                }
                set {
                    // Storing a value, zero included, ends the null state that IsOvertimeNull
                    // reports.
                    this[this.tablePersonDailyReportEx.OvertimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Vacation {
                get {
                    // A row whose Vacation was never set reads as 0 through this getter.
                    if (this.IsVacationNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tablePersonDailyReportEx.VacationColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReportEx.VacationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Late {
                get {
                    // Late defaults to 0 when null.
                    if (this.IsLateNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tablePersonDailyReportEx.LateColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReportEx.LateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Leave {
                get {
                    // Leave defaults to 0 when null.
                    if (this.IsLeaveNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tablePersonDailyReportEx.LeaveColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReportEx.LeaveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Absent {
                get {
                    // Absent defaults to 0 when null.
                    if (this.IsAbsentNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tablePersonDailyReportEx.AbsentColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReportEx.AbsentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Out {
                get {
                    // Out defaults to 0 when null; the name is used here as a plain property name.
                    if (this.IsOutNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tablePersonDailyReportEx.OutColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReportEx.OutColumn] = value;
                }
            }
            
            /// <summary>
            /// QT is another integer counter with the same zero-on-null rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QT {
                get {
                    if (this.IsQTNull()) {
                        return 0;
                    }
                    else {
                        // Unboxes the stored int; reached only when IsQTNull is false.
                        return ((int)(this[this.tablePersonDailyReportEx.QTColumn]));
                    }
                }
                set {
                    // Writes the QT counter through the row indexer, which checks the value
                    // against the column's type.
                    this[this.tablePersonDailyReportEx.QTColumn] = value;
                }
            }
        }
    }
}

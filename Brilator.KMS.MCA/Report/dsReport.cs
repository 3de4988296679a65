/*
 * Defines typed tables nested in the dsReport DataSet that hold per-employee branch report rows.
 * One is a month summary of day counts, overtime, leave and lateness figures; the other is an
 * overtime table whose add method takes every value as a string. Each table builds its columns
 * once in InitClass between BeginInit and EndInit, and keeps references to them in private fields.
 * InitVars re-binds those fields by name when the column set comes from cloning or
 * deserialization. Rows are made through NewRow, which goes through NewRowFromBuilder so each row
 * is the typed row class, then filled by position through ItemArray. Base row change and delete
 * notifications are raised again as typed events, and GetTypedTableSchema adds the DataSet schema
 * to a schema set only when an identical one is not already there.
 */
#pragma warning disable 1591

namespace Brilator.KMS.MCA.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsReport : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed table with twenty columns in a fixed order. The Serializable attribute pairs with
        /// the protected serialization constructor, and XmlSchemaProvider makes XmlSerializer call
        /// the static GetTypedTableSchema for this type's schema instead of reflecting over its
        /// members.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class BrchMonthReportDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Holds the table's own column objects so typed access needs no lookup by name.
            /// InitClass sets these fields when the table creates its schema, and InitVars sets
            /// them when the columns already exist, as after Clone or deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnBranch;
            
            private global::System.Data.DataColumn columnEMPLOYEECODE;
            
            private global::System.Data.DataColumn columnEMPLOYEENAME;
            
            private global::System.Data.DataColumn columnTOTALDAYS;
            
            private global::System.Data.DataColumn columnSHOULDDAYS;
            
            private global::System.Data.DataColumn columnOVERTIMES_WEEKDAY;
            
            private global::System.Data.DataColumn columnOVERTIMES_FESDAYS;
            
            private global::System.Data.DataColumn columnOVERTIMES_TRIP;
            
            private global::System.Data.DataColumn columnMONEY_TRIP;
            
            private global::System.Data.DataColumn columnBJDAYS;
            
            private global::System.Data.DataColumn columnSJDAYS;
            
            private global::System.Data.DataColumn columnKGDAYS;
            
            private global::System.Data.DataColumn columnAFTER_FORGET;
            
            private global::System.Data.DataColumn columnBEFOR_FORGET;
            
            private global::System.Data.DataColumn columnLATERS_LEVEL1;
            
            private global::System.Data.DataColumn columnLATERS_LEVEL2;
            
            private global::System.Data.DataColumn columnLATERS_LEVEL3;
            
            private global::System.Data.DataColumn columnLATERS_LEVEL4;
            
            private global::System.Data.DataColumn columnEARLY_TIMES;
            
            private global::System.Data.DataColumn columnRealEmployeeCode;
            
            /// <summary>
            /// Backing delegates for the four typed events. Each stays null until a handler
            /// subscribes, which is why every On* override tests for null before invoking.
            /// </summary>
            private BrchMonthReportRowChangeEventHandler BrchMonthReportRowChangingEvent;
            
            private BrchMonthReportRowChangeEventHandler BrchMonthReportRowChangedEvent;
            
            private BrchMonthReportRowChangeEventHandler BrchMonthReportRowDeletingEvent;
            
            private BrchMonthReportRowChangeEventHandler BrchMonthReportRowDeletedEvent;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrchMonthReportDataTable() {
                // The name is set before the columns are built; it is the same name the XML schema
                // and serialized data use for this table.
                this.TableName = "BrchMonthReport";
                // BeginInit and EndInit bracket InitClass so all columns and their defaults are
                // applied as one initialization. The columns are created fresh here, so InitVars
                // is not needed on this path.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from an existing table, not its columns or rows.
            /// InitClass is not called here, so every column field stays null until InitVars runs
            /// after columns are present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BrchMonthReportDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // owning DataSet's value. A table that simply inherits them therefore keeps
                // inheriting them rather than pinning the value.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locale is compared through ToString, which gives the culture name. Two
                // CultureInfo objects for the same culture therefore count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whether or not they differ from the
                // DataSet's values.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Used when a serialized table is restored. The base constructor rebuilds the columns
            /// from the serialized data, so only InitVars is needed to point the fields at them by
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BrchMonthReportDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The column accessors return DataColumn objects, not values, for use in expressions,
            /// sorting or row[column] indexing. Each returns whatever its field holds, which is
            /// null if InitVars found no column of that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BranchColumn {
                get {
                    return this.columnBranch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EMPLOYEECODEColumn {
                get {
                    return this.columnEMPLOYEECODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EMPLOYEENAMEColumn {
                get {
                    return this.columnEMPLOYEENAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TOTALDAYSColumn {
                get {
                    return this.columnTOTALDAYS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SHOULDDAYSColumn {
                get {
                    return this.columnSHOULDDAYS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OVERTIMES_WEEKDAYColumn {
                get {
                    return this.columnOVERTIMES_WEEKDAY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OVERTIMES_FESDAYSColumn {
                get {
                    return this.columnOVERTIMES_FESDAYS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OVERTIMES_TRIPColumn {
                get {
                    return this.columnOVERTIMES_TRIP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MONEY_TRIPColumn {
                get {
                    return this.columnMONEY_TRIP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BJDAYSColumn {
                get {
                    return this.columnBJDAYS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SJDAYSColumn {
                get {
                    return this.columnSJDAYS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KGDAYSColumn {
                get {
                    return this.columnKGDAYS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AFTER_FORGETColumn {
                get {
                    return this.columnAFTER_FORGET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BEFOR_FORGETColumn {
                get {
                    return this.columnBEFOR_FORGET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LATERS_LEVEL1Column {
                get {
                    return this.columnLATERS_LEVEL1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LATERS_LEVEL2Column {
                get {
                    return this.columnLATERS_LEVEL2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LATERS_LEVEL3Column {
                get {
                    return this.columnLATERS_LEVEL3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LATERS_LEVEL4Column {
                get {
                    return this.columnLATERS_LEVEL4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EARLY_TIMESColumn {
                get {
                    return this.columnEARLY_TIMES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RealEmployeeCodeColumn {
                get {
                    return this.columnRealEmployeeCode;
                }
            }

            /// <summary>
            /// Equals Rows.Count, which includes every row still in the collection. An accepted row
            /// marked Deleted stays there until AcceptChanges, so it is still counted.
            /// Browsable(false) hides the property from designers' property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Gets a row by position and casts it to the typed row class. Any index outside 0 to
            /// Count - 1 fails inside Rows[index], the same as for an untyped table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrchMonthReportRow this[int index] {
                get {
                    return ((BrchMonthReportRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Add and remove are Synchronized, so concurrent subscribers lock on the table
            /// instance while Delegate.Combine or Remove builds a new invocation list. A handler
            /// added twice runs twice, and removing one that was never added leaves the list
            /// unchanged.
            /// </summary>
            public event BrchMonthReportRowChangeEventHandler BrchMonthReportRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrchMonthReportRowChangingEvent = ((BrchMonthReportRowChangeEventHandler)(global::System.Delegate.Combine(this.BrchMonthReportRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrchMonthReportRowChangingEvent = ((BrchMonthReportRowChangeEventHandler)(global::System.Delegate.Remove(this.BrchMonthReportRowChangingEvent, value)));
                }
            }
            
            /// <summary>
            /// Same locked add and remove pattern as RowChanging; the delegate is invoked from
            /// OnRowChanged after a change has been applied.
            /// </summary>
            public event BrchMonthReportRowChangeEventHandler BrchMonthReportRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrchMonthReportRowChangedEvent = ((BrchMonthReportRowChangeEventHandler)(global::System.Delegate.Combine(this.BrchMonthReportRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrchMonthReportRowChangedEvent = ((BrchMonthReportRowChangeEventHandler)(global::System.Delegate.Remove(this.BrchMonthReportRowChangedEvent, value)));
                }
            }
            
            /// <summary>
            /// Same pattern; invoked from OnRowDeleting before a row is marked deleted.
            /// </summary>
            public event BrchMonthReportRowChangeEventHandler BrchMonthReportRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrchMonthReportRowDeletingEvent = ((BrchMonthReportRowChangeEventHandler)(global::System.Delegate.Combine(this.BrchMonthReportRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrchMonthReportRowDeletingEvent = ((BrchMonthReportRowChangeEventHandler)(global::System.Delegate.Remove(this.BrchMonthReportRowDeletingEvent, value)));
                }
            }
            
            /// <summary>
            /// Same pattern; invoked from OnRowDeleted after a row is marked deleted.
            /// </summary>
            public event BrchMonthReportRowChangeEventHandler BrchMonthReportRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrchMonthReportRowDeletedEvent = ((BrchMonthReportRowChangeEventHandler)(global::System.Delegate.Combine(this.BrchMonthReportRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrchMonthReportRowDeletedEvent = ((BrchMonthReportRowChangeEventHandler)(global::System.Delegate.Remove(this.BrchMonthReportRowDeletedEvent, value)));
                }
            }

            /// <summary>
            /// Adds a row that must come from this table's NewRow or NewBrchMonthReportRow.
            /// Rows.Add throws if the row belongs to another table or is already in a rows
            /// collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBrchMonthReportRow(BrchMonthReportRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and adds a row in one call. The parameters must follow the column
            /// order set in InitClass, because they are assigned by position through ItemArray, not
            /// by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrchMonthReportRow AddBrchMonthReportRow(
                        string Branch, 
                        string EMPLOYEECODE, 
                        string EMPLOYEENAME, 
                        int TOTALDAYS, 
                        int SHOULDDAYS, 
                        double OVERTIMES_WEEKDAY, 
                        double OVERTIMES_FESDAYS, 
                        double OVERTIMES_TRIP, 
                        int MONEY_TRIP, 
                        double BJDAYS, 
                        double SJDAYS, 
                        double KGDAYS, 
                        int AFTER_FORGET, 
                        int BEFOR_FORGET, 
                        int LATERS_LEVEL1, 
                        int LATERS_LEVEL2, 
                        int LATERS_LEVEL3, 
                        int LATERS_LEVEL4, 
                        int EARLY_TIMES, 
                        string RealEmployeeCode) {
                // NewRow reaches NewRowFromBuilder, so the cast succeeds. The new row starts with
                // the defaults from InitClass: zero in every numeric column and DBNull in the
                // string columns.
                BrchMonthReportRow rowBrchMonthReportRow = ((BrchMonthReportRow)(this.NewRow()));
                // Element i goes into column i. Swapping two int arguments such as LATERS_LEVEL1
                // and LATERS_LEVEL2 would therefore silently store each count in the other column.
                // Ints are boxed for the int columns and doubles for the double columns, matching
                // their declared types.
                object[] columnValuesArray = new object[] {
                        Branch,
                        EMPLOYEECODE,
                        EMPLOYEENAME,
                        TOTALDAYS,
                        SHOULDDAYS,
                        OVERTIMES_WEEKDAY,
                        OVERTIMES_FESDAYS,
                        OVERTIMES_TRIP,
                        MONEY_TRIP,
                        BJDAYS,
                        SJDAYS,
                        KGDAYS,
                        AFTER_FORGET,
                        BEFOR_FORGET,
                        LATERS_LEVEL1,
                        LATERS_LEVEL2,
                        LATERS_LEVEL3,
                        LATERS_LEVEL4,
                        EARLY_TIMES,
                        RealEmployeeCode};
                // All twenty values are supplied at once while the row is still detached, so no
                // change events fire until the row is added.
                rowBrchMonthReportRow.ItemArray = columnValuesArray;
                // Adding raises RowChanging and RowChanged with action Add. These reach the typed
                // events through the On* overrides below.
                this.Rows.Add(rowBrchMonthReportRow);
                return rowBrchMonthReportRow;
            }
            
            /// <summary>
            /// Virtual so a derived table can change how it enumerates. It returns Rows' own
            /// enumerator, so foreach over the table yields each row in the collection as an
            /// object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the new table through CreateInstance and gives it this table's
            /// column set. InitVars then re-binds the clone's fields by name to the columns the
            /// clone actually holds. Without it, the fields could refer to column objects that are
            /// not in the clone's Columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BrchMonthReportDataTable cln = ((BrchMonthReportDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations that create a table of the same kind, such as Clone and Copy,
            /// produce a BrchMonthReportDataTable instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BrchMonthReportDataTable();
            }

            /// <summary>
            /// Binds each field by looking its column up, not by creating it. A name not found
            /// leaves that field null, so renaming a column in InitClass also needs the same rename
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBranch = base.Columns["Branch"];
                this.columnEMPLOYEECODE = base.Columns["EMPLOYEECODE"];
                this.columnEMPLOYEENAME = base.Columns["EMPLOYEENAME"];
                this.columnTOTALDAYS = base.Columns["TOTALDAYS"];
                this.columnSHOULDDAYS = base.Columns["SHOULDDAYS"];
                this.columnOVERTIMES_WEEKDAY = base.Columns["OVERTIMES_WEEKDAY"];
                this.columnOVERTIMES_FESDAYS = base.Columns["OVERTIMES_FESDAYS"];
                this.columnOVERTIMES_TRIP = base.Columns["OVERTIMES_TRIP"];
                this.columnMONEY_TRIP = base.Columns["MONEY_TRIP"];
                this.columnBJDAYS = base.Columns["BJDAYS"];
                this.columnSJDAYS = base.Columns["SJDAYS"];
                this.columnKGDAYS = base.Columns["KGDAYS"];
                this.columnAFTER_FORGET = base.Columns["AFTER_FORGET"];
                this.columnBEFOR_FORGET = base.Columns["BEFOR_FORGET"];
                this.columnLATERS_LEVEL1 = base.Columns["LATERS_LEVEL1"];
                this.columnLATERS_LEVEL2 = base.Columns["LATERS_LEVEL2"];
                this.columnLATERS_LEVEL3 = base.Columns["LATERS_LEVEL3"];
                this.columnLATERS_LEVEL4 = base.Columns["LATERS_LEVEL4"];
                this.columnEARLY_TIMES = base.Columns["EARLY_TIMES"];
                this.columnRealEmployeeCode = base.Columns["RealEmployeeCode"];
            }

            /// <summary>
            /// Creates the twenty columns in the order that AddBrchMonthReportRow's parameters and
            /// value array rely on. MappingType.Element writes each column as a child element, not
            /// an attribute, in XML output. No default is set on Branch, EMPLOYEECODE, EMPLOYEENAME
            /// or RealEmployeeCode, so they read as DBNull in a new row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBranch = new global::System.Data.DataColumn("Branch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBranch);
                this.columnEMPLOYEECODE = new global::System.Data.DataColumn("EMPLOYEECODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMPLOYEECODE);
                this.columnEMPLOYEENAME = new global::System.Data.DataColumn("EMPLOYEENAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMPLOYEENAME);
                this.columnTOTALDAYS = new global::System.Data.DataColumn("TOTALDAYS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTALDAYS);
                this.columnSHOULDDAYS = new global::System.Data.DataColumn("SHOULDDAYS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHOULDDAYS);
                this.columnOVERTIMES_WEEKDAY = new global::System.Data.DataColumn("OVERTIMES_WEEKDAY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOVERTIMES_WEEKDAY);
                this.columnOVERTIMES_FESDAYS = new global::System.Data.DataColumn("OVERTIMES_FESDAYS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOVERTIMES_FESDAYS);
                this.columnOVERTIMES_TRIP = new global::System.Data.DataColumn("OVERTIMES_TRIP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOVERTIMES_TRIP);
                this.columnMONEY_TRIP = new global::System.Data.DataColumn("MONEY_TRIP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMONEY_TRIP);
                this.columnBJDAYS = new global::System.Data.DataColumn("BJDAYS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBJDAYS);
                this.columnSJDAYS = new global::System.Data.DataColumn("SJDAYS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSJDAYS);
                this.columnKGDAYS = new global::System.Data.DataColumn("KGDAYS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKGDAYS);
                this.columnAFTER_FORGET = new global::System.Data.DataColumn("AFTER_FORGET", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFTER_FORGET);
                this.columnBEFOR_FORGET = new global::System.Data.DataColumn("BEFOR_FORGET", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBEFOR_FORGET);
                this.columnLATERS_LEVEL1 = new global::System.Data.DataColumn("LATERS_LEVEL1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLATERS_LEVEL1);
                this.columnLATERS_LEVEL2 = new global::System.Data.DataColumn("LATERS_LEVEL2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLATERS_LEVEL2);
                this.columnLATERS_LEVEL3 = new global::System.Data.DataColumn("LATERS_LEVEL3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLATERS_LEVEL3);
                this.columnLATERS_LEVEL4 = new global::System.Data.DataColumn("LATERS_LEVEL4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLATERS_LEVEL4);
                this.columnEARLY_TIMES = new global::System.Data.DataColumn("EARLY_TIMES", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEARLY_TIMES);
                this.columnRealEmployeeCode = new global::System.Data.DataColumn("RealEmployeeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRealEmployeeCode);
                // Every numeric column defaults to zero of its own type. A row from
                // NewBrchMonthReportRow therefore has, for example, TOTALDAYS = 0 and BJDAYS = 0.0
                // instead of DBNull. Each cast matches the column's DataType, so no conversion of
                // the default is needed.
                this.columnTOTALDAYS.DefaultValue = ((int)(0));
                this.columnSHOULDDAYS.DefaultValue = ((int)(0));
                this.columnOVERTIMES_WEEKDAY.DefaultValue = ((double)(0));
                this.columnOVERTIMES_FESDAYS.DefaultValue = ((double)(0));
                this.columnOVERTIMES_TRIP.DefaultValue = ((double)(0));
                this.columnMONEY_TRIP.DefaultValue = ((int)(0));
                this.columnBJDAYS.DefaultValue = ((double)(0));
                this.columnSJDAYS.DefaultValue = ((double)(0));
                this.columnKGDAYS.DefaultValue = ((double)(0));
                this.columnAFTER_FORGET.DefaultValue = ((int)(0));
                this.columnBEFOR_FORGET.DefaultValue = ((int)(0));
                this.columnLATERS_LEVEL1.DefaultValue = ((int)(0));
                this.columnLATERS_LEVEL2.DefaultValue = ((int)(0));
                this.columnLATERS_LEVEL3.DefaultValue = ((int)(0));
                this.columnLATERS_LEVEL4.DefaultValue = ((int)(0));
                this.columnEARLY_TIMES.DefaultValue = ((int)(0));
            }

            /// <summary>
            /// Returns a detached row with this table's schema and defaults. It is not in Rows
            /// until it is passed to AddBrchMonthReportRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrchMonthReportRow NewBrchMonthReportRow() {
                return ((BrchMonthReportRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base table calls this whenever it makes a row, including through NewRow.
            /// Returning BrchMonthReportRow here is what lets the casts in the indexer,
            /// NewBrchMonthReportRow and the On* overrides succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BrchMonthReportRow(builder);
            }
            
            /// <summary>
            /// Reports BrchMonthReportRow as the row type to the base DataTable, consistent with
            /// what NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BrchMonthReportRow);
            }
            
            /// <summary>
            /// The base handler runs first and raises the untyped RowChanged event. The typed event
            /// then fires with the same row, cast to BrchMonthReportRow, and the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BrchMonthReportRowChangedEvent != null)) {
                    this.BrchMonthReportRowChangedEvent(this, new BrchMonthReportRowChangeEvent(((BrchMonthReportRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before a change is applied. An exception thrown by a handler propagates to the
            /// call that started the change, such as Rows.Add or a value assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BrchMonthReportRowChangingEvent != null)) {
                    this.BrchMonthReportRowChangingEvent(this, new BrchMonthReportRowChangeEvent(((BrchMonthReportRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires after Delete marks a row. An accepted row stays in Rows in the Deleted state
            /// until AcceptChanges, so Count still includes it when this runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BrchMonthReportRowDeletedEvent != null)) {
                    this.BrchMonthReportRowDeletedEvent(this, new BrchMonthReportRowChangeEvent(((BrchMonthReportRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before a row is marked deleted; e.Action is Delete here, and the row's current
            /// values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BrchMonthReportRowDeletingEvent != null)) {
                    this.BrchMonthReportRowDeletingEvent(this, new BrchMonthReportRowChangeEvent(((BrchMonthReportRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove acts like Delete followed by AcceptChanges for this row. The row leaves
            /// the table at once, and no Deleted version remains for a later update to act on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBrchMonthReportRow(BrchMonthReportRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the schema type that XmlSerializer uses for this table. It allows any number
            /// of XML Schema elements followed by one DiffGram element, with fixed attributes
            /// naming the DataSet namespace and this table type. As a side effect, it makes sure
            /// the DataSet's own schema is in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dsReport is created only to read its Namespace and its serializable
                // schema; it holds no rows.
                dsReport ds = new dsReport();
                // Zero or more elements from the XML Schema namespace, processed laxly, which is
                // where a table's inline schema is written.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // MinOccurs is 1 and MaxOccurs keeps its default of 1, so exactly one DiffGram
                // element follows the schema elements, carrying the row data.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Both attributes have fixed values. A reader of the schema can tell which DataSet
                // namespace and which typed table class the element stands for.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BrchMonthReportDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The DataSet schema is added to xs only when no identical schema is already
                // there. Several typed tables from the same DataSet can then describe themselves
                // into one set without adding it twice.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When schemas with the same target namespace exist, each is written to s2 and
                // compared with dsSchema written once to s1. Lengths are compared first, then
                // bytes.
                if ((xs.Contains(dsSchema.TargetNamespace) == true)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied before each candidate is written. Otherwise bytes left
                            // over from the previous candidate would add to its length and spoil
                            // the comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads one byte from each stream per step and stops at the first
                                // difference or when s1's position reaches its length. Example:
                                // two 500-byte schemas that first differ at byte index 120 stop
                                // with s1.Position at 121, not 500, so the next candidate is
                                // tried.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Finishing at the end of s1 is taken as a match. The schema is
                                // already in the set, so the type is returned without adding it
                                // again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Runs on every path, including the early return inside the loop, so both
                        // memory streams are closed.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema for that namespace or none of them compared equal.
                // The DataSet schema is added here, and a later call finds it by the comparison
                // above.
                xs.Add(dsSchema);
                return type;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class BrchOvertimeReportDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Fields for the eleven columns of BrchOvertimeReportDataTable. Its add method takes
            /// every value, including the overtime amounts and money figures, as a string.
            /// </summary>
            private global::System.Data.DataColumn columnBRCHID;
            
            private global::System.Data.DataColumn columnEMPLOYEECODE;
            
            private global::System.Data.DataColumn columnEMPLOYEENAME;
            
            private global::System.Data.DataColumn columnOVERTIMES_NORMAL;
            
            private global::System.Data.DataColumn columnOVERTIMES_WEEKDAY1;
            
            private global::System.Data.DataColumn columnOVERTIMES_WEEKDAY2;
            
            private global::System.Data.DataColumn columnOVERTIMES_WEEKDAY;
            
            private global::System.Data.DataColumn columnMONEY_WEEKDAY1;
            
            private global::System.Data.DataColumn columnMONEY_WEEKDAY2;
            
            private global::System.Data.DataColumn columnMONEY_WEEKDAY;
            
            private global::System.Data.DataColumn columnRealEmployeeCode;
            
            /// <summary>
            /// Backing delegates for this table's four typed events. Each is null until a handler
            /// subscribes.
            /// </summary>
            private BrchOvertimeReportRowChangeEventHandler BrchOvertimeReportRowChangingEvent;
            
            private BrchOvertimeReportRowChangeEventHandler BrchOvertimeReportRowChangedEvent;
            
            private BrchOvertimeReportRowChangeEventHandler BrchOvertimeReportRowDeletingEvent;
            
            private BrchOvertimeReportRowChangeEventHandler BrchOvertimeReportRowDeletedEvent;

            /// <summary>
            /// Same construction order as the month table: the name first, then InitClass between
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrchOvertimeReportDataTable() {
                this.TableName = "BrchOvertimeReport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, with the same rule as the month table.
            /// CaseSensitive, Locale and Namespace are taken only when they differ from the
            /// source's DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BrchOvertimeReportDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Restores columns through the base serialization constructor, then re-binds the
            /// column fields by name with InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BrchOvertimeReportDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Accessors return the column objects held in the fields, not row values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BRCHIDColumn {
                get {
                    return this.columnBRCHID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EMPLOYEECODEColumn {
                get {
                    return this.columnEMPLOYEECODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EMPLOYEENAMEColumn {
                get {
                    return this.columnEMPLOYEENAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OVERTIMES_NORMALColumn {
                get {
                    return this.columnOVERTIMES_NORMAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OVERTIMES_WEEKDAY1Column {
                get {
                    return this.columnOVERTIMES_WEEKDAY1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OVERTIMES_WEEKDAY2Column {
                get {
                    return this.columnOVERTIMES_WEEKDAY2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OVERTIMES_WEEKDAYColumn {
                get {
                    return this.columnOVERTIMES_WEEKDAY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MONEY_WEEKDAY1Column {
                get {
                    return this.columnMONEY_WEEKDAY1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MONEY_WEEKDAY2Column {
                get {
                    return this.columnMONEY_WEEKDAY2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MONEY_WEEKDAYColumn {
                get {
                    return this.columnMONEY_WEEKDAY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RealEmployeeCodeColumn {
                get {
                    return this.columnRealEmployeeCode;
                }
            }

            /// <summary>
            /// Equals Rows.Count, including accepted rows still in the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Positional access that casts to BrchOvertimeReportRow. An index outside 0 to Count -
            /// 1 fails inside Rows[index].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrchOvertimeReportRow this[int index] {
                get {
                    return ((BrchOvertimeReportRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Locked add and remove, as on the month table. Each subscription appends to the
            /// invocation list, so a duplicate handler runs twice.
            /// </summary>
            public event BrchOvertimeReportRowChangeEventHandler BrchOvertimeReportRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrchOvertimeReportRowChangingEvent = ((BrchOvertimeReportRowChangeEventHandler)(global::System.Delegate.Combine(this.BrchOvertimeReportRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrchOvertimeReportRowChangingEvent = ((BrchOvertimeReportRowChangeEventHandler)(global::System.Delegate.Remove(this.BrchOvertimeReportRowChangingEvent, value)));
                }
            }
            
            public event BrchOvertimeReportRowChangeEventHandler BrchOvertimeReportRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrchOvertimeReportRowChangedEvent = ((BrchOvertimeReportRowChangeEventHandler)(global::System.Delegate.Combine(this.BrchOvertimeReportRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrchOvertimeReportRowChangedEvent = ((BrchOvertimeReportRowChangeEventHandler)(global::System.Delegate.Remove(this.BrchOvertimeReportRowChangedEvent, value)));
                }
            }
            
            public event BrchOvertimeReportRowChangeEventHandler BrchOvertimeReportRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrchOvertimeReportRowDeletingEvent = ((BrchOvertimeReportRowChangeEventHandler)(global::System.Delegate.Combine(this.BrchOvertimeReportRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrchOvertimeReportRowDeletingEvent = ((BrchOvertimeReportRowChangeEventHandler)(global::System.Delegate.Remove(this.BrchOvertimeReportRowDeletingEvent, value)));
                }
            }
            
            public event BrchOvertimeReportRowChangeEventHandler BrchOvertimeReportRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrchOvertimeReportRowDeletedEvent = ((BrchOvertimeReportRowChangeEventHandler)(global::System.Delegate.Combine(this.BrchOvertimeReportRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrchOvertimeReportRowDeletedEvent = ((BrchOvertimeReportRowChangeEventHandler)(global::System.Delegate.Remove(this.BrchOvertimeReportRowDeletedEvent, value)));
                }
            }

            /// <summary>
            /// The row must have been made by this table's NewRow, because Rows.Add rejects a row
            /// owned by another table or already added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBrchOvertimeReportRow(BrchOvertimeReportRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Every value arrives as a string and is assigned by position through ItemArray. Any
            /// column whose DataType is not string converts the text, and text that cannot be
            /// converted, such as "abc" for a numeric column, makes the ItemArray assignment throw
            /// before the row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrchOvertimeReportRow AddBrchOvertimeReportRow(string BRCHID, string EMPLOYEECODE, string EMPLOYEENAME, string OVERTIMES_NORMAL, string OVERTIMES_WEEKDAY1, string OVERTIMES_WEEKDAY2, string OVERTIMES_WEEKDAY, string MONEY_WEEKDAY1, string MONEY_WEEKDAY2, string MONEY_WEEKDAY, string RealEmployeeCode) {
                BrchOvertimeReportRow rowBrchOvertimeReportRow = ((BrchOvertimeReportRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BRCHID,
                        EMPLOYEECODE,
                        EMPLOYEENAME,
                        OVERTIMES_NORMAL,
                        OVERTIMES_WEEKDAY1,
                        OVERTIMES_WEEKDAY2,
                        OVERTIMES_WEEKDAY,
                        MONEY_WEEKDAY1,
                        MONEY_WEEKDAY2,
                        MONEY_WEEKDAY,
                        RealEmployeeCode};
                rowBrchOvertimeReportRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBrchOvertimeReportRow);
                return rowBrchOvertimeReportRow;
            }
            
            /// <summary>
            /// Returns Rows' own enumerator, so foreach over the table visits each row in the
            /// collection as an object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
    }
}

#pragma warning restore 1591

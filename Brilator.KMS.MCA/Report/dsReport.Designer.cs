namespace Brilator.KMS.MCA.Report
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    public partial class dsReport : DataSet {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class SumReportDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnBranch;
            
            private DataColumn columnEmployeeCode;
            
            private DataColumn columnEmployeeName;
            
            private DataColumn columnNormal;
            
            private DataColumn columnWeekend;
            
            private DataColumn columnFesta;
            
            private DataColumn columnOnWorktime;
            
            private DataColumn columnLacktime;
            
            private DataColumn columnTotal;
            
            private DataColumn columnRatioTotal;
            
            private DataColumn columnOvertime;
            
            private DataColumn columnRatioOvertime;
            
            private DataColumn columnRealEmployeeCode;

            private SumReportRowChangeEventHandler sumReportRowChangingHandler;
            
            private SumReportRowChangeEventHandler sumReportRowChangedHandler;
            
            private SumReportRowChangeEventHandler sumReportRowDeletingHandler;
            
            private SumReportRowChangeEventHandler sumReportRowDeletedHandler;
            
            [DebuggerNonUserCode()]
            public SumReportDataTable() {
                this.TableName = "SumReport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
            internal SumReportDataTable(DataTable table) {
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
            
            [DebuggerNonUserCode()]
            protected SumReportDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCode()]
            public DataColumn BranchColumn {
                get {
                    return this.columnBranch;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn EmployeeCodeColumn {
                get {
                    return this.columnEmployeeCode;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn EmployeeNameColumn {
                get {
                    return this.columnEmployeeName;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn NormalColumn {
                get {
                    return this.columnNormal;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn WeekendColumn {
                get {
                    return this.columnWeekend;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn FestaColumn {
                get {
                    return this.columnFesta;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn OnWorktimeColumn {
                get {
                    return this.columnOnWorktime;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn LacktimeColumn {
                get {
                    return this.columnLacktime;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn RatioTotalColumn {
                get {
                    return this.columnRatioTotal;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn OvertimeColumn {
                get {
                    return this.columnOvertime;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn RatioOvertimeColumn {
                get {
                    return this.columnRatioOvertime;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn RealEmployeeCodeColumn {
                get {
                    return this.columnRealEmployeeCode;
                }
            }
            
            [System.ComponentModel.Browsable(false)]
            [DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            public SumReportRow this[int index] {
                get {
                    return ((SumReportRow)(this.Rows[index]));
                }
            }
            
            public event SumReportRowChangeEventHandler SumReportRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.sumReportRowChangingHandler = ((SumReportRowChangeEventHandler)(Delegate.Combine(this.sumReportRowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.sumReportRowChangingHandler = ((SumReportRowChangeEventHandler)(Delegate.Remove(this.sumReportRowChangingHandler, value)));
                }
            }
            
            public event SumReportRowChangeEventHandler SumReportRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.sumReportRowChangedHandler = ((SumReportRowChangeEventHandler)(Delegate.Combine(this.sumReportRowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.sumReportRowChangedHandler = ((SumReportRowChangeEventHandler)(Delegate.Remove(this.sumReportRowChangedHandler, value)));
                }
            }
            
            public event SumReportRowChangeEventHandler SumReportRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.sumReportRowDeletingHandler = ((SumReportRowChangeEventHandler)(Delegate.Combine(this.sumReportRowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.sumReportRowDeletingHandler = ((SumReportRowChangeEventHandler)(Delegate.Remove(this.sumReportRowDeletingHandler, value)));
                }
            }
            
            public event SumReportRowChangeEventHandler SumReportRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.sumReportRowDeletedHandler = ((SumReportRowChangeEventHandler)(Delegate.Combine(this.sumReportRowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.sumReportRowDeletedHandler = ((SumReportRowChangeEventHandler)(Delegate.Remove(this.sumReportRowDeletedHandler, value)));
                }
            }
            
            [DebuggerNonUserCode()]
            public void AddSumReportRow(SumReportRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            public SumReportRow AddSumReportRow(string Branch, string EmployeeCode, string EmployeeName, double Normal, double Weekend, double Festa, double OnWorktime, double Lacktime, double Total, double RatioTotal, double Overtime, double RatioOvertime, string RealEmployeeCode) {
                SumReportRow rowSumReportRow = ((SumReportRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Branch,
                        EmployeeCode,
                        EmployeeName,
                        Normal,
                        Weekend,
                        Festa,
                        OnWorktime,
                        Lacktime,
                        Total,
                        RatioTotal,
                        Overtime,
                        RatioOvertime,
                        RealEmployeeCode};
                rowSumReportRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSumReportRow);
                return rowSumReportRow;
            }
            
            [DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                SumReportDataTable cln = ((SumReportDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SumReportDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnBranch = base.Columns["Branch"];
                this.columnEmployeeCode = base.Columns["EmployeeCode"];
                this.columnEmployeeName = base.Columns["EmployeeName"];
                this.columnNormal = base.Columns["Normal"];
                this.columnWeekend = base.Columns["Weekend"];
                this.columnFesta = base.Columns["Festa"];
                this.columnOnWorktime = base.Columns["OnWorktime"];
                this.columnLacktime = base.Columns["Lacktime"];
                this.columnTotal = base.Columns["Total"];
                this.columnRatioTotal = base.Columns["RatioTotal"];
                this.columnOvertime = base.Columns["Overtime"];
                this.columnRatioOvertime = base.Columns["RatioOvertime"];
                this.columnRealEmployeeCode = base.Columns["RealEmployeeCode"];
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnBranch = new DataColumn("Branch", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBranch);
                this.columnEmployeeCode = new DataColumn("EmployeeCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEmployeeCode);
                this.columnEmployeeName = new DataColumn("EmployeeName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEmployeeName);
                this.columnNormal = new DataColumn("Normal", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnNormal);
                this.columnWeekend = new DataColumn("Weekend", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnWeekend);
                this.columnFesta = new DataColumn("Festa", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnFesta);
                this.columnOnWorktime = new DataColumn("OnWorktime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnOnWorktime);
                this.columnLacktime = new DataColumn("Lacktime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLacktime);
                this.columnTotal = new DataColumn("Total", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnRatioTotal = new DataColumn("RatioTotal", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRatioTotal);
                this.columnOvertime = new DataColumn("Overtime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnOvertime);
                this.columnRatioOvertime = new DataColumn("RatioOvertime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRatioOvertime);
                this.columnRealEmployeeCode = new DataColumn("RealEmployeeCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRealEmployeeCode);
            }
            
            [DebuggerNonUserCode()]
            public SumReportRow NewSumReportRow() {
                return ((SumReportRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SumReportRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(SumReportRow);
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.sumReportRowChangedHandler != null)) {
                    this.sumReportRowChangedHandler(this, new SumReportRowChangeEvent(((SumReportRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.sumReportRowChangingHandler != null)) {
                    this.sumReportRowChangingHandler(this, new SumReportRowChangeEvent(((SumReportRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.sumReportRowDeletedHandler != null)) {
                    this.sumReportRowDeletedHandler(this, new SumReportRowChangeEvent(((SumReportRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.sumReportRowDeletingHandler != null)) {
                    this.sumReportRowDeletingHandler(this, new SumReportRowChangeEvent(((SumReportRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            public void RemoveSumReportRow(SumReportRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                dsReport ds = new dsReport();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SumReportDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class BranchReportDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnBranch;
            
            private DataColumn columnNumbers;
            
            private DataColumn columnOnWorktime;
            
            private DataColumn columnRealWorktime;
            
            private DataColumn columnOfficial;
            
            private DataColumn columnTrip;
            
            private DataColumn columnAbsent;
            
            private DataColumn columnLate;
            
            private DataColumn columnLeave;
            
            private DataColumn columnOnSignin;
            
            private DataColumn columnRealSignin;
            
            private DataColumn columnSumP;
            
            private DataColumn columnSumW;
            
            private DataColumn columnSumJ;
            
            private DataColumn columnSumTotal;
            
            private DataColumn columnVacationTotal;
            
            private DataColumn columnVacation0;
            
            private DataColumn columnVacation1;
            
            private DataColumn columnVacation2;
            
            private DataColumn columnVacation3;
            
            private DataColumn columnVacation4;
            
            private DataColumn columnVacation5;
            
            private DataColumn columnVacation6;
            
            private DataColumn columnVacationQT;
            
            private DataColumn columnOvertimeTotal;
            
            private DataColumn columnOvertimePJ;
            
            private DataColumn columnOvertimeWJ;
            
            private DataColumn columnOvertimeJJ;

            private BranchReportRowChangeEventHandler branchReportRowChangingHandler;
            
            private BranchReportRowChangeEventHandler branchReportRowChangedHandler;
            
            private BranchReportRowChangeEventHandler branchReportRowDeletingHandler;
            
            private BranchReportRowChangeEventHandler branchReportRowDeletedHandler;
            
            [DebuggerNonUserCode()]
            public BranchReportDataTable() {
                this.TableName = "BranchReport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
            internal BranchReportDataTable(DataTable table) {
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
            
            [DebuggerNonUserCode()]
            protected BranchReportDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCode()]
            public DataColumn BranchColumn {
                get {
                    return this.columnBranch;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn NumbersColumn {
                get {
                    return this.columnNumbers;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn OnWorktimeColumn {
                get {
                    return this.columnOnWorktime;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn RealWorktimeColumn {
                get {
                    return this.columnRealWorktime;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn OfficialColumn {
                get {
                    return this.columnOfficial;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn TripColumn {
                get {
                    return this.columnTrip;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn AbsentColumn {
                get {
                    return this.columnAbsent;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn LateColumn {
                get {
                    return this.columnLate;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn LeaveColumn {
                get {
                    return this.columnLeave;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn OnSigninColumn {
                get {
                    return this.columnOnSignin;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn RealSigninColumn {
                get {
                    return this.columnRealSignin;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn SumPColumn {
                get {
                    return this.columnSumP;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn SumWColumn {
                get {
                    return this.columnSumW;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn SumJColumn {
                get {
                    return this.columnSumJ;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn SumTotalColumn {
                get {
                    return this.columnSumTotal;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn VacationTotalColumn {
                get {
                    return this.columnVacationTotal;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn Vacation0Column {
                get {
                    return this.columnVacation0;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn Vacation1Column {
                get {
                    return this.columnVacation1;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn Vacation2Column {
                get {
                    return this.columnVacation2;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn Vacation3Column {
                get {
                    return this.columnVacation3;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn Vacation4Column {
                get {
                    return this.columnVacation4;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn Vacation5Column {
                get {
                    return this.columnVacation5;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn Vacation6Column {
                get {
                    return this.columnVacation6;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn VacationQTColumn {
                get {
                    return this.columnVacationQT;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn OvertimeTotalColumn {
                get {
                    return this.columnOvertimeTotal;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn OvertimePJColumn {
                get {
                    return this.columnOvertimePJ;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn OvertimeWJColumn {
                get {
                    return this.columnOvertimeWJ;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn OvertimeJJColumn {
                get {
                    return this.columnOvertimeJJ;
                }
            }
            
            [System.ComponentModel.Browsable(false)]
            [DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            public BranchReportRow this[int index] {
                get {
                    return ((BranchReportRow)(this.Rows[index]));
                }
            }
            
            public event BranchReportRowChangeEventHandler BranchReportRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.branchReportRowChangingHandler = ((BranchReportRowChangeEventHandler)(Delegate.Combine(this.branchReportRowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.branchReportRowChangingHandler = ((BranchReportRowChangeEventHandler)(Delegate.Remove(this.branchReportRowChangingHandler, value)));
                }
            }
            
            public event BranchReportRowChangeEventHandler BranchReportRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.branchReportRowChangedHandler = ((BranchReportRowChangeEventHandler)(Delegate.Combine(this.branchReportRowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.branchReportRowChangedHandler = ((BranchReportRowChangeEventHandler)(Delegate.Remove(this.branchReportRowChangedHandler, value)));
                }
            }
            
            public event BranchReportRowChangeEventHandler BranchReportRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.branchReportRowDeletingHandler = ((BranchReportRowChangeEventHandler)(Delegate.Combine(this.branchReportRowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.branchReportRowDeletingHandler = ((BranchReportRowChangeEventHandler)(Delegate.Remove(this.branchReportRowDeletingHandler, value)));
                }
            }
            
            public event BranchReportRowChangeEventHandler BranchReportRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.branchReportRowDeletedHandler = ((BranchReportRowChangeEventHandler)(Delegate.Combine(this.branchReportRowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.branchReportRowDeletedHandler = ((BranchReportRowChangeEventHandler)(Delegate.Remove(this.branchReportRowDeletedHandler, value)));
                }
            }
            
            [DebuggerNonUserCode()]
            public void AddBranchReportRow(BranchReportRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            public BranchReportRow AddBranchReportRow(string Branch, int Numbers, double OnWorktime, double RealWorktime, double Official, double Trip, double Absent, double Late, double Leave, int OnSignin, int RealSignin, double SumP, double SumW, double SumJ, double SumTotal, double VacationTotal, double Vacation0, double Vacation1, double Vacation2, double Vacation3, double Vacation4, double Vacation5, double Vacation6, double VacationQT, double OvertimeTotal, double OvertimePJ, double OvertimeWJ, double OvertimeJJ) {
                BranchReportRow rowBranchReportRow = ((BranchReportRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Branch,
                        Numbers,
                        OnWorktime,
                        RealWorktime,
                        Official,
                        Trip,
                        Absent,
                        Late,
                        Leave,
                        OnSignin,
                        RealSignin,
                        SumP,
                        SumW,
                        SumJ,
                        SumTotal,
                        VacationTotal,
                        Vacation0,
                        Vacation1,
                        Vacation2,
                        Vacation3,
                        Vacation4,
                        Vacation5,
                        Vacation6,
                        VacationQT,
                        OvertimeTotal,
                        OvertimePJ,
                        OvertimeWJ,
                        OvertimeJJ};
                rowBranchReportRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBranchReportRow);
                return rowBranchReportRow;
            }
            
            [DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                BranchReportDataTable cln = ((BranchReportDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new BranchReportDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnBranch = base.Columns["Branch"];
                this.columnNumbers = base.Columns["Numbers"];
                this.columnOnWorktime = base.Columns["OnWorktime"];
                this.columnRealWorktime = base.Columns["RealWorktime"];
                this.columnOfficial = base.Columns["Official"];
                this.columnTrip = base.Columns["Trip"];
                this.columnAbsent = base.Columns["Absent"];
                this.columnLate = base.Columns["Late"];
                this.columnLeave = base.Columns["Leave"];
                this.columnOnSignin = base.Columns["OnSignin"];
                this.columnRealSignin = base.Columns["RealSignin"];
                this.columnSumP = base.Columns["SumP"];
                this.columnSumW = base.Columns["SumW"];
                this.columnSumJ = base.Columns["SumJ"];
                this.columnSumTotal = base.Columns["SumTotal"];
                this.columnVacationTotal = base.Columns["VacationTotal"];
                this.columnVacation0 = base.Columns["Vacation0"];
                this.columnVacation1 = base.Columns["Vacation1"];
                this.columnVacation2 = base.Columns["Vacation2"];
                this.columnVacation3 = base.Columns["Vacation3"];
                this.columnVacation4 = base.Columns["Vacation4"];
                this.columnVacation5 = base.Columns["Vacation5"];
                this.columnVacation6 = base.Columns["Vacation6"];
                this.columnVacationQT = base.Columns["VacationQT"];
                this.columnOvertimeTotal = base.Columns["OvertimeTotal"];
                this.columnOvertimePJ = base.Columns["OvertimePJ"];
                this.columnOvertimeWJ = base.Columns["OvertimeWJ"];
                this.columnOvertimeJJ = base.Columns["OvertimeJJ"];
            }
        }
    }
}

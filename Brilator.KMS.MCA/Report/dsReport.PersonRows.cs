namespace Brilator.KMS.MCA.Report {
    /// <summary>
    ///表示类型化数据集。
    ///</summary>
    public partial class dsReport : global::System.Data.DataSet {
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PersonDailyReportRow : global::System.Data.DataRow {
            private PersonDailyReportDataTable tablePersonDailyReport;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PersonDailyReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePersonDailyReport = ((PersonDailyReportDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Branch {
                get {
                    if ((this.IsBranchNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.BranchColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.BranchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeCode {
                get {
                    if ((this.IsEmployeeCodeNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.EmployeeCodeColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.EmployeeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeName {
                get {
                    if ((this.IsEmployeeNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.EmployeeNameColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.EmployeeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePersonDailyReport.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“PersonDailyReport”中列“Date”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablePersonDailyReport.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shift {
                get {
                    if ((this.IsShiftNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.ShiftColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.ShiftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkLate {
                get {
                    if ((this.IsWorkLateNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.WorkLateColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.WorkLateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LeaveEarly {
                get {
                    if ((this.IsLeaveEarlyNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.LeaveEarlyColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.LeaveEarlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkOvertime {
                get {
                    if ((this.IsWorkOvertimeNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.WorkOvertimeColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.WorkOvertimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Out {
                get {
                    if ((this.IsOutNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.OutColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.OutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AskForLeave {
                get {
                    if ((this.IsAskForLeaveNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.AskForLeaveColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.AskForLeaveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Card {
                get {
                    if ((this.IsCardNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.CardColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.CardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorkingHours {
                get {
                    if ((this.IsWorkingHoursNull() == true)) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tablePersonDailyReport.WorkingHoursColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.WorkingHoursColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RestAdjustment {
                get {
                    if ((this.IsRestAdjustmentNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.RestAdjustmentColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.RestAdjustmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int System_ShiftType {
                get {
                    if ((this.IsSystem_ShiftTypeNull() == true)) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tablePersonDailyReport.System_ShiftTypeColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.System_ShiftTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool System_IsGoodRecord {
                get {
                    try {
                        return ((bool)(this[this.tablePersonDailyReport.System_IsGoodRecordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“PersonDailyReport”中列“System_IsGoodRecord”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablePersonDailyReport.System_IsGoodRecordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Break {
                get {
                    try {
                        return ((bool)(this[this.tablePersonDailyReport.BreakColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“PersonDailyReport”中列“Break”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablePersonDailyReport.BreakColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Absent {
                get {
                    if ((this.IsAbsentNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tablePersonDailyReport.AbsentColumn]));
                    }
                }
                set {
                    this[this.tablePersonDailyReport.AbsentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ForgetCard {
                get {
                    try {
                        return ((bool)(this[this.tablePersonDailyReport.ForgetCardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“PersonDailyReport”中列“ForgetCard”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablePersonDailyReport.ForgetCardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long EmployeeID {
                get {
                    try {
                        return ((long)(this[this.tablePersonDailyReport.EmployeeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“PersonDailyReport”中列“EmployeeID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablePersonDailyReport.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RealEmployeeCode {
                get {
                    try {
                        return ((string)(this[this.tablePersonDailyReport.RealEmployeeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“PersonDailyReport”中列“RealEmployeeCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablePersonDailyReport.RealEmployeeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchNull() {
                return this.IsNull(this.tablePersonDailyReport.BranchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchNull() {
                this[this.tablePersonDailyReport.BranchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeCodeNull() {
                return this.IsNull(this.tablePersonDailyReport.EmployeeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeCodeNull() {
                this[this.tablePersonDailyReport.EmployeeCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeNameNull() {
                return this.IsNull(this.tablePersonDailyReport.EmployeeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeNameNull() {
                this[this.tablePersonDailyReport.EmployeeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tablePersonDailyReport.DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tablePersonDailyReport.DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiftNull() {
                return this.IsNull(this.tablePersonDailyReport.ShiftColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiftNull() {
                this[this.tablePersonDailyReport.ShiftColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkLateNull() {
                return this.IsNull(this.tablePersonDailyReport.WorkLateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkLateNull() {
                this[this.tablePersonDailyReport.WorkLateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeaveEarlyNull() {
                return this.IsNull(this.tablePersonDailyReport.LeaveEarlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeaveEarlyNull() {
                this[this.tablePersonDailyReport.LeaveEarlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkOvertimeNull() {
                return this.IsNull(this.tablePersonDailyReport.WorkOvertimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkOvertimeNull() {
                this[this.tablePersonDailyReport.WorkOvertimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutNull() {
                return this.IsNull(this.tablePersonDailyReport.OutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutNull() {
                this[this.tablePersonDailyReport.OutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAskForLeaveNull() {
                return this.IsNull(this.tablePersonDailyReport.AskForLeaveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAskForLeaveNull() {
                this[this.tablePersonDailyReport.AskForLeaveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNull() {
                return this.IsNull(this.tablePersonDailyReport.CardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNull() {
                this[this.tablePersonDailyReport.CardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkingHoursNull() {
                return this.IsNull(this.tablePersonDailyReport.WorkingHoursColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkingHoursNull() {
                this[this.tablePersonDailyReport.WorkingHoursColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRestAdjustmentNull() {
                return this.IsNull(this.tablePersonDailyReport.RestAdjustmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRestAdjustmentNull() {
                this[this.tablePersonDailyReport.RestAdjustmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSystem_ShiftTypeNull() {
                return this.IsNull(this.tablePersonDailyReport.System_ShiftTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSystem_ShiftTypeNull() {
                this[this.tablePersonDailyReport.System_ShiftTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSystem_IsGoodRecordNull() {
                return this.IsNull(this.tablePersonDailyReport.System_IsGoodRecordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSystem_IsGoodRecordNull() {
                this[this.tablePersonDailyReport.System_IsGoodRecordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBreakNull() {
                return this.IsNull(this.tablePersonDailyReport.BreakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBreakNull() {
                this[this.tablePersonDailyReport.BreakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbsentNull() {
                return this.IsNull(this.tablePersonDailyReport.AbsentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbsentNull() {
                this[this.tablePersonDailyReport.AbsentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsForgetCardNull() {
                return this.IsNull(this.tablePersonDailyReport.ForgetCardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetForgetCardNull() {
                this[this.tablePersonDailyReport.ForgetCardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tablePersonDailyReport.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeIDNull() {
                this[this.tablePersonDailyReport.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealEmployeeCodeNull() {
                return this.IsNull(this.tablePersonDailyReport.RealEmployeeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealEmployeeCodeNull() {
                this[this.tablePersonDailyReport.RealEmployeeCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PersonMonthlyReportRow : global::System.Data.DataRow {
            private PersonMonthlyReportDataTable tablePersonMonthlyReport;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PersonMonthlyReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePersonMonthlyReport = ((PersonMonthlyReportDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Branch {
                get {
                    try {
                        return ((string)(this[this.tablePersonMonthlyReport.BranchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“PersonMonthlyReport”中列“Branch”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablePersonMonthlyReport.BranchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeCode {
                get {
                    if ((this.IsEmployeeCodeNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tablePersonMonthlyReport.EmployeeCodeColumn]));
                    }
                }
                set {
                    this[this.tablePersonMonthlyReport.EmployeeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeName {
                get {
                    try {
                        return ((string)(this[this.tablePersonMonthlyReport.EmployeeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“PersonMonthlyReport”中列“EmployeeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablePersonMonthlyReport.EmployeeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Overtime {
                get {
                    if ((this.IsOvertimeNull() == true)) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tablePersonMonthlyReport.OvertimeColumn]));
                    }
                }
                set {
                    this[this.tablePersonMonthlyReport.OvertimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Vacation {
                get {
                    if ((this.IsVacationNull() == true)) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tablePersonMonthlyReport.VacationColumn]));
                    }
                }
                set {
                    this[this.tablePersonMonthlyReport.VacationColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///表示强类型的 DataTable。
        ///</summary>
        public partial class PersonDailyReportExDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeaveColumn {
                get {
                    return this.columnLeave;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbsentColumn {
                get {
                    return this.columnAbsent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutColumn {
                get {
                    return this.columnOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTColumn {
                get {
                    return this.columnQT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmployeeIDColumn {
                get {
                    return this.columnEmployeeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RealEmployeeCodeColumn {
                get {
                    return this.columnRealEmployeeCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonDailyReportExRow this[int index] {
                get {
                    return ((PersonDailyReportExRow)(this.Rows[index]));
                }
            }
            
            public event PersonDailyReportExRowChangeEventHandler PersonDailyReportExRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.dh += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.dh -= value;
                }
            }
            
            public event PersonDailyReportExRowChangeEventHandler PersonDailyReportExRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.dj += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.dj -= value;
                }
            }
            
            public event PersonDailyReportExRowChangeEventHandler PersonDailyReportExRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.dk += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.dk -= value;
                }
            }
            
            public event PersonDailyReportExRowChangeEventHandler PersonDailyReportExRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.dl += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.dl -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPersonDailyReportExRow(PersonDailyReportExRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonDailyReportExRow AddPersonDailyReportExRow(string Branch, string EmployeeCode, string EmployeeName, int Overtime, int Vacation, int Late, int Leave, int Absent, int Out, int QT, long EmployeeID, string RealEmployeeCode) {
                PersonDailyReportExRow rowPersonDailyReportExRow = ((PersonDailyReportExRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Branch,
                        EmployeeCode,
                        EmployeeName,
                        Overtime,
                        Vacation,
                        Late,
                        Leave,
                        Absent,
                        Out,
                        QT,
                        EmployeeID,
                        RealEmployeeCode};
                rowPersonDailyReportExRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPersonDailyReportExRow);
                return rowPersonDailyReportExRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PersonDailyReportExDataTable cln = ((PersonDailyReportExDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PersonDailyReportExDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBranch = base.Columns["Branch"];
                this.columnEmployeeCode = base.Columns["EmployeeCode"];
                this.columnEmployeeName = base.Columns["EmployeeName"];
                this.columnOvertime = base.Columns["Overtime"];
                this.columnVacation = base.Columns["Vacation"];
                this.columnLate = base.Columns["Late"];
                this.columnLeave = base.Columns["Leave"];
                this.columnAbsent = base.Columns["Absent"];
                this.columnOut = base.Columns["Out"];
                this.columnQT = base.Columns["QT"];
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnRealEmployeeCode = base.Columns["RealEmployeeCode"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBranch = new global::System.Data.DataColumn("Branch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBranch);
                this.columnEmployeeCode = new global::System.Data.DataColumn("EmployeeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeCode);
                this.columnEmployeeName = new global::System.Data.DataColumn("EmployeeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeName);
                this.columnOvertime = new global::System.Data.DataColumn("Overtime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOvertime);
                this.columnVacation = new global::System.Data.DataColumn("Vacation", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVacation);
                this.columnLate = new global::System.Data.DataColumn("Late", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLate);
                this.columnLeave = new global::System.Data.DataColumn("Leave", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeave);
                this.columnAbsent = new global::System.Data.DataColumn("Absent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsent);
                this.columnOut = new global::System.Data.DataColumn("Out", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOut);
                this.columnQT = new global::System.Data.DataColumn("QT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQT);
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnRealEmployeeCode = new global::System.Data.DataColumn("RealEmployeeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRealEmployeeCode);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonDailyReportExRow NewPersonDailyReportExRow() {
                return ((PersonDailyReportExRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PersonDailyReportExRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PersonDailyReportExRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dj != null)) {
                    this.dj(this, new PersonDailyReportExRowChangeEvent(((PersonDailyReportExRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dh != null)) {
                    this.dh(this, new PersonDailyReportExRowChangeEvent(((PersonDailyReportExRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dl != null)) {
                    this.dl(this, new PersonDailyReportExRowChangeEvent(((PersonDailyReportExRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dk != null)) {
                    this.dk(this, new PersonDailyReportExRowChangeEvent(((PersonDailyReportExRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePersonDailyReportExRow(PersonDailyReportExRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsReport ds = new dsReport();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PersonDailyReportExDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
    }
}
#pragma warning restore 1591

namespace Brilator.KMS.MCA.Report {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsReport : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BranchReportRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacation3Null() {
                this[this.tableBranchReport.Vacation3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacation4Null() {
                return this.IsNull(this.tableBranchReport.Vacation4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacation4Null() {
                this[this.tableBranchReport.Vacation4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacation5Null() {
                return this.IsNull(this.tableBranchReport.Vacation5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacation5Null() {
                this[this.tableBranchReport.Vacation5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacation6Null() {
                return this.IsNull(this.tableBranchReport.Vacation6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacation6Null() {
                this[this.tableBranchReport.Vacation6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacationQTNull() {
                return this.IsNull(this.tableBranchReport.VacationQTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacationQTNull() {
                this[this.tableBranchReport.VacationQTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOvertimeTotalNull() {
                return this.IsNull(this.tableBranchReport.OvertimeTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOvertimeTotalNull() {
                this[this.tableBranchReport.OvertimeTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOvertimePJNull() {
                return this.IsNull(this.tableBranchReport.OvertimePJColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOvertimePJNull() {
                this[this.tableBranchReport.OvertimePJColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOvertimeWJNull() {
                return this.IsNull(this.tableBranchReport.OvertimeWJColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOvertimeWJNull() {
                this[this.tableBranchReport.OvertimeWJColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOvertimeJJNull() {
                return this.IsNull(this.tableBranchReport.OvertimeJJColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOvertimeJJNull() {
                this[this.tableBranchReport.OvertimeJJColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BrchOvertimeRow : global::System.Data.DataRow {
            
            private BrchOvertimeDataTable tableBrchOvertime;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BrchOvertimeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBrchOvertime = ((BrchOvertimeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrchID {
                get {
                    try {
                        return ((string)(this[this.tableBrchOvertime.BrchIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“BrchID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.BrchIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeCode {
                get {
                    if (this.IsEmployeeCodeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableBrchOvertime.EmployeeCodeColumn]));
                    }
                }
                set {
                    this[this.tableBrchOvertime.EmployeeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeName {
                get {
                    try {
                        return ((string)(this[this.tableBrchOvertime.EmployeeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“EmployeeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.EmployeeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NormalOvertime {
                get {
                    try {
                        return ((int)(this[this.tableBrchOvertime.NormalOvertimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“NormalOvertime”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.NormalOvertimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double fesOvertime2 {
                get {
                    try {
                        return ((double)(this[this.tableBrchOvertime.fesOvertime2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“fesOvertime2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.fesOvertime2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double fesOvertime6 {
                get {
                    try {
                        return ((double)(this[this.tableBrchOvertime.fesOvertime6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“fesOvertime6”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.fesOvertime6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double fesOvertimeTotal {
                get {
                    try {
                        return ((double)(this[this.tableBrchOvertime.fesOvertimeTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“fesOvertimeTotal”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.fesOvertimeTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int weekOvertime2 {
                get {
                    try {
                        return ((int)(this[this.tableBrchOvertime.weekOvertime2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“weekOvertime2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.weekOvertime2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int weekOvertime6 {
                get {
                    try {
                        return ((int)(this[this.tableBrchOvertime.weekOvertime6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“weekOvertime6”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.weekOvertime6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double weekOvertimeTotal {
                get {
                    try {
                        return ((double)(this[this.tableBrchOvertime.weekOvertimeTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“weekOvertimeTotal”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.weekOvertimeTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int week4 {
                get {
                    try {
                        return ((int)(this[this.tableBrchOvertime.week4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“week4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.week4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int week8 {
                get {
                    try {
                        return ((int)(this[this.tableBrchOvertime.week8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“week8”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.week8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double weekTotal {
                get {
                    try {
                        return ((double)(this[this.tableBrchOvertime.weekTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“weekTotal”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.weekTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RealEmployeeCode {
                get {
                    try {
                        return ((string)(this[this.tableBrchOvertime.RealEmployeeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchOvertime”中列“RealEmployeeCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchOvertime.RealEmployeeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrchIDNull() {
                return this.IsNull(this.tableBrchOvertime.BrchIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrchIDNull() {
                this[this.tableBrchOvertime.BrchIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeCodeNull() {
                return this.IsNull(this.tableBrchOvertime.EmployeeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeCodeNull() {
                this[this.tableBrchOvertime.EmployeeCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeNameNull() {
                return this.IsNull(this.tableBrchOvertime.EmployeeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeNameNull() {
                this[this.tableBrchOvertime.EmployeeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNormalOvertimeNull() {
                return this.IsNull(this.tableBrchOvertime.NormalOvertimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNormalOvertimeNull() {
                this[this.tableBrchOvertime.NormalOvertimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfesOvertime2Null() {
                return this.IsNull(this.tableBrchOvertime.fesOvertime2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfesOvertime2Null() {
                this[this.tableBrchOvertime.fesOvertime2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfesOvertime6Null() {
                return this.IsNull(this.tableBrchOvertime.fesOvertime6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfesOvertime6Null() {
                this[this.tableBrchOvertime.fesOvertime6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfesOvertimeTotalNull() {
                return this.IsNull(this.tableBrchOvertime.fesOvertimeTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfesOvertimeTotalNull() {
                this[this.tableBrchOvertime.fesOvertimeTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsweekOvertime2Null() {
                return this.IsNull(this.tableBrchOvertime.weekOvertime2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetweekOvertime2Null() {
                this[this.tableBrchOvertime.weekOvertime2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsweekOvertime6Null() {
                return this.IsNull(this.tableBrchOvertime.weekOvertime6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetweekOvertime6Null() {
                this[this.tableBrchOvertime.weekOvertime6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsweekOvertimeTotalNull() {
                return this.IsNull(this.tableBrchOvertime.weekOvertimeTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetweekOvertimeTotalNull() {
                this[this.tableBrchOvertime.weekOvertimeTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isweek4Null() {
                return this.IsNull(this.tableBrchOvertime.week4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setweek4Null() {
                this[this.tableBrchOvertime.week4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isweek8Null() {
                return this.IsNull(this.tableBrchOvertime.week8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setweek8Null() {
                this[this.tableBrchOvertime.week8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsweekTotalNull() {
                return this.IsNull(this.tableBrchOvertime.weekTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetweekTotalNull() {
                this[this.tableBrchOvertime.weekTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealEmployeeCodeNull() {
                return this.IsNull(this.tableBrchOvertime.RealEmployeeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealEmployeeCodeNull() {
                this[this.tableBrchOvertime.RealEmployeeCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BrchMonthReportRow : global::System.Data.DataRow {
            
            private BrchMonthReportDataTable tableBrchMonthReport;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BrchMonthReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBrchMonthReport = ((BrchMonthReportDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Branch {
                get {
                    try {
                        return ((string)(this[this.tableBrchMonthReport.BranchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“Branch”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.BranchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMPLOYEECODE {
                get {
                    if (this.IsEMPLOYEECODENull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableBrchMonthReport.EMPLOYEECODEColumn]));
                    }
                }
                set {
                    this[this.tableBrchMonthReport.EMPLOYEECODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMPLOYEENAME {
                get {
                    try {
                        return ((string)(this[this.tableBrchMonthReport.EMPLOYEENAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“EMPLOYEENAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.EMPLOYEENAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TOTALDAYS {
                get {
                    try {
                        return ((int)(this[this.tableBrchMonthReport.TOTALDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“TOTALDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.TOTALDAYSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SHOULDDAYS {
                get {
                    try {
                        return ((int)(this[this.tableBrchMonthReport.SHOULDDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“SHOULDDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.SHOULDDAYSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OVERTIMES_WEEKDAY {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport.OVERTIMES_WEEKDAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“OVERTIMES_WEEKDAY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.OVERTIMES_WEEKDAYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OVERTIMES_FESDAYS {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport.OVERTIMES_FESDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“OVERTIMES_FESDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.OVERTIMES_FESDAYSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OVERTIMES_TRIP {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport.OVERTIMES_TRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“OVERTIMES_TRIP”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.OVERTIMES_TRIPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MONEY_TRIP {
                get {
                    try {
                        return ((int)(this[this.tableBrchMonthReport.MONEY_TRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“MONEY_TRIP”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.MONEY_TRIPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BJDAYS {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport.BJDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“BJDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.BJDAYSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SJDAYS {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport.SJDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“SJDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.SJDAYSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KGDAYS {
                get {
                    try {
                        return ((double)(this[this.tableBrchMonthReport.KGDAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“KGDAYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.KGDAYSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AFTER_FORGET {
                get {
                    try {
                        return ((int)(this[this.tableBrchMonthReport.AFTER_FORGETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“AFTER_FORGET”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.AFTER_FORGETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BEFOR_FORGET {
                get {
                    try {
                        return ((int)(this[this.tableBrchMonthReport.BEFOR_FORGETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“BEFOR_FORGET”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.BEFOR_FORGETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LATERS_LEVEL1 {
                get {
                    try {
                        return ((int)(this[this.tableBrchMonthReport.LATERS_LEVEL1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“LATERS_LEVEL1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.LATERS_LEVEL1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LATERS_LEVEL2 {
                get {
                    try {
                        return ((int)(this[this.tableBrchMonthReport.LATERS_LEVEL2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“LATERS_LEVEL2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.LATERS_LEVEL2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LATERS_LEVEL3 {
                get {
                    try {
                        return ((int)(this[this.tableBrchMonthReport.LATERS_LEVEL3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“LATERS_LEVEL3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.LATERS_LEVEL3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LATERS_LEVEL4 {
                get {
                    try {
                        return ((int)(this[this.tableBrchMonthReport.LATERS_LEVEL4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“LATERS_LEVEL4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.LATERS_LEVEL4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EARLY_TIMES {
                get {
                    try {
                        return ((int)(this[this.tableBrchMonthReport.EARLY_TIMESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“EARLY_TIMES”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.EARLY_TIMESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RealEmployeeCode {
                get {
                    try {
                        return ((string)(this[this.tableBrchMonthReport.RealEmployeeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BrchMonthReport”中列“RealEmployeeCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBrchMonthReport.RealEmployeeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchNull() {
                return this.IsNull(this.tableBrchMonthReport.BranchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchNull() {
                this[this.tableBrchMonthReport.BranchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMPLOYEECODENull() {
                return this.IsNull(this.tableBrchMonthReport.EMPLOYEECODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMPLOYEECODENull() {
                this[this.tableBrchMonthReport.EMPLOYEECODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMPLOYEENAMENull() {
                return this.IsNull(this.tableBrchMonthReport.EMPLOYEENAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMPLOYEENAMENull() {
                this[this.tableBrchMonthReport.EMPLOYEENAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTOTALDAYSNull() {
                return this.IsNull(this.tableBrchMonthReport.TOTALDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTOTALDAYSNull() {
                this[this.tableBrchMonthReport.TOTALDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSHOULDDAYSNull() {
                return this.IsNull(this.tableBrchMonthReport.SHOULDDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSHOULDDAYSNull() {
                this[this.tableBrchMonthReport.SHOULDDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVERTIMES_WEEKDAYNull() {
                return this.IsNull(this.tableBrchMonthReport.OVERTIMES_WEEKDAYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVERTIMES_WEEKDAYNull() {
                this[this.tableBrchMonthReport.OVERTIMES_WEEKDAYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVERTIMES_FESDAYSNull() {
                return this.IsNull(this.tableBrchMonthReport.OVERTIMES_FESDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVERTIMES_FESDAYSNull() {
                this[this.tableBrchMonthReport.OVERTIMES_FESDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVERTIMES_TRIPNull() {
                return this.IsNull(this.tableBrchMonthReport.OVERTIMES_TRIPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVERTIMES_TRIPNull() {
                this[this.tableBrchMonthReport.OVERTIMES_TRIPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMONEY_TRIPNull() {
                return this.IsNull(this.tableBrchMonthReport.MONEY_TRIPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMONEY_TRIPNull() {
                this[this.tableBrchMonthReport.MONEY_TRIPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBJDAYSNull() {
                return this.IsNull(this.tableBrchMonthReport.BJDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBJDAYSNull() {
                this[this.tableBrchMonthReport.BJDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSJDAYSNull() {
                return this.IsNull(this.tableBrchMonthReport.SJDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSJDAYSNull() {
                this[this.tableBrchMonthReport.SJDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKGDAYSNull() {
                return this.IsNull(this.tableBrchMonthReport.KGDAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKGDAYSNull() {
                this[this.tableBrchMonthReport.KGDAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFTER_FORGETNull() {
                return this.IsNull(this.tableBrchMonthReport.AFTER_FORGETColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFTER_FORGETNull() {
                this[this.tableBrchMonthReport.AFTER_FORGETColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591

namespace Brilator.KMS.MCA.Report {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsReport : global::System.Data.DataSet {
        
        public partial class SpecialReportRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeginTimeNull() {
                return this.IsNull(this.tableSpecialReport.BeginTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeginTimeNull() {
                this[this.tableSpecialReport.BeginTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndTimeNull() {
                return this.IsNull(this.tableSpecialReport.EndTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndTimeNull() {
                this[this.tableSpecialReport.EndTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpecialNameNull() {
                return this.IsNull(this.tableSpecialReport.SpecialNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpecialNameNull() {
                this[this.tableSpecialReport.SpecialNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpanNull() {
                return this.IsNull(this.tableSpecialReport.SpanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpanNull() {
                this[this.tableSpecialReport.SpanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealEmployeeCodeNull() {
                return this.IsNull(this.tableSpecialReport.RealEmployeeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealEmployeeCodeNull() {
                this[this.tableSpecialReport.RealEmployeeCodeColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OvertimeReportRow : global::System.Data.DataRow {
            
            private OvertimeReportDataTable tableOvertimeReport;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OvertimeReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOvertimeReport = ((OvertimeReportDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Branch {
                get {
                    try {
                        return ((string)(this[this.tableOvertimeReport.BranchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OvertimeReport”中列“Branch”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOvertimeReport.BranchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeCode {
                get {
                    if (this.IsEmployeeCodeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableOvertimeReport.EmployeeCodeColumn]));
                    }
                }
                set {
                    this[this.tableOvertimeReport.EmployeeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeName {
                get {
                    try {
                        return ((string)(this[this.tableOvertimeReport.EmployeeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OvertimeReport”中列“EmployeeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOvertimeReport.EmployeeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NormalM {
                get {
                    if (this.IsNormalMNull()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableOvertimeReport.NormalMColumn]));
                    }
                }
                set {
                    this[this.tableOvertimeReport.NormalMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NormalT {
                get {
                    if (this.IsNormalTNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableOvertimeReport.NormalTColumn]));
                    }
                }
                set {
                    this[this.tableOvertimeReport.NormalTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WeekendM {
                get {
                    if (this.IsWeekendMNull()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableOvertimeReport.WeekendMColumn]));
                    }
                }
                set {
                    this[this.tableOvertimeReport.WeekendMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WeekendT {
                get {
                    if (this.IsWeekendTNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableOvertimeReport.WeekendTColumn]));
                    }
                }
                set {
                    this[this.tableOvertimeReport.WeekendTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FestivalM {
                get {
                    if (this.IsFestivalMNull()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableOvertimeReport.FestivalMColumn]));
                    }
                }
                set {
                    this[this.tableOvertimeReport.FestivalMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FestivalT {
                get {
                    if (this.IsFestivalTNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableOvertimeReport.FestivalTColumn]));
                    }
                }
                set {
                    this[this.tableOvertimeReport.FestivalTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RealM {
                get {
                    if (this.IsRealMNull()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableOvertimeReport.RealMColumn]));
                    }
                }
                set {
                    this[this.tableOvertimeReport.RealMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RealT {
                get {
                    if (this.IsRealTNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableOvertimeReport.RealTColumn]));
                    }
                }
                set {
                    this[this.tableOvertimeReport.RealTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RealRatioM {
                get {
                    if (this.IsRealRatioMNull()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableOvertimeReport.RealRatioMColumn]));
                    }
                }
                set {
                    this[this.tableOvertimeReport.RealRatioMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RealEmployeeCode {
                get {
                    try {
                        return ((string)(this[this.tableOvertimeReport.RealEmployeeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OvertimeReport”中列“RealEmployeeCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOvertimeReport.RealEmployeeCodeColumn] = value;
                }
            }


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchNull() {
                return this.IsNull(this.tableOvertimeReport.BranchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchNull() {
                this[this.tableOvertimeReport.BranchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeCodeNull() {
                return this.IsNull(this.tableOvertimeReport.EmployeeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeCodeNull() {
                this[this.tableOvertimeReport.EmployeeCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeNameNull() {
                return this.IsNull(this.tableOvertimeReport.EmployeeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeNameNull() {
                this[this.tableOvertimeReport.EmployeeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNormalMNull() {
                return this.IsNull(this.tableOvertimeReport.NormalMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNormalMNull() {
                this[this.tableOvertimeReport.NormalMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNormalTNull() {
                return this.IsNull(this.tableOvertimeReport.NormalTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNormalTNull() {
                this[this.tableOvertimeReport.NormalTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeekendMNull() {
                return this.IsNull(this.tableOvertimeReport.WeekendMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeekendMNull() {
                this[this.tableOvertimeReport.WeekendMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeekendTNull() {
                return this.IsNull(this.tableOvertimeReport.WeekendTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeekendTNull() {
                this[this.tableOvertimeReport.WeekendTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFestivalMNull() {
                return this.IsNull(this.tableOvertimeReport.FestivalMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFestivalMNull() {
                this[this.tableOvertimeReport.FestivalMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFestivalTNull() {
                return this.IsNull(this.tableOvertimeReport.FestivalTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFestivalTNull() {
                this[this.tableOvertimeReport.FestivalTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealMNull() {
                return this.IsNull(this.tableOvertimeReport.RealMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealMNull() {
                this[this.tableOvertimeReport.RealMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealTNull() {
                return this.IsNull(this.tableOvertimeReport.RealTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealTNull() {
                this[this.tableOvertimeReport.RealTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealRatioMNull() {
                return this.IsNull(this.tableOvertimeReport.RealRatioMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealRatioMNull() {
                this[this.tableOvertimeReport.RealRatioMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealEmployeeCodeNull() {
                return this.IsNull(this.tableOvertimeReport.RealEmployeeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealEmployeeCodeNull() {
                this[this.tableOvertimeReport.RealEmployeeCodeColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SigninReportRow : global::System.Data.DataRow {
            
            private SigninReportDataTable tableSigninReport;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SigninReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSigninReport = ((SigninReportDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Branch {
                get {
                    try {
                        return ((string)(this[this.tableSigninReport.BranchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SigninReport”中列“Branch”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSigninReport.BranchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeCode {
                get {
                    if (this.IsEmployeeCodeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSigninReport.EmployeeCodeColumn]));
                    }
                }
                set {
                    this[this.tableSigninReport.EmployeeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeName {
                get {
                    try {
                        return ((string)(this[this.tableSigninReport.EmployeeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SigninReport”中列“EmployeeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSigninReport.EmployeeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CardCount {
                get {
                    if (this.IsCardCountNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.CardCountColumn]));
                    }
                }
                set {
                    this[this.tableSigninReport.CardCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RealCardCount {
                get {
                    if (this.IsRealCardCountNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.RealCardCountColumn]));
                    }
                }
                set {
                    this[this.tableSigninReport.RealCardCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkDay {
                get {
                    if (this.IsWorkDayNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.WorkDayColumn]));
                    }
                }
                set {
                    this[this.tableSigninReport.WorkDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Absent {
                get {
                    if (this.IsAbsentNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.AbsentColumn]));
                    }
                }
                set {
                    this[this.tableSigninReport.AbsentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OfficialAway {
                get {
                    if (this.IsOfficialAwayNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.OfficialAwayColumn]));
                    }
                }
                set {
                    this[this.tableSigninReport.OfficialAwayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Out {
                get {
                    if (this.IsOutNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.OutColumn]));
                    }
                }
                set {
                    this[this.tableSigninReport.OutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int V0 {
                get {
                    if (this.IsV0Null()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.V0Column]));
                    }
                }
                set {
                    this[this.tableSigninReport.V0Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int V1 {
                get {
                    if (this.IsV1Null()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.V1Column]));
                    }
                }
                set {
                    this[this.tableSigninReport.V1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int V2 {
                get {
                    if (this.IsV2Null()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.V2Column]));
                    }
                }
                set {
                    this[this.tableSigninReport.V2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int V3 {
                get {
                    if (this.IsV3Null()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.V3Column]));
                    }
                }
                set {
                    this[this.tableSigninReport.V3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int V4 {
                get {
                    if (this.IsV4Null()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.V4Column]));
                    }
                }
                set {
                    this[this.tableSigninReport.V4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int V5 {
                get {
                    if (this.IsV5Null()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.V5Column]));
                    }
                }
                set {
                    this[this.tableSigninReport.V5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int V6 {
                get {
                    if (this.IsV6Null()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.V6Column]));
                    }
                }
                set {
                    this[this.tableSigninReport.V6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VQT {
                get {
                    if (this.IsVQTNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableSigninReport.VQTColumn]));
                    }
                }
                set {
                    this[this.tableSigninReport.VQTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RealEmployeeCode {
                get {
                    try {
                        return ((string)(this[this.tableSigninReport.RealEmployeeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SigninReport”中列“RealEmployeeCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSigninReport.RealEmployeeCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchNull() {
                return this.IsNull(this.tableSigninReport.BranchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchNull() {
                this[this.tableSigninReport.BranchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeCodeNull() {
                return this.IsNull(this.tableSigninReport.EmployeeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeCodeNull() {
                this[this.tableSigninReport.EmployeeCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeNameNull() {
                return this.IsNull(this.tableSigninReport.EmployeeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeNameNull() {
                this[this.tableSigninReport.EmployeeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardCountNull() {
                return this.IsNull(this.tableSigninReport.CardCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardCountNull() {
                this[this.tableSigninReport.CardCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealCardCountNull() {
                return this.IsNull(this.tableSigninReport.RealCardCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealCardCountNull() {
                this[this.tableSigninReport.RealCardCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkDayNull() {
                return this.IsNull(this.tableSigninReport.WorkDayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkDayNull() {
                this[this.tableSigninReport.WorkDayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbsentNull() {
                return this.IsNull(this.tableSigninReport.AbsentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbsentNull() {
                this[this.tableSigninReport.AbsentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfficialAwayNull() {
                return this.IsNull(this.tableSigninReport.OfficialAwayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfficialAwayNull() {
                this[this.tableSigninReport.OfficialAwayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutNull() {
                return this.IsNull(this.tableSigninReport.OutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutNull() {
                this[this.tableSigninReport.OutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV0Null() {
                return this.IsNull(this.tableSigninReport.V0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV0Null() {
                this[this.tableSigninReport.V0Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV1Null() {
                return this.IsNull(this.tableSigninReport.V1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV1Null() {
                this[this.tableSigninReport.V1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV2Null() {
                return this.IsNull(this.tableSigninReport.V2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV2Null() {
                this[this.tableSigninReport.V2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV3Null() {
                return this.IsNull(this.tableSigninReport.V3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV3Null() {
                this[this.tableSigninReport.V3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV4Null() {
                return this.IsNull(this.tableSigninReport.V4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV4Null() {
                this[this.tableSigninReport.V4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV5Null() {
                return this.IsNull(this.tableSigninReport.V5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV5Null() {
                this[this.tableSigninReport.V5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV6Null() {
                return this.IsNull(this.tableSigninReport.V6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV6Null() {
                this[this.tableSigninReport.V6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVQTNull() {
                return this.IsNull(this.tableSigninReport.VQTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVQTNull() {
                this[this.tableSigninReport.VQTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealEmployeeCodeNull() {
                return this.IsNull(this.tableSigninReport.RealEmployeeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealEmployeeCodeNull() {
                this[this.tableSigninReport.RealEmployeeCodeColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VacationReportRow : global::System.Data.DataRow {
            
            private VacationReportDataTable tableVacationReport;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VacationReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVacationReport = ((VacationReportDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Branch {
                get {
                    try {
                        return ((string)(this[this.tableVacationReport.BranchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VacationReport”中列“Branch”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVacationReport.BranchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeCode {
                get {
                    if (this.IsEmployeeCodeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableVacationReport.EmployeeCodeColumn]));
                    }
                }
                set {
                    this[this.tableVacationReport.EmployeeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeName {
                get {
                    try {
                        return ((string)(this[this.tableVacationReport.EmployeeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VacationReport”中列“EmployeeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVacationReport.EmployeeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VacationType {
                get {
                    try {
                        return ((string)(this[this.tableVacationReport.VacationTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VacationReport”中列“VacationType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVacationReport.VacationTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M1 {
                get {
                    if (this.IsM1Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M1Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M2 {
                get {
                    if (this.IsM2Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M2Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M3 {
                get {
                    if (this.IsM3Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M3Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M4 {
                get {
                    if (this.IsM4Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M4Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M5 {
                get {
                    if (this.IsM5Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M5Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M6 {
                get {
                    if (this.IsM6Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M6Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M7 {
                get {
                    if (this.IsM7Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M7Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M8 {
                get {
                    if (this.IsM8Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M8Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M9 {
                get {
                    if (this.IsM9Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M9Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M10 {
                get {
                    if (this.IsM10Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M10Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M11 {
                get {
                    if (this.IsM11Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M11Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M11Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M12 {
                get {
                    if (this.IsM12Null()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.M12Column]));
                    }
                }
                set {
                    this[this.tableVacationReport.M12Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Total {
                get {
                    if (this.IsTotalNull()) {
                        return 0;
                    }
                    else {
                        return ((double)(this[this.tableVacationReport.TotalColumn]));
                    }
                }
                set {
                    this[this.tableVacationReport.TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RealEmployeeCode {
                get {
                    try {
                        return ((string)(this[this.tableVacationReport.RealEmployeeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VacationReport”中列“RealEmployeeCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVacationReport.RealEmployeeCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchNull() {
                return this.IsNull(this.tableVacationReport.BranchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchNull() {
                this[this.tableVacationReport.BranchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeCodeNull() {
                return this.IsNull(this.tableVacationReport.EmployeeCodeColumn);
            }
        }
    }
}

#pragma warning restore 1591

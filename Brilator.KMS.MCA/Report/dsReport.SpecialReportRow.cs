/*
 * Wraps one SpecialReport row in typed properties. The constructor keeps a reference to the owning
 * SpecialReportDataTable, and each property reads or writes the cell under that table's column of
 * the same name, casting the value to string or DateTime when it is read.
 */
namespace Brilator.KMS.MCA.Report
{
    public partial class dsReport
    {
        /// <summary>
        /// 专项考勤行: its table and values (052 holds only its null checks)
        /// </summary>
        public partial class SpecialReportRow
        {
            private SpecialReportDataTable tableSpecialReport;

            /// <summary>
            /// Reached from SpecialReportDataTable.NewRowFromBuilder. The cast is done once so
            /// property access can skip it, and it throws InvalidCastException if the builder
            /// belongs to a table of another type.
            /// </summary>
            internal SpecialReportRow(global::System.Data.DataRowBuilder rb)
                : base(rb)
            {
                this.tableSpecialReport = (SpecialReportDataTable)this.Table;
            }

            /// <summary>
            /// Getters cast the stored object directly, so reading a cell that still holds DBNull
            /// throws InvalidCastException. Setters hand the value to the DataRow indexer, which
            /// converts it to the column's type or throws.
            /// </summary>
            public string Branch
            {
                get { return (string)this[this.tableSpecialReport.BranchColumn]; }
                set { this[this.tableSpecialReport.BranchColumn] = value; }
            }

            public string EmployeeCode
            {
                get { return (string)this[this.tableSpecialReport.EmployeeCodeColumn]; }
                set { this[this.tableSpecialReport.EmployeeCodeColumn] = value; }
            }

            public string RealEmployeeCode
            {
                get { return (string)this[this.tableSpecialReport.RealEmployeeCodeColumn]; }
                set { this[this.tableSpecialReport.RealEmployeeCodeColumn] = value; }
            }

            public string EmployeeName
            {
                get { return (string)this[this.tableSpecialReport.EmployeeNameColumn]; }
                set { this[this.tableSpecialReport.EmployeeNameColumn] = value; }
            }

            /// <summary>
            /// Date unboxes to DateTime, so reading a missing date throws the same way as reading a
            /// missing string.
            /// </summary>
            public global::System.DateTime Date
            {
                get { return (global::System.DateTime)this[this.tableSpecialReport.DateColumn]; }
                set { this[this.tableSpecialReport.DateColumn] = value; }
            }

            public string BeginTime
            {
                get { return (string)this[this.tableSpecialReport.BeginTimeColumn]; }
                set { this[this.tableSpecialReport.BeginTimeColumn] = value; }
            }

            public string EndTime
            {
                get { return (string)this[this.tableSpecialReport.EndTimeColumn]; }
                set { this[this.tableSpecialReport.EndTimeColumn] = value; }
            }

            public string SpecialName
            {
                get { return (string)this[this.tableSpecialReport.SpecialNameColumn]; }
                set { this[this.tableSpecialReport.SpecialNameColumn] = value; }
            }

            public string Span
            {
                get { return (string)this[this.tableSpecialReport.SpanColumn]; }
                set { this[this.tableSpecialReport.SpanColumn] = value; }
            }
        }
    }
}

/*
 * Builds a typed DataSet named dsReport that holds thirteen report tables. The constructor creates
 * each table object once, registers it in the base Tables collection, and keeps it in a field. A
 * read-only property then returns that same instance, so typed code and code working through
 * Tables share one table. Row-change delegates and event-argument classes pair a typed row with
 * the DataRowAction that occurred, so handlers get the row without casting from DataRow.
 */
namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表数据集: the data set's own part (its tables, built once), which the 052 pieces leave out
    /// </summary>
    public partial class dsReport
    {
        /// <summary>
        /// Each field is assigned in the constructor to the same object that is added to Tables, so
        /// a change made through a property is seen through the Tables collection too.
        /// </summary>
        private SumReportDataTable tableSumReport;
        private BranchReportDataTable tableBranchReport;
        private BrchMonthReportDataTable tableBrchMonthReport;
        private BrchOvertimeReportDataTable tableBrchOvertimeReport;
        private PersonDailyReportExDataTable tablePersonDailyReportEx;
        private PersonDailyReportDataTable tablePersonDailyReport;
        private PersonMonthlyReportDataTable tablePersonMonthlyReport;
        private OvertimeReportDataTable tableOvertimeReport;
        private SigninReportDataTable tableSigninReport;
        private VacationReportDataTable tableVacationReport;
        private SpecialReportDataTable tableSpecialReport;
        private BrchOvertimeDataTable tableBrchOvertime;
        private BrchMonthReport1DataTable tableBrchMonthReport1;

        /// <summary>
        /// The order of the Add calls fixes each table's index in Tables: SumReport lands at
        /// Tables[0], BranchReport at Tables[1], and BrchMonthReport1 at Tables[12].
        /// </summary>
        public dsReport()
        {
            // BeginInit marks the DataSet as being initialized until EndInit runs at the end of
            // the constructor, so the table additions are handled as one setup step.
            this.BeginInit();
            // DataSetName is what DataSet uses as the root element name when it writes XML. It is
            // set here before any table is added.
            this.DataSetName = "dsReport";
            this.tableSumReport = new SumReportDataTable();
            // Adding the table to base.Tables attaches it to this DataSet, so the table's DataSet
            // property points back here. Adding the same table twice would throw, and each table
            // is added only once.
            base.Tables.Add(this.tableSumReport);
            this.tableBranchReport = new BranchReportDataTable();
            base.Tables.Add(this.tableBranchReport);
            this.tableBrchMonthReport = new BrchMonthReportDataTable();
            base.Tables.Add(this.tableBrchMonthReport);
            this.tableBrchOvertimeReport = new BrchOvertimeReportDataTable();
            base.Tables.Add(this.tableBrchOvertimeReport);
            this.tablePersonDailyReportEx = new PersonDailyReportExDataTable();
            base.Tables.Add(this.tablePersonDailyReportEx);
            this.tablePersonDailyReport = new PersonDailyReportDataTable();
            base.Tables.Add(this.tablePersonDailyReport);
            this.tablePersonMonthlyReport = new PersonMonthlyReportDataTable();
            base.Tables.Add(this.tablePersonMonthlyReport);
            this.tableOvertimeReport = new OvertimeReportDataTable();
            base.Tables.Add(this.tableOvertimeReport);
            this.tableSigninReport = new SigninReportDataTable();
            base.Tables.Add(this.tableSigninReport);
            this.tableVacationReport = new VacationReportDataTable();
            base.Tables.Add(this.tableVacationReport);
            this.tableSpecialReport = new SpecialReportDataTable();
            base.Tables.Add(this.tableSpecialReport);
            this.tableBrchOvertime = new BrchOvertimeDataTable();
            base.Tables.Add(this.tableBrchOvertime);
            this.tableBrchMonthReport1 = new BrchMonthReport1DataTable();
            base.Tables.Add(this.tableBrchMonthReport1);
            // Closes the initialization opened by BeginInit. Every table is in Tables by this
            // point.
            this.EndInit();
        }

        /// <summary>
        /// Returns the stored field directly, with no lazy creation. The value is the instance
        /// built in the constructor.
        /// </summary>
        public SumReportDataTable SumReport { get { return this.tableSumReport; } }
        public BranchReportDataTable BranchReport { get { return this.tableBranchReport; } }
        public BrchMonthReportDataTable BrchMonthReport { get { return this.tableBrchMonthReport; } }
        public BrchOvertimeReportDataTable BrchOvertimeReport { get { return this.tableBrchOvertimeReport; } }
        public PersonDailyReportExDataTable PersonDailyReportEx { get { return this.tablePersonDailyReportEx; } }
        public PersonDailyReportDataTable PersonDailyReport { get { return this.tablePersonDailyReport; } }
        public PersonMonthlyReportDataTable PersonMonthlyReport { get { return this.tablePersonMonthlyReport; } }
        public OvertimeReportDataTable OvertimeReport { get { return this.tableOvertimeReport; } }
        public SigninReportDataTable SigninReport { get { return this.tableSigninReport; } }
        public VacationReportDataTable VacationReport { get { return this.tableVacationReport; } }
        public SpecialReportDataTable SpecialReport { get { return this.tableSpecialReport; } }
        public BrchOvertimeDataTable BrchOvertime { get { return this.tableBrchOvertime; } }
        public BrchMonthReport1DataTable BrchMonthReport1 { get { return this.tableBrchMonthReport1; } }

        /// <summary>
        /// Handler signatures for typed row-change events. The second argument carries a typed row
        /// instead of the plain DataRowChangeEventArgs.
        /// </summary>
        public delegate void SumReportRowChangeEventHandler(object sender, SumReportRowChangeEvent e);
        public delegate void BranchReportRowChangeEventHandler(object sender, BranchReportRowChangeEvent e);
        public delegate void BrchMonthReportRowChangeEventHandler(object sender, BrchMonthReportRowChangeEvent e);
        public delegate void BrchOvertimeReportRowChangeEventHandler(object sender, BrchOvertimeReportRowChangeEvent e);
        public delegate void PersonDailyReportExRowChangeEventHandler(object sender, PersonDailyReportExRowChangeEvent e);

        /// <summary>
        /// SumReport 行变化事件参数
        /// </summary>
        public class SumReportRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Only this constructor assigns Row and Action, because their setters are private. The
            /// event argument therefore keeps the values it was created with.
            /// </summary>
            public SumReportRowChangeEvent(SumReportRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public SumReportRow Row { get; private set; }

            /// <summary>
            /// Action reports which kind of change happened to Row, such as Add, Change or Delete,
            /// as DataRowAction values.
            /// </summary>
            public global::System.Data.DataRowAction Action { get; private set; }
        }

        /// <summary>
        /// BranchReport 行变化事件参数
        /// </summary>
        public class BranchReportRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Same pattern as SumReportRowChangeEvent: it stores a BranchReportRow and the action
            /// applied to it.
            /// </summary>
            public BranchReportRowChangeEvent(BranchReportRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public BranchReportRow Row { get; private set; }

            public global::System.Data.DataRowAction Action { get; private set; }
        }

        /// <summary>
        /// BrchMonthReport 行变化事件参数
        /// </summary>
        public class BrchMonthReportRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Stores a BrchMonthReportRow with its DataRowAction. Only this constructor assigns
            /// them.
            /// </summary>
            public BrchMonthReportRowChangeEvent(BrchMonthReportRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public BrchMonthReportRow Row { get; private set; }

            public global::System.Data.DataRowAction Action { get; private set; }
        }

        /// <summary>
        /// BrchOvertimeReport 行变化事件参数
        /// </summary>
        public class BrchOvertimeReportRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Stores a BrchOvertimeReportRow with its DataRowAction, for handlers matching
            /// BrchOvertimeReportRowChangeEventHandler.
            /// </summary>
            public BrchOvertimeReportRowChangeEvent(BrchOvertimeReportRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public BrchOvertimeReportRow Row { get; private set; }

            public global::System.Data.DataRowAction Action { get; private set; }
        }

        /// <summary>
        /// PersonDailyReportEx 行变化事件参数
        /// </summary>
        public class PersonDailyReportExRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Stores a PersonDailyReportExRow with its DataRowAction, for handlers matching
            /// PersonDailyReportExRowChangeEventHandler.
            /// </summary>
            public PersonDailyReportExRowChangeEvent(PersonDailyReportExRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            /// <summary>
            /// Typed access to the changed row, so a handler can read its columns without casting.
            /// </summary>
            public PersonDailyReportExRow Row { get; private set; }

            public global::System.Data.DataRowAction Action { get; private set; }
        }
    }
}

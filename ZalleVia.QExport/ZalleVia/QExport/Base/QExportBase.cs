/*
 * Base class for export components that read records from a database command, a DataTable or a
 * ListView and pass each record to a writer. ExportToStream creates a writer of the type named by
 * GetWriterClassType and runs DoExport. DoExport rebuilds the columns and the row buffer,
 * optionally writes captions, moves to the first record and skips SkipRecCount records. It then
 * loops: fill the row, raise BeforeExportRow, call WriteDataRow, move on, until the source ends,
 * ExportRecCount is reached or an abort is not overruled. Subclasses produce the actual output
 * through the empty virtual hooks, and settings can be saved to and loaded from a sectioned file
 * through CIniFile.
 */
[assembly: System.Reflection.AssemblyVersion("1.0.2.16")]
namespace ZalleVia.QExport.Base {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using System.Text;
    using System.Data.Common;
    using System.Drawing.Design;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using ZalleVia.QExport.Utils;
    using ZalleVia.QExport.Localization;
    using ZalleVia.QExport.Common;
    using ZalleVia.QExport.EventArgs;
    using ZalleVia.QExport.Collections;
    using ZalleVia.QExport.PropEditors;
    using ZalleVia.QExport.Designers;
    using ZalleVia.QExport.Delegates;
    /// <summary>
    /// BeforeExportRow is the event a designer opens by default, and QExportDesigner handles
    /// design-time editing.
    /// </summary>
    [DefaultEvent("BeforeExportRow")]
    [Designer(typeof(QExportDesigner), typeof(IDesigner))]
    public abstract class QExportBase : Component {
        #region Private fields
        /// <summary>
        /// Holds child components; it is created in InitializeComponent and disposed together with
        /// this component.
        /// </summary>
        private Container components = null;
        /// <summary>
        /// Position counter for the current export pass. Skip and Next receive it by reference,
        /// DoExport resets it after skipping, the row loop compares it with ExportRecCount, and it
        /// is the number reported to ExportedRecord.
        /// </summary>
        private int _recordCounter;
        private string _title = string.Empty;
        private StringListCollection _columnsWidth = new StringListCollection();
        private StringListCollection _columnsAlign = new StringListCollection();
        private StringListCollection _columnsLength = new StringListCollection();
        private StringListCollection _notTruncatableFields = new StringListCollection();
        private StringListCollection _exportedFields =
            new StringListCollection();
        private bool _allowCaptions = true;
        private QExportColumns _columns;
        private string _version = "1.70";
        private string _about = "(About Northwind AdvancedExport)";
        /// <summary>
        /// Buffer for the current record's values, addressed by column name and by position;
        /// FillExportRow fills it, GetDataRow and BeforeExportRow handlers read it.
        /// </summary>
        private QExportRow _exportRow;
        /// <summary>
        /// Only the source that matches ExportSource is read during an export; OnComponentRemoved
        /// clears these when the designer deletes the referenced component.
        /// </summary>
        private IDbCommand _command;
        private DataTable _dataTable;
        private ListView _listView;
        private QExportSource _exportSource;
        private StringListCollection _header = new StringListCollection();
        private StringListCollection _captions = new StringListCollection();
        private StringListCollection _footer = new StringListCollection();
        private StringListCollection _userFormats = new StringListCollection();
        private bool _autoCalcStrType;
        private bool _autoCalcColWidth;
        /// <summary>
        /// Set by Abort and checked between export steps; CanContinue lets StopExport handlers
        /// clear it again.
        /// </summary>
        private bool _aborted;
        /// <summary>
        /// Starts as the thread's current culture but is replaced from Formats.CultureName at the
        /// start of every export.
        /// </summary>
        private CultureInfo _culture = CultureInfo.CurrentCulture;
        private QExportFormats _formats;
        /// <summary>
        /// Both counts are clamped to the item count for ListView exports in BeginExportMethod; an
        /// ExportRecCount of zero means no limit.
        /// </summary>
        private int _skipRecCount;
        private int _exportRecCount;
        /// <summary>
        /// Writer for the export in progress; ExportToStream creates it and disposes it when
        /// DoExport returns.
        /// </summary>
        internal QExportWriter _writer;
        /// <summary>
        /// Backing delegates for the events declared below; they are protected so subclasses can
        /// raise or test them directly.
        /// </summary>
        protected EventHandler _beginExport;
        protected EventHandler _endExport;
        protected ExportedRecordEvent _skippedRecord;
        protected ExportedRecordEvent _exportedRecord;
        protected ExportStopEvent _stopExport;
        protected GetExportTextEvent _getExportText;
        protected BeforeExportRowEvent _beforeExportRow;
        protected GetCellParamsEvent _getCellParams;
        protected ExportedRecordEvent _fetchedRecord;
        /// <summary>
        /// The selected encoding kind and the Encoding it maps to; the EncodingType setter keeps
        /// the two consistent.
        /// </summary>
        protected EncodingType _encodingType = EncodingType.etUTF8;
        protected Encoding _currEncoding = Encoding.UTF8;
        /// <summary>
        /// Designer change service of the current site; it is null when the component is not sited
        /// in a designer.
        /// </summary>
        private IComponentChangeService _changeService;
        #endregion
        #region Constructors and Destructor
        /// <summary>
        /// Adding to the container first lets the container own and dispose this component; the
        /// helpers are built afterwards.
        /// </summary>
        public QExportBase(IContainer container) {
            container.Add(this);
            InitializeComponent();
            SetVariables();
        }
        public QExportBase() {
            InitializeComponent();
            SetVariables();
        }
        /// <summary>
        /// Detaches the ComponentRemoved handler before disposal, so the designer service no longer
        /// calls into a disposed component.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                ClearChangeNotifications();
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        private void InitializeComponent() {
            components = new Container();
        }
        #endregion
        public override ISite Site {
            get {
                return base.Site;
            }
            // ClearChangeNotifications runs before the site changes, so it unhooks from the old
            // site's service. The handler is then attached to the new site's service, so a moved
            // component does not stay subscribed to its old designer.
            set {
                ClearChangeNotifications();
                base.Site = value;
                _changeService = (IComponentChangeService)GetService(
                    typeof(IComponentChangeService));
                RegisterChangeNotifications();
            }
        }
        #region Private methods
        /// <summary>
        /// Asks GetService again instead of trusting the cached field, so it reaches the service of
        /// whatever site is current when it is called.
        /// </summary>
        private void ClearChangeNotifications() {
            _changeService = (IComponentChangeService)GetService(
                typeof(IComponentChangeService));
            if (_changeService != null) {
                _changeService.ComponentRemoved -=
                    new ComponentEventHandler(OnComponentRemoved);
            }
        }
        private void RegisterChangeNotifications() {
            if (_changeService != null) {
                _changeService.ComponentRemoved +=
                    new ComponentEventHandler(OnComponentRemoved);
            }
        }
        /// <summary>
        /// Drops the reference to a data source that the designer deletes, so the property does not
        /// keep pointing at a removed component. A command is recognised by looking up the
        /// IDbCommand interface by name on the component's runtime type.
        /// </summary>
        private void OnComponentRemoved(object sender, ComponentEventArgs ce) {
            if (ce.Component.GetType().GetInterface("IDbCommand") != null &&
                ce.Component == _command) {
                _command = null;
            }
            else if ((ce.Component is DataTable) && (ce.Component == _dataTable)) {
                _dataTable = null;
            }
            else if ((ce.Component is ListView) && (ce.Component == _listView)) {
                _listView = null;
            }
        }
        /// <summary>
        /// Called from both constructors. Formats and columns must exist before the row buffer,
        /// which takes both. NormalString is passed as a delegate, so a subclass override of it
        /// also governs column text.
        /// </summary>
        protected virtual void SetVariables() {
            _formats = new QExportFormats(this);
            _columns = new QExportColumns(this, new NormalFunc(
                NormalString));
            _exportRow = new QExportRow(_columns, _formats, _culture,
                new QExportGetColData(GetColData));
        }
        /// <summary>
        /// DoExport calls this before resetting the counter or disabling controls, so a failed
        /// check leaves the controls untouched.
        /// </summary>
        private void CheckExportSourceAndConnection() {
            QExportCommon.QExportCheckSourceAndConnection(_exportSource, _command,
                _dataTable, _listView);
        }
        protected void DisableControls() {
            QExportCommon.QExportDisableControls(_exportSource, _listView);
        }
        protected void EnableControls() {
            QExportCommon.QExportEnableControls(_exportSource, _listView);
        }
        protected void First() {
            QExportCommon.QExportFirst(_exportSource, _dataTable, _listView);
        }
        protected void Next() {
            QExportCommon.QExportNext(_exportSource, QExportCommon.DataReader,
                _dataTable, ref _recordCounter);
        }
        /// <summary>
        /// Hands QExportCommon the shared reader, the configured skip count, the SkippedRecord
        /// delegate and this component as sender; the position counter comes back through the ref
        /// argument.
        /// </summary>
        protected void Skip(int Count) {
            QExportCommon.QExportSkip(_exportSource, QExportCommon.DataReader,
                _dataTable, _skipRecCount, _skippedRecord, this, ref _recordCounter);
        }
        /// <summary>
        /// Passes the counters along with the sources, so QExportCommon can decide the end of data
        /// for the active source kind.
        /// </summary>
        protected bool EndOfFile() {
            return QExportCommon.QExportEof(_exportSource, _dataTable,
                _listView, RecordCounter, ExportRecCount, SkipRecCount);
        }
        /// <summary>
        /// Raises StopExport with CanContinue set to the opposite of the abort flag, then stores
        /// the handler's answer back into the flag. Example: after Abort, _aborted is true, so
        /// handlers receive CanContinue false; a handler that sets it to true clears _aborted and
        /// the export goes on.
        /// </summary>
        protected bool CanContinue() {
            bool CanContinue = !_aborted;
            ExportStopEventArgs e = new
                ExportStopEventArgs(CanContinue);
            RaiseStopExport(this, e);
            _aborted = !e.CanContinue;
            return e.CanContinue;
        }
        /// <summary>
        /// Joins every column caption with no separator; a subclass that needs delimiters overrides
        /// this method or GetColCaption.
        /// </summary>
        protected virtual string GetCaptionRow() {
            StringBuilder Res = new
                StringBuilder(string.Empty);
            for (int i = 0; i < Columns.Count; i++) {
                string Tmp = GetColCaption(i);
                Res.Append(Tmp);
            }
            return Res.ToString();
        }
        protected virtual string GetColCaption(int Index) {
            return NormalString(Columns[Index].Caption);
        }
        protected virtual void WriteCaptionRow() {
        }
        /// <summary>
        /// ExportToStream creates the writer through Activator with the arguments (this, Stream,
        /// Writer), so an override must return a QExportWriter type that has a matching
        /// constructor.
        /// </summary>
        protected virtual Type GetWriterClassType() {
            return typeof(QExportTxtWriter);
        }
        internal QExportWriter GetWriter() {
            return _writer;
        }
        protected virtual void WriteDataRow() {
        }
        /// <summary>
        /// Must run before the row loop. It rebuilds Columns from the current settings, then maps
        /// each column name to its position in both the row buffer and its Index, so GetDataRow
        /// emits cells in column order.
        /// </summary>
        protected virtual void BeginExportMethod() {
            _culture = new CultureInfo(_formats.CultureName);
            Columns.Clear();
            Columns.Fill(false);
            _exportRow.Clear();
            _exportRow.Index.Clear();
            _exportRow.Culture = _culture;
            // Example: columns Id and Name give Id at position 0 and Name at position 1 in both
            // maps.
            for (int i = 0; i < Columns.Count; i++) {
                QExportColumn ExportColumn = Columns[i];
                _exportRow.Add(ExportColumn.Name, i);
                _exportRow.Index.Add(ExportColumn.Name, i);
            }
            // Clears any abort left over from an earlier run; a BeginExport handler can still call
            // Abort, which DoExport checks right after this method.
            Aborted = false;
            // Example: 10 items with SkipRecCount 15 becomes 10. An ExportRecCount of 0 stays 0,
            // so it still means all records. The clamped values remain in the properties after the
            // export.
            if (ExportSource == QExportSource.esListView) {
                _skipRecCount = Math.Min(_skipRecCount, _listView.Items.Count);
                if (_exportRecCount > 0) {
                    _exportRecCount = Math.Min(_exportRecCount, _listView.Items.Count);
                }
            }
            // Handlers see the rebuilt columns, and the automatic widths are computed only after
            // the handlers return.
            RaiseBeginExport(this, new System.EventArgs());
            if (AutoCalcColWidth) {
                Columns.AutoCalcColWidth();
            }
        }
        protected virtual void BeforeExport() {
        }
        /// <summary>
        /// Reads every column of the current record from the active source and stores it under that
        /// column's name. QExportCommon also receives the skip count and the normalising delegate.
        /// </summary>
        protected virtual void FillExportRow() {
            for (int i = 0; i < _columns.Count; i++) {
                string Value = QExportCommon.QExportGetColData(ExportSource,
                    QExportCommon.DataReader, ListView, _columns, _culture,
                    _columns.NormalFunc, i, _recordCounter, _skipRecCount, false);
                _exportRow.SetValue(_columns[i].Name, Value);
            }
        }
        /// <summary>
        /// Joins every cell's exported value in buffer order with no separator, passing NeedFormat
        /// to each cell unchanged; the builder's argument is only an initial capacity.
        /// </summary>
        protected virtual string GetDataRow(bool NeedFormat) {
            StringBuilder Res = new StringBuilder(_exportRow.Count);
            for (int i = 0; i < _exportRow.Count; i++) {
                Res.Append(_exportRow[i].GetExportedValue(NeedFormat));
            }
            return Res.ToString();
        }
        /// <summary>
        /// The nested try/finally blocks guarantee that EnableControls always runs, and that
        /// EndExportMethod runs once the caption step has been reached.
        /// </summary>
        protected void DoExport() {
            CheckExportSourceAndConnection();
            _recordCounter = 0;
            DisableControls();
            try {
                BeginExportMethod();
                // A return here skips EndExportMethod, because its try has not been entered yet,
                // but EnableControls still runs.
                if (Aborted) {
                    return;
                }
                try {
                    if (AllowCaptions) {
                        WriteCaptionRow();
                    }
                    // From here on every return or exception still passes through EndExportMethod
                    // and EnableControls.
                    if (Aborted) {
                        return;
                    }
                    BeforeExport();
                    // The reader is kept in QExportCommon.DataReader, so the component stays
                    // locked while the reader is open. The lock is released in the finally below,
                    // or here if ExecuteReader fails before that finally is reached.
                    if (ExportSource == QExportSource.esCommand) {
                        Monitor.Enter(this);
                        try {
                            QExportCommon.DataReader = _command.ExecuteReader();
                        }
                        catch {
                            Monitor.Exit(this);
                            throw;
                        }
                    }
                    try {
                        // Aborted is checked after positioning and after skipping, so an Abort
                        // from a SkippedRecord or earlier handler stops the export before any row
                        // is written.
                        First();
                        if (Aborted) {
                            return;
                        }
                        Skip(_skipRecCount);
                        if (Aborted) {
                            return;
                        }
                        // Reset after skipping, so ExportRecCount counts from the first record
                        // after the skipped ones. Example: SkipRecCount 5 and ExportRecCount 3
                        // write at most the sixth to eighth records.
                        RecordCounter = 0;
                        while (!EndOfFile() && ((_exportRecCount == 0) ||
                            (_recordCounter < _exportRecCount))) {
                            // CanContinue is consulted only once an abort has been requested;
                            // because it can clear the flag, StopExport handlers can resume the
                            // loop.
                            if (_aborted && !CanContinue()) {
                                break;
                            }
                            // Accept starts true; a BeforeExportRow handler can set it to false to
                            // drop the row. The source is still advanced by Next, so a dropped row
                            // still counts against the position counter.
                            bool Accept = true;
                            FillExportRow();
                            BeforeExportRowEventArgs e = new BeforeExportRowEventArgs(_exportRow,
                                Accept);
                            RaiseBeforeExportRow(this, e);
                            // Only accepted rows are written and reported; ExportedRecord receives
                            // the counter value as it stands before Next.
                            if (e.Accept) {
                                WriteDataRow();
                                RaiseExportedRecord(this, _recordCounter);
                            }
                            Next();
                            // Pumps window messages so an Abort triggered from the user interface
                            // is seen at the next iteration; Thread.Sleep(0) gives up the rest of
                            // the time slice.
                            Application.DoEvents();
                            Thread.Sleep(0);
                        }
                    }
                    finally {
                        // Closes the reader and releases the lock even when the loop throws or
                        // returns early after an abort.
                        if (ExportSource == QExportSource.esCommand) {
                            QExportCommon.DataReader.Close();
                            Monitor.Exit(this);
                        }
                    }
                    // AfterExport runs only when the loop and reader cleanup complete without an
                    // exception; EndExportMethod runs in either case.
                    AfterExport();
                }
                finally {
                    EndExportMethod();
                }
            }
            finally {
                EnableControls();
            }
        }
        protected virtual void AfterExport() {
        }
        protected virtual void EndExportMethod() {
            RaiseEndExport(this, new System.EventArgs());
        }
        /// <summary>
        /// Writes to sections GENERAL, FIELDS and NTFIELDS. Enums are stored as their integer
        /// values and lists as keys field0, field1 and so on. Example: ExportedFields [Id, Name]
        /// becomes field0=Id and field1=Name.
        /// </summary>
        protected virtual void SaveProperties(CIniFile IniFile) {
            IniFile.WriteValue("GENERAL", "AutocalcStrType",
                AutoCalcStrType.ToString());
            IniFile.WriteValue("GENERAL", "ExportRecCount",
                ExportRecCount.ToString());
            IniFile.WriteValue("GENERAL", "SkipRecCount",
                SkipRecCount.ToString());
            IniFile.WriteValue("GENERAL", "EncodingType",
                ((int)EncodingType).ToString());
            IniFile.WriteValue("GENERAL", "ExportSource",
                ((int)ExportSource).ToString());
            // The section is removed first, so entries from a longer earlier list (a stale field5,
            // for example) do not survive a save of a shorter one.
            IniFile.RemoveSection("FIELDS");
            int i;
            for (i = 0; i < ExportedFields.Count; i++) {
                IniFile.WriteValue("FIELDS", string.Format(
                    "{0}{1}", "field", i), ExportedFields[i]);
            }
            IniFile.RemoveSection("NTFIELDS");
            for (i = 0; i < NotTruncatableFields.Count; i++) {
                IniFile.WriteValue("NTFIELDS", string.Format(
                    "{0}{1}", "field", i), NotTruncatableFields[i]);
            }
        }
        /// <summary>
        /// Each read uses the current property value as its default, so a missing key leaves that
        /// setting unchanged. Text that is not a number or a boolean makes Convert throw.
        /// </summary>
        protected virtual void LoadProperties(CIniFile IniFile) {
            _autoCalcStrType = Convert.ToBoolean(IniFile.ReadValue(
                "GENERAL", "AutocalcStrType",
                AutoCalcStrType.ToString()));
            _exportRecCount = Convert.ToInt32(IniFile.ReadValue(
                "GENERAL", "ExportRecCount", ExportRecCount.ToString()));
            _skipRecCount = Convert.ToInt32(IniFile.ReadValue(
                "GENERAL", "SkipRecCount", SkipRecCount.ToString()));
            _encodingType = (EncodingType)
                Convert.ToInt32(IniFile.ReadValue("GENERAL", "EncodingType",
                ((int)EncodingType).ToString()));
            _exportSource = (QExportSource)
                Convert.ToInt32(IniFile.ReadValue("GENERAL", "ExportSource",
                ((int)ExportSource).ToString()));
            Array Values = null;
            ExportedFields.Clear();
            // The entries obtained from ReadValues are used as key names, and each is replaced by
            // the value stored under it. Example: a key field0 holding Id ends up as the list
            // entry Id.
            IniFile.ReadValues("FIELDS", ref Values);
            if (Values != null) {
                ExportedFields.SetStrings((object)Values as string[]);
                for (int i = 0; i < ExportedFields.Count; i++) {
                    ExportedFields[i] = IniFile.ReadValue("FIELDS",
                        ExportedFields[i], string.Empty);
                }
            }
            NotTruncatableFields.Clear();
            IniFile.ReadValues("NTFIELDS", ref Values);
            if (Values != null) {
                NotTruncatableFields.SetStrings((object)Values as string[]);
                for (int i = 0; i < NotTruncatableFields.Count; i++) {
                    NotTruncatableFields[i] = IniFile.ReadValue("NTFIELDS",
                        NotTruncatableFields[i], string.Empty);
                }
            }
        }
        /// <summary>
        /// By default no character counts as special; subclasses override this to mark characters
        /// their format needs to treat separately.
        /// </summary>
        protected virtual bool CharInSpecialCharacters(char Char) {
            return false;
        }
        #endregion
        #region Public methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Execute() {
        }
        /// <summary>
        /// The using block disposes the writer even when DoExport throws; _writer still refers to
        /// the disposed writer afterwards.
        /// </summary>
        public virtual void ExportToStream(Stream Stream, TextWriter Writer) {
            _writer = (QExportWriter)Activator.CreateInstance(GetWriterClassType(),
                this, Stream, Writer);
            using (_writer) {
                DoExport();
            }
        }
        /// <summary>
        /// Only sets the flag. The export stops at the next checkpoint in DoExport, and StopExport
        /// handlers may still let it continue.
        /// </summary>
        public virtual void Abort() {
            _aborted = true;
        }
        /// <summary>
        /// Returns the text unchanged by default. It is used for captions and, through the delegate
        /// given in SetVariables, by the columns, so one override changes both.
        /// </summary>
        internal virtual string NormalString(string S) {
            return S;
        }
        /// <summary>
        /// Reached through the QExportGetColData delegate given to the row buffer; by default it
        /// returns the stored value unchanged.
        /// </summary>
        protected virtual string GetColData(QExportCol ExportCol) {
            return ExportCol.Value;
        }
        public void LoadPropertiesFromFile(string FileName) {
            LoadProperties(new CIniFile(FileName));
        }
        public void SavePropertiesToFile(string FileName) {
            SaveProperties(new CIniFile(FileName));
        }
        #endregion
        #region Protected properties
        /// <summary>
        /// DoExport assigns this to restart counting after the skipped records.
        /// </summary>
        protected int RecordCounter {
            get {
                return _recordCounter;
            }
            set {
                if (value != _recordCounter) {
                    _recordCounter = value;
                }
            }
        }
        #endregion
        #region Public properties
        [Editor(typeof(ExportedFieldsEditor), typeof(UITypeEditor))]
        [Description("This property contains the list of the exported fields.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringListCollection ExportedFields {
            get {
                return _exportedFields;
            }
            set {
                if ((value != null) && (value != _exportedFields)) {
                    _exportedFields = value;
                }
            }
        }
        [DefaultValue(0)]
        [Description("Determines the number of records, which are " +
            "not exported. If SkipRecCount = 0, then all the records are exported.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int SkipRecCount {
            get {
                return _skipRecCount;
            }
            set {
                if (value != _skipRecCount) {
                    _skipRecCount = value;
                }
            }
        }
        [Description("Determines the number of records, exported " +
            "from the source table. If ExportRecCount = 0, then all the records are exported.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(0)]
        public int ExportRecCount {
            get {
                return _exportRecCount;
            }
            set {
                if (value != _exportRecCount) {
                    _exportRecCount = value;
                }
            }
        }
        [Description("If this property is True, then width of each column in the result file " +
            "is set automatically depending on the maximum number of symbols in the column cells.")]
        protected bool AutoCalcColWidth {
            get {
                return _autoCalcColWidth;
            }
            set {
                if (value != _autoCalcColWidth) {
                    _autoCalcColWidth = value;
                }
            }
        }
        [Description("If this property is True, then Captions " +
            "are visible in the result file.")]
        protected internal bool AllowCaptions {
            get {
                return _allowCaptions;
            }
            set {
                if (value != _allowCaptions) {
                    _allowCaptions = value;
                }
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal QExportColumns Columns {
            get {
                return _columns;
            }
            set {
                if (value != _columns) {
                    _columns = value;
                }
            }
        }
        protected QExportRow ExportRow {
            get {
                return _exportRow;
            }
        }
        [Browsable(false)]
        [Description("Shows if method Abort() was used.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Aborted {
            get {
                return _aborted;
            }
            set {
                if (value != _aborted) {
                    _aborted = value;
                }
            }
        }
        [Description("This property can include a text that will be placed in the export " +
            "file (FileName) directly before the exported data.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StringListCollection Header {
            get {
                return _header;
            }
            set {
                if ((value != null) && (value != _header)) {
                    _header = value;
                }
            }
        }
        [Description("Determines the column titles in the exported file.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StringListCollection Captions {
            get {
                return _captions;
            }
            set {
                if ((value != null) && (value != _captions)) {
                    _captions = value;
                }
            }
        }
        [Description("This property can include a text that will be placed in the export " +
            "file (FileName) directly after the exported data.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StringListCollection Footer {
            get {
                return _footer;
            }
            set {
                if ((value != null) && (value != _footer)) {
                    _footer = value;
                }
            }
        }
        [Description("Determines the type of the exported data of the types most frequently used, " +
            "for which a formatted output might be needed.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QExportFormats Formats {
            get {
                return _formats;
            }
            set {
                if ((value != null) && (value != _formats)) {
                    _formats = value;
                }
            }
        }
        [Browsable(false)]
        [Description("Allows to set a special output format for any source field.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StringListCollection UserFormats {
            get {
                return _userFormats;
            }
            set {
                if ((value != null) && (value != _userFormats)) {
                    _userFormats = value;
                }
            }
        }
        [Description("This property determines the title of the exported document.")]
        protected string Title {
            get {
                return _title;
            }
            set {
                if (value != _title) {
                    _title = value;
                }
            }
        }
        [Description(@"Allows you to set the width of the result table columns.")]
        protected StringListCollection ColumnsWidth {
            get {
                return _columnsWidth;
            }
            set {
                if ((value != null) && (value != _columnsWidth)) {
                    _columnsWidth = value;
                }
            }
        }
        [Description("Defines the alignment of the exported cells.")]
        protected StringListCollection ColumnsAlign {
            get {
                return _columnsAlign;
            }
            set {
                if ((value != null) && (value != _columnsAlign)) {
                    _columnsAlign = value;
                }
            }
        }
        [Description(@"Allows you to set the length of the result table columns.")]
        protected StringListCollection ColumnsLength {
            get {
                return _columnsLength;
            }
            set {
                if ((value != null) && (value != _columnsLength)) {
                    _columnsLength = value;
                }
            }
        }
        [Description("Allows you to select string fields that will not be truncated by " +
            "occurrences of carriage returns.")]
        protected StringListCollection NotTruncatableFields {
            get {
                return _notTruncatableFields;
            }
            set {
                if ((value != null) && (value != _notTruncatableFields)) {
                    _notTruncatableFields = value;
                }
            }
        }
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description(@"Works only if property ExportSource equals esListView.")]
        public bool AutoCalcStrType {
            get {
                return _autoCalcStrType;
            }
            set {
                if (value != _autoCalcStrType) {
                    _autoCalcStrType = value;
                }
            }
        }
        [ParenthesizePropertyName(true)]
        [Editor(typeof(AboutEditor), typeof(UITypeEditor))]
        [DesignOnly(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Contains information about the current AdvancedExport version " +
            "and the contact information of its developers.")]
        public string About {
            get {
                return _about;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignOnly(true)]
        [Description("This property is used in all QExportBase descendant properties " +
            "and shows the number of the current AdvancedExport version.")]
        public string Version {
            get {
                return _version;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CultureInfo Culture {
            get {
                return _culture;
            }
            set {
                if ((value != null) && (value != _culture)) {
                    _culture = value;
                }
            }
        }
        [Description(
            "This property determines the encoding type of the result file.")]
        protected EncodingType EncodingType {
            get {
                return _encodingType;
            }
            set {
                _encodingType = value;
                switch (_encodingType) {
                    case EncodingType.etASCII : _currEncoding =
                        Encoding.GetEncoding(_culture.TextInfo.ANSICodePage);
                    break;
                    case EncodingType.etOEM : _currEncoding =
                        Encoding.GetEncoding(_culture.TextInfo.OEMCodePage);
                    break;
                    case EncodingType.etUTF8 : _currEncoding = Encoding.UTF8;
                    break;
                    case EncodingType.etUTF16 : _currEncoding = Encoding.Unicode;
                    break;
                    default : _currEncoding = Encoding.UTF8;
                    break;
                }
            }
        }
        /// <summary>
        /// For etASCII the code page is looked up again on every read, following a _culture that
        /// was replaced after the setter ran; the other kinds return the encoding chosen when they
        /// were set.
        /// </summary>
        protected internal Encoding CurrEncoding {
            get {
                if (_encodingType == EncodingType.etASCII) {
                    _currEncoding =
                        Encoding.GetEncoding(_culture.TextInfo.ANSICodePage);
                }
                return _currEncoding;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(QExportSource.esCommand)]
        [Description("Determines the data source for an export.")]
        public QExportSource ExportSource {
            get {
                return _exportSource;
            }
            set {
                if (value != _exportSource) {
                    _exportSource = value;
                }
            }
        }
        [Description(
            "Use this property to determine the exported command, if the ExportSource equals esCommand.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(null)]
        public IDbCommand Command {
            get {
                return _command;
            }
            set {
                if (value != _command) {
                    _command = value;
                }
            }
        }
        [Description(
            "Use this property to determine the exported table, if the ExportSource equals esDataTable.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        [RefreshProperties(RefreshProperties.All)]
        public DataTable DataTable {
            get {
                return _dataTable;
            }
            set {
                if (value != _dataTable) {
                    _dataTable = value;
                }
            }
        }
        [Description(
            "Use this property to determine the exported list view, if the ExportSource equals esListView.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        [RefreshProperties(RefreshProperties.All)]
        public ListView ListView {
            get {
                return _listView;
            }
            set {
                if (value != _listView) {
                    _listView = value;
                }
            }
        }
        #endregion
        #region Events raising
        /// <summary>
        /// Each raise method rejects a null argument object and invokes the handlers only when at
        /// least one is attached.
        /// </summary>
        internal void RaiseGetCellParams(object Sender, GetCellParamsEventArgs e) {
            if (e == null) {
                throw new ArgumentNullException(
                    "\r\nvar:e, mtd:RaiseGetCellParams, cls:QExportBase");
            }
            if (_getCellParams != null) {
                _getCellParams(Sender, e);
            }
        }
        /// <summary>
        /// Record-number events carry a plain int, so no null check is needed.
        /// </summary>
        internal void RaiseFetchedRecord(object Sender, int RecNo) {
            if (_fetchedRecord != null) {
                _fetchedRecord(Sender, RecNo);
            }
        }
        internal void RaiseBeginExport(object Sender, System.EventArgs e) {
            if (e == null) {
                throw new ArgumentNullException(
                    "\r\nvar:e, mtd:RaiseBeginExport, cls:QExportBase");
            }
            if (_beginExport != null) {
                _beginExport(Sender, e);
            }
        }
        internal void RaiseEndExport(object Sender, System.EventArgs e) {
            if (e == null) {
                throw new
                   ArgumentNullException(
                   "\r\nvar:e, mtd:RaiseEndExport, cls:QExportBase");
            }
            if (_endExport != null) {
                _endExport(Sender, e);
            }
        }
        internal void RaiseSkippedRecord(object Sender, int RecNo) {
            if (_skippedRecord != null) {
                _skippedRecord(Sender, RecNo);
            }
        }
        internal void RaiseExportedRecord(object Sender, int RecNo) {
            if (_exportedRecord != null) {
                _exportedRecord(Sender, RecNo);
            }
        }
        internal void RaiseStopExport(object Sender, ExportStopEventArgs e) {
            if (e == null) {
                throw new
                   ArgumentNullException(
                   "\r\nvar:e, mtd:RaiseStopExport, cls:QExportBase");
            }
            if (_stopExport != null) {
                _stopExport(Sender, e);
            }
        }
        internal void RaiseGetExportText(object Sender, GetExportTextEventArgs e) {
            if (e == null) {
                throw new
                   ArgumentNullException(
                   "\r\nvar:e, mtd:RaiseGetExportText, cls:QExportBase");
            }
            if (_getExportText != null) {
                _getExportText(Sender, e);
            }
        }
        internal void RaiseBeforeExportRow(object Sender, BeforeExportRowEventArgs e) {
            if (e == null) {
                throw new
                   ArgumentNullException(
                   "\r\nvar:e, mtd:RaiseBeforeExportRow, cls:QExportBase");
            }
            if (_beforeExportRow != null) {
                _beforeExportRow(Sender, e);
            }
        }
        #endregion
        #region Event definition
        [Description(
            "Takes place after the parameters of the record (including record value) are recieved.")]
        protected event GetCellParamsEvent GetCellParams {
            add {
                if (_getCellParams == null) {
                    _getCellParams = value;
                }
                else {
                    _getCellParams += value;
                }
            }
            remove {
                if (_getCellParams != null) {
                    _getCellParams -= value;
                }
            }
        }
        [Description("Takes place during the calculating of " +
            "a width for every column when AutoCalcColWidth is True.")]
        protected event ExportedRecordEvent FetchedRecord {
            add {
                if (_fetchedRecord == null) {
                    _fetchedRecord = value;
                }
                else {
                    _fetchedRecord += value;
                }
            }
            remove {
                if (_fetchedRecord != null) {
                    _fetchedRecord -= value;
                }
            }
        }
        [Description("Takes place directly before the export beginning.")]
        public event EventHandler BeginExport {
            add {
                if (_beginExport == null) {
                    _beginExport = value;
                }
                else {
                    _beginExport += value;
                }
            }
            remove {
                if (_beginExport != null) {
                    _beginExport -= value;
                }
            }
        }
        [Description("Takes place when the export is complete " +
            "if it wasn't interrupted by the Abort() method.")]
        public event EventHandler EndExport {
            add {
                if (_endExport == null) {
                    _endExport = value;
                }
                else {
                    _endExport += value;
                }
            }
            remove {
                if (_endExport != null) {
                    _endExport -= value;
                }
            }
        }
        [Description("Takes place when one of the first " +
            "source records is skipped.")]
        public event ExportedRecordEvent SkippedRecord {
            add {
                if (_skippedRecord == null) {
                    _skippedRecord = value;
                }
                else {
                    _skippedRecord += value;
                }
            }
            remove {
                if (_skippedRecord != null) {
                    _skippedRecord -= value;
                }
            }
        }
        [Description("Takes place after the export of each source record.")]
        public event ExportedRecordEvent ExportedRecord {
            add {
                if (_exportedRecord == null) {
                    _exportedRecord = value;
                }
                else {
                    _exportedRecord += value;
                }
            }
            remove {
                if (_exportedRecord != null) {
                    _exportedRecord -= value;
                }
            }
        }
        [Description("Takes place when the export process begun by the Execute() method " +
            "is interrupted with the Abort() method invocation.")]
        public event ExportStopEvent StopExport {
            add {
                if (_stopExport == null) {
                    _stopExport = value;
                }
                else {
                    _stopExport += value;
                }
            }
            remove {
                if (_stopExport != null) {
                    _stopExport -= value;
                }
            }
        }
        [Description("Takes place after the export of each source string.")]
        public event GetExportTextEvent GetExportText {
            add {
                if (_getExportText == null) {
                    _getExportText = value;
                }
                else {
                    _getExportText += value;
                }
            }
            remove {
                if (_getExportText != null) {
                    _getExportText -= value;
                }
            }
        }
        [Description(@"Allows you to manage data during the export process.")]
        public event BeforeExportRowEvent BeforeExportRow {
            add {
                if (_beforeExportRow == null) {
                    _beforeExportRow = value;
                }
                else {
                    _beforeExportRow += value;
                }
            }
            remove {
                if (_beforeExportRow != null) {
                    _beforeExportRow -= value;
                }
            }
        }
        #endregion
    }
}

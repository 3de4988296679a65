/*
 * Builds the export column list for an exporter object (the holder) and describes each column from
 * one of three sources: a command's data reader schema, a DataTable or a ListView. Fill reads the
 * holder's settings by reflection, picks each kept column's source ordinal and then runs the
 * per-column setters in a fixed order, because later setters read the Name, ColType and Size that
 * earlier ones set. AutoCalcColWidth then scans the exported rows to widen columns, and for DBF
 * output it also grows string lengths. For a command source, Fill and AutoCalcColWidth both lock
 * this collection and share the static QExportCommon.DataReader, and each closes it and releases
 * the lock in its finally block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using System.ComponentModel;
using System.Threading;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Delegates;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.DBF;
using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.Base
{
    /// <summary>
    /// Columns are stored in CollectionBase's InnerList as QExportColumn items. Each item's Number
    /// is its ordinal in the source, which can differ from its position in this list.
    /// </summary>
    public class QExportColumns : System.Collections.CollectionBase
    {
        /// <summary>
        /// The exporter whose public properties are read by name. Any type is accepted, and a
        /// property it does not have leaves the matching field below unchanged.
        /// </summary>
        private object                  _holder;
        /// <summary>
        /// Starts as the thread's current culture and is replaced only when the holder has a
        /// Culture property. AutoCalcColWidth passes it to QExportGetColData when it renders
        /// values.
        /// </summary>
        private CultureInfo             _ownerCulture = CultureInfo.CurrentCulture;
        /// <summary>
        /// Passed by reference to QExportNext and QExportEof while rows are scanned. It is a field,
        /// so it keeps its value between calls; AutoCalcColWidth sets it to 0 after the skip loop.
        /// </summary>
        private int                     _recordCounter = 0;

        // owner properties
        private StringListCollection    _ownerExportedFields = null;
        /// <summary>
        /// When the holder has no ExportSource property, the command path is taken. That path uses
        /// _ownerCommand in Fill without a null check.
        /// </summary>
        private QExportSource           _ownerExportSource = QExportSource.esCommand;
        private IDbCommand              _ownerCommand = null;
        private DataTable               _ownerDataTable = null;
        private ListView                _ownerListView = null;
        private QExportFormats          _ownerFormats = null;
        /// <summary>
        /// False unless the holder sets it; while false, SetColumnType makes every ListView column
        /// a string.
        /// </summary>
        private bool                    _ownerAutoCalcStrType;
        private StringListCollection    _ownerUserFormats = null;
        private StringListCollection    _ownerColumnsWidth = null;
        private StringListCollection    _ownerCaptions = null;
        private StringListCollection    _ownerColumnsAlign = null;
        private StringListCollection    _ownerColumnsLength = null;
        private StringListCollection    _ownerNotTruncatableFields = null;
        /// <summary>
        /// Rows read past before the width scan starts; with 0 the scan starts at the first row.
        /// </summary>
        private int                     _ownerSkipRecCount = 0;
        private int                     _ownerExportRecCount = 0;
        /// <summary>
        /// Passed to QExportGetColData for each value during the width scan and used by
        /// RaiseNormalFunc. It can be replaced through the internal NormalFunc property.
        /// </summary>
        private NormalFunc              _normalFunc = null;

        #region Constructor
        /// <summary>
        /// Only stores the holder and delegate; the holder's settings are first read when Fill
        /// runs, so Fill must come before the other members that use them.
        /// </summary>
        public QExportColumns(object Holder, NormalFunc NormalFunc)
        {
            _holder = Holder;
            _normalFunc = NormalFunc;
        }
        #endregion

        #region Methods

        #region Private
        /// <summary>
        /// Each setting is found by property name on the holder's runtime type and is cast
        /// directly, so a property of another type throws InvalidCastException out of Fill. A
        /// property that returns null for a reference type sets the field to null. This runs at the
        /// start of every Fill, so changes made to the holder between fills are picked up. On the
        /// command path it runs before the lock is taken, so such a failure leaves no lock held.
        /// </summary>
        private void LoadOwnerProperties()
        {
            // Set Owner properties
            PropertyInfo pi;
            // ExportedFields
            pi = _holder.GetType().GetProperty("ExportedFields");
            // After loading, Fill throws if this is still null. An empty list means that every
            // source column is a candidate; a non-empty list picks fields by name in list order.
            if (pi != null) _ownerExportedFields = (StringListCollection)pi.GetValue(_holder, null);

            // ExportSource
            pi = _holder.GetType().GetProperty("ExportSource");
            if (pi != null) _ownerExportSource = (QExportSource)pi.GetValue(_holder, null);

            // Command
            pi = _holder.GetType().GetProperty("Command");
            if (pi != null) _ownerCommand = (IDbCommand)pi.GetValue(_holder, null);

            // DataTable
            pi = _holder.GetType().GetProperty("DataTable");
            if (pi != null) _ownerDataTable = (DataTable)pi.GetValue(_holder, null);

            // ListView
            pi = _holder.GetType().GetProperty("ListView");
            if (pi != null) _ownerListView = (ListView)pi.GetValue(_holder, null);

            // Formats
            pi = _holder.GetType().GetProperty("Formats");
            if (pi != null) _ownerFormats = (QExportFormats)pi.GetValue(_holder, null);

            // AutoCalcStrType
            pi = _holder.GetType().GetProperty("AutoCalcStrType");
            if (pi != null) _ownerAutoCalcStrType = (bool)pi.GetValue(_holder, null);

            // UserFormats
            pi = _holder.GetType().GetProperty("UserFormats");
            if (pi != null) _ownerUserFormats = (StringListCollection)pi.GetValue(_holder, null);

            // ColumnsWidth
            pi = _holder.GetType().GetProperty("ColumnsWidth");
            if (pi != null) _ownerColumnsWidth = (StringListCollection)pi.GetValue(_holder, null);

            // Captions
            pi = _holder.GetType().GetProperty("Captions");
            if (pi != null) _ownerCaptions = (StringListCollection)pi.GetValue(_holder, null);

            // ColumnsAlign
            pi = _holder.GetType().GetProperty("ColumnsAlign");
            if (pi != null) _ownerColumnsAlign = (StringListCollection)pi.GetValue(_holder, null);

            // SkipRecCount
            pi = _holder.GetType().GetProperty("SkipRecCount");
            if (pi != null) _ownerSkipRecCount = (int)pi.GetValue(_holder, null);

            // ExportRecCount
            pi = _holder.GetType().GetProperty("ExportRecCount");
            if (pi != null) _ownerExportRecCount = (int)pi.GetValue(_holder, null);

            // ColumnsLength
            pi = _holder.GetType().GetProperty("ColumnsLength");
            if (pi != null) _ownerColumnsLength = (StringListCollection)pi.GetValue(_holder, null);

            // NotTruncatableFields
            pi = _holder.GetType().GetProperty("NotTruncatableFields");
            if (pi != null) _ownerNotTruncatableFields = (StringListCollection)pi.GetValue(_holder, null);

            // Culture
            pi = _holder.GetType().GetProperty("Culture");
            if (pi != null) _ownerCulture = (CultureInfo)pi.GetValue(_holder, null);
        }
        /// <summary>
        /// Maps export position Index to a source ordinal, or to -1 when the field is dropped. With
        /// an empty field list, Index is already the source position and only the BLOB filter can
        /// drop it. With a list, the name at Index is resolved. For example, the list ["Name","Id"]
        /// over a DataTable with columns Id (0) and Name (1) gives 1 for Index 0 and 0 for Index 1.
        /// The BLOB filter applies only when the list is empty.
        /// </summary>
        private int SetColumnNumber(int Index, bool BLOB, IDataReader Reader, DataTable SchemaTable)
        {
            int result = -1;

            if (_ownerExportedFields == null) throw new NullReferenceException("\r\nvar:_ownerExportedFields, mtd:SetColumnNumber, cls:QExportColumns");

            string ColName = null;
            if (_ownerExportedFields.Count == 0)
            {
                switch (_ownerExportSource)
                {
                    case QExportSource.esCommand:
                        if (Reader == null) throw new ArgumentNullException("\r\nvar:Reader, mtd:SetColumnNumber, cls:QExportColumns");
                        if (Reader.IsClosed) throw new ArgumentException("Reader is closed\r\nvar:Reader, mtd:SetColumnNumber, cls:QExportColumns");
                        // Looks the reader's own column name up in the schema table; a null result
                        // means the schema has no matching row and the column is skipped.
                        ColName = (string)QExportCommon.GetSchemaValue(Reader.GetName(Index), "ColumnName", SchemaTable);
                        if (ColName != null)
                        {
                            bool IsLong = false;
                            try
                            {
                                IsLong = (bool)QExportCommon.GetSchemaValue(ColName, "IsLong", SchemaTable);
                            }
                            catch
                            {
                                IsLong = false;
                            }
                            // A column is kept unless it is a long byte[] field and BLOB export is
                            // off; a missing or non-boolean IsLong entry counts as not long, so
                            // such columns are always kept.
                            if (BLOB || Reader.GetFieldType(Index) != typeof(byte[]) || !IsLong)
                            {
                                result = Index;
                            }
                        }
                        break;
                    case QExportSource.esDataTable:
                        if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:SetColumnNumber, cls:QExportColumns");
                        // Index runs below Columns.Count, because Fill took FieldCount from that
                        // count. When BLOB is false, any byte[] column is dropped without the
                        // IsLong test that the reader path uses.
                        DataColumn Column = _ownerDataTable.Columns[Index];
                        if (Column != null)
                        {
                            if (BLOB || Column.DataType != typeof(byte[]))
                            {
                                result = Index;
                            }
                        }
                        break;
                    // The ListView source lands here when the field list is empty, so every
                    // ListView column is kept.
                    default:
                        result = Index;
                        break;
                }
            }
            else
            {
                switch (_ownerExportSource)
                {
                    case QExportSource.esCommand:
                        ColName = (string)QExportCommon.GetSchemaValue(_ownerExportedFields[Index], "ColumnName", SchemaTable);
                        if (ColName != null)
                        {
                            // With an explicit field list, Index is the position in that list, not
                            // in the source, so the ordinal is resolved by name; export order
                            // therefore follows the list order.
                            result = Reader.GetOrdinal(ColName);
                        }
                        break;
                    case QExportSource.esDataTable:
                        if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:SetColumnNumber, cls:QExportColumns");
                        // DataColumnCollection's string indexer returns null for a name it does
                        // not know, so an unlisted name leaves -1 and the field is dropped.
                        DataColumn Column = _ownerDataTable.Columns[_ownerExportedFields[Index]];
                        if (Column != null)
                        {
                            result = Column.Ordinal;
                        }
                        break;
                    case QExportSource.esListView:
                        if (_ownerListView == null) throw new NullReferenceException("\r\nvar:_ownerListView, mtd:SetColumnNumber, cls:QExportColumns");
                        for (int i = 0; i < _ownerListView.Columns.Count; i++)
                        {
                            if (string.Compare(_ownerListView.Columns[i].Text, _ownerExportedFields[Index], true) == 0)
                            {
                                // ListView matching is by header text and case-insensitive; the
                                // first header that matches wins, and an unmatched name leaves -1
                                // so the field is dropped.
                                return i;
                            }
                        }
                        break;
                }
            }
            return result;
        }
        /// <summary>
        /// Name is the raw source name: the reader's field name, DataColumn.ColumnName or the
        /// ListView header text. The caption, format, alignment, length, width and not-truncatable
        /// lookups all key on it, which is why Fill calls this first for each column.
        /// </summary>
        private void SetColumnName(int Index, IDataReader Reader)
        {
            QExportColumn Column = this[Index];
            // Fill never adds a -1 column, but Add and AddRange accept any column, so this guard
            // catches one without a source ordinal.
            if (Column.Number == -1) throw new Exception("column.Number == -1\r\nvar:column.Number, mtd:SetColumnName, cls:QExportColumns");
            switch (_ownerExportSource)
            {
                case QExportSource.esCommand:
                    if (Reader == null) throw new ArgumentNullException("\r\nvar:Reader, mtd:SetColumnName, cls:QExportColumns");
                    if (Reader.IsClosed) throw new ArgumentException("Reader is closed\r\nvar:Reader, mtd:SetColumnName, cls:QExportColumns");
                    Column.Name = Reader.GetName(Column.Number);
                    break;
                case QExportSource.esDataTable:
                    if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:SetColumnName, cls:QExportColumns");
                    Column.Name = _ownerDataTable.Columns[Column.Number].ColumnName;
                    break;
                case QExportSource.esListView:
                    if (_ownerListView == null) throw new NullReferenceException("\r\nvar:_ownerListView, mtd:SetColumnName, cls:QExportColumns");
                    Column.Name = _ownerListView.Columns[Column.Number].Text;
                    break;
            }
        }
        /// <summary>
        /// Sets ColType, which the format, alignment, SQL type, length and flag setters all read.
        /// Reader columns pass the schema IsLong flag to DataType2QExportColType. DataTable columns
        /// always pass false, so a DataTable column is typed from its DataType alone.
        /// </summary>
        private void SetColumnType(int Index, IDataReader Reader, DataTable SchemaTable)
        {
            QExportColumn Column = this[Index];
            if (Column.Number == -1) throw new Exception("column.Number == -1\r\nvar:column.Number, mtd:SetColumnType, cls:QExportColumns");
            switch (_ownerExportSource)
            {
                case QExportSource.esCommand:
                    if (Reader == null) throw new ArgumentNullException("\r\nvar:Reader, mtd:SetColumnType, cls:QExportColumns");
                    if (Reader.IsClosed) throw new ArgumentException("Reader is closed\r\nvar:Reader, mtd:SetColumnType, cls:QExportColumns");
                    bool IsLong = false;
                    try
                    {
                        IsLong = (bool)QExportCommon.GetSchemaValue(Reader.GetName(Column.Number), "IsLong", SchemaTable);
                    }
                    catch
                    {
                        IsLong = false;
                    }
                    // A missing or non-boolean IsLong entry counts as false here, just as it does
                    // in SetColumnNumber.
                    Column.ColType = QExportCommon.DataType2QExportColType(Reader.GetFieldType(Column.Number), IsLong);
                    break;
                case QExportSource.esDataTable:
                    if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:SetColumnType, cls:QExportColumns");
                    Column.ColType = QExportCommon.DataType2QExportColType(_ownerDataTable.Columns[Column.Number].DataType, false);
                    break;
                case QExportSource.esListView:
                    if (_ownerListView == null) throw new NullReferenceException("\r\nvar:_ownerListView, mtd:SetColumnType, cls:QExportColumns");
                    // Without auto type detection every ListView column is exported as a string.
                    if (!_ownerAutoCalcStrType)
                    {
                        Column.ColType = QExportColType.ectString;
                        return;
                    }
                    if (_ownerListView.Items.Count > 0)
                    {
                        // Column 0 of a ListView is the item text itself; other columns come from
                        // SubItems at the same index. The type is guessed from the first item
                        // only, and with no items ColType keeps its default.
                        if (Column.Number == 0)
                            Column.ColType = QExportCommon.CalcStringType(_ownerListView.Items[0].Text, _ownerFormats.BooleanTrue, _ownerFormats.BooleanFalse);
                        else
                            Column.ColType = QExportCommon.CalcStringType(_ownerListView.Items[0].SubItems[Column.Number].Text, _ownerFormats.BooleanTrue, _ownerFormats.BooleanFalse);
                    }
                    break;
            }
        }
        /// <summary>
        /// Relies on ColType and Name, so it must run after SetColumnType and SetColumnName.
        /// String, boolean and other types outside the five cases keep their existing Format unless
        /// a user format names the column.
        /// </summary>
        private void SetColumnFormat(int Index)
        {
            QExportColumn Column = this[Index];
            // An unknown type returns before the user-format lookup, so even a user format listed
            // for the column is not applied.
            if (Column.ColType == QExportColType.ectUnknown) return;

            if (_ownerFormats != null)
            {
                switch (Column.ColType)
                {
                    case QExportColType.ectInteger:
                    case QExportColType.ectBigint:
                        Column.Format = _ownerFormats.IntegerFormat;
                        break;
                    case QExportColType.ectFloat:
                        Column.Format = _ownerFormats.FloatFormat;
                        break;
                    case QExportColType.ectTime:
                        Column.Format = _ownerFormats.TimeFormat;
                        break;
                    case QExportColType.ectDateTime:
                        Column.Format = _ownerFormats.DateTimeFormat;
                        break;
                    case QExportColType.ectCurrency:
                        Column.Format = _ownerFormats.CurrencyFormat;
                        break;
                }
            }

            // A user format named for the column overrides the type-based default format set
            // above.
            if (_ownerUserFormats != null)
            {
                int FormatIndex = _ownerUserFormats.IndexOfName(Column.Name);
                if (FormatIndex > -1)
                {
                    Column.Format = _ownerUserFormats.GetValueByIndex(FormatIndex);
                }
            }
        }
        /// <summary>
        /// Caption lookup runs before the Number guard, so a listed caption applies even to a
        /// column without an ordinal. Reader captions are the field name, DataTable captions come
        /// from DataColumn.Caption and ListView captions are the header text.
        /// </summary>
        private void SetColumnCaption(int Index, IDataReader Reader)
        {
            QExportColumn Column = this[Index];

            // An owner caption keyed by column name takes precedence; the source caption is used
            // only when none is listed.
            if (_ownerCaptions != null)
            {
                int CaptionIndex = _ownerCaptions.IndexOfName(Column.Name);
                if (CaptionIndex > -1)
                {
                    Column.Caption = _ownerCaptions.GetValueByIndex(CaptionIndex);
                    return;
                }
            }

            if (Column.Number == -1) throw new Exception("column.Number == -1\r\nvar:column.Number, mtd:SetColumnCaption, cls:QExportColumns");
            switch (_ownerExportSource)
            {
                case QExportSource.esCommand:
                    if (Reader == null) throw new ArgumentNullException("\r\nvar:Reader, mtd:SetColumnCaption, cls:QExportColumns");
                    if (Reader.IsClosed) throw new ArgumentException("Reader is closed\r\nvar:Reader, mtd:SetColumnCaption, cls:QExportColumns");
                    Column.Caption = Reader.GetName(Column.Number);
                    break;
                case QExportSource.esDataTable:
                    if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:SetColumnCaption, cls:QExportColumns");
                    // this[Index] is the same object as Column, so this reads Column.Number.
                    Column.Caption = _ownerDataTable.Columns[this[Index].Number].Caption;
                    break;
                case QExportSource.esListView:
                    if (_ownerListView == null) throw new NullReferenceException("\r\nvar:_ownerListView, mtd:SetColumnCaption, cls:QExportColumns");
                    Column.Caption = _ownerListView.Columns[this[Index].Number].Text;
                    break;
            }
        }
        /// <summary>
        /// Reads ColType, so it runs after SetColumnType. A ColumnsAlign entry for the column wins.
        /// Otherwise the type decides, and an unknown type keeps whatever ColAlign the column
        /// already had.
        /// </summary>
        private void SetColumnAlign(int Index)
        {
            QExportColumn Column = this[Index];
            // Alignment is set only when an owner ColumnsAlign list exists; with no list, ColAlign
            // keeps its default and the type-based defaults below are never applied.
            if (_ownerColumnsAlign != null)
            {
                int AlignIndex = _ownerColumnsAlign.IndexOfName(Column.Name);
                if (AlignIndex > -1)
                {
                    // Only the first letter of the value counts, case-insensitive, so "right" and
                    // "R" both give right alignment; any other letter means left. An empty value
                    // throws IndexOutOfRangeException.
                    switch (_ownerColumnsAlign.GetValueByIndex(AlignIndex).ToUpper()[0])
                    {
                        case 'L':
                            Column.ColAlign = QExportColAlign.ecaLeft;
                            break;
                        case 'C':
                            Column.ColAlign = QExportColAlign.ecaCenter;
                            break;
                        case 'R':
                            Column.ColAlign = QExportColAlign.ecaRight;
                            break;
                        default:
                            Column.ColAlign = QExportColAlign.ecaLeft;
                            break;
                    }
                    return;
                }

                // Type-based defaults: numbers right-aligned, booleans centered, everything else
                // left.
                if (Column.ColType == QExportColType.ectUnknown) return;
                switch (Column.ColType)
                {
                    case QExportColType.ectInteger:
                    case QExportColType.ectBigint:
                    case QExportColType.ectFloat:
                    case QExportColType.ectCurrency:
                        Column.ColAlign = QExportColAlign.ecaRight;
                        break;
                    case QExportColType.ectBoolean:
                        Column.ColAlign = QExportColAlign.ecaCenter;
                        break;
                    default:
                        Column.ColAlign = QExportColAlign.ecaLeft;
                        break;
                }
            }
        }
        /// <summary>
        /// Length is the character length of string and GUID columns. An owner ColumnsLength entry
        /// wins, then the source metadata is used. For a DBF holder with AutoCalcColLength, Length
        /// is reset to 0 at the end so that AutoCalcColWidth can grow it from the data.
        /// </summary>
        private void SetColumnLength(int Index, IDataReader Reader, DataTable SchemaTable)
        {
            QExportColumn Column = this[Index];

            // Length applies only to string and GUID columns; other types keep their default.
            if (Column.ColType != QExportColType.ectString && Column.ColType != QExportColType.ectGuid)
            {
                return;
            }

            if (_ownerColumnsLength != null)
            {
                int LengthIndex = _ownerColumnsLength.IndexOfName(Column.Name);
                if (LengthIndex > -1)
                {
                    try
                    {
                        // A non-numeric owner length falls back to 255.
                        Column.Length = Convert.ToInt32(_ownerColumnsLength.GetValueByIndex(LengthIndex));
                    }
                    catch
                    {
                        Column.Length = 255;
                    }
                    // This early return also skips the DBF reset below, so a length given in
                    // ColumnsLength stays fixed. For example, "Code=10" keeps Length 10 even with
                    // AutoCalcColLength on. AutoCalcColWidth can still raise it when a value is
                    // longer.
                    return;
                }
            }

            switch (_ownerExportSource)
            {
                case QExportSource.esCommand:
                    if (Reader == null) throw new ArgumentNullException("\r\nvar:Reader, mtd:SetColumnLength, cls:QExportColumns");
                    if (Reader.IsClosed) throw new ArgumentException("Reader is closed\r\nvar:Reader, mtd:SetColumnLength, cls:QExportColumns");
                    bool IsLong = false;
                    try
                    {
                        IsLong = (bool)QExportCommon.GetSchemaValue(Reader.GetName(Column.Number), "IsLong", SchemaTable);
                    }
                    catch
                    {
                        IsLong = false;
                    }
                    int ColumnSize = 0;
                    try
                    {
                        // When the schema value cannot be cast to int, the fallback of 255
                        // applies, which the cap below then leaves at 255.
                        ColumnSize = (int)QExportCommon.GetSchemaValue(Reader.GetName(Column.Number), "ColumnSize", SchemaTable);
                    }
                    catch
                    {
                        ColumnSize = 255;
                    }
                    // Long text keeps its full schema ColumnSize; other text is capped at 255, so
                    // a ColumnSize of 4000 gives 255. A GUID gets 36, the length of its hyphenated
                    // text form.
                    if (IsLong)
                    {
                        Column.Length = ColumnSize;
                    }
                    else
                    {
                        if (Column.ColType == QExportColType.ectGuid)
                        {
                            Column.Length = 36;
                        }
                        else
                        {
                            Column.Length = Math.Min(255, ColumnSize);
                        }
                    }
                    break;
                case QExportSource.esDataTable:
                    if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:SetColumnLength, cls:QExportColumns");
                    DataColumn DtColumn = _ownerDataTable.Columns[Column.Number];
                    // DataColumn.MaxLength is -1 when no limit is set; then the 255 or 36 default
                    // applies.
                    if (DtColumn.MaxLength != -1)
                    {
                        Column.Length = DtColumn.MaxLength;
                    }
                    else
                    {
                        if (Column.ColType == QExportColType.ectGuid)
                        {
                            Column.Length = 36;
                        }
                        else
                        {
                            Column.Length = 255;
                        }
                    }
                    break;
                case QExportSource.esListView:
                    // ListView columns carry no length metadata, so every string or GUID column
                    // gets 255, including GUID columns.
                    Column.Length = 255;
                    break;
            }

            // Calc                
            if (_holder != null && _holder is QExportDBF && ((QExportDBF)_holder).AutoCalcColLength)
            {
                Column.Length = 0;
            }
        }
        /// <summary>
        /// Size is the raw source size with no 255 cap: the schema ColumnSize, or MaxLength for a
        /// DataTable. It is 0 when unknown. SetColumnIsMemo reads Size, so Fill runs this before
        /// it. Unlike most setters, there is no Number guard here.
        /// </summary>
        private void SetColumnSize(int Index, IDataReader Reader, DataTable SchemaTable)
        {
            QExportColumn Column = this[Index];
            switch (_ownerExportSource)
            {
                case QExportSource.esCommand:
                    if (Reader == null) throw new ArgumentNullException("\r\nvar:Reader, mtd:SetColumnSize, cls:QExportColumns");
                    if (Reader.IsClosed) throw new ArgumentException("Reader is closed\r\nvar:Reader, mtd:SetColumnSize, cls:QExportColumns");
                    try
                    {
                        Column.Size = (int)QExportCommon.GetSchemaValue(Reader.GetName(Column.Number), "ColumnSize", SchemaTable);
                    }
                    catch
                    {
                        Column.Size = 0;
                    }
                    break;
                case QExportSource.esDataTable:
                    if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:SetColumnSize, cls:QExportColumns");
                    DataColumn DtColumn = _ownerDataTable.Columns[Column.Number];
                    if (DtColumn.MaxLength != -1)
                    {
                        Column.Size = DtColumn.MaxLength;
                    }
                    else
                    {
                        Column.Size = 0;
                    }
                    break;
                case QExportSource.esListView:
                    Column.Size = 0;
                    break;
            }
        }
        /// <summary>
        /// Width is measured in characters. An owner ColumnsWidth entry wins. Otherwise reader and
        /// DataTable columns use the name length, not the caption: "Id" captioned "Identifier"
        /// starts at 2 and becomes 10 only in AutoCalcColWidth.
        /// </summary>
        private void SetColumnWidth(int Index, IDataReader Reader)
        {
            QExportColumn Column = this[Index];

            if (_ownerColumnsWidth != null)
            {
                int WidthIndex = _ownerColumnsWidth.IndexOfName(Column.Name);
                if (WidthIndex > -1)
                {
                    try
                    {
                        // A non-numeric owner width falls back to 0; a later AutoCalcColWidth
                        // still widens it to the caption and data.
                        Column.Width = Convert.ToInt32(_ownerColumnsWidth.GetValueByIndex(WidthIndex));
                    }
                    catch
                    {
                        Column.Width = 0;
                    }
                    return;
                }
            }
            if (Column.Number == -1) throw new Exception("column.Number == -1\r\nvar:column.Number, mtd:SetColumnWidth, cls:QExportColumns");
            switch (_ownerExportSource)
            {
                case QExportSource.esCommand:
                    if (Reader == null) throw new ArgumentNullException("\r\nvar:Reader, mtd:SetColumnWidth, cls:QExportColumns");
                    if (Reader.IsClosed) throw new ArgumentException("Reader is closed\r\nvar:Reader, mtd:SetColumnWidth, cls:QExportColumns");
                    // Width defaults to the length of the column name, in characters.
                    Column.Width = Reader.GetName(Column.Number).Length;
                    break;
                case QExportSource.esDataTable:
                    if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:SetColumnWidth, cls:QExportColumns");
                    Column.Width = _ownerDataTable.Columns[Column.Number].ColumnName.Length;
                    break;
                case QExportSource.esListView:
                    if (_ownerListView == null) throw new NullReferenceException("\r\nvar:_ownerListView, mtd:SetColumnWidth, cls:QExportColumns");
                    // ListView pixel width is turned into characters by dividing by the width of
                    // "X": 150 pixels at 7 pixels per "X" gives 21.
                    Column.Width = _ownerListView.Columns[Column.Number].Width / QExportCommon.GetTextWidth(_ownerListView, "X");
                    break;
            }
        }
        /// <summary>
        /// Reader columns pass the schema IsLong and ColumnSize to DataType2SQLType, with 0 for a
        /// size that cannot be read. ListView columns are mapped from the ColType already set, so
        /// SetColumnType must come first.
        /// </summary>
        private void SetColumnSQLType(int Index, IDataReader Reader, DataTable SchemaTable)
        {
            QExportColumn Column = this[Index];
            if (Column.Number == -1) throw new Exception("column.Number == -1\r\nvar:column.Number, mtd:SetColumnSQLType, cls:QExportColumns");
            bool IsLong = false;
            int Length = 0;

            switch (_ownerExportSource)
            {
                case QExportSource.esCommand:
                    if (Reader == null) throw new ArgumentNullException("\r\nvar:Reader, mtd:SetColumnSQLType, cls:QExportColumns");
                    if (Reader.IsClosed) throw new ArgumentException("Reader is closed\r\nvar:Reader, mtd:SetColumnSQLType, cls:QExportColumns");
                    try
                    {
                        IsLong = (bool)QExportCommon.GetSchemaValue(Reader.GetName(Column.Number), "IsLong", SchemaTable);
                    }
                    catch
                    {
                        IsLong = false;
                    }
                    try
                    {
                        Length = (int)QExportCommon.GetSchemaValue(Reader.GetName(Column.Number), "ColumnSize", SchemaTable);
                    }
                    catch
                    {
                        Length = 0;
                    }
                    Column.SQLType = QExportCommon.DataType2SQLType(Reader.GetFieldType(Column.Number), IsLong, Length);
                    break;
                case QExportSource.esDataTable:
                    if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:SetColumnSQLType, cls:QExportColumns");
                    DataColumn DtColumn = _ownerDataTable.Columns[Column.Number];
                    // A DataTable column counts as long when MaxLength exceeds 255; otherwise
                    // Length stays 0 for the SQL type mapping.
                    IsLong = (DtColumn.MaxLength > 255);
                    // For example, MaxLength 1000 gives IsLong true and Length 1000, while
                    // MaxLength 100 gives IsLong false and Length 0.
                    if (IsLong)
                    {
                        Length = DtColumn.MaxLength;
                    }
                    Column.SQLType = QExportCommon.DataType2SQLType(DtColumn.DataType, IsLong, Length);
                    break;
                case QExportSource.esListView:
                    QExportCommon.QExportType2SQLType(Column);
                    break;
            }
        }
        /// <summary>
        /// True for the same six types that SetColumnFormat gives a default format. Every other
        /// type, including unknown, gets false.
        /// </summary>
        private void SetColumnAllowFormat(int Index)
        {
            QExportColumn Column = this[Index];
            Column.AllowFormat = Column.ColType == QExportColType.ectInteger
                || Column.ColType == QExportColType.ectBigint
                || Column.ColType == QExportColType.ectCurrency
                || Column.ColType == QExportColType.ectFloat
                || Column.ColType == QExportColType.ectDateTime
                || Column.ColType == QExportColType.ectTime;
        }
        /// <summary>
        /// True for the four types that SetColumnAlign right-aligns by default.
        /// </summary>
        private void SetColumnIsNumeric(int Index)
        {
            QExportColumn Column = this[Index];
            Column.IsNumeric = Column.ColType == QExportColType.ectInteger
                || Column.ColType == QExportColType.ectBigint
                || Column.ColType == QExportColType.ectCurrency
                || Column.ColType == QExportColType.ectFloat;
        }
        private void SetColumnIsString(int Index)
        {
            QExportColumn Column = this[Index];
            Column.IsString = Column.ColType == QExportColType.ectString;
        }
        /// <summary>
        /// Only string columns are marked. With no NotTruncatableFields list, the flag keeps its
        /// existing value. The match uses the list's IndexOf with the column Name.
        /// </summary>
        private void SetColumnNotTruncatable(int Index)
        {
            QExportColumn Column = this[Index];
            if (Column.ColType != QExportColType.ectString) { return; }
            if (_ownerNotTruncatableFields != null)
            {
                Column.NotTruncatable = (_ownerNotTruncatableFields.IndexOf(Column.Name) > -1);
            }
        }
        /// <summary>
        /// With BLOB off and an empty field list, SetColumnNumber has already dropped the columns
        /// that would be marked here. So IsBlob is true only when BLOB was on or the fields were
        /// listed by name.
        /// </summary>
        private void SetColumnIsBlob(int Index, IDataReader Reader, DataTable SchemaTable)
        {
            QExportColumn Column = this[Index];
            switch (_ownerExportSource)
            {
                case QExportSource.esCommand:
                    if (Reader == null) throw new ArgumentNullException("\r\nvar:Reader, mtd:SetColumnIsBlob, cls:QExportColumns");
                    if (Reader.IsClosed) throw new ArgumentException("Reader is closed\r\nvar:Reader, mtd:SetColumnIsBlob, cls:QExportColumns");
                    bool IsLong = false;
                    try
                    {
                        IsLong = (bool)QExportCommon.GetSchemaValue(Reader.GetName(Column.Number), "IsLong", SchemaTable);
                    }
                    catch
                    {
                        IsLong = false;
                    }
                    // Only long byte[] fields are BLOBs for a reader; for a DataTable any byte[]
                    // column is.
                    Column.IsBlob = Reader.GetFieldType(Column.Number) == typeof(byte[]) && IsLong == true;
                    break;
                case QExportSource.esDataTable:
                    if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:SetColumnIsBlob, cls:QExportColumns");
                    DataColumn DtColumn = _ownerDataTable.Columns[Column.Number];
                    Column.IsBlob = DtColumn.DataType == typeof(byte[]);
                    break;
                default:
                    Column.IsBlob = false;
                    break;
            }
        }
        /// <summary>
        /// The DataTable test uses MaxLength alone and ignores DataType, so any column over 255 is
        /// memo. For a reader, a string with ColumnSize 4000 that is not long gets Size 4000, which
        /// makes it memo, while its Length is capped at 255.
        /// </summary>
        private void SetColumnIsMemo(int Index, IDataReader Reader, DataTable SchemaTable)
        {
            QExportColumn Column = this[Index];
            switch (_ownerExportSource)
            {
                case QExportSource.esCommand:
                    bool IsLong = false;
                    try
                    {
                        IsLong = (bool)QExportCommon.GetSchemaValue(Reader.GetName(Column.Number), "IsLong", SchemaTable);
                    }
                    catch
                    {
                        IsLong = false;
                    }
                    // A reader string is memo when the schema marks it long or its Size, set
                    // earlier, exceeds 255.
                    Column.IsMemo = (Reader.GetFieldType(Column.Number) == typeof(string) && (IsLong || Column.Size > 255));
                    break;
                case QExportSource.esDataTable:
                    if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:SetColumnIsMemo, cls:QExportColumns");
                    DataColumn DtColumn = _ownerDataTable.Columns[Column.Number];
                    Column.IsMemo = DtColumn.MaxLength > 255;
                    break;
                default:
                    Column.IsMemo = false;
                    break;
            }
        }
        #endregion

        #region Public
        /// <summary>
        /// BLOB controls whether long binary fields are kept when no field list is given. Fill runs
        /// in two passes: the first picks ordinals and adds one column for each kept field, and the
        /// second sets every property on each added column.
        /// </summary>
        public void Fill(bool BLOB)
        {
            int FieldCount = 0;

            // Set Owner properties
            LoadOwnerProperties();
            if (_ownerExportedFields == null) throw new NullReferenceException("\r\nvar:_ownerExportedFields, mtd:Fill, cls:QExportColumns");
            DataTable SchemaTable = null;
            if (_ownerExportSource == QExportSource.esCommand)
            {
                // Locks this collection and leaves QExportCommon.DataReader open until the finally
                // block, which closes the reader and releases the lock; any early throw before the
                // try would leave the monitor held, so the try must follow straight after.
                Monitor.Enter(this);
                try
                {
                    // The connection is opened if closed and is not closed here; only the reader
                    // is. AutoCalcColWidth relies on this, because it runs the command without
                    // checking the connection.
                    if (_ownerCommand.Connection.State == ConnectionState.Closed) _ownerCommand.Connection.Open();
                    // SchemaOnly returns column metadata without rows; the schema table read from it
                    // feeds every per-column step below, and the reader itself is closed in the
                    // finally block.
                    QExportCommon.DataReader = _ownerCommand.ExecuteReader(CommandBehavior.SchemaOnly);
                    SchemaTable = QExportCommon.DataReader.GetSchemaTable();
                }
                catch
                {
                    Monitor.Exit(this);
                    throw;
                }
            }
            try
            {
                if (_ownerExportedFields.Count == 0)
                {
                    switch (_ownerExportSource)
                    {
                        case QExportSource.esCommand:
                            if (QExportCommon.DataReader == null) throw new ArgumentNullException("\r\nvar:QExportCommon.DataReader, mtd:Fill, cls:QExportColumns");
                            if (QExportCommon.DataReader.IsClosed) throw new ArgumentException("QExportCommon.DataReader is closed\r\nvar:QExportCommon.DataReader, mtd:Fill, cls:QExportColumns");
                            FieldCount = QExportCommon.DataReader.FieldCount;
                            break;
                        case QExportSource.esDataTable:
                            if (_ownerDataTable == null) throw new NullReferenceException("\r\nvar:_ownerDataTable, mtd:Fill, cls:QExportColumns");
                            FieldCount = _ownerDataTable.Columns.Count;
                            break;
                        case QExportSource.esListView:
                            if (_ownerListView == null) throw new NullReferenceException("\r\nvar:_ownerListView, mtd:Fill, cls:QExportColumns");
                            FieldCount = _ownerListView.Columns.Count;
                            break;
                    }
                }
                else
                {
                    FieldCount = _ownerExportedFields.Count;
                }

                // Set Column for all fields
                for (int i = 0; i < FieldCount; i++)
                {
                    // The static reader is passed for every source; the DataTable and ListView
                    // branches never read it.
                    int ColNumber = SetColumnNumber(i, BLOB, QExportCommon.DataReader, SchemaTable);
                    if (ColNumber != -1)
                    {
                        // Each column is created with this collection as its owner. Dropped fields
                        // leave no gap, so export positions run 0..Count-1.
                        QExportColumn Column = Add(new QExportColumn(this));
                        Column.Number = ColNumber;
                    }
                }

                // Set Column for calc later
                for (int i = 0; i < Count; i++)
                {
                    // The order matters: Name first, for the name-keyed lookups; Type before
                    // Format, Align, SQLType, the flags and Length; Size before IsMemo. Moving a
                    // call ahead of the values it reads leaves those values unset.
                    SetColumnName(i, QExportCommon.DataReader);
                    SetColumnType(i, QExportCommon.DataReader, SchemaTable);
                    SetColumnCaption(i, QExportCommon.DataReader);
                    SetColumnFormat(i);
                    SetColumnAlign(i);
                    SetColumnSQLType(i, QExportCommon.DataReader, SchemaTable);
                    SetColumnIsString(i);
                    SetColumnAllowFormat(i);
                    SetColumnIsNumeric(i);
                    SetColumnWidth(i, QExportCommon.DataReader);
                    SetColumnLength(i, QExportCommon.DataReader, SchemaTable);
                    SetColumnSize(i, QExportCommon.DataReader, SchemaTable);
                    SetColumnIsBlob(i, QExportCommon.DataReader, SchemaTable);
                    SetColumnIsMemo(i, QExportCommon.DataReader, SchemaTable);
                    SetColumnNotTruncatable(i);
                }
            }
            finally
            {
                // Close and Exit run only for esCommand because only that path entered the monitor
                // and opened a reader; calling Exit on other sources would throw
                // SynchronizationLockException.
                if (_ownerExportSource == QExportSource.esCommand)
                {
                    QExportCommon.DataReader.Close();
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Widens each column to its caption and then to the longest value text in the exported
        /// rows; for DBF string columns it also grows Length. Call after Fill, which sets the owner
        /// fields this uses.
        /// </summary>
        public void AutoCalcColWidth()
        {
            // Widening to the caption first means the data scan below only ever raises Width,
            // never lowers it.
            foreach (QExportColumn column in this)
            {
                if (column.Caption.Length > column.Width)
                {
                    column.Width = column.Caption.Length;
                }
            }

            if (_ownerExportSource == QExportSource.esCommand)
            {
                Monitor.Enter(this);
                // Unlike Fill, this runs the full query to read data rows; the lock and reader are
                // released in the finally block.
                try
                {
                    // This needs the connection to still be open from Fill.
                    QExportCommon.DataReader = _ownerCommand.ExecuteReader();
                }
                catch
                {
                    Monitor.Exit(this);
                    throw;
                }
            }

            try
            {
                // The skip loop and the counted scan both start from the position that
                // QExportFirst sets.
                QExportCommon.QExportFirst(_ownerExportSource, _ownerDataTable, _ownerListView);
                // Skipped records are read past before the counter restarts at 0, so the counter
                // then counts exported rows only.
                for (int i = 0; i < _ownerSkipRecCount; i++)
                {
                    QExportCommon.QExportNext(_ownerExportSource, QExportCommon.DataReader, _ownerDataTable, ref _recordCounter);
                }
                _recordCounter = 0;
                while (!QExportCommon.QExportEof(_ownerExportSource, _ownerDataTable, _ownerListView, _recordCounter, _ownerExportRecCount, _ownerSkipRecCount))
                {
                    // An ExportRecCount of 0 means no limit; otherwise the scan stops after that
                    // many rows.
                    if (_ownerExportRecCount != 0 && _recordCounter >= _ownerExportRecCount) break;
                    for (int i = 0; i < Count; i++)
                    {
                        // Each value is the formatted text that will be exported, so Width follows
                        // display length. A column of width 2 whose longest value is "12345" ends
                        // at width 5.
                        string colData = QExportCommon.QExportGetColData(_ownerExportSource, QExportCommon.DataReader, _ownerListView, this, _ownerCulture, _normalFunc, i, _recordCounter, _ownerSkipRecCount, true);

                        // Width
                        QExportColumn column = this[i];
                        if (column.Width < colData.Length)
                        {
                            column.Width = colData.Length;
                        }

                        // Calc                
                        if (_holder != null && _holder is QExportDBF && column.ColType == QExportColType.ectString)
                        {
                            if (column.Length < colData.Length)
                            {
                                column.Length = colData.Length;
                            }
                        }
                    }
                    // The counter is advanced before RaiseFetchedRecord, so the event receives the
                    // value that QExportNext left it at.
                    QExportCommon.QExportNext(_ownerExportSource, QExportCommon.DataReader, _ownerDataTable, ref _recordCounter);
                    RaiseFetchedRecord(_holder, _recordCounter);
                    // Yields the thread on each row so a long scan does not starve other threads.
                    Thread.Sleep(0);
                }
            }
            finally
            {
                if (_ownerExportSource == QExportSource.esCommand)
                {
                    QExportCommon.DataReader.Close();
                    Monitor.Exit(this);
                }
            }
        }
        public int IndexOfName(string Name)
        {
            for (int i = 0; i < Count; i++)
            {
                // Name lookup is case-insensitive and returns the first match, or -1.
                if (string.Compare(Name, this[i].Name, true) == 0)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Sets Tag to 0 on every column, which resets whatever the export code stores there
        /// between uses.
        /// </summary>
        public void EmptyTags()
        {
            foreach (QExportColumn current in this)
            {				
				current.Tag = 0;
			}
        }
        /// <summary>
        /// Index is the export position, which is mapped to the source through Column.Number. A
        /// ListView cell is never reported as null.
        /// </summary>
        public bool GetColumnIsNull(int Index, IDataReader Reader)
        {
            QExportColumn Column = this[Index];
            switch (_ownerExportSource)
            {
                case QExportSource.esCommand:
                    if (Reader == null) throw new ArgumentNullException("\r\nvar:Reader, mtd:GetColumnIsNull, cls:QExportColumns");
                    if (Reader.IsClosed) throw new ArgumentException("Reader is closed\r\nvar:Reader, mtd:GetColumnIsNull, cls:QExportColumns");
                    // Column.Number is the source ordinal, not the export index.
                    return Reader.IsDBNull(Column.Number);
                case QExportSource.esDataTable:
                    if (QExportCommon.CurrentRow == null) throw new NullReferenceException("\r\nvar:QExportCommon.CurrentRow, mtd:GetColumnIsNull, cls:QExportColumns");
                    // The DataTable path reads QExportCommon.CurrentRow, so it must be positioned
                    // on a row first.
                    return QExportCommon.CurrentRow.Row.IsNull(Column.Number);
                default:
                    return false;
            }
        }
        /// <summary>
        /// Scans the columns and stops at the first BLOB; an empty collection gives false.
        /// </summary>
        [Browsable(false)]
        public bool ContainsBLOB()
        {
            foreach (QExportColumn current in this)
            {
                if (current.IsBlob)
                    return true;
            }
            return false;
        }
        [Browsable(false)]
        public bool ContainsMemo()
        {
            foreach (QExportColumn current in this)
            {
                if (current.IsMemo)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the same instance so that the caller can keep setting it, as Fill does with
        /// Number. No type or null check is made.
        /// </summary>
        public QExportColumn Add(QExportColumn Item)
        {
            InnerList.Add(Item);
            return Item;
        }
        public void AddRange(QExportColumn[] Items)
        {
            InnerList.AddRange(Items);
        }
        internal string RaiseNormalFunc(string Str)
        {
            // With no NormalFunc set, every string becomes empty rather than passing through
            // unchanged.
            if (_normalFunc == null) return String.Empty;
            return _normalFunc.Invoke(Str);
        }
        /// <summary>
        /// Forwards the event only when the holder is a QExportBase; for any other holder, nothing
        /// happens.
        /// </summary>
        internal void RaiseFetchedRecord(object Sender, int RecNo)
        {
            if (_holder is QExportBase)
            {
                (_holder as QExportBase).RaiseFetchedRecord(Sender, RecNo);
            }
        }
        #endregion
        #endregion

        #region Properties
        [Browsable(false)]
        public object Holder
        {
            get { return _holder; }
        }
        [Browsable(false)]
        public QExportColumn this[int Index]
        {
            get
            {
                // Out-of-range indexes throw with a localized message instead of the list's own
                // exception.
                if ((Index < 0) || (Index >= InnerList.Count))
                {
                    throw new ArgumentOutOfRangeException(string.Format(LngRes.GetResourceManager().GetString("sIndexOutOfBounds"), Index));
                }
                // The as cast yields null rather than throwing for an item that is not a
                // QExportColumn.
                return (InnerList[Index] as QExportColumn);
            }
            set
            {
                if ((Index < 0) || (Index >= InnerList.Count))
                {
                    throw new ArgumentOutOfRangeException(string.Format(LngRes.GetResourceManager().GetString("sIndexOutOfBounds"), Index));
                }
                InnerList[Index] = value;
            }
        }
        /// <summary>
        /// Null until Fill loads the holder's Formats, and it stays null when the holder has none.
        /// </summary>
        public QExportFormats OwnerFormats
        {
            get { return _ownerFormats; }
        }
        /// <summary>
        /// The width scan and RaiseNormalFunc read the field at call time, so setting this affects
        /// all later calls.
        /// </summary>
        internal NormalFunc NormalFunc
        {
            get { return _normalFunc; }
            set { _normalFunc = value; }
        }
        #endregion
    }
}

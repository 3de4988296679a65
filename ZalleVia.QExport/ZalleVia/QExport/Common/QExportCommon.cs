using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Delegates;
using ZalleVia.QExport.Localization;
using ZalleVia.QExport.Protect;
using ZalleVia.QExport.Utils;
using ZalleVia.QExport.XLS;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.Common
{
	/// <summary>
	/// QExport library internal class. Has common methods and properties.<br></br>
	/// <br></br>
	/// !!! This is an internal class! You should not use it !!!
	/// </summary>
	abstract class QExportCommon
	{
		/// <summary>
		/// Default data reader.
		/// </summary>
		public static IDataReader DataReader = null;
		/// <summary>
		/// Shows when enumeration of source got to the end.
		/// </summary>
		public static bool CanContinue = true;
		/// <summary>
		/// Current row of the default table.
		/// </summary>
		public static DataRowView CurrentRow = null;


		#region IClassCommon Members

		/// <summary>
		/// Convertes .NET Framework type to QExportColType type.
		/// </summary>
		/// <param name="DataType">Type to be converted.</param>
		/// <param name="IsLong">Needed to define whether a string is long or not. If its value is true the data type becomes QExportColType.ectString.</param>
		/// <returns>Converted data type.</returns>
		public static QExportColType DataType2QExportColType(Type DataType, bool IsLong)
		{
			// Int64 and UInt64 map to Bigint, not Integer. Byte arrays count as strings whatever
			// IsLong is.
			if(DataType == null)
				return QExportColType.ectUnknown;
			else if((DataType == typeof(System.Byte[])) || ((DataType == typeof(System.String)) && IsLong) || (DataType == typeof(System.String)) || (DataType == typeof(System.Char)))
				return QExportColType.ectString;
			else if((DataType == typeof(System.Byte)) || (DataType == typeof(System.SByte)) || (DataType == typeof(System.Int16)) || (DataType == typeof(System.Int32)) || (DataType == typeof(System.Int32)) || (DataType == typeof(System.UInt16)) || (DataType == typeof(System.UInt32)))
				return QExportColType.ectInteger;
			else if((DataType == typeof(System.Int64)) || (DataType == typeof(System.UInt64)))
				return QExportColType.ectBigint;
			else if(DataType == typeof(System.Boolean))
				return QExportColType.ectBoolean;
			else if((DataType == typeof(System.Single)) || (DataType == typeof(System.Double)))
				return QExportColType.ectFloat;
			else if(DataType == typeof(System.Decimal))
				return QExportColType.ectCurrency;
			else if(DataType == typeof(System.DateTime))
				return QExportColType.ectDateTime;
			else if(DataType == typeof(System.TimeSpan))
				return QExportColType.ectTime;
			else if(DataType == typeof(System.Guid))
				return QExportColType.ectGuid;
			else
				return QExportColType.ectUnknown;
		}

		/// <summary>
		/// Converts .NET Framework data type into SQL data type.
		/// </summary>
		/// <param name="DataType">Data type to be converted.</param>
		/// <param name="IsLong">Needed to define whether a string is long or not typed as .NET Framework string type.</param>
		/// <param name="ColumnSize">Maximum string length.</param>
		/// <returns>SQL type name.</returns>
		public static string DataType2SQLType(Type DataType, bool IsLong, int ColumnSize)
		{
			if(DataType == null)
				return "UNKNOWN";
			// Long strings and long byte arrays become BLOB. A byte array that is not long falls
			// through to UNKNOWN.
			if(((DataType == typeof(System.Byte[])) && IsLong) || ((DataType == typeof(System.String)) && IsLong))
				return "BLOB";
			if(((DataType == typeof(System.String)) && !IsLong) || (DataType == typeof(System.Char)))
				return String.Format("CHAR({0})", ColumnSize);
			// Boolean is stored as INTEGER. Int64 and UInt64 are not listed, so they give UNKNOWN
			// here.
			if((DataType == typeof(System.Byte)) || (DataType == typeof(System.SByte)) || (DataType == typeof(System.Int16)) || (DataType == typeof(System.Int32)) || (DataType == typeof(System.Int32)) || (DataType == typeof(System.UInt16)) || (DataType == typeof(System.UInt32)) || (DataType == typeof(System.Boolean)))
				return "INTEGER";
			if((DataType == typeof(System.Single)) || (DataType == typeof(System.Double)) || (DataType == typeof(System.Decimal)))
				return "DOUBLE PRECISION";
			// Both DateTime and TimeSpan map to DATE.
			if((DataType == typeof(System.DateTime)) || (DataType == typeof(System.TimeSpan)))
				return "DATE";
			return "UNKNOWN";
		}

		/// <summary>
		/// Converts QExport type into SQL data type.
		/// </summary>
		/// <param name="Column">QExportColumn object to get QExportColType property value from it.</param>
		/// <returns>SQL type name.</returns>
		public static string QExportType2SQLType(QExportColumn Column)
		{
			if(Column == null)
				return "UNKNOWN";
			switch(Column.ColType)
			{
				case QExportColType.ectInteger:
				case QExportColType.ectBigint:
				case QExportColType.ectBoolean:
					return "INTEGER";
				case QExportColType.ectFloat:
				case QExportColType.ectCurrency:
					return "DOUBLE PRECISION";
				case QExportColType.ectDateTime:
				case QExportColType.ectTime:
					return "DATE";
				case QExportColType.ectString:
					// Column.Length is used as given, so a zero length produces CHAR(0).
					return String.Format("CHAR({0})", Column.Length);
				default:
					return "UNKNOWN";
			}
		}

		/// <summary>
		/// Calculating type of string contents.
		/// </summary>
		/// <param name="S">String to be checked.</param>
		/// <param name="BooleanTrue">String with Boolean true representation.</param>
		/// <param name="BooleanFalse">String with Boolean false representation.</param>
		/// <returns>Checked string type.</returns>
		public static QExportColType CalcStringType(string S, string BooleanTrue, string BooleanFalse)
		{
			// An empty string counts as a string, so the numeric and date checks never see it.
			if(S.Length == 0)
				return QExportColType.ectString;
			// The Boolean words are compared without regard to case and are checked before the
			// numeric parses.
			if((String.Compare(S, BooleanTrue, true) == 0) || (String.Compare(S, BooleanFalse, true) == 0))
				return QExportColType.ectBoolean;
			try
			{
				// The order of checks sets priority. Anything that fits Int32 is Integer before
				// Float, and any number before DateTime. Values out of Int32 range fall through to
				// Float.
				Convert.ToInt32(S);
				return QExportColType.ectInteger;
			}
			catch { }
			try
			{
				Convert.ToDouble(S);
				return QExportColType.ectFloat;
			}
			catch { }
			try
			{
				Convert.ToDateTime(S);
				return QExportColType.ectDateTime;
			}
			catch { }
			return QExportColType.ectString;
		}

		/// <summary>
		/// Formats passed string using formatting and normalization functions.
		/// </summary>
		/// <param name="DataStr">String to be formatted.</param>
		/// <param name="Format">Is the .NET formatting string.</param>
		/// <param name="ProviderTo">Data provider.</param>
		/// <param name="ColType">Type to which described string is converted.</param>
		/// <param name="NormalFunc">Reference to normalization function.</param>
		/// <returns>Returns formatted string.</returns>
		public static string QExportFormatData(string DataStr, string Format, IFormatProvider ProviderTo, QExportColType ColType, NormalFunc NormalFunc)
		{
			if(NormalFunc == null) throw new NullReferenceException("\r\nvar:NormalFunc, mtd:QExportFormatData, cls:QExportCommon");
			// An empty input is returned as empty before any parsing, so an empty cell never goes
			// through NormalFunc.
			if(DataStr.Length == 0) return String.Empty;
			string res;
			try
			{
				int int32Value;
				long int64Value;
				double dblValue;
				decimal currValue;
				DateTime dtmValue;
				TimeSpan tsValue;
				switch(ColType)
				{
					case QExportColType.ectInteger:
						// NumberStyles.Any parses with the current culture, while the output uses
						// ProviderTo. This lets the culture of the value change between input and
						// output.
						int32Value = int.Parse(DataStr, NumberStyles.Any);
						res = NormalFunc(int32Value.ToString(Format, ProviderTo));
						break;
					case QExportColType.ectBigint:
						int64Value = Int64.Parse(DataStr, NumberStyles.Any);
						res = NormalFunc(int64Value.ToString(Format, ProviderTo));
						break;
					case QExportColType.ectFloat:
						dblValue = double.Parse(DataStr, NumberStyles.Any);
						res = NormalFunc(dblValue.ToString(Format, ProviderTo));
						break;
					case QExportColType.ectCurrency:
						currValue = decimal.Parse(DataStr, NumberStyles.Any);
						res = NormalFunc(currValue.ToString(Format, ProviderTo));
						break;
					case QExportColType.ectDateTime:
						// NoCurrentDateDefault makes a time-only string get the date 0001-01-01
						// rather than today. Text made with the export culture is read with it; a
						// ListView's text, typed by the thread culture, falls back to that.
						DateTimeStyles dtmStyles = DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite | DateTimeStyles.NoCurrentDateDefault;
						if(!DateTime.TryParse(DataStr, ProviderTo, dtmStyles, out dtmValue))
							dtmValue = DateTime.Parse(DataStr, CultureInfo.CurrentCulture, dtmStyles);
						res = NormalFunc(dtmValue.ToString(Format, ProviderTo));
						break;
					case QExportColType.ectTime:
						tsValue = TimeSpan.Parse(DataStr);
						// TimeSpan ignores Format and ProviderTo here and always uses its
						// invariant "c" form.
						res = NormalFunc(tsValue.ToString());
						break;
					case QExportColType.ectString:
						res = NormalFunc(DataStr);
						break;
					default:
						// Unknown types, Boolean and Guid pass through unformatted and do not go
						// through NormalFunc.
						res = DataStr;
						break;
				}
			}
			catch
			{
				// Any parse or format failure, including overflow such as a value above
				// Int32.MaxValue in an integer column, yields an empty string rather than an
				// exception.
				res = String.Empty;
			}
			return res;
		}

		/// <summary>
		/// Gets <see cref="ZalleVia.QExport.Base.QExportSource"/> enum literal description.
		/// </summary>
		/// <param name="ExportSource"></param>
		/// <returns></returns>
		public static string QExportSourceAsString(QExportSource ExportSource)
		{
			switch(ExportSource)
			{
				case QExportSource.esCommand:
					return "Command";
				case QExportSource.esDataTable:
					return "DataTable";
				case QExportSource.esListView:
					return "ListView";
				default:
					return String.Empty;
			}
		}
		
		/// <summary>
		///  Gets component according to <see cref="ZalleVia.QExport.Base.QExportSource"/> enum value.
		/// </summary>
		/// <param name="ExportSource"><see cref="ZalleVia.QExport.Base.QExportSource"/> enum value</param>
		/// <param name="Command">System.Data.IDbCommand object.</param>
		/// <param name="DataTable">System.Data.DataTable object.</param>
		/// <param name="ListView">System.Windows.Forms.ListView object.</param>
		/// <returns>Corresponding to ExportSource control.</returns>
		public static System.ComponentModel.IComponent QExportSourceAsComponent(QExportSource ExportSource, IDbCommand Command, DataTable DataTable, ListView ListView)
		{
			switch(ExportSource)
			{
				case QExportSource.esCommand:
					return (System.ComponentModel.IComponent)Command;
				case QExportSource.esDataTable:
					return DataTable;
				case QExportSource.esListView:
					return ListView;
				default:
					return null;
			}
		}

		/// <summary>
		/// Checks whether source for export was assigned.
		/// </summary>
		/// <param name="ExportSource">Export source.</param>
		/// <param name="Command">System.Data.IDbCommand object.</param>
		/// <param name="DataTable">System.Data.DataTable object.</param>
		/// <param name="ListView">System.Windows.Forms.ListView object.</param>
		public static void QExportCheckSource(QExportSource ExportSource, IDbCommand Command, DataTable DataTable, ListView ListView)
		{
			// All three null checks run before the CommandText and Connection checks, so a command
			// source is known to be non-null by then.
			if(((ExportSource == QExportSource.esCommand) && (Command == null)) || ((ExportSource == QExportSource.esDataTable) && (DataTable == null)) || ((ExportSource == QExportSource.esListView) && (ListView == null)))
				throw new Exception(String.Format(LngRes.GetResourceManager().GetString("sEportSourceNotAssigned"), QExportSourceAsString(ExportSource)));
			if((ExportSource == QExportSource.esCommand) && (Command.CommandText.Length == 0))
				throw new Exception(LngRes.GetResourceManager().GetString("sCommandTextEmpty"));
			if((ExportSource == QExportSource.esCommand) && (Command.Connection == null))
				throw new Exception(LngRes.GetResourceManager().GetString("sCommandConnectionNotAssigned"));
		}

		/// <summary>
		/// Checks whether source for export was assigned and connection was opened.
		/// </summary>
		/// <param name="ExportSource">Export source.</param>
		/// <param name="Command">System.Data.IDbCommand object.</param>
		/// <param name="DataTable">System.Data.DataTable object.</param>
		/// <param name="ListView">System.Windows.Forms.ListView object.</param>
		public static void QExportCheckSourceAndConnection(QExportSource ExportSource, IDbCommand Command, DataTable DataTable, ListView ListView)
		{
			QExportCheckSource(ExportSource, Command, DataTable, ListView);
			// QExportCheckSource has already ensured Connection is non-null for a command source.
			if((ExportSource == QExportSource.esCommand) && (Command.Connection.State != ConnectionState.Open))
				throw new Exception(LngRes.GetResourceManager().GetString("sConnectionClosed"));
		}

		/// <summary>
		/// Disables updating for ListViewControl if it is needed.
		/// </summary>
		/// <param name="ExportSource">Export source.</param>
		/// <param name="ListView">System.Windows.Forms.ListView object.</param>
		public static void QExportDisableControls(QExportSource ExportSource, ListView ListView)
		{
			if(ExportSource == QExportSource.esListView)
			{
				if(ListView == null)
					throw new ArgumentNullException("\r\nvar:ListView, mtd:QExportDisableControls, cls:QExportCommon");
				ListView.BeginUpdate();
			}
		}

		/// <summary>
		/// Enables updating for ListViewControl if it is needed.
		/// </summary>
		/// <param name="ExportSource">Export source.</param>
		/// <param name="ListView">System.Windows.Forms.ListView object.</param>
		public static void QExportEnableControls(QExportSource ExportSource, ListView ListView)
		{
			if(ExportSource == QExportSource.esListView)
			{
				if(ListView == null)
					throw new ArgumentNullException("\r\nvar:ListView, mtd:QExportEnableControls, cls:QExportCommon");
				ListView.EndUpdate();
			}
		}

		/// <summary>
		/// Brings data reader, DataView or ListView to the first record.
		/// </summary>
		/// <param name="ExportSource">Export source.</param>
		/// <param name="DataTable">System.Data.DataTable object.</param>
		/// <param name="ListView">System.Windows.Forms.ListView object.</param>
		public static void QExportFirst(QExportSource ExportSource, DataTable DataTable, ListView ListView)
		{
			switch(ExportSource)
			{
				case QExportSource.esCommand:
					if(DataReader == null)
						throw new ArgumentNullException("\r\nvar:DataReader, mtd:QExportFirst, cls:QExportCommon");
					if(DataReader.IsClosed)
						throw new ArgumentException("DataReader is closed\r\nvar:DataReader, mtd:QExportFirst, cls:QExportCommon");
					// The first Read positions the reader on the first record. CanContinue is
					// false when the result set is empty.
					CanContinue = DataReader.Read();
					break;
				case QExportSource.esDataTable:
					if(DataTable == null)
						throw new ArgumentNullException("\r\nvar:DataTable, mtd:QExportFirst, cls:QExportCommon");
					// With an empty table CurrentRow is left unchanged, possibly null or a row
					// from an earlier export. QExportGetColData then throws or reads that stale
					// row.
					if(DataTable.Rows.Count > 0)
						CurrentRow = DataTable.DefaultView[0];
					break;
				case QExportSource.esListView:
					if(ListView == null)
						throw new ArgumentNullException("\r\nvar:ListView, mtd:QExportFirst, cls:QExportCommon");
					// Nothing is selected when the ListView has no items. ListView reads use RecordCounter
					// plus SkipRecCount as the index, not the selection.
					if(ListView.Items.Count > 0)
						ListView.Items[0].Selected = true;
					break;
			}
		}

		/// <summary>
		/// Skips N number of records.
		/// </summary>
		/// <param name="ExportSource">Export source.</param>
		/// <param name="DataReader">System.Data.IDataReader object.</param>
		/// <param name="DataTable">System.Data.DataTable object.</param>
		/// <param name="SkipRecCount">Number of records to be skipped.</param>
		/// <param name="SkipEvent">Event handler occurs after each skipped record.</param>
		/// <param name="sender">Class which calls the method.</param>
		/// <param name="RecordCounter">Number of the processing record.</param>
		public static void QExportSkip(QExportSource ExportSource, IDataReader DataReader, DataTable DataTable, int SkipRecCount, ExportedRecordEvent SkipEvent, object sender, ref int RecordCounter)
		{
			// Skipping stops moving once the reader is exhausted. The loop still runs SkipRecCount
			// times but does nothing more.
			for(int i = 0; i < SkipRecCount; i++)
				if(CanContinue)
				{
					QExportNext(ExportSource, DataReader, DataTable, ref RecordCounter);
					if(SkipEvent != null) SkipEvent(sender, RecordCounter);
				}
		}
	
		/// <summary>
		/// Brings data reader, DataTable or ListView to the next record.
		/// </summary>
		/// <param name="ExportSource">Export source.</param>
		/// <param name="DataReader">System.Data.IDataReader object.</param>
		/// <param name="DataTable">System.Data.DataTable object.</param>
		/// <param name="RecordCounter">Number of processing record.</param>
		public static void QExportNext(QExportSource ExportSource, IDataReader DataReader, DataTable DataTable, ref int RecordCounter)
		{
			// The counter goes up before the move. With a DataTable it is then used as the
			// DefaultView index, so the first call moves from view row 0 to row 1.
			RecordCounter ++;
			switch(ExportSource)
			{
				case QExportSource.esCommand:
					if(DataReader == null)
						throw new ArgumentNullException("\r\nvar:DataReader, mtd:QExportNext, cls:QExportCommon");
					if(DataReader.IsClosed)
						throw new ArgumentException("DataReader is closed\r\nvar:DataReader, mtd:QExportNext, cls:QExportCommon");
					CanContinue = DataReader.Read();
					break;
				case QExportSource.esDataTable:
					if(DataTable == null)
						throw new ArgumentNullException("\r\nvar:DataTable, mtd:QExportNext, cls:QExportCommon");
					// Past the last row CurrentRow keeps the previous row. Callers must test
					// QExportEof before reading data again.
					if(RecordCounter < DataTable.Rows.Count)
						CurrentRow = DataTable.DefaultView[RecordCounter];
					break;
			}
		}

		/// <summary>
		/// Determines whether data reader, dataview or ListView is at the end.
		/// </summary>
		/// <param name="ExportSource">Export source.</param>
		/// <param name="DataTable">System.Data.DataTable object.</param>
		/// <param name="ListView">System.Windows.Forms.ListView object.</param>
		/// <param name="RecordCounter">Number of processing record.</param>
		/// <param name="ExportRecCount">Number of records to be exported.</param>
		/// <param name="SkipRecCount">Number of records to be skipped.</param>
		/// <returns>Returns true if it'at the end, otherwice - false.</returns>
		public static bool QExportEof(QExportSource ExportSource, DataTable DataTable, ListView ListView, int RecordCounter, int ExportRecCount, int SkipRecCount)
		{
			switch(ExportSource)
			{
				case QExportSource.esCommand:
					// A command source carries no counter. It depends on CanContinue, which the
					// last DataReader.Read set in QExportFirst or QExportNext.
					return !CanContinue;
				case QExportSource.esDataTable:
					if(DataTable == null)
						throw new ArgumentNullException("\r\nvar:DataTable, mtd:QExportEof, cls:QExportCommon");
					// RecordCounter is zero-based here. With 5 rows, counters 0 to 4 are data and
					// 5 is end of file.
					return RecordCounter >= DataTable.Rows.Count;
				case QExportSource.esListView:
					if(ListView == null)
						throw new ArgumentNullException("\r\nvar:ListView, mtd:QExportEof, cls:QExportCommon");
					// ExportRecCount of zero or less means export every item after the skipped
					// ones.
					if(ExportRecCount > 0)
						return RecordCounter == Math.Max(Math.Min(ExportRecCount, ListView.Items.Count - SkipRecCount), 0);
					else
						return RecordCounter == Math.Max(ListView.Items.Count - SkipRecCount, 0);
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets data depending on column type.
		/// </summary>
		/// <param name="ExportSource">Export source.</param>
		/// <param name="DataReader">System.Data.IDataReader object.</param>
		/// <param name="ListView">System.Windows.Forms.ListView object.</param>
		/// <param name="Columns">Columns from caller object.</param>
		/// <param name="Culture">Culture.</param>
		/// <param name="NormalFunc">Normalization function.</param>
		/// <param name="Index">Number of QExportColumn object in caller column collection.</param>
		/// <param name="RecordCounter">Number of processing record.</param>
		/// <param name="SkipRecCount">Number of records to be skipped.</param>
		/// <param name="NeedFormat">Determines whether a string should be formatted.</param>
		/// <returns>Returns processed string.</returns>
		public static string QExportGetColData(QExportSource ExportSource, IDataReader DataReader, ListView ListView, QExportColumns Columns, CultureInfo Culture, NormalFunc NormalFunc, int Index, int RecordCounter, int SkipRecCount, bool NeedFormat)
		{
			if(Columns == null) throw new ArgumentNullException("\r\nvar:Columns, mtd:QExportGetColData, cls:QExportCommon");
			QExportColumn Col = Columns[Index];
			string res = String.Empty;
			int iIndex;
			switch(ExportSource)
			{
				case QExportSource.esCommand:
					if(DataReader == null)
						throw new ArgumentNullException("\r\nvar:DataReader, mtd:QExportGetColData, cls:QExportCommon");
					if(DataReader.IsClosed)
						throw new ArgumentException("DataReader is closed\r\nvar:DataReader, mtd:QExportGetColData, cls:QExportCommon");
					// A null value becomes an empty string, since DBNull.ToString returns
					// String.Empty.
					if(DataReader.IsDBNull(Col.Number))
						res = DBNull.Value.ToString();
					else switch(Col.ColType)
					{
						case QExportColType.ectDateTime:
							DateTime dtValue = DataReader.GetDateTime(Col.Number);
							// "g" is the general short date and short time pattern of the given
							// culture.
							res = dtValue.ToString("g", Culture);
							break;
						case QExportColType.ectTime:
							res = DataReader.GetValue(Col.Number).ToString();
							break;
						case QExportColType.ectUnknown:
							res = DBNull.Value.ToString();
							break;
						default:
							res = DataReader[Col.Number].ToString();
							break;
					}
					break;
				case QExportSource.esDataTable:
					if(CurrentRow == null)
						throw new NullReferenceException("\r\nvar:CurrentRow, mtd:QExportGetColData, cls:QExportCommon");
					if(CurrentRow.Row.IsNull(Col.Number))
						res = DBNull.Value.ToString();
					else switch(Col.ColType)
					{
						case QExportColType.ectDateTime:
							res = ((DateTime)CurrentRow[Col.Number]).ToString("g", Culture);
							break;
						case QExportColType.ectTime:
							res = CurrentRow[Col.Number].ToString();
							break;
						case QExportColType.ectUnknown:
							res = DBNull.Value.ToString();
							break;
						default:
							res = CurrentRow[Col.Number].ToString();
							break;
					}
					break;
				case QExportSource.esListView:
					if(ListView == null)
						throw new ArgumentNullException("\r\nvar:ListView, mtd:QExportGetColData, cls:QExportCommon");
					iIndex = Col.Number;
					if(iIndex == 0)
					{
						// The ListView item index is offset by the skipped count, because
						// RecordCounter starts again at zero after skipping. Column number 0 is
						// the item's own text and higher numbers are subitems.
						res = ListView.Items[RecordCounter + SkipRecCount].Text;
					}
					else
					{
						res = ListView.Items[RecordCounter + SkipRecCount].SubItems[iIndex].Text;
					}
					break;
				default:
					res = String.Empty;
					break;
			}
			
			if(Col.ColType == QExportColType.ectString)
			{
				// A truncatable string column keeps only its first line, cut at the first CR or
				// LF.
				if(!Col.NotTruncatable)
					res = TruncateStringByChars(res, new char[]{'\r', '\n'});
				else if ((Columns.Holder != null)&&(!(Columns.Holder is ZalleVia.QExport.Access.QExportAccess)))
				{
					res = res.Replace("\r\n"," ");
					res = res.TrimEnd(new char[]{' '});
				}
			}
			// Formatting runs after truncation and uses the collection's NormalFunc. A null
			// NormalFunc makes QExportFormatData throw.
			if(NeedFormat) res = QExportFormatData(res, Col.Format, Culture, Col.ColType, Columns.NormalFunc);
			return res;
		}

		/// <summary>
		/// Generic method which quotes passed string.
		/// </summary>
		/// <param name="S">String to be quoted.</param>
		/// <param name="Quote">Char quote.</param>
		/// <returns>Quoted string.</returns>
		public static string GetQuotedString(string S, char Quote)
		{
			StringBuilder Builder = new StringBuilder(S);
			// Quote characters inside the text are doubled before the outer quotes are added.
			// Example: a"b with '"' becomes "a""b".
			Builder.Replace(Quote.ToString(), Quote.ToString() + Quote.ToString());
			Builder.Insert(0, Quote);
			Builder.Append(Quote);
			return Builder.ToString();
		}

		/// <summary>
		/// Measures text width in pixels before displaying control.
		/// </summary>
		/// <param name="Control">Control where measured text will be used.</param>
		/// <param name="Text">Text that is measured.</param>
		/// <returns>Text width in pixels.</returns>
		public static int GetTextWidth(Control Control, string Text)
		{
			if(Control == null) return 0;
			if(Text.Length == 0) return 0;
			// Measuring needs a window handle, so this creates one for the control if it has none
			// yet.
			Graphics Graphics = Graphics.FromHwnd(Control.Handle);
			if(Graphics != null)
			{
				SizeF res = Graphics.MeasureString(Text, Control.Font);
				Graphics.Dispose();
				return (int)res.Width;
			}
			else return Text.Length * 8;
		}
		
		/// <summary>
		/// Cuts the string after first occured in this string chars, passed as parameter.
		/// </summary>
		/// <param name="Str">String to be trunccated.</param>
		/// <param name="Chars">Array of char that will be used as cunk.</param>
		/// <returns>Truncated string.</returns>
		public static string TruncateStringByChars(string Str, char[] Chars)
		{
			if(Str.Length == 0) return String.Empty;
			int Pos = Str.IndexOfAny(Chars);
			if(Pos > -1) Str = Str.Remove(Pos, Str.Length - Pos);
			return Str;
		}

		/// <summary>
		/// When called with a TIniFile object and the name of a section, returns true if that section exists.
		/// </summary>
		/// <param name="IniFile">An instance of class CIniFIle.</param>
		/// <param name="Section">Section name.</param>
		/// <returns>Boolean value whether ini has section.</returns>
		public static bool IniFileSectionExists(CIniFile IniFile, string Section)
		{
			Array Sections = null;
			Array ValueNames = null;
			IniFile.ReadSections(ref Sections);
			if(Sections == null)
				return false;
			// BinarySearch needs the array sorted. A section counts as existing only when it holds
			// at least one value.
			Array.Sort(Sections);
			if(Array.BinarySearch(Sections, Section) >= 0)
			{
				IniFile.ReadValues(Section, ref ValueNames);
				if(ValueNames == null)
					return false;
				return ValueNames.Length > 0;
			}
			else
				return false;
		}

		public static Font CreateDefaultFont()
		{
			// Charset byte 1 is the GDI default charset. The size is in world units, not points.
			return new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.World, (byte)1);
		}

		/// <summary>
		/// Adds number to the end of file name after changing of file format.
		/// </summary>
		/// <param name="FileName">Name of file where number should be appended.</param>
		/// <param name="Number">Appended number.</param>
		/// <param name="Digits">Number specifier.</param>
		/// <returns>Changed file name.</returns>
		public static string AddNumberToFileName(string FileName, int Number, int Digits)
		{
			string res = FileName;
			string Ext = String.Empty;
			// Only a name with an extension is split. Without one, the number is appended to the
			// whole name.
			if(Path.HasExtension(res))
			{
				Ext = Path.GetExtension(res);
				string Dir = Path.GetDirectoryName(res);
				if(Dir.Length > 0)
					res = Dir + '\\' + Path.GetFileNameWithoutExtension(res);
				else
					res = Path.GetFileNameWithoutExtension(res);
			}
			if(Digits < 0) Digits = 0;
			StringBuilder FormatString = new StringBuilder(Digits);
			for(int i = 0; i < Digits; i++)
				FormatString.Append('0');
			// Digits sets zero padding, so Number 7 with Digits 3 gives "007", and "a\b.xls"
			// becomes "a\b007.xls". With Digits 0 the format is empty and there is no padding.
			res = res + Number.ToString(FormatString.ToString()) + Ext;
			return res;
		}

		/// <summary>
		/// Calculates the width that passed string would spend in pixels.
		/// </summary>
		/// <param name="Text">Text that should be calculated.</param>
		/// <param name="Font">System.Drawing.Font object.</param>
		/// <returns>Width of string in pixels.</returns>
		public static int GetDisplayTextWidth(string Text, Font Font)
		{
			SizeF GraphWidth = SizeF.Empty;
			// A zero handle gives a Graphics for the whole screen, so measuring works without a
			// control.
			Graphics Graph = Graphics.FromHwnd(System.IntPtr.Zero); // actually null
			try
			{
				GraphWidth = Graph.MeasureString(Text, Font);
			}
			finally
			{
				Graph.Dispose();
			}
			return (int)GraphWidth.Width;
		}

		/// <summary>
		/// Converts QExportColType enum value into string.
		/// </summary>
		/// <param name="ExportColType">QExportColType enum.</param>
		/// <returns>Converted enum value.</returns>
		public static string QExportColTypeAsString(QExportColType ExportColType)
		{
			switch(ExportColType)
			{
				case QExportColType.ectInteger:
				case QExportColType.ectBigint:
					return "Integer";
				case QExportColType.ectFloat:
					return "Float";
				case QExportColType.ectCurrency:
					return "Currency";
				case QExportColType.ectDateTime:
					return "DateTime";
				case QExportColType.ectTime:
					return "Time";
				case QExportColType.ectString:
					return "String";
				case QExportColType.ectBoolean:
					return "Boolean";
				default:
					return "Unknown";
			}
		}

		/// <summary>
		/// Retrieves data from DataTable by column name and value name.
		/// </summary>
		/// <param name="ColumnName">Required column name.</param>
		/// <param name="ValueName">Required value.</param>
		/// <param name="SchemaTable">System.Data.DataTable object.</param>
		/// <returns>Retrieved value.</returns>
		public static object GetSchemaValue(string ColumnName, string ValueName, DataTable SchemaTable)
		{
			foreach(DataRow Row in SchemaTable.Rows)
				if(String.Compare(Row["ColumnName"].ToString(), ColumnName) == 0)
					return Row[ValueName];
			return null;
		}
		
		/// <summary>
		/// Gets list of table columns with additional column properties.
		/// </summary>
		/// <param name="ExportSource">Export source.</param>
		/// <param name="Command">System.Data.IDbCommand object.</param>
		/// <param name="DataTable">System.Data.DataTable object.</param>
		/// <param name="ListView">System.Windows.Forms.ListView object.</param>
		/// <param name="ExportedFields">List of exported fields.</param>
		/// <param name="AvailableCols">List of available cannot be exported fields.</param>
		/// <param name="ExportedCols">List of fields that should be exported.</param>
		public static void QExportGetColumns(QExportSource ExportSource, IDbCommand Command, DataTable DataTable, ListView ListView, StringListCollection ExportedFields, ListDictionary AvailableCols, ListDictionary ExportedCols)
		{
			QExportCheckSource(ExportSource, Command, DataTable, ListView);
			AvailableCols.Clear();
			ExportedCols.Clear();
			switch(ExportSource)
			{
				case QExportSource.esCommand:
					// The connection is opened only to read the schema and is always closed in the
					// finally block, even if it was open before this call.
					if(Command.Connection.State != ConnectionState.Open)
						Command.Connection.Open();
					try
					{
						lock(Command)
						using(IDataReader DataReader = QExportCommon.DataReader = Command.ExecuteReader(CommandBehavior.SchemaOnly))
						{
							DataTable dtSchema = DataReader.GetSchemaTable();
							for(int i = 0; i < DataReader.FieldCount; i ++)
							{
								bool IsLong = false;
								try
								{
									// A missing IsLong column or a DBNull value makes the cast
									// throw, and the field is then treated as not long.
									IsLong = (bool)GetSchemaValue(DataReader.GetName(i), "IsLong", dtSchema); 
								}
								catch
								{
									IsLong = false;
								}
								bool IsLongBinary = (DataReader.GetFieldType(i) == typeof(Byte[])) && IsLong;
								bool IsLongString = (DataReader.GetFieldType(i) == typeof(String)) && IsLong;
								// Value 1 marks a long binary or long text column, and 0 marks an
								// ordinary one.
								if(IsLongBinary || IsLongString)
								{
									// ListDictionary.Add throws on a duplicate key, so two source
									// columns with the same name end the call with an exception.
									AvailableCols.Add(DataReader.GetName(i), 1);
								}
								else
								{
									AvailableCols.Add(DataReader.GetName(i), 0);
								}
							};
						}
					}
					finally
					{
						Command.Connection.Close();
					}
					break;
				case QExportSource.esDataTable:
					if(DataTable == null)
						throw new ArgumentNullException("\r\nvar:DataTable, mtd:QExportGetColumns, cls:QExportCommon");
					foreach(DataColumn Column in DataTable.Columns)
						if(Column.DataType == typeof(Byte[]))
						{
							AvailableCols.Add(Column.ColumnName,  1);
						}
						else
						{
							AvailableCols.Add(Column.ColumnName, 0);
						}
					break;
				case QExportSource.esListView:
					if(ListView == null)
						throw new ArgumentNullException("\r\nvar:ListView, mtd:QExportGetColumns, cls:QExportCommon");
					for(int i = 0; i < ListView.Columns.Count; i++)
						AvailableCols.Add(ListView.Columns[i].Text, 0);
					break;
			}
			// ExportedCols follows the order of ExportedFields. Names not among the source columns
			// are ignored.
			for(int i = 0; i < ExportedFields.Count; i++)
				if(AvailableCols.Contains(ExportedFields[i]))
				{
					AvailableCols.Remove(ExportedFields[i]);
					ExportedCols.Add(ExportedFields[i], 0);
				}
		}

		/// <summary>
		/// Converts Color object to integer representation.
		/// </summary>
		/// <param name="Color">Color to be converted.</param>
		/// <returns>Integer value of the color.</returns>
		public static int ColorToRGBColor(Color Color)
		{
			int P;
			P = Color.ToArgb();
			P &= 0xFFFFFF;
			// Swaps the red and blue bytes of the 0xRRGGBB value so blue ends in the high byte,
			// giving 0xBBGGRR. Example: Color.FromArgb(0x12, 0x34, 0x56) gives 0x563412. The mask
			// above drops alpha, so the result is never negative.
			P = (P & 0xFF00) | (P & 0xFF) * 0x10000 | (P / 0x10000 & 0xFF);
			return P;
		}

		/// <summary>
		/// Returns information about affiliation of evaluation version.
		/// </summary>
		/// <param name="RegistryKey">System.Microsoft.Win32.RegistryKey object.</param>
		/// <param name="LicenseRegkey">Registration key.</param>
		/// <returns>Struct with regname and regkey.</returns>
		public static RegInfo GetRegInfoFromRegistry(RegistryKey RegistryKey, string LicenseRegkey)
		{
			RegInfo res = new RegInfo(string.Empty, string.Empty); 
			if(RegistryKey == null) return res;
			using(RegistryKey SoftKey = RegistryKey.OpenSubKey("SOFTWARE", false))
				if(SoftKey != null)
				{
					using(RegistryKey AppKey = SoftKey.OpenSubKey(LicenseRegkey, false))
						if(AppKey != null)
						{
							res.RegName = Convert.ToString(AppKey.GetValue("RegName", String.Empty));
							res.RegKey = Convert.ToString(AppKey.GetValue("RegKey", String.Empty));
							string GeneratedKEy = string.Empty;
							// When the stored name and key pass the protection check, the
							// generated key text is appended to the name. The key is left
							// unchanged.
							if(QExportProtect.KeyFromString(res.RegName, res.RegKey, out GeneratedKEy) != null) res.RegName = string.Format("{0} {1}", res.RegName, GeneratedKEy).Trim();
							return res;
						}
				}
			return res;
		}

		/// <summary>
		/// Maken proc on all ListView items that are selected.
		/// </summary>
		/// <param name="ListView">System.Windows.Forms.ListView object</param>
		/// <param name="Proc">ListViewItem proceduralistView prototype.</param>
		/// <param name="IsDownTo">If this parameter is true than prigram enumerates items in ListView control from Down to Up.</param>
		/// <param name="All">If this parameter is true then it doesn't matter is item selected or not.</param>
		public static void ForAllListViewItems(ListView ListView, ListItemProc Proc, bool IsDownTo, bool All)
		{
			if(ListView == null) return;
			ListView.BeginUpdate();
			try
			{
				if(IsDownTo)
				{
					// Going from the end down lets Proc remove the current item without skipping
					// the next one.
					for(int i = ListView.Items.Count - 1; i >= 0; i--)
						if(ListView.Items[i].Selected || All)
							if(Proc != null)
								Proc(ListView.Items[i]);
				}
				else
					for(int i = 0; i < ListView.Items.Count; i++)
						if(ListView.Items[i].Selected || All)
							if(Proc != null)
								Proc(ListView.Items[i]);
			}
			finally
			{
				ListView.EndUpdate();
			}
		}

		/// <summary>
		/// Makes proc on each ListView item.
		/// </summary>
		/// <param name="ListView">Given ListView object.</param>
		/// <param name="Proc">Procedure that will be maken on each proc.</param>
		/// <param name="IsDownTo">Iteration parameter.</param>
		/// <param name="All">True if evry item.</param>
		public static void ForAllListViewCustomItems(ListView ListView, XlsCustomItemProc Proc, bool IsDownTo, bool All)
		{
			if(ListView == null) return;
			ListView.BeginUpdate();
			try
			{
				if(IsDownTo)
				{
					for(int i = ListView.Items.Count - 1; i >= 0; i--)
						if(ListView.Items[i].Selected || All)
							if((ListView.Items[i].Tag != null) && (ListView.Items[i].Tag is XlsCustomItem))
								Proc((XlsCustomItem)ListView.Items[i].Tag);
				}
				else
					for(int i = 0; i < ListView.Items.Count; i++)
						if(ListView.Items[i].Selected || All)
							if((ListView.Items[i].Tag != null) && (ListView.Items[i].Tag is XlsCustomItem))
								Proc((XlsCustomItem)ListView.Items[i].Tag);
			}
			finally
			{
				ListView.EndUpdate();
			}
		}

		/// <summary>
		/// Iteces all depended items, adds or reduces font style.
		/// </summary>
		/// <param name="Item">Item that should be procede.</param>
		/// <param name="Style">Font styles.</param>
		/// <param name="Add">Determines whether appends or removes style.</param>
		public static void XLSCustomFormatEditFontStyle(XlsCustomItem Item, XlsFontStyle Style, bool Add)
		{
			XlsFont Font = null;
			// Item types not listed leave Font null, and the call then does nothing.
			switch(Item.ItemType)
			{
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
					Font = ((XlsFormat)Item).Font;
					break;
				case XlsItemType.itNoteFormat:
					Font = ((XlsNoteFormat)Item).Font;
					break;
				case XlsItemType.itHyperlink:
					Font = ((XlsHyperlink)Item).Format.Font;
					break;
				case XlsItemType.itNote:
					Font = ((XlsNote)Item).Format.Font;
					break;
			}
			if(Font != null) EditFontStyleXLS(Font, Style, Add);
		}

		/// <summary>
		/// Adds or removes font style selected from XlsFontStyle enumerator.
		/// </summary>
		/// <param name="Font">Font that should be procede.</param>
		/// <param name="Style">Font style.</param>
		/// <param name="Add">Determines whether appends or removes style.</param>
		public static void EditFontStyleXLS(XlsFont Font, XlsFontStyle Style, bool Add)
		{
			if(Add)
				switch(Style)
				{
					case XlsFontStyle.xfsBold:
						Font.Bold = true;
						break;
					case XlsFontStyle.xfsItalic:
						Font.Italic = true;
						break;
					case XlsFontStyle.xfsStrikeOut:
						Font.Strikeout = true;
						break;
				}
			else
				switch(Style)
				{
					case XlsFontStyle.xfsBold:
						Font.Bold = false;
						break;
					case XlsFontStyle.xfsItalic:
						Font.Italic = false;
						break;
					case XlsFontStyle.xfsStrikeOut:
						Font.Strikeout = false;
						break;
				}
		}

		/// <summary>
		/// Gets average character size for the passed font.
		/// </summary>
		/// <param name="Graphics">System.Drawing.Graphics object.</param>
		/// <param name="Font">System.Drawing.Font object.</param>
		/// <returns>Average character size.</returns>
		private static Point GetAveCharSize(Graphics Graphics, Font Font)
		{
			// This measures all 26 upper-case and 26 lower-case Latin letters and divides the
			// width by 52 to get the average character width. The height is the line height.
			char[] StrChars = new char[52];
			int i;
			for(i = 0; i <= 25; i++)
				StrChars[i] = Convert.ToChar(i + 65);
			for(i = 0; i <= 25; i++)
				StrChars[i + 26] = Convert.ToChar(i + 97);
			SizeF TextSize = Graphics.MeasureString(new String(StrChars), Font);
			Point res = new Point(0, 0);
			res.X = (int)TextSize.Width;
			res.Y = (int)TextSize.Height;
			res.X = res.X / 52;
			return res;
		}
		
		/// <summary>
		/// Function that shows query form for some prompt.
		/// </summary>
		/// <param name="Sheet">Needed to get columns from it.</param>
		/// <param name="CaptionText">Form caption.</param>
		/// <param name="PromptText">Message text.</param>
		/// <param name="Value">String to query.</param>
		/// <returns>Query result in Value parameter.</returns>
		public static bool InputQuery(XlsSheet Sheet, string CaptionText, string PromptText, ref string Value)
		{
			Form f = new Form();
			Graphics Graphics = f.CreateGraphics();
			Point GraphSize = GetAveCharSize(Graphics, f.Font);
			f.FormBorderStyle = FormBorderStyle.FixedDialog;
			f.MaximizeBox = false;
			f.MinimizeBox = false;
			f.ShowInTaskbar = false;
			f.Text = CaptionText;
			//Graph stuff with dialog spacing
			f.Width = (int)((180 * GraphSize.X) / 4);
			f.StartPosition = FormStartPosition.CenterScreen;
			Label l = new Label();
			l.Parent = f;
			l.Text = PromptText;
			l.Left = (int)((8 * GraphSize.X) / 4);
			l.Top = (int)((8 * GraphSize.Y) / 8);
			l.Width = (int)((160 * GraphSize.X) / 4);
			l.Height = 16;
			int DialogUnits = 0;
			TextBox tbInput = null;
			ComboBox cmbInput = null;
			// Without a sheet the dialog shows a plain text box. With a sheet it shows a combo box
			// filled with the sheet's column names, and free text can still be typed.
			if(Sheet == null)
			{
				tbInput = new TextBox();
				tbInput.Parent = f;
				tbInput.Left = l.Left;
				tbInput.Top = l.Top + l.Height + 5;
				tbInput.Width = (int)((160 * GraphSize.X) / 4);
				tbInput.MaxLength = 255;
				tbInput.Text = Value;
				tbInput.SelectAll();
				DialogUnits = tbInput.Top + tbInput.Height + 15;
			}
			else
			{
				cmbInput = new ComboBox();
				cmbInput.Parent = f;
				cmbInput.Left = l.Left;
				cmbInput.Top = l.Top + l.Height + 5;
				cmbInput.Width = (int)((160 * GraphSize.X) / 4);
				cmbInput.MaxLength = 255;
				cmbInput.Text = Value;
				cmbInput.SelectAll();
				DialogUnits = cmbInput.Top + cmbInput.Height + 15;
				switch(Sheet.ExportSource)
				{
					case QExportSource.esCommand:
						if((Sheet.Command != null) && (Sheet.Command.CommandText.Length != 0) && (Sheet.Command.Connection != null))
						{
							// As in QExportGetColumns, the connection is always closed afterwards,
							// even if it was open before the dialog.
							if(Sheet.Command.Connection.State != ConnectionState.Open)
								Sheet.Command.Connection.Open();
							try
							{
								using(IDataReader DataReader = Sheet.Command.ExecuteReader(CommandBehavior.SchemaOnly))
								{
									for(int i = 0; i < DataReader.FieldCount; i ++)
									{
										cmbInput.Items.Add(DataReader.GetName(i));
									}
								}
							}
							finally
							{
								Sheet.Command.Connection.Close();
							}
						}
						break;
					case QExportSource.esDataTable:
						if(Sheet.DataTable != null)
							foreach(DataColumn Column in Sheet.DataTable.Columns)
								cmbInput.Items.Add(Column.ColumnName);
						break;
					case QExportSource.esListView:
						if(Sheet.ListView != null)
							foreach(ColumnHeader Column in Sheet.ListView.Columns)
								cmbInput.Items.Add(Column.Text);
						break;
				}
			}
			int ButtonWidth = (int)((50 * GraphSize.X) / 4);
			int ButtonHeight = (int)((14 * GraphSize.Y) / 8);
			Button YesButton = new Button();
			YesButton.Parent = f;
			YesButton.Text = "OK";
			YesButton.DialogResult = DialogResult.OK;
			f.AcceptButton = YesButton;
			YesButton.Left = (int)((38 * GraphSize.X) / 4);
			YesButton.Top = DialogUnits;
			YesButton.Width = ButtonWidth;
			YesButton.Height = ButtonHeight;

			Button NoButton = new Button();
			NoButton.Parent = f;
			NoButton.Text = "Cancel";
			NoButton.DialogResult = DialogResult.Cancel;
			f.CancelButton = NoButton;
			NoButton.Left = (int)((92 * GraphSize.X) / 4);
			NoButton.Top = DialogUnits;
			NoButton.Width = ButtonWidth;
			NoButton.Height = ButtonHeight;

			// Sets the height so the client area ends 13 px below the buttons. The border and
			// caption size come from the difference between Height and ClientSize.Height.
			f.Height = f.Height - f.ClientSize.Height + NoButton.Top + NoButton.Height + 13;
			if(f.ShowDialog() == DialogResult.OK)
			{
				if(Sheet == null)
					Value = tbInput.Text;
				else
					Value = cmbInput.Text;
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Shows an input box and returns the entered string.
		/// </summary>
		/// <param name="CaptionText">Form caption.</param>
		/// <param name="PromptText">Message text.</param>
		/// <param name="Default">Default parameter.</param>
		/// <returns>String from input query box.</returns>
		public static string InputBox(string CaptionText, string PromptText, string Default)
		{
			string res = Default;
			// On Cancel, res keeps Default, so a cancelled box cannot be told apart from accepting
			// the default.
			InputQuery(null, CaptionText, PromptText, ref res);
			return res;
		}
		
		/// <summary>
		/// Converts XLS color to .NET native type.
		/// </summary>
		/// <param name="Color">XLS color.</param>
		/// <returns>Color that was converted.</returns>
		public static Color ColorByXLSColor(XlsColor Color)
		{
			uint p = ZalleVia.Xls.Common.XlsCommon.XLS_STANDARD_PALETTE[(int)Color];
			byte[] b = System.BitConverter.GetBytes(p);
			// The palette entry is read little-endian, so its lowest byte becomes red, the next
			// green and the third blue. The top byte is ignored.
			return System.Drawing.Color.FromArgb(b[0], b[1], b[2]);
		}

		/// <summary>
		/// Converts .NET native type into XLS color.
		/// </summary>
		/// <param name="Color">Color to convert.</param>
		/// <returns>Converted color.</returns>
		public static XlsColor ColorToXLSColor(Color Color)
		{
			// The first matching index wins, so if a colour appears twice in the palette the lower
			// index is returned.
			for(int i = ZalleVia.Xls.Common.XlsCommon.XLS_STANDARD_PALETTE.GetLowerBound(0); i <= ZalleVia.Xls.Common.XlsCommon.XLS_STANDARD_PALETTE.GetUpperBound(0); i++)
				if(((UInt32)ZalleVia.Xls.Common.XlsCommon.XLS_STANDARD_PALETTE[i] & 0xFFFFFF) == (UInt32)ColorToRGBColor(Color))
					return (XlsColor)i;
			return XlsColor.clBlack; //XlsColor.clBlack = 0
		}

		/// <summary>
		/// Sets style of text underline.
		/// </summary>
		/// <param name="Item">XlsCustomItem object.</param>
		/// <param name="Underline">XlsFontUnderline value.</param>
		public static void XLSCustomItemSetUnderline(XlsCustomItem Item, ZalleVia.QExport.XLS.XlsFontUnderline Underline)
		{
			if(Item == null) return;
			switch(Item.ItemType)
			{
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
					((XlsFormat)Item).Font.Underline = Underline;
					break;
				case XlsItemType.itNoteFormat:
					((XlsNoteFormat)Item).Font.Underline = Underline;
					break;
				case XlsItemType.itHyperlink:
					((XlsHyperlink)Item).Format.Font.Underline = Underline;
					break;
				case XlsItemType.itNote:
					((XlsNote)Item).Format.Font.Underline = Underline;
					break;
			}
		}
		
		/// <summary>
		/// Sets text horizontal alignment.
		/// </summary>
		/// <param name="Item">XlsCustomItem object.</param>
		/// <param name="HorAlignment">XlsHorizontalAlignment value.</param>
		public static void XLSCustomItemSetHorAlignment(XlsCustomItem Item, XlsHorizontalAlignment HorAlignment)
		{
			if(Item == null) return;
			switch(Item.ItemType)
			{
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
					((XlsFormat)Item).Alignment.Horizontal = HorAlignment;
					break;
				case XlsItemType.itNoteFormat:
					((XlsNoteFormat)Item).Alignment.Horizontal = HorAlignment;
					break;
				case XlsItemType.itHyperlink:
					((XlsHyperlink)Item).Format.Alignment.Horizontal = HorAlignment;
					break;
				case XlsItemType.itNote:
					((XlsNote)Item).Format.Alignment.Horizontal = HorAlignment;
					break;
			}
		}

		/// <summary>
		/// Sets text vertical alignment.
		/// </summary>
		/// <param name="Item">XlsCustomItem object.</param>
		/// <param name="VertAlignment">XlsVerticalAlignment value.</param>
		public static void XLSCustomItemSetVertAlignment(XlsCustomItem Item, XlsVerticalAlignment VertAlignment)
		{
			if(Item == null) return;
			switch(Item.ItemType)
			{
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
					((XlsFormat)Item).Alignment.Vertical = VertAlignment;
					break;
				case XlsItemType.itNoteFormat:
					((XlsNoteFormat)Item).Alignment.Vertical = VertAlignment;
					break;
				case XlsItemType.itHyperlink:
					((XlsHyperlink)Item).Format.Alignment.Vertical = VertAlignment;
					break;
				case XlsItemType.itNote:
					((XlsNote)Item).Format.Alignment.Vertical = VertAlignment;
					break;
			}
		}

		/// <summary>
		/// Draws a line whose end is clipped at the given limit.
		/// </summary>
		/// <param name="Graph">System.Drawing.Graphics object.</param>
		/// <param name="Pen">System.Drawing.Pen object.</param>
		/// <param name="x1">Start X coordinate.</param>
		/// <param name="y1">Start Y coordinate.</param>
		/// <param name="x2">End X coordinate.</param>
		/// <param name="y2">End Y coordinate.</param>
		/// <param name="x3">Maximum end X coordinate.</param>
		/// <returns>-1 if the line reached the limit, otherwise 0.</returns>
		private static int DrawLine(Graphics Graph, Pen Pen, int x1, int y1, int x2, int y2, int x3) 
		{
			int res = 0;
			// When the segment would reach the limit, its end is clipped to the limit and -1 is
			// returned so the dash loops stop.
			if (x2 >= x3) 
			{
				x2 = x3;
				res = -1;
			}
			Graph.DrawLine(Pen, x1, y1, x2, y2);
			return res;
		}

		/// <summary>
		/// Determines line style of cell border.
		/// </summary>
		/// <param name="Style">BorderStyle object.</param>
		/// <param name="Graph">Graphics object.</param>
		/// <param name="Brush">Needed for drawing.</param>
		/// <param name="Pen">Needed for drawing.</param>
		/// <param name="Font">Font object.</param>
		/// <param name="Rect">Rectangle object.</param>
		public static void DrawBorderStyle(XlsBorderStyle Style, Graphics Graph, System.Drawing.Brush Brush, Pen Pen, Font Font, Rectangle Rect) 
		{
			switch(Style)
			{
				case XlsBorderStyle.bstMedium:
				case XlsBorderStyle.bstMediumDashed:
				case XlsBorderStyle.bstMediumDashDot:
				case XlsBorderStyle.bstMediumDashDotDot:
				case XlsBorderStyle.bstSlantedDashDot:
					Pen.Width = 2;
					break;
				case XlsBorderStyle.bstThick:
					Pen.Width = 3;
					break;
				default:
					Pen.Width = 1;
					break;
			}
			// The sample line starts at x = 10 and ends 10 px before the right edge. Width also
			// serves as the absolute x limit, so it assumes Rect.Left is 0.
			int Width = Rect.Right - Rect.Left - 10;
			int IntV = (Rect.Bottom + Rect.Top) / 2;
			int v = 10;
			switch(Style)
			{
				case XlsBorderStyle.bstNone:
				{
					Graph.DrawString("None", Font, Brush, Rect.Height + 5, (Rect.Height - Font.Height) % 2 + Rect.Top);
					break;
				}
				case XlsBorderStyle.bstThin:
				case XlsBorderStyle.bstMedium:
				case XlsBorderStyle.bstThick:
				{
					DrawLine(Graph, Pen, v, IntV, v + Width, IntV, Width);
					break;
				}
				case XlsBorderStyle.bstDashed:
				case XlsBorderStyle.bstMediumDashed:
				{
					// Dashes are 7 px with a 14 px step. Dots are 3 px with a 6 px step, and hair
					// lines are 2 px with a 4 px step.
					while(DrawLine(Graph, Pen, v, IntV, v + 7, IntV, Width) == 0) 
						v = v + 14;
					break;
				}
				case XlsBorderStyle.bstDotted:
				{
					while(DrawLine(Graph, Pen, v, IntV, v + 3, IntV, Width) == 0) 
						v = v + 6;
					break;
				}
				case XlsBorderStyle.bstDouble:
				{
					DrawLine(Graph, Pen, v, IntV - 1, v + Width, IntV - 1, Width);
					DrawLine(Graph, Pen, v, IntV + 1, v + Width, IntV + 1, Width);
					break;
				}
				case XlsBorderStyle.bstHair:
				{
					while(DrawLine(Graph, Pen, v, IntV, v + 2, IntV, Width) == 0) 
						v = v + 4;
					break;
				}
				case XlsBorderStyle.bstDashDot:
				case XlsBorderStyle.bstMediumDashDot:
				case XlsBorderStyle.bstSlantedDashDot:
				{
					// A dash-dot group is a 7 px dash and then a 3 px dot 11 px later, repeating
					// every 18 px. It stops as soon as any part reaches the limit.
					while(DrawLine(Graph, Pen, v, IntV, v + 7, IntV, Width) == 0) 
						if(DrawLine(Graph, Pen, v + 11, IntV, v + 14, IntV, Width) != 0)
							return;
						else 
							v = v + 18;
					break;
				}
				case XlsBorderStyle.bstDashDotDot:
				case XlsBorderStyle.bstMediumDashDotDot:
				{
					while(DrawLine(Graph, Pen, v, IntV, v + 7, IntV, Width) == 0) 
						if(DrawLine(Graph, Pen, v + 11, IntV, v + 14, IntV, Width) != 0)
							return;
						else if(DrawLine(Graph, Pen, v + 18, IntV, v + 21, IntV, Width) != 0)
							return;
						else 
							v = v + 25;
					break;
				}
			}
		}

		/// <summary>
		/// Predefined patterns will be drawin in cell background. XLS format allows it.
		/// </summary>
		/// <param name="Graph">Graphics object.</param>
		/// <param name="Pen">Needed for drawing.</param>
		/// <param name="Index">Index in pattern array that defines pattern.</param>
		/// <param name="X">X coordinate where pattern will be drawn.</param>
		/// <param name="Y">Y coordinate where pattern will be drawn.</param>
		public static void DrawPattern(Graphics Graph, Pen Pen, int Index, int X, int Y)
		{
			// Each case draws one 4 by 4 tile of a fill pattern. The caller repeats it across the
			// area, and indexes not listed draw nothing.
			switch(Index)
			{
				case 2:
					Graph.DrawLine(Pen, X, Y, X + 1, Y);
					Graph.DrawLine(Pen, X + 2, Y, X + 3, Y);
					Graph.DrawLine(Pen, X + 1, Y + 1, X + 2, Y + 1);
					Graph.DrawLine(Pen, X + 3, Y + 1, X + 4, Y + 1);
					Graph.DrawLine(Pen, X, Y + 2, X + 1, Y + 2);
					Graph.DrawLine(Pen, X + 2, Y + 2, X + 3, Y + 2);
					Graph.DrawLine(Pen, X + 1, Y + 3, X + 2, Y + 3);
					Graph.DrawLine(Pen, X + 3, Y + 3, X + 4, Y + 3);
					break;
				case 3:
					Graph.DrawLine(Pen, X + 1, Y, X + 4, Y);
					Graph.DrawLine(Pen, X, Y + 1, X + 2, Y + 1);
					Graph.DrawLine(Pen, X + 3, Y + 1, X + 4, Y + 1);
					Graph.DrawLine(Pen, X + 1, Y + 2, X + 4, Y + 2);
					Graph.DrawLine(Pen, X, Y + 3, X + 2, Y + 3);
					Graph.DrawLine(Pen, X + 3, Y + 3, X + 4, Y + 3);
					break;
				case 4:
					Graph.DrawLine(Pen, X, Y, X + 1, Y);
					Graph.DrawLine(Pen, X + 2, Y + 1, X + 3, Y + 1);
					Graph.DrawLine(Pen, X, Y + 2, X + 1, Y + 2);
					Graph.DrawLine(Pen, X + 2, Y + 3, X + 3, Y + 3);
					break;
				case 5:
					Graph.DrawLine(Pen, X, Y, X + 4, Y);
					Graph.DrawLine(Pen, X, Y + 1, X + 4, Y + 1);
					break;
				case 6:
					Graph.DrawLine(Pen, X, Y, X, Y + 4);
					Graph.DrawLine(Pen, X + 1, Y, X + 1, Y + 4);
					break;
				case 7:
					Graph.DrawLine(Pen, X + 1, Y, X + 5, Y + 4);
					Graph.DrawLine(Pen, X, Y, X + 4, Y + 4);
					break;
				case 8:
					Graph.DrawLine(Pen, X + 3, Y, X - 1, Y + 4);
					Graph.DrawLine(Pen, X + 4, Y, X, Y + 4);
					break;
				case 9:
					Graph.DrawLine(Pen, X, Y, X + 2, Y);
					Graph.DrawLine(Pen, X, Y + 1, X + 2, Y + 1);
					Graph.DrawLine(Pen, X + 2, Y + 2, X + 4, Y + 2);
					Graph.DrawLine(Pen, X + 2, Y + 3, X + 4, Y + 3);
					break;
				case 10:
					Graph.DrawLine(Pen, X, Y, X + 4, Y);
					Graph.DrawLine(Pen, X, Y + 1, X + 2, Y + 1);
					Graph.DrawLine(Pen, X + 2, Y + 2, X + 4, Y + 2);
					Graph.DrawLine(Pen, X, Y + 3, X + 4, Y + 3);
					break;
				case 11:
					Graph.DrawLine(Pen, X, Y, X + 4, Y);
					break;
				case 12:
					Graph.DrawLine(Pen, X, Y, X, Y + 4);
					break;
				case 13:
					Graph.DrawLine(Pen, X, Y, X + 4, Y + 4);
					break;
				case 14:
					Graph.DrawLine(Pen, X + 4, Y, X, Y + 4);
					break;
				case 15:
					Graph.DrawLine(Pen, X, Y, X + 4, Y);
					Graph.DrawLine(Pen, X, Y, X, Y + 4);
					break;
				case 16:
					Graph.DrawLine(Pen, X, Y, X + 4, Y + 4);
					Graph.DrawLine(Pen, X + 2, Y, X, Y + 2);
					break;
				case 17:
					Graph.DrawLine(Pen, X, Y, X + 1, Y);
					Graph.DrawLine(Pen, X + 2, Y + 2, X + 3, Y + 2);
					break;
				case 18:
					Graph.DrawLine(Pen, X, Y, X + 1, Y);
					Graph.DrawLine(Pen, X + 4, Y + 2, X + 5, Y + 2);
					break;
			}
		}
		#endregion
	}
}

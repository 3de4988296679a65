/*
 * Holds the text formats and marker strings one export uses for integers, floats, currency, time,
 * date/time, booleans and nulls, plus a culture name. Whether the owner is a QExportXLS or an
 * XlsSheet decides the integer, float and currency defaults, and that one test recurs in
 * ResetFormats, in each ShouldSerialize and Reset method and in the setters. Every string setter
 * except NullString and CultureName maps an empty string back to the default, so those values are
 * never empty. Designer code is written only for values that differ from the defaults.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Cryptography;
using System.IO.Compression;
using ZalleVia.QExport.EventArgs;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.CollectionEditors;
using ZalleVia.QExport.PropEditors;
using ZalleVia.QExport.Utils;
using ZalleVia.Xls;

namespace ZalleVia.QExport {
	namespace Base {
		#region QExportFormats class

		/// <summary>
		/// Output formats for one export. The owner's type picks the numeric and currency defaults:
		/// spreadsheet owners (QExportXLS, XlsSheet) get Excel-style masks, any other owner gets
		/// .NET standard specifiers.
		/// </summary>
		public class QExportFormats : ICloneable {
			/// <summary>
			/// Only the owner's type is ever read; it picks the defaults for the three numeric
			/// formats and is fixed once the object is built.
			/// </summary>
			private object _owner;
			/// <summary>
			/// These initial values are the non-spreadsheet defaults; the constructor then calls
			/// ResetFormats, which replaces them with the owner's defaults.
			/// </summary>
			private string _integerFormat           = "g";
			private string _floatFormat             = "g";
			private string _timeFormat              = QExportConsts.DefaultTimeFormat;
			private string _dateTimeFormat          = QExportConsts.DefaultDateTimeFormat;
			private string _currencyFormat          = "c";
			private string _booleanTrue             = "true";
			private string _booleanFalse            = "false";
			private string _nullString              = "null";
			private string _cultureName             = QExportConsts.DefaultCultureName;

			//===============================================================================
			public QExportFormats(object Owner) {
				_owner = Owner;
				// The defaults depend on the owner, so they are set here rather than only in the
				// field initialisers.
				ResetFormats(Owner);
			}
			
			//===============================================================================
			public object Clone() {
				// The owner is passed on so the clone keeps the same owner-dependent defaults.
				// Values are copied through the setters, which map empty strings back to defaults.
				QExportFormats Result = new QExportFormats(_owner) {
					IntegerFormat = IntegerFormat,
					FloatFormat = FloatFormat,
					TimeFormat = TimeFormat,
					DateTimeFormat = DateTimeFormat,
					CurrencyFormat = CurrencyFormat,
					BooleanTrue = BooleanTrue,
					BooleanFalse = BooleanFalse,
					CultureName = CultureName,
					NullString = NullString					
				};
				
				// The constructor of the clone has already run ResetFormats before the copied
				// values are assigned, so every field ends up with the source's value.
				return Result;
			}
			
			//===============================================================================
			public void ResetFormats(object Owner) {
				// Example: with a spreadsheet owner in a culture using comma groups and a dot
				// decimal, 1234567.891 formats as "1,234,567.89" under the float mask. Zero
				// formats as "0" under the integer mask.
				if (Owner != null && (Owner is XLS.QExportXLS || Owner is XLS.XlsSheet)) {
					// ResetFormats tests its Owner argument, not the stored _owner, so the
					// defaults here follow whatever owner is passed in.
					_integerFormat     = "#,###,##0";
					_floatFormat       = "#,###,##0.00";
					_currencyFormat    = QExportConsts.XlsCurrencyFormat;
				} else {
					_integerFormat     = "g";
					_floatFormat       = "g";
					_currencyFormat    = "c";
				}
				_timeFormat        = QExportConsts.DefaultTimeFormat;
				_dateTimeFormat    = QExportConsts.DefaultDateTimeFormat;
				_booleanTrue       = "true";
				_booleanFalse      = "false";
				_nullString        = "null";
				_cultureName       = QExportConsts.DefaultCultureName;
			}

			#region Property serialization methods
			//===============================================================================
			//---------------------------- IntegerFormat ------------------------------------
			private bool ShouldSerializeIntegerFormat() {
				// The designer finds ShouldSerialize and Reset methods by name through reflection.
				// Only a value that differs from the owner's default is written to designer code.
				if(_owner != null && (_owner is XLS.QExportXLS || _owner is XLS.XlsSheet)) {
					// This comparison must use the same owner test and default as
					// ResetIntegerFormat and the setter. If they differ, a reset value would still
					// be serialized.
					return string.Compare(_integerFormat, "#,###,##0") != 0;
				} 
				// Non-spreadsheet default: "g" is the .NET general format specifier.
				return string.Compare(_integerFormat, "g") != 0;
			}

			//===============================================================================
			private void ResetIntegerFormat() {
				// The designer calls this when the user resets the property, restoring the same
				// default ResetFormats would give for this owner.
				if (_owner != null && (_owner is XLS.QExportXLS || _owner is XLS.XlsSheet)) {
					_integerFormat = "#,###,##0";
				} else {
					_integerFormat = "g";
				}
			}

			//===============================================================================
			//---------------------------- FloatFormat --------------------------------------
			private bool ShouldSerializeFloatFormat() {
				// Same owner rule as IntegerFormat, with the two-decimal mask as the spreadsheet
				// default.
				if(_owner != null && (_owner is XLS.QExportXLS || _owner is XLS.XlsSheet)) {
					return string.Compare(_floatFormat, "#,###,##0.00") != 0;
				} 
				return string.Compare(_floatFormat, "g") != 0;
			}

			//===============================================================================
			private void ResetFloatFormat() {
				// Must give the same default the FloatFormat setter uses for an empty string.
				if (_owner != null && (_owner is XLS.QExportXLS || _owner is XLS.XlsSheet)) {
					_floatFormat = "#,###,##0.00";
				} else {
					_floatFormat = "g";
				}
			}

			//===============================================================================
			//---------------------------- TimeFormat ---------------------------------------
			private bool ShouldSerializeTimeFormat() {
				// Time and date/time defaults do not depend on the owner, so a single comparison
				// is enough.
				return string.Compare(_timeFormat, QExportConsts.DefaultTimeFormat) != 0;
			}

			//===============================================================================
			private void ResetTimeFormat() {
				_timeFormat = QExportConsts.DefaultTimeFormat;
			}

			//===============================================================================
			//---------------------------- DateTimeFormat -----------------------------------
			private bool ShouldSerializeDateTimeFormat() {
				// A value equal to QExportConsts.DefaultDateTimeFormat is left out of designer
				// code.
				return string.Compare(_dateTimeFormat, QExportConsts.DefaultDateTimeFormat) != 0;
			}

			//===============================================================================
			private void ResetDateTimeFormat() {
				_dateTimeFormat = QExportConsts.DefaultDateTimeFormat;
			}

			//===============================================================================
			//---------------------------- CurrencyFormat -----------------------------------
			private bool ShouldSerializeCurrencyFormat() {
				// Spreadsheet owners compare against QExportConsts.XlsCurrencyFormat, any other
				// owner against the "c" currency specifier.
				if(_owner != null && (_owner is XLS.QExportXLS || _owner is XLS.XlsSheet)) {
					return string.Compare(_currencyFormat, QExportConsts.XlsCurrencyFormat) != 0;
				} else {
					return string.Compare(_currencyFormat, "c") != 0;
				}
			}

			//===============================================================================
			private void ResetCurrencyFormat() {
				// Must stay in step with the CurrencyFormat setter and
				// ShouldSerializeCurrencyFormat.
				if (_owner != null && (_owner is XLS.QExportXLS || _owner is XLS.XlsSheet)) {
					_currencyFormat = QExportConsts.XlsCurrencyFormat;
				} else {
					_currencyFormat = "c";
				}
			}

			//===============================================================================
			//---------------------------- CultureName -----------------------------------
			private bool ShouldSerializeCultureName() {
				// The comparison is ordinal-sensitive to case, so a culture name that differs only
				// in letter case counts as changed and is serialized.
				return string.Compare(_cultureName, QExportConsts.DefaultCultureName) != 0;
			}

			//===============================================================================
			private void ResetCultureName() {
				// Restores the shared default culture name; CultureName has no DefaultValue
				// attribute, so this method and ShouldSerializeCultureName stand in for one.
				_cultureName = QExportConsts.DefaultCultureName;
			}
			#endregion

			#region Published properties
			/// <summary>
			/// Visible makes the designer write the string itself; whether it is written at all is
			/// decided by ShouldSerializeIntegerFormat.
			/// </summary>
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Editor(typeof(IntegerFormatEditor), typeof(UITypeEditor))]
			[Description("Determines the representation of integer fields in the result file.")]
			public string IntegerFormat {
				get {return _integerFormat;}
				set {
					// A null value throws here. An empty string restores the owner's default
					// rather than being stored.
					if (value.Length == 0) {
						if (_owner != null && (_owner is XLS.QExportXLS || _owner is XLS.XlsSheet)) {
							_integerFormat = "#,###,##0";
						} else {
							_integerFormat = "g";
						}
					} else {
						_integerFormat = value;
					}
				}
			}
			
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Editor(typeof(CurrencyFormatEditor), typeof(UITypeEditor))]
			[Description("Determines the representation of float fields in the result file.")]
			public string FloatFormat {
				get {return _floatFormat;}
				set {
					// Null throws on Length; an empty string restores the owner's float default
					// instead of being stored.
					if (value.Length == 0) {
						if (_owner != null && (_owner is XLS.QExportXLS || _owner is XLS.XlsSheet)) {
							_floatFormat = "#,###,##0.00";
						} else {
							_floatFormat = "g";
						}
					} else {
						_floatFormat = value;
					}
				}
			}
			
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Editor(typeof(TimeFormatEditor), typeof(UITypeEditor))]
			[Description("Determines the representation of the time fields in the result file.")]
			public string TimeFormat {
				get { return _timeFormat; }
				set {
					// An empty string restores QExportConsts.DefaultTimeFormat.
					if (value.Length == 0) {
						_timeFormat = QExportConsts.DefaultTimeFormat;
					} else {
						_timeFormat = value;
					}
				}
			}
			
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Editor(typeof(DateTimeFormatEditor), typeof(UITypeEditor))]
			[Description("Determines the representation of date/time fields in the result file.")]
			public string DateTimeFormat {
				get { return _dateTimeFormat; }
				set {
					// An empty string restores QExportConsts.DefaultDateTimeFormat.
					if (value.Length == 0) {
						_dateTimeFormat = QExportConsts.DefaultDateTimeFormat;
					} else {
						_dateTimeFormat = value;
					}
				}
			}
			
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Editor(typeof(CurrencyFormatEditor), typeof(UITypeEditor))]
			[Description("Determines the representation of currency fields in the result file.")]
			public string CurrencyFormat {
				get {return _currencyFormat;}
				set {
					// An empty string restores the owner's currency default, chosen by the same
					// owner test as ResetCurrencyFormat.
					if (value.Length == 0) {
						if (_owner != null && (_owner is XLS.QExportXLS || _owner is XLS.XlsSheet)) {
							_currencyFormat = QExportConsts.XlsCurrencyFormat;
						} else {
							_currencyFormat = "c";
						}
					} else {
						_currencyFormat = value;
					}
				}
			}
			
			/// <summary>
			/// Boolean and null strings rely on DefaultValue attributes instead of ShouldSerialize
			/// methods, so those attribute values must match what ResetFormats assigns.
			/// </summary>
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Description("Sets the string value, representing the True values of the source boolean fields in the result table.")]
			[DefaultValue("true")]
			public string BooleanTrue {
				get { return _booleanTrue; }
				set {
					// An empty string restores "true", so a true value never prints as empty text.
					if (value.Length == 0) {
						_booleanTrue = "true";
					} else {
						_booleanTrue = value;
					}
				}
			}

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Description("Sets the string value, representing the False values of the source boolean fields in the result table.")]
			[DefaultValue("false")]
			public string BooleanFalse {
				get { return _booleanFalse; }
				set {
					// An empty string restores "false".
					if (value.Length == 0) {
						_booleanFalse = "false";
					} else {
						_booleanFalse = value;
					}
				}
			}

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Description("Sets the string value, representing the Null values in the result table.")]
			[DefaultValue("null")]
			public string NullString {
				get { return _nullString; }
				// Unlike the other strings, an empty result is kept. Input that is only spaces
				// becomes an empty null marker.
				set { _nullString = value.Trim();}
			}

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Editor(typeof(CultureEditor), typeof(UITypeEditor))]
			public string CultureName {
				get { return _cultureName; }
				// No empty-string mapping here: an empty or null name is stored as it is.
				set { 
					if(value != _cultureName) {
						_cultureName = value;
					}
				}
			}

			#endregion
		}

		#endregion
	}
}

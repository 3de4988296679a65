/*
 * Defines XLS export settings: a merged cell range, a typed list of chart series, and a cell
 * alignment. XlsMergedCells keeps four integer bounds, rebuilds its display name through SetName
 * whenever a bound property is assigned, and can write those bounds to an INI section and read
 * them back. XlsAlignment holds a horizontal and vertical enum defaulting to general and bottom
 * and compares by value through IsEqual. Both classes clone into new instances that carry the same
 * values.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.EventArgs;
using ZalleVia.QExport.TypeConverters;
using ZalleVia.QExport.Utils;

namespace ZalleVia.QExport {
	namespace XLS {
		#region XlsMergedCells class

		[TypeConverter(typeof(CollectionTypeConverter))]
		public class XlsMergedCells : XlsCustomItem, ICloneable{
			private int _firstCol;
			private int _firstRow;
			private int _lastCol;
			private int _lastRow;

			//===============================================================================
			public XlsMergedCells() {
				// All bounds are still zero here, so the initial name reads Merged Cells (0, 0, 0,
				// 0).
				SetName(GetName(_lastCol, _firstRow, _lastCol, _lastRow));
			}
			
			//===============================================================================
			public object Clone() {
				// The object initializer goes through each property setter, so the copy also
				// rebuilds its name from the copied bounds.
				XlsMergedCells Result = new XlsMergedCells() {
					FirstCol = FirstCol,
					FirstRow = FirstRow,
					LastCol = LastCol,
					LastRow = LastRow
				};

				return Result;
			}
			
			//===============================================================================
			internal override void InitCollectionItem() {
			}
			
			//===============================================================================
			private string GetName(int FirstCol, int FirstRow, int LastCol, int LastRow) {
				return string.Format("Merged Cells ({0}, {1}, {2}, {3})", FirstCol, FirstRow, LastCol, LastRow);
			}
			
			//===============================================================================
			public bool IsCorrect() {
				// Every bound must be positive; zero, the default, fails. First and last bounds
				// are not compared, so FirstCol 5 with LastCol 2 still passes.
				return _firstCol > 0 && _firstRow > 0 && _lastCol > 0 && _lastRow > 0;
			}
			
			//===============================================================================
			public void SaveToIniFile(CIniFile IniFile, string Section) {
				// Bounds are written as decimal text under fixed keys that LoadFromIniFile reads
				// back from the same section.
				IniFile.WriteValue(Section, "FirstCol", _firstCol.ToString());
				IniFile.WriteValue(Section, "FirstRow", _firstRow.ToString());
				IniFile.WriteValue(Section, "LastCol",  _lastCol.ToString());
				IniFile.WriteValue(Section, "LastRow",  _lastRow.ToString());
			}
			
			//===============================================================================
			public void LoadFromIniFile(CIniFile IniFile, string Section) {
				// Each key falls back to the current value when absent. Convert.ToUInt16 throws
				// FormatException for non-numeric text and OverflowException outside 0 to 65535,
				// so a loaded bound is never negative. Fields are set directly, bypassing the
				// setters, so Name keeps its previous text.
				_firstCol = Convert.ToUInt16(IniFile.ReadValue(Section, "FirstCol", _firstCol.ToString()));
				_firstRow = Convert.ToUInt16(IniFile.ReadValue(Section, "FirstRow", _firstRow.ToString()));
				_lastCol  = Convert.ToUInt16(IniFile.ReadValue(Section, "LastCol",  _lastCol.ToString()));
				_lastRow  = Convert.ToUInt16(IniFile.ReadValue(Section, "LastRow",  _lastRow.ToString()));
			}

			#region Overriden members	
			//===============================================================================
			[Browsable(false)]
			public override XlsItemType ItemType {
				get { return XlsItemType.itMergedCells; }
			}
			#endregion
		
			#region Published properties
			[DefaultValue(0)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Description("Defines the first column of the cell range to merge.")]
			public int FirstCol {
				get { return _firstCol; }
				set { 
					if (value != _firstCol) {
						_firstCol = value;
					}
					// The name is rebuilt even when the value is unchanged; FirstCol 3 with
					// FirstRow 1, LastCol 4 and LastRow 2 gives Merged Cells (3, 1, 4, 2).
					SetName(GetName(_firstCol, _firstRow, _lastCol, _lastRow));
				}
			}
			
			[DefaultValue(0)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Description("Defines the first row of the cell range to merge.")]
			public int FirstRow {
				get { return _firstRow; }
				set {
					if (value != _firstRow) {
						_firstRow = value;
					}
					SetName(GetName(_firstCol, _firstRow, _lastCol, _lastRow));
				}
			}
			
			[DefaultValue(0)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Description("Defines the last column of the cell range to merge.")]
			public int LastCol {
				get { return _lastCol; }
				set {
					if (value != _lastCol) {
						_lastCol = value;
					}
					SetName(GetName(_firstCol, _firstRow, _lastCol, _lastRow));
				}
			}
			
			[DefaultValue(0)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Description("Defines the last row of the cell range to merge.")]
			public int LastRow {
				get { return _lastRow; }
				set { 
					if (value != _lastRow) {
						_lastRow = value;
					}
					SetName(GetName(_firstCol, _firstRow, _lastCol, _lastRow));
				}
			}
			
			[Browsable(false)]
			public string DisplayName {
				// Built from the fields on each read in the same format as GetName, rather than
				// read back from Name.
				get {return string.Format("Merged Cells ({0}, {1}, {2}, {3})", _firstCol, _firstRow, _lastCol, _lastRow);}
			}
			#endregion
		}

		#endregion

		#region XlsChartSeriesList class

		//===============================================================================
		public class XlsChartSeriesList : Collection {
			/// <summary>
			/// _holder comes from the base Collection and records the object that owns this list.
			/// </summary>
			public XlsChartSeriesList(object Holder) {
				_holder = Holder;
			}
			
			//===============================================================================
			public XlsChartSeries Add(XlsChartSeries Item) {
				// Returns the item it was given, so a caller can add a series and go on using it
				// in one expression.
				base.Add(Item);
				return Item;
			}
			
			//===============================================================================
			public new XlsChartSeries this[int Index] {
				// Hides the base indexer to return XlsChartSeries; an entry of any other type
				// reads as null.
				get { return base[Index] as XlsChartSeries; }
				set { base[Index] = value; }
			}					   
		}

		#endregion

		#region XlsAlignment class

		//===============================================================================
		public class XlsAlignment : ICloneable {
			private XlsHorizontalAlignment _horizontal = XlsHorizontalAlignment.halGeneral;
			private XlsVerticalAlignment _vertical = XlsVerticalAlignment.valBottom;

			//===============================================================================
			public XlsAlignment() {
				// Repeats the field initializers' defaults; SetDefault can also be called later to
				// reset an existing instance.
				SetDefault();
			}
			
			//===============================================================================
			public object Clone() {
				XlsAlignment Result = new XlsAlignment() {
					Horizontal = Horizontal,
					Vertical = Vertical
				};

				return Result;
			}
			
			//===============================================================================
			public bool IsEqual(XlsAlignment Alignment) {
				// A null argument is never equal; otherwise both the horizontal and the vertical
				// value must match.
				if (Alignment == null) {
					return false;
				}
				return _horizontal == Alignment.Horizontal && _vertical == Alignment.Vertical;
			}
			
			//===============================================================================
			public void SetDefault() {
				_horizontal = XlsHorizontalAlignment.halGeneral;
				_vertical = XlsVerticalAlignment.valBottom;
			}
		
			#region Published properties
			/// <summary>
			/// The DefaultValue attributes match SetDefault, so the designer treats general and
			/// bottom as unchanged and does not serialize them.
			/// </summary>
			[DefaultValue(XlsHorizontalAlignment.halGeneral)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public XlsHorizontalAlignment Horizontal {
				get { return _horizontal; }
				set {if (value != _horizontal) _horizontal = value;}
			}

			[DefaultValue(XlsVerticalAlignment.valBottom)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public XlsVerticalAlignment Vertical {
				get { return _vertical; }
				set {if (value != _vertical) _vertical = value;}
			}
			#endregion

		}
		#endregion
	}
}

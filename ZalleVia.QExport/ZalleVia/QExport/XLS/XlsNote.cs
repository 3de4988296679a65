/*
 * Describes a cell note for XLS export: its row and column, its text lines and its display format.
 * A note created for an XlsNotes collection starts from a copy of the holder's note format;
 * otherwise it gets a fresh default format. GetAnchor turns the row and column into the anchor
 * rectangle of the note box, and IsValid tells whether the note can be written. SaveToIniFile and
 * LoadFromIniFile store and restore the position, lines and format in an INI section plus a
 * companion section for the lines.
 */
namespace ZalleVia.QExport.XLS
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Windows.Forms.Design;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using ZalleVia.QExport.Common;
    using ZalleVia.QExport.Collections;
    using ZalleVia.QExport.TypeConverters;
	using ZalleVia.Xls.Common;
    using ZalleVia.QExport.Utils;


	/// <summary>
	/// Represents the note object.
	/// </summary>
    [TypeConverter(typeof(ZalleVia.QExport.TypeConverters.CollectionTypeConverter))]
    public class XlsNote : XlsCustomItem, ICloneable
	{
        private bool _disposed = false;
        private object _holder = null;
        private int _row = 0;
        private int _col = 0;
        private StringListCollection _lines = new StringListCollection();
        private XlsNoteFormat _format = new XlsNoteFormat();

        /// <summary>
        /// Initializes a new instance of the XlsNote class.
        /// </summary>
        public XlsNote() : base() {}

        /// <summary>
        /// Initializes a new instance of the XlsNote class.
        /// </summary>
        /// <param name="Collection"></param>
        public XlsNote(XlsNotes Collection) : base()
        {
            PropertyInfo pi = null;
            XlsOptions xo = null;

            if ( null != Collection )
            {
                _holder = Collection.Holder;
            }

            if ( null != _holder )
            {
                // The holder is reached by reflection. Only when it has an Options property
                // holding an XlsOptions is its NoteFormat cloned, so this note holds its own
                // format object rather than the holder's. If any step yields null, the format
                // created at field initialization is kept.
                pi = _holder.GetType().GetProperty("Options");

                if ( null != pi )
                {
                    xo = (XlsOptions)pi.GetValue(_holder, null);

                    if ( null != xo )
                    {
                        _format = xo.NoteFormat.Clone() as XlsNoteFormat;
                    }
                }
            }
        }

        protected override void Dispose(bool Disposing)
        {
            // The flag makes repeated calls do nothing. The format is disposed only when Disposing
            // is true, and the base class is disposed even if that throws.
            if ( !_disposed )
            {
                try 
                {
                    if ( Disposing )
                    {
                        _format.Dispose();
                    }

                    _disposed = true;
                }
                finally { base.Dispose(Disposing); }
            }
        }

        #region - ICloneable implementation -
        /// <summary>
        /// Creates the copy of this instance of XlsNote class.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            XlsNote note = new XlsNote();

            // The clone is given this note's own Lines and Format objects through the setters, so
            // both notes share them and a change to one note's lines or format shows in the other.
            note.Col = this.Col;
            note.Row = this.Row;
            note.Lines = this.Lines;
            note.Format = this.Format;

            return note;
        }
        #endregion

        #region - Public methods - 
        /// <summary>
        /// Performs internal class initialization.
        /// </summary>
        internal override void InitCollectionItem()
        {}
        
        public MSO_ANCHOR GetAnchor()
        {
            MSO_ANCHOR a = new MSO_ANCHOR();
            // The top edge sits two rows above the note's row, clamped to 0: Row 5 gives Row1 3
            // and Row2 8, while Row 1 or 2 gives Row1 0 and Row2 5.
            if ( _row-1 > 1 )
            {
                a.Row1 = (ushort)(_row - 1-1);
            }
            else
            {
                a.Row1 = 0;
            }
            // Col1 equals Col, so the box starts at the note's column value and spans two more
            // columns: Col 3 gives Col1 3 and Col2 5. All offsets are zero.
            a.Col1 = (ushort)(_col-1+1);
            a.Row2 = (ushort)(a.Row1+5);
            a.Col2 = (ushort)(a.Col1+2);
            a.Options = 0;
            a.Col1Offset = 0;
            a.Row1Offset = 0;
            a.Col2Offset = 0;
            a.Row2Offset = 0;

            return a;
        }

        /// <summary>
        /// Determines if current XlsNote isn't empty.
        /// </summary>
        /// <returns></returns>
        public bool IsValid()
        {
            // A note counts only with a column from 1 to 255, a row of at least 1 and one or more
            // text lines.
            return ((_col > 0) && (_col < 256) && 
                    (_row > 0) && (_lines.Count > 0));
        }

        /// <summary>
        /// Saves this collection item into specified IniFile.
        /// </summary>
        /// <param name="IniFile"></param>
        /// <param name="Section"></param>
        public void SaveToIniFile(CIniFile IniFile, string Section)
        {
            IniFile.WriteValue(Section, "Col", _col.ToString());
            IniFile.WriteValue(Section, "Row", _row.ToString());

            // Lines go to a separate section named Section_LINES under the keys line0, line1 and
            // so on, in list order.
            for ( int i = 0; i < _lines.Count; i++ )
            {
                IniFile.WriteValue(Section + "_" + "LINES", 
                    string.Format("line{0}", i), _lines[i]);
            }

            _format.SaveToIniFile(IniFile, Section);
        }

        /// <summary>
        /// Loads this collection item from specified section of IniFile.
        /// </summary>
        /// <param name="IniFile"></param>
        /// <param name="Section"></param>
        public void LoadFromIniFile(CIniFile IniFile, string Section)
        {
            // Missing keys default to 0. Convert.ToUInt16 throws on text that is not a number or
            // lies outside 0 to 65535.
            _col = System.Convert.ToUInt16(IniFile.ReadValue(Section, "Col", 
                0.ToString()));
            _row = System.Convert.ToUInt16(IniFile.ReadValue(Section, "Row", 
                0.ToString()));
            
            _lines.Clear();

            // The lines section is optional: without it the list stays empty after Clear.
            Array textLines = null;
            
            if ( QExportCommon.IniFileSectionExists(IniFile, Section + "_LINES") )
            {
                IniFile.ReadValues(Section + "_LINES", ref textLines);

                if ( null != textLines )
                {
                    // The entries returned are first stored as the list. Each one is then used as
                    // a key to read its stored text from the same section, defaulting to empty.
                    _lines.SetStrings(textLines as string[]);
                    
                    for ( int i = 0; i < _lines.Count; i++ )
                    {
                        _lines[i] = IniFile.ReadValue(Section + "_LINES", 
                            _lines[i], string.Empty);
                    }
                }
            }

            _format.LoadFromIniFile(IniFile, Section);
        }
		#endregion

        #region - Public properties -
        /// <summary>
        /// Returns the type of this item.
        /// </summary>
        [Browsable(false)]
        public override XlsItemType ItemType
        {
            get { return XlsItemType.itNote; }
        }

        /// <summary>
        /// Gets/sets the vertical position of the note.
        /// </summary>
        [Description("Defines the vertical position of the note.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(0)]
		public int Row
		{
			get { return _row; }
			set 
			{ 
                if ( value != _row )
                {
				    _row = value; 
                }
			}
		}

        /// <summary>
        /// Gets/sets the horizontal position of the note.
        /// </summary>
        [Description("Defines the horizontal position of the note.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(0)]
		public int Col
		{
			get { return _col; }
			set 
			{ 
				if ( value != _col )
                {
                    _col = value; 
                }
			}
		}

        /// <summary>
        /// Gets/sets the text lines that forms note text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
        Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)),
        Description("Contains the note text.")]
		public StringListCollection Lines
		{
			get { return _lines; }
            set 
            { 
                // A null value or the current collection is ignored, so Lines keeps its existing
                // object.
                if ( ((null != value) && (value != _lines)) )
                {
                    _lines = value; 
                }
            }
		}

        /// <summary>
        /// Gets/sets the display format for this note.
        /// </summary>
        [Description("Defines parameters of displaying the note in the result document."), 
        TypeConverter(typeof(ExpandableObjectConverter)), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public XlsNoteFormat Format
        {
            get {
                    return _format;
                }
            set 
            { 
                // As with Lines, null is ignored and the current format stays.
                if ( ((null != value) && (value != _format)) )
                {
                    _format = value; 
                }
            }
        }
		#endregion

	}
}

/*
 * Groups the settings QExportRTF uses to lay out its output: the per-column caption alignments,
 * four text styles for header, captions, data and footer, alternating strip styles with the strip
 * mode, and page orientation. The collections and style objects are created with this object and
 * exposed only through getters, so the designer and code change their contents in place instead of
 * replacing them.
 */
namespace ZalleVia.QExport.RTF
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing.Design;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Collections;

	/// <summary>
	/// Styles and page settings of QExportRTF.
	/// </summary>
	public class RtfOptions
	{
		/// <summary>
		/// The owning exporter, set once in the constructor and hidden from the property grid.
		/// </summary>
		private QExportRTF _owner;
		/// <summary>
		/// Getter only: with Content serialization the designer writes statements that add entries
		/// to this existing collection, so it must never be null.
		/// </summary>
		private StringListCollection _captionAligns = new StringListCollection();
		private RtfStyle _headerStyle = new RtfStyle();
		private RtfStyle _captionStyle = new RtfStyle();
		private RtfStyle _dataStyle = new RtfStyle();
		private RtfStyle _footerStyle = new RtfStyle();
		/// <summary>
		/// Empty by default; the strip styles are used only when StripType is not stNone.
		/// </summary>
		private List<RtfStripStyle> _stripStyles = new List<RtfStripStyle>();
		/// <summary>
		/// The initial value must equal the DefaultValue attribute on StripType, or the designer
		/// would write or omit the property wrongly.
		/// </summary>
		private RtfStripType _stripType = RtfStripType.stNone;
		private QExportPageOrientation _pageOrientation = QExportPageOrientation.poPortrait;

		public RtfOptions(QExportRTF Owner)
		{
			_owner = Owner;
		}

		[Browsable(false)]
		public QExportRTF Owner
		{
			get { return _owner; }
		}

		/// <summary>
		/// Caption alignment per column, as "ColumnName=Left|Center|Right".
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		public StringListCollection CaptionAligns
		{
			get { return _captionAligns; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RtfStyle HeaderStyle
		{
			get { return _headerStyle; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RtfStyle CaptionStyle
		{
			get { return _captionStyle; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RtfStyle DataStyle
		{
			get { return _dataStyle; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RtfStyle FooterStyle
		{
			get { return _footerStyle; }
		}

		/// <summary>
		/// The styles that alternate by row or by column when StripType is not stNone.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<RtfStripStyle> StripStyles
		{
			get { return _stripStyles; }
		}

		[DefaultValue(RtfStripType.stNone)]
		public RtfStripType StripType
		{
			get { return _stripType; }
			set { _stripType = value; }
		}

		/// <summary>
		/// Likewise must match the initial value of _pageOrientation.
		/// </summary>
		[DefaultValue(QExportPageOrientation.poPortrait)]
		public QExportPageOrientation PageOrientation
		{
			get { return _pageOrientation; }
			set { _pageOrientation = value; }
		}
	}
}

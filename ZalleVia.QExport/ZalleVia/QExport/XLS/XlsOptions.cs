/*
 * Gathers the formats a sheet applies to each of its parts, plus its page header, page footer and
 * title. The seven format objects are made once by field initializers and exposed read-only with
 * content serialization. The designer and callers therefore set their properties, as Program does
 * with HeaderFormat.Font.Bold, and never replace them. Dispose passes disposal on to each of the
 * seven in turn.
 */
namespace ZalleVia.QExport.XLS
{
	using System;
	using System.ComponentModel;

	/// <summary>
	/// The formats of a sheet's parts (header, captions, data, aggregates, footer, links, notes),
	/// its printed page header and footer and its title.
	/// </summary>
	public class XlsOptions : IDisposable
	{
		private XlsFormat _headerFormat = new XlsFormat();
		private XlsFormat _captionsFormat = new XlsFormat();
		private XlsFormat _dataFormat = new XlsFormat();
		private XlsFormat _aggregateFormat = new XlsFormat();
		private XlsFormat _footerFormat = new XlsFormat();
		private XlsFormat _hyperlinkFormat = new XlsFormat();
		/// <summary>
		/// The note format is an XlsNoteFormat, not an XlsFormat, so it carries its own defaults
		/// from SetDefault and its own INI persistence.
		/// </summary>
		private XlsNoteFormat _noteFormat = new XlsNoteFormat();
		private string _pageHeader = string.Empty;
		private string _pageFooter = string.Empty;
		private string _sheetTitle = "Sheet 1";

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsFormat HeaderFormat
		{
			get { return _headerFormat; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsFormat CaptionsFormat
		{
			get { return _captionsFormat; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsFormat DataFormat
		{
			get { return _dataFormat; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsFormat AggregateFormat
		{
			get { return _aggregateFormat; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsFormat FooterFormat
		{
			get { return _footerFormat; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsFormat HyperlinkFormat
		{
			get { return _hyperlinkFormat; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsNoteFormat NoteFormat
		{
			get { return _noteFormat; }
		}

		[DefaultValue("")]
		[Description("The header printed on each page.")]
		public string PageHeader
		{
			get { return _pageHeader; }
			// Null is stored as the empty string, which is the DefaultValue, so it is not
			// serialized.
			set { _pageHeader = (value == null) ? string.Empty : value; }
		}

		[DefaultValue("")]
		[Description("The footer printed on each page.")]
		public string PageFooter
		{
			get { return _pageFooter; }
			set { _pageFooter = (value == null) ? string.Empty : value; }
		}

		[DefaultValue("Sheet 1")]
		[Description("The title of the sheet the exporter writes when it has no sheets of its own.")]
		public string SheetTitle
		{
			get { return _sheetTitle; }
			// Null becomes the empty string here, not the "Sheet 1" default, so setting null
			// leaves an empty title that differs from the DefaultValue and is serialized.
			set { _sheetTitle = (value == null) ? string.Empty : value; }
		}

		public void Dispose()
		{
			_headerFormat.Dispose();
			_captionsFormat.Dispose();
			_dataFormat.Dispose();
			_aggregateFormat.Dispose();
			_footerFormat.Dispose();
			_hyperlinkFormat.Dispose();
			_noteFormat.Dispose();
		}
	}
}

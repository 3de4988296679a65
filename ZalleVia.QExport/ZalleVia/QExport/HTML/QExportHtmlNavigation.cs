/*
 * Holds the settings for links between exported HTML pages. These are a template for the index
 * page's links, whether the First/Prior/Next/Last links appear at the top and at the bottom of
 * each page, and the captions of the five links. Each property's DefaultValue attribute mirrors
 * its field initializer, and a property grid or designer compares against that value to decide
 * what to serialize or reset. Clone yields an independent copy, since every field is a string or a
 * bool.
 */
namespace ZalleVia.QExport.HTML
{
	using System;
	using System.ComponentModel;
    using System.Drawing.Design;
    using System.Windows.Forms.Design;

	using ZalleVia.QExport.PropEditors;

    /// <summary>
	/// Represents a class containing options of navigation between exported HTML pages.
	/// </summary>
	public class QExportHtmlNavigation : ICloneable
	{
		/// <summary>
		/// Keep each initializer equal to the DefaultValue attribute on its property; if only one
		/// changes, the designer treats the default as a changed value and serializes it.
		/// </summary>
		private	string	_indexLinkTemplate	=	string.Empty;
		private	bool	_onTop				=	true;
		private bool	_onBottom			=	true;

		/// <summary>
		/// These are the default captions; each matches the DefaultValue attribute of its property.
		/// </summary>
		private	string	_indexLinkTitle		=	"Index";
		private	string	_firstLinkTitle		=	"First";
		private	string	_priorLinkTitle		=	"Prior";
		private	string	_nextLinkTitle		=	"Next";
		private	string	_lastLinkTitle		=	"Last";
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="QExportHtmlNavigation"/> class.
		/// </summary>
		public QExportHtmlNavigation()
		{}

		#region ICloneable Members

		public object Clone()
		{
			// The new instance starts from the defaults, then each of the eight settings is
			// overwritten through its property, so the copy matches the source exactly; strings
			// are immutable, so sharing them is harmless.
			QExportHtmlNavigation result = new QExportHtmlNavigation();
				
			result.IndexLinkTemplate	= this.IndexLinkTemplate;
			result.OnTop				= this.OnTop;
			result.OnBottom				= this.OnBottom;
			result.IndexLinkTitle		= this.IndexLinkTitle;
			result.FirstLinkTitle		= this.FirstLinkTitle;
			result.PriorLinkTitle		= this.PriorLinkTitle;
			result.NextLinkTitle		= this.NextLinkTitle;
			result.LastLinkTitle		= this.LastLinkTitle;

			return result;
		}

		#endregion

		[DefaultValue("")]
		[Description("Defines the template string for generating links on the index page to other pages in the collection.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string IndexLinkTemplate 
		{
			get { return this._indexLinkTemplate; }
			set 
			{ 
				// The comparison only skips assigning an equal value; nothing else is checked, so
				// null, an empty string or any other text is stored as given, and every property
				// in this class follows the same pattern.
				if (value != this._indexLinkTemplate)
					this._indexLinkTemplate = value;
			}
		}

		[Description("Defines if there are navigation links (First, Prior, Next, Last) on the top of each page in the collection.")]
		[DefaultValue(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool	OnTop
		{
			get { return this._onTop; }
			set 
			{ 
				if (value != this._onTop)
					this._onTop = value; 
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Defines if there are navigation links (First, Prior, Next, Last) on the bottom of each page in the collection.")]
		[DefaultValue(true)]
		public bool	OnBottom
		{
			get { return this._onBottom; }
			set 
			{ 
				if (value != this._onBottom)
					this._onBottom = value; 
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue("Index")]
		[Description("Defines the caption of the link navigating to the \"home\" (\"Index\") page of the collection.")]
		public string IndexLinkTitle
		{
			get { return this._indexLinkTitle; }
			set 
			{ 
				if (value != this._indexLinkTitle)
					this._indexLinkTitle = value; 
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue("First")]
		[Description("Defines the caption of the link navigating to the first document of the collection.")]
		public string FirstLinkTitle
		{
			get { return this._firstLinkTitle; }
			set 
			{ 
				if (value != this._firstLinkTitle)
					this._firstLinkTitle = value; 
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue("Prior")]
		[Description("Defines the caption of the link navigating to the previous document in the collection.")]
		public string PriorLinkTitle
		{
			get { return this._priorLinkTitle; }
			set 
			{ 
				if (value != this._priorLinkTitle)
					this._priorLinkTitle = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue("Next")]
		[Description("Defines the caption of the link navigating to the next document in the collection.")]
		public string NextLinkTitle
		{
			get { return this._nextLinkTitle; }
			set 
			{ 
				if (value != this._nextLinkTitle)
					this._nextLinkTitle = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue("Last")]
		[Description("Defines the caption of the link navigating to the last document of the collection.")]
		public string LastLinkTitle
		{
			get { return this._lastLinkTitle; }
			set 
			{ 
				if (value != this._lastLinkTitle)
					this._lastLinkTitle = value;
			}
		}
	}
}

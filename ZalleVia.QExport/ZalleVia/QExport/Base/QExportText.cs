namespace ZalleVia.QExport.Base
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.IO;

	/// <summary>
	/// Abstract class (non visual) for the exports that write a file: Execute creates the file
	/// named by FileName, exports into it and then shows or prints it when asked to.
	/// </summary>
	public abstract class QExportText : QExportBase
	{
		#region Private fields
		private string _fileName = string.Empty;
		private bool _showFile;
		private bool _printFile;
		#endregion

		#region Methods
		/// <summary>
		/// Writes the export into a new file named FileName, in the current encoding.
		/// </summary>
		internal void ExportToFile()
		{
			using (FileStream Stream = new FileStream(FileName, FileMode.Create, FileAccess.ReadWrite))
			{
				using (StreamWriter Writer = new StreamWriter(Stream, CurrEncoding))
				{
					ExportToStream(Stream, Writer);
				}
			}
		}

		/// <summary>
		/// Opens the written file in the program that the system links with it, or prints it.
		/// </summary>
		internal void ShowResult()
		{
			if (ShowFile)
			{
				Process.Start(FileName);
			}
			if (PrintFile)
			{
				ProcessStartInfo Info = new ProcessStartInfo(FileName);
				Info.Verb = "print";
				Process.Start(Info);
			}
		}

		/// <summary>
		/// Performs the main assignment of the class: exports to the file named by FileName.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void Execute()
		{
			base.Execute();
			ExportToFile();
			ShowResult();
		}
		#endregion

		#region Properties
		[DefaultValue("")]
		[Description("The name of the result file.")]
		public string FileName
		{
			get { return _fileName; }
			set { _fileName = (value == null) ? string.Empty : value; }
		}

		[DefaultValue(false)]
		[Description("If this property is True, the result file is opened after the export.")]
		public bool ShowFile
		{
			get { return _showFile; }
			set { _showFile = value; }
		}

		[DefaultValue(false)]
		[Description("If this property is True, the result file is printed after the export.")]
		public bool PrintFile
		{
			get { return _printFile; }
			set { _printFile = value; }
		}
		#endregion
	}
}

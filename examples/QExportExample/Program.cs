/*
 * Runs the exporters over one small table from the command line. Main checks the arguments,
 * creates the output folder and builds the table once. For each format it asks Create for an
 * exporter, points that exporter at the table and runs Execute. Create maps a format name to an
 * exporter whose file sits under the output folder, and CreateXls also sets up sheets of its own.
 */
using System;
using System.Data;
using System.IO;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Clipboard;
using ZalleVia.QExport.DBF;
using ZalleVia.QExport.HTML;
using ZalleVia.QExport.LaTeX;
using ZalleVia.QExport.RTF;
using ZalleVia.QExport.TXT;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.XML;

namespace QExportExample
{
	/// <summary>
	/// Exports a small DataTable to each format named on the command line:
	/// QExportExample.exe OUTDIR xml html rtf latex txt csv dif sylk dbf clipboard xls
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// STAThread is needed because the clipboard format uses the Windows clipboard, which
		/// WinForms only allows from a single-threaded apartment thread.
		/// </summary>
		[STAThread]
		private static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("usage: QExportExample OUTDIR FORMAT... (xml html rtf latex txt csv dif sylk dbf clipboard xls)");
				return 1;
			}
			Directory.CreateDirectory(args[0]);
			DataTable table = BuildTable();
			// An unknown name ends the run at once with exit code 1, after the formats before it
			// have already been written.
			for (int i = 1; i < args.Length; i++)
			{
				string format = args[i].ToLowerInvariant();
				QExportBase export = Create(format, Path.Combine(args[0], "employees"), table);
				if (export == null)
				{
					Console.WriteLine("unknown format: " + format);
					return 1;
				}
				export.ExportSource = QExportSource.esDataTable;
				export.DataTable = table;
				export.Execute();
				// Prints the file name for exporters that are QExportText and "clipboard" for all
				// others.
				Console.WriteLine(format + ": " + ((export is QExportText) ? (export as QExportText).FileName : "clipboard"));
			}
			return 0;
		}

		private static QExportBase Create(string format, string name, DataTable table)
		{
			switch (format)
			{
				case "xml": return new QExportXML { FileName = name + ".xml" };
				case "html": return new QExportHTML { FileName = name + ".html", Title = "Employees" };
				case "rtf": return new QExportRTF { FileName = name + ".rtf" };
				case "latex": return new QExportLaTeX { FileName = name + ".tex" };
				// The four text formats share QExportTXT and differ only in ExportType and
				// extension; for example, "csv" writes employees.csv in OUTDIR.
				case "txt": return new QExportTXT { FileName = name + ".txt", ExportType = QExportTextType.etTXT };
				case "csv": return new QExportTXT { FileName = name + ".csv", ExportType = QExportTextType.etCSV };
				case "dif": return new QExportTXT { FileName = name + ".dif", ExportType = QExportTextType.etDIF };
				case "sylk": return new QExportTXT { FileName = name + ".slk", ExportType = QExportTextType.etSYLK };
				case "dbf": return new QExportDBF { FileName = name + ".dbf", AutoCalcColLength = true };
				case "clipboard": return new QExportClipboard();
				case "xls": return CreateXls(name + ".xls", table);
			}
			return null;
		}

		/// <summary>
		/// Two sheets: all employees under a merged title, with a salary total, a link, a note
		/// and a chart of the salaries, then the active ones.
		/// </summary>
		private static QExportXLS CreateXls(string fileName, DataTable table)
		{
			QExportXLS xls = new QExportXLS { FileName = fileName };
			XlsSheet staff = xls.Sheets.Add(new XlsSheet());
			staff.Title = "Employees";
			staff.ExportSource = QExportSource.esDataTable;
			staff.DataTable = table;
			staff.Formats.DateTimeFormat = "yyyy-MM-dd";
			staff.Header.Add("Employees");
			staff.Options.HeaderFormat.Font.Bold = true;
			staff.Options.HeaderFormat.Alignment.Horizontal = XlsHorizontalAlignment.halCenter;
			staff.Options.CaptionsFormat.Font.Bold = true;
			// The table has five columns, so this call passes 1, 1, 1, 5.
			staff.AddMergedCells(1, 1, 1, (ushort)table.Columns.Count);
			staff.FieldFormats.Add(new XlsFieldFormat { FieldName = "Salary", Aggregate = XlsAggregate.aggSum });
			staff.Hyperlinks.Add(new XlsHyperlink { Col = 7, Row = 1, Title = "Company site", Target = "http://www.example.com/" });
			XlsNote note = staff.Notes.Add(new XlsNote());
			note.Col = 2;
			note.Row = 3;
			note.Lines.Add("Joined in 2019");
			XlsChart chart = staff.Charts.Add(new XlsChart());
			chart.Title = "Salaries";
			chart.CategoryLabelsType = XlsRangeType.rtColumn;
			chart.CategoryLabelsColumn = "Name";
			chart.Series.Add(new XlsChartSeries { Title = "Salary", DataColumn = "Salary" });
			XlsSheet active = xls.Sheets.Add(new XlsSheet());
			active.Title = "Active";
			active.ExportSource = QExportSource.esDataTable;
			// Keeps the rows whose Active is true, sorts them by Id and copies them into a new
			// table named Active; here that is rows 1 and 3.
			active.DataTable = new DataView(table, "Active = true", "Id", DataViewRowState.CurrentRows).ToTable("Active");
			return xls;
		}

		private static DataTable BuildTable()
		{
			DataTable table = new DataTable("Employees");
			table.Columns.Add("Id", typeof(int));
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("Salary", typeof(double));
			table.Columns.Add("Hired", typeof(DateTime));
			table.Columns.Add("Active", typeof(bool));
			table.Rows.Add(1, "Ann Lee", 4200.5, new DateTime(2019, 3, 1), true);
			// These names hold &, <, ", % and _, characters that markup formats such as HTML, XML
			// and LaTeX must escape.
			table.Rows.Add(2, "Bo & Co <\"50%\">", 3900.0, new DateTime(2021, 7, 15), false);
			table.Rows.Add(3, "Chen_Wu", 5100.25, new DateTime(2015, 11, 30), true);
			return table;
		}
	}
}

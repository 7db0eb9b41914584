using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;

using dalleTia.Client.Model.Commands.Reporters;
using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Common;
using dalleTia.Common.DataMapper;
using DevExpress.XtraReports.UI;

namespace dalleTia.Client.Model.Models.Runsheets;

/// <summary>
/// Reports and spreadsheets of the instruments of runsheets: the layouts (the instrument fields
/// they show) are reporters of the plant manager in its "Runsheet reports" folder.
/// </summary>
public static class InstrumentsReport
{
	public const string LayoutsFolder = "Runsheet reports";

	private static readonly string[] WideFields = { "TopGrantors", "TopGrantees", "TopParties", "GI_String", "TopPropertiesAsText", "TopNotesAsText", "Remarks" };

	/// <summary>
	/// The fields of a layout, read from the plant manager's reporters.
	/// </summary>
	public static List<string> GetLayoutFields(string layout)
	{
		var (_, data) = new ListReportersCommand().ExecuteCommandWaitDataSet(new ListReportersCommand.Request());
		var reporters = data.Tables["Reporter"].Rows.Cast<DataRow>().ToList();
		var folder = reporters.FirstOrDefault(r => r.Field<string>("Name") == LayoutsFolder && r["ParentID"] is DBNull);
		var reporter = reporters.FirstOrDefault(r => folder != null && r["ParentID"] is int parent && parent == (int)folder["ID"] && string.Equals(r.Field<string>("Name"), layout, StringComparison.OrdinalIgnoreCase))
			?? throw new InvalidOperationException($"The plant manager holds no runsheet report layout '{layout}'.");
		return reporter.Field<string>("Columns").Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).ToList();
	}

	/// <summary>
	/// A table of the instruments with the given fields as text columns; the field "Runsheet" is
	/// the name of the instrument's runsheet.
	/// </summary>
	public static DataTable ToTable(string name, IEnumerable<(string Runsheet, Instrument Instrument)> rows, IList<string> fields)
	{
		var properties = fields.Select(f => f == "Runsheet" ? null : typeof(Instrument).GetProperty(f) ?? throw new InvalidOperationException($"An instrument has no field '{f}'.")).ToList();
		var table = new DataTable(name);
		foreach (var field in fields) table.Columns.Add(field).Caption = Regex.Replace(field, "(?<=[a-z])(?=[A-Z])", " ").Replace("_", " / ");
		foreach (var (runsheet, instrument) in rows)
		{
			table.Rows.Add(properties.Select(p => (object)(p == null ? runsheet : Text(p.GetValue(instrument)))).ToArray());
		}
		return table;
	}

	private static string Text(object value) => value switch
	{
		DateTime date => date.ToShortDateString(),
		decimal number => number.ToString("0.##"),
		_ => Convert.ToString(value),
	};

	/// <summary>
	/// Every field the plant keeps of the instruments.
	/// </summary>
	public static DataTable RawData(string name, IEnumerable<(string Runsheet, Instrument Instrument)> rows)
		=> ToTable(name, rows, typeof(Instrument).GetProperties().Where(p => p.IsDefined(typeof(DataMapperColumnAttribute))).Select(p => p.Name).ToList());

	/// <summary>
	/// One row per grantor and grantee of the instruments.
	/// </summary>
	public static DataTable Parties(string name, IEnumerable<Instrument> instruments)
	{
		var table = Table(name, "Instrument", "File", "Role", "Name");
		foreach (var i in instruments)
		{
			foreach (var p in i.Grantors.OrderBy(p => p.SortOrder)) table.Rows.Add(i.RtVolumePage, i.YearFileNumber, "Grantor", p.Name);
			foreach (var p in i.Grantees.OrderBy(p => p.SortOrder)) table.Rows.Add(i.RtVolumePage, i.YearFileNumber, "Grantee", p.Name);
		}
		return table;
	}

	/// <summary>
	/// One row per subdivision, survey, township and legal property of the instruments.
	/// </summary>
	public static DataTable Properties(string name, IEnumerable<Instrument> instruments)
	{
		var table = Table(name, "Instrument", "File", "Kind", "Property", "Notes");
		foreach (var i in instruments)
		{
			foreach (var p in i.SubdivisionProperties.OrderBy(p => p.SortOrder)) table.Rows.Add(i.RtVolumePage, i.YearFileNumber, "Subdivision", $"{p.Name} Blk {p.Block} Lot {p.Lot}", p.Notes);
			foreach (var p in i.SurveyProperties.OrderBy(p => p.SortOrder)) table.Rows.Add(i.RtVolumePage, i.YearFileNumber, "Survey", $"{p.Name} A-{p.AbstractNum} {p.Acreage}".Trim(), p.Notes);
			foreach (var p in i.TownshipProperties.OrderBy(p => p.SortOrder)) table.Rows.Add(i.RtVolumePage, i.YearFileNumber, "Township", $"{p.Quarters} S{p.Section} T{p.TownShip} R{p.Range}".Trim(), p.Notes);
			foreach (var p in i.LegalProperties.OrderBy(p => p.SortOrder)) table.Rows.Add(i.RtVolumePage, i.YearFileNumber, "Legal", p.Legal, null);
		}
		return table;
	}

	private static DataTable Table(string name, params string[] columns)
	{
		var table = new DataTable(name);
		foreach (var column in columns) table.Columns.Add(column);
		return table;
	}

	/// <summary>
	/// A landscape report: the title and header lines, then a row per row of the table, its
	/// columns side by side (the wide fields twice as wide).
	/// </summary>
	public static XtraReport Create(string title, IEnumerable<string> headerLines, DataTable table)
	{
		var report = new XtraReport { DisplayName = title, Landscape = true, DataSource = table };
		report.ExportOptions.Pdf.DocumentOptions.Title = title;
		report.ExportOptions.Pdf.DocumentOptions.Application = "dalleTia";
		float width = report.PageWidth - 100, top = 30;
		var header = new ReportHeaderBand();
		header.Controls.Add(new XRLabel { Text = title, Font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold), BoundsF = new RectangleF(0, 0, width, top) });
		foreach (var line in headerLines)
		{
			header.Controls.Add(new XRLabel { Text = line, BoundsF = new RectangleF(0, top, width, 16) });
			top += 16;
		}
		header.HeightF = top + 10;
		var columns = table.Columns.Cast<DataColumn>().ToList();
		var weights = columns.Select(c => WideFields.Contains(c.ColumnName) ? 2f : 1f).ToList();
		float unit = width / weights.Sum(), x = 0;
		var pageHeader = new PageHeaderBand { HeightF = 20 };
		var detail = new DetailBand { HeightF = 16 };
		for (int i = 0; i < columns.Count; i++)
		{
			var bounds = new RectangleF(x, 0, weights[i] * unit - 4, 16);
			pageHeader.Controls.Add(new XRLabel { Text = columns[i].Caption, Font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold), BoundsF = bounds });
			var label = new XRLabel { BoundsF = bounds };
			label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", $"[{columns[i].ColumnName}]"));
			detail.Controls.Add(label);
			x += weights[i] * unit;
		}
		report.Bands.Add(header);
		report.Bands.Add(pageHeader);
		report.Bands.Add(detail);
		return report;
	}

	/// <summary>
	/// Writes the report as a PDF file named after it in the Reports folder under the user's
	/// application data folder; returns its path.
	/// </summary>
	public static string WritePdf(XtraReport report, string name)
	{
		string folder = Path.Combine(Utils.ApplicationDataFolder, "Reports");
		Directory.CreateDirectory(folder);
		string path = Path.Combine(folder, string.Concat(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c)) + ".pdf");
		report.ExportToPdf(path);
		return path;
	}

	/// <summary>
	/// Records the report (or spreadsheet) of the runsheet's instruments on the plant; the plant
	/// refuses it when the database does not permit printing runsheets.
	/// </summary>
	public static void Log(int runsheetID, string layout, IEnumerable<Instrument> instruments)
		=> new LogInstrumentsCommand().ExecuteCommand(new LogInstrumentsCommand.Request { RunsheetID = runsheetID, Layout = layout, InstrumentUniqueIDs = instruments.Select(i => i.InstrumentUniqueID).ToList() });
}

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.Model.Services;
using DevExpress.XtraReports.UI;
using Win32Mapi;

namespace dalleTia.Client.Model.Models.Runsheets;

// The runsheet window's reports, spreadsheets, mail, review, share and error reports.
public partial class RunsheetViewModel
{
	private List<Instrument> ReportInstruments => Instruments?.ToList() ?? new List<Instrument>();

	private static string MailSender => $"{ApplicationModelContext.User?.UserName ?? Environment.UserName}@localhost";

	/// <summary>
	/// The report of a layout over the listed instruments of the runsheets (with a Runsheet
	/// column for more than one, and their searches when Show search creds is ticked), logged on
	/// the plant first. PDF prints the Default layout. A report of all open runsheets names each
	/// instrument's runsheet.
	/// </summary>
	private XtraReport CreateInstrumentsReport(string layout, List<RunsheetViewModel> runsheets, bool all, out string title)
	{
		var fields = InstrumentsReport.GetLayoutFields(layout == "PDF" ? "Default" : layout);
		if (all) fields.Insert(0, "Runsheet");
		if (ShowSearchCredentialsInReports && !fields.Contains("SearchNums")) fields.Add("SearchNums");
		var header = new List<string>();
		foreach (var runsheet in runsheets)
		{
			header.Add($"{runsheet.Runsheet.Title}: {runsheet.ReportInstruments.Count} instrument(s)");
			if (ShowSearchCredentialsInReports) header.AddRange(runsheet.Runsheet.RunsheetSearches.OrderBy(s => s.SearchNumber).Select(s => $"    Search {s.SearchNumber}: {s.SearchDescription} ({s.UserName}, {s.DateCreated:d})"));
		}
		header.Add($"Printed {DateTime.Now:g} by {ApplicationModelContext.User?.FullName} on {ApplicationModelContext.Database?.Name}");
		foreach (var runsheet in runsheets) InstrumentsReport.Log(runsheet.RunsheetID, layout, runsheet.ReportInstruments);
		title = all ? $"Open runsheets ({layout})" : $"Runsheet {Runsheet.RunsheetName} ({layout})";
		var rows = runsheets.SelectMany(r => r.ReportInstruments.Select(i => (r.Runsheet.RunsheetName, i)));
		return InstrumentsReport.Create(title, header, InstrumentsReport.ToTable(layout, rows.ToList(), fields));
	}

	/// <summary>
	/// Print RS and its layouts: the images layouts print the pages; PDF writes the report to a
	/// file and opens it; the others show the report's print preview.
	/// </summary>
	public void ShowInstrumentsReport(string layout)
	{
		if (!ShowImagesReport(layout)) PrintInstruments(layout, new List<RunsheetViewModel> { this }, false);
	}

	/// <summary>
	/// Print all RS: one report of the instruments of every open runsheet.
	/// </summary>
	public void ShowAllInstrumentsReport(string layout) => PrintInstruments(layout, new[] { this }.Concat(GetOpenRunsheetModels()).ToList(), true);

	private void PrintInstruments(string layout, List<RunsheetViewModel> runsheets, bool all) => Run(() =>
	{
		var report = CreateInstrumentsReport(layout, runsheets, all, out var title);
		if (layout == "PDF") GetService<IPdfViewerService>()?.ShowPdf(new MemoryStream(File.ReadAllBytes(InstrumentsReport.WritePdf(report, title))));
		else GetService<IPrintReportService>()?.PrintReport(report);
	}, "Print RS");

	/// <summary>
	/// Excel RS and the Spreadsheets gallery: the listed instruments in the layout's columns
	/// (RawData: every field; Parties, Properties: a row per party or property).
	/// </summary>
	public void ShowInstrumentsSpreadsheet(string layout) => Run(() =>
	{
		var instruments = ReportInstruments;
		var rows = instruments.Select(i => (Runsheet.RunsheetName, i)).ToList();
		string name = $"{Runsheet.RunsheetName} {layout}";
		var table = layout switch
		{
			"RawData" => InstrumentsReport.RawData(name, rows),
			"Parties" => InstrumentsReport.Parties(name, instruments),
			"Properties" => InstrumentsReport.Properties(name, instruments),
			_ => InstrumentsReport.ToTable(name, rows, InstrumentsReport.GetLayoutFields(layout)),
		};
		InstrumentsReport.Log(RunsheetID, "Spreadsheet " + layout, instruments);
		var data = new System.Data.DataSet("Spreadsheet");
		data.Tables.Add(table);
		GetService<ISpreadsheetService>()?.ShowSpreadsheet(data);
	}, "Spreadsheet");

	private void Mail(string caption, string subject, string body, params string[] files)
	{
		string eml = MapiMail.SendMail(MailSender, null, subject, body, files.Select((f, i) => new MailAttach { position = i, path = f, name = Path.GetFileName(f) }));
		ShowInfo($"The mail message is in {eml}.", caption);
	}

	/// <summary>
	/// Email report: the Default report of the runsheet as a PDF attached to a new mail message.
	/// </summary>
	public void SendInstrumentsReportByEmail() => Run(() =>
	{
		var report = CreateInstrumentsReport("Default", new List<RunsheetViewModel> { this }, false, out var title);
		Mail("Email report", $"Runsheet {Runsheet.Title}", $"Attached: the report of runsheet {Runsheet.Title} ({ReportInstruments.Count} instruments).", InstrumentsReport.WritePdf(report, title));
	}, "Email report");

	/// <summary>
	/// Images Email: the pages of the selected (else the focused) instruments as a PDF attached
	/// to a new mail message.
	/// </summary>
	public void SendImagesReportByEmail() => Run(() =>
	{
		var pages = GetImagePages("Email images");
		if (pages == null) return;
		string title = $"Images of {Runsheet.RunsheetName}";
		string pdf = InstrumentsReport.WritePdf(ImagesReport.Create(title, pages.SelectMany(p => p.Pages)), title);
		Mail("Email images", title, "Attached: the pages of " + string.Join(", ", pages.Select(p => p.Instrument.RtVolumePage)), pdf);
	}, "Email images");

	/// <summary>
	/// Request review: a mail message asking to review the runsheet (and its order), with its
	/// report attached.
	/// </summary>
	public void SendReviewRequest() => Run(() =>
	{
		var report = CreateInstrumentsReport("Default", new List<RunsheetViewModel> { this }, false, out var title);
		string order = ApplicationModelContext.Order?.FileNumber;
		string what = order == null ? $"runsheet {Runsheet.Title}" : $"order {order}, runsheet {Runsheet.Title}";
		Mail("Request review", $"Review request: {what}", $"Please review {what} on {ApplicationModelContext.Database?.Name}: {ReportInstruments.Count} instruments, report attached.", InstrumentsReport.WritePdf(report, title));
	}, "Request review");

	/// <summary>
	/// Share runsheet: the runsheet is shared with the user named; it then shows in that user's
	/// runsheets.
	/// </summary>
	public void ShareRunsheet() => Run(() =>
	{
		string user = GetService<IInputBoxService>()?.Show("User to share the runsheet with:", "Share runsheet", string.Empty)?.Trim();
		if (string.IsNullOrEmpty(user)) return;
		var response = new ShareRunsheetCommand().ExecuteCommand(new ShareRunsheetCommand.Request { RunsheetID = RunsheetID, UserName = user });
		Runsheet.Users = response.Users;
		ShowInfo($"Runsheet {Runsheet.RunsheetName} is shared with {user} (users: {response.Users}).", "Share runsheet");
	}, "Share runsheet");

	/// <summary>
	/// Errors drop-down: reports the error type and description of the focused instrument to the
	/// plant and says so in an alert.
	/// </summary>
	public async Task SendErrorReport(string errorType, string description)
	{
		var instrument = CurrentInstrument;
		if (instrument == null)
		{
			ShowInfo("Focus the instrument the error is in.", "Error report");
			return;
		}
		try
		{
			var request = new ReportErrorCommand.Request { RunsheetID = RunsheetID, InstrumentUniqueID = instrument.InstrumentUniqueID, ErrorType = errorType, Description = description };
			var response = await new ReportErrorCommand().ExecuteCommandAsync(request, default).ConfigureAwait(true);
			GetService<IAlertService>()?.Show("Error report", $"{errorType} in {instrument.RtVolumePage} reported (#{response.ErrorReportID}).");
		}
		catch (Exception ex)
		{
			ShowError(ex, "Error report");
		}
	}
}

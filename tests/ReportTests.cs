using System.Data;
using System.Text.RegularExpressions;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.Model.Services;
using DevExpress.Mvvm;
using DevExpress.XtraReports.UI;
using Win32Mapi;

namespace dalleTia.Tests;

/// <summary>
/// One PlantManagerFixture, with its server and store, is shared by every class in this collection,
/// and xUnit does not run those classes in parallel.
/// </summary>
[Collection(PlantManagerCollection.Name)]
public class ReportTests : IPrintReportService, IPdfViewerService, ISpreadsheetService, IInputBoxService
{
	private readonly PlantManagerFixture _Fixture;
	private readonly RunsheetViewModel _Runsheet = new RunsheetViewModel();
	private readonly AnsweringMessageBoxService _Messages = new AnsweringMessageBoxService(MessageResult.OK);
	private readonly List<XtraReport> _Printed = new List<XtraReport>();
	private readonly List<byte[]> _Pdfs = new List<byte[]>();
	private readonly List<DataSet> _Spreadsheets = new List<DataSet>();
	/// <summary>
	/// The answer the input box gives. It stays null until a test sets it.
	/// </summary>
	private string _InputAnswer;

	/// <summary>
	/// The user and database settings are written before InitializeBindings and Load, so those
	/// calls see them. Search credentials start off; only the test that needs them turns them on.
	/// </summary>
	public ReportTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		ApplicationSettings.Default.ShowSearchCredentials = false;
		new MainViewModel().InitializeBindings();
		_Runsheet.ServiceContainer.RegisterService(_Messages);
		// A single registration hands the view model all four of the service interfaces this class
		// implements.
		_Runsheet.ServiceContainer.RegisterService(this);
		_Runsheet.Load(1);
	}

	#region Services the tests stand in for

	public void EditReport(XtraReport report) { }
	public void PrintReport(XtraReport report) => _Printed.Add(report);
	/// <summary>
	/// The stream is copied to a byte array before it is disposed, so a test can still read the PDF
	/// header and page objects afterwards.
	/// </summary>
	public void ShowPdf(Stream stream) { using (var copy = new MemoryStream()) { stream.CopyTo(copy); _Pdfs.Add(copy.ToArray()); } stream.Dispose(); }
	public void ShowSpreadsheet(DataSet dataSet) => _Spreadsheets.Add(dataSet);
	/// <summary>
	/// Viewing a data set and showing a spreadsheet go to the same list, so a test sees either one.
	/// </summary>
	public void ViewDataSet(DataSet dataSet) => _Spreadsheets.Add(dataSet);
	public DataSet EditDataSet(DataSet dataSet) => dataSet;
	/// <summary>
	/// The prompt, title and default are ignored; the prompt answers with whatever the test put in
	/// _InputAnswer.
	/// </summary>
	public string Show(string prompt, string title, string defaultResponse) => _InputAnswer;

	#endregion

	/// <summary>
	/// Returns runsheet 1's instrument log rows for one layout. For example, Logged("Permian")
	/// finds the row written when the Permian report is printed.
	/// </summary>
	private DataRow[] Logged(string layout) => _Fixture.Store["InstrumentLog"].Select($"RunsheetID = 1 AND Layout = '{layout}'");

	/// <summary>
	/// Exactly one report is printed. Its rows follow the view model's instrument order by
	/// VolumePage, its columns are exactly these six in this order, and one log row records the
	/// instrument count.
	/// </summary>
	[Fact]
	public void PrintRSPreviewsTheRunsheetsInstrumentsInTheLayoutOfThePlantAndLogsThem()
	{
		_Runsheet.ShowInstrumentsReport("Permian");

		var table = (DataTable)Assert.Single(_Printed).DataSource;
		Assert.Equal(_Runsheet.Instruments.Select(i => i.VolumePage), table.Rows.Cast<DataRow>().Select(r => (string)r["VolumePage"]));
		Assert.Equal(new[] { "RecordType_InstrumentType", "VolumePage", "DateFiled", "GI_String", "TopPropertiesAsText", "Remarks" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
		Assert.Equal(_Runsheet.Instruments.Count, Assert.Single(Logged("Permian")).Field<int>("InstrumentCount"));
	}

	/// <summary>
	/// The all-runsheets report puts a Runsheet column first. Every row carries RS2, the name of
	/// the runsheet loaded in the constructor.
	/// </summary>
	[Fact]
	public void PrintAllRSReportsEveryOpenRunsheetWithItsName()
	{
		_Runsheet.ShowAllInstrumentsReport("Default");

		var table = (DataTable)Assert.Single(_Printed).DataSource;
		Assert.Equal("Runsheet", table.Columns[0].ColumnName);
		Assert.All(table.Rows.Cast<DataRow>(), r => Assert.Equal("RS2", r["Runsheet"]));
	}

	/// <summary>
	/// The PDF layout goes to the viewer and not the printer. The negative lookahead counts /Type
	/// /Page objects but not the /Type /Pages tree node.
	/// </summary>
	[Fact]
	public void PdfRSOpensAPdfOfTheReportInTheViewer()
	{
		_Runsheet.ShowInstrumentsReport("PDF");

		var pdf = Assert.Single(_Pdfs);
		Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
		Assert.True(Regex.Matches(System.Text.Encoding.ASCII.GetString(pdf), @"/Type\s*/Page(?!s)").Count >= 1);
		Assert.Empty(_Printed);
	}

	/// <summary>
	/// With credentials on, the data gains a SearchNums column, and the header band gains one label
	/// holding "Search " for each search of the runsheet.
	/// </summary>
	[Fact]
	public void ShowSearchCredsAddsTheRunsheetsSearchesToTheReport()
	{
		_Runsheet.ShowSearchCredentialsInReports = true;
		_Runsheet.ShowInstrumentsReport("Default");

		var report = Assert.Single(_Printed);
		Assert.Contains("SearchNums", ((DataTable)report.DataSource).Columns.Cast<DataColumn>().Select(c => c.ColumnName));
		var header = report.Bands.OfType<ReportHeaderBand>().Single().Controls.OfType<XRLabel>().Select(l => l.Text).ToList();
		Assert.Equal(_Runsheet.Runsheet.RunsheetSearches.Count, header.Count(t => t.Contains("Search ")));
	}

	[Fact]
	public void SpreadsheetOfPartiesListsEveryGrantorAndGrantee()
	{
		// The Parties layout yields one table with a row for each grantor and each grantee, and it
		// writes one log row under "Spreadsheet Parties".
		_Runsheet.ShowInstrumentsSpreadsheet("Parties");

		var table = Assert.Single(Assert.Single(_Spreadsheets).Tables.Cast<DataTable>());
		Assert.Equal(_Runsheet.Instruments.Sum(i => i.Grantors.Count + i.Grantees.Count), table.Rows.Count);
		Assert.Single(Logged("Spreadsheet Parties"));
	}

	[Fact]
	public void EmailReportLeavesAMailWithTheReportAttached()
	{
		_Runsheet.SendInstrumentsReportByEmail();

		// The .eml file written last in the mail folder is taken as the one this test just made.
		// Its path must also appear in the final message shown.
		string eml = Directory.GetFiles(MapiMail.MailFolder, "*.eml").OrderBy(File.GetLastWriteTime).Last();
		string text = File.ReadAllText(eml);
		Assert.Contains("Subject: Runsheet RS2", text);
		Assert.Contains("Runsheet RS2 (Default).pdf", text);
		Assert.Contains(eml, _Messages.Texts.Last());
	}

	[Fact]
	public void ShareRunsheetListsItUnderTheOtherUser()
	{
		// The Users value is kept so the finally block can restore it.
		var row = _Fixture.Store["Runsheet"].Select("RunsheetID = 1").Single();
		var users = row["Users"];
		_InputAnswer = "mbrown";
		try
		{
			_Runsheet.ShareRunsheet();

			var (_, data) = new ListRunsheetsCommand().ExecuteCommandWaitDataSet(new ListRunsheetsCommand.Request { UserName = "mbrown" });
			Assert.Contains(data.Tables["Runsheet"].Rows.Cast<DataRow>(), r => (int)r["RunsheetID"] == 1);
		}
		finally
		{
			// The other tests list the runsheets by user.
			row["Users"] = users;
		}
	}

	[Fact]
	public async Task ErrorReportOfTheFocusedInstrumentIsRecorded()
	{
		// The focused instrument is set first so that the error report carries its unique ID. Last
		// takes the newest row if several share this error type.
		_Runsheet.CurrentInstrument = _Runsheet.Instruments.First();
		await _Runsheet.SendErrorReport("Wrong date", "The filing date is wrong.");

		var row = _Fixture.Store["ErrorReport"].Select("ErrorType = 'Wrong date'").Last();
		Assert.Equal(_Runsheet.CurrentInstrument.InstrumentUniqueID, row.Field<Guid>("InstrumentUniqueID"));
		Assert.Equal("jsmith", row["UserName"]);
	}

	[Fact]
	public void ViewLookupsShowsTheLookupsOfTheOpenDatabase()
	{
		// The lookups come from a fresh MainViewModel, not the runsheet. tables[2] is Subdivision,
		// and its row count is checked against the store's rows for database 1.
		var main = new MainViewModel();
		main.ServiceContainer.RegisterService(this);
		main.ShowLookups();

		var tables = Assert.Single(_Spreadsheets).Tables.Cast<DataTable>().ToList();
		Assert.Equal(new[] { "RecordType", "InstrumentType", "Subdivision", "Survey", "Township" }, tables.Select(t => t.TableName));
		Assert.Equal(_Fixture.Store["Subdivision"].Select("DatabaseID = 1").Length, tables[2].Rows.Count);
	}

	[Fact]
	public void NoReportWhenTheDatabaseDoesNotPermitPrintingRunsheets()
	{
		// The flag is reset in finally, so later tests that share the store can print even if the
		// call throws.
		var database = _Fixture.Store["Database"].Select("DatabaseID = 1").Single();
		database["PermitPrintRunsheets"] = false;
		try
		{
			_Runsheet.ShowInstrumentsReport("Default");
		}
		finally
		{
			database["PermitPrintRunsheets"] = true;
		}
		Assert.Empty(_Printed);
		Assert.Contains("does not permit printing runsheets", _Messages.Texts.Single());
	}

	[Fact]
	public void ALayoutThePlantDoesNotHoldIsRefused()
	{
		// A layout name the plant does not hold prints nothing and shows exactly one message.
		_Runsheet.ShowInstrumentsReport("Ecat");

		Assert.Empty(_Printed);
		Assert.Contains("no runsheet report layout 'Ecat'", _Messages.Texts.Single());
	}

	[Fact]
	public void SharingWithAnUnknownUserIsRefused()
	{
		// An unknown user gets one refusal message and is never added to the runsheet's Users
		// value.
		_InputAnswer = "nobody";
		_Runsheet.ShareRunsheet();

		Assert.Contains("no user 'nobody'", _Messages.Texts.Single());
		Assert.DoesNotContain("nobody", _Fixture.Store["Runsheet"].Select("RunsheetID = 1").Single().Field<string>("Users"));
	}
}

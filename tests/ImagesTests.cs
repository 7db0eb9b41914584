/*
 * Drives a runsheet's images view against the shared PlantManagerFixture. The test class registers
 * itself as the images callback and as the print, PDF viewer and folder dialog services, so every
 * report, PDF and attachment lands in a field that a test can check. Before each test the
 * constructor signs in, loads a runsheet and focuses one instrument. Tests then open an images
 * view or call runsheet commands, wait where results arrive later, and compare what was captured
 * with the fixture's tables. The last three tests call the image commands directly and expect the
 * server's refusal messages.
 */
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;

using dalleTia.Client.Model.Commands.Instruments;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.Model.Services;
using DevExpress.Mvvm;
using DevExpress.XtraReports.UI;

namespace dalleTia.Tests;

/// <summary>
/// Every test in this collection shares one fixture and its Store tables, and xUnit runs a
/// collection's tests one at a time. Rows a test writes stay there for later tests, so the print
/// test compares usage before and after rather than with a fixed number.
/// </summary>
[Collection(PlantManagerCollection.Name)]
public class ImagesTests : ImagesViewModel.ICallback, IPrintReportService, IPdfViewerService, IFolderBrowserDialogService
{
	/// <summary>
	/// Instrument IDs that the fixture data is expected to hold; tests match them against
	/// InstrumentUniqueID.
	/// </summary>
	private static readonly Guid Deed = new Guid("00000000-0000-0000-0000-000000001001");
	private static readonly Guid Trust = new Guid("00000000-0000-0000-0000-000000001002");

	private readonly PlantManagerFixture _Fixture;
	private readonly RunsheetViewModel _Runsheet = new RunsheetViewModel();
	/// <summary>
	/// Built to answer No; tests read its Texts to see which messages were shown.
	/// </summary>
	private readonly AnsweringMessageBoxService _Messages = new AnsweringMessageBoxService(MessageResult.No);
	private readonly List<XtraReport> _Printed = new List<XtraReport>();
	private readonly List<byte[]> _Pdfs = new List<byte[]>();
	/// <summary>
	/// Last file handed over through LoadAttachment. The default tuple has a null FileName until a
	/// call arrives, and the attachment test waits on exactly that.
	/// </summary>
	private (string FileName, byte[] Content) _Attachment;

	/// <summary>
	/// xUnit builds a new instance for each test, so the captured lists start empty every time. The
	/// services are registered before Load and before the focus is set, so anything the runsheet
	/// does on load or on a focus change can already reach them.
	/// </summary>
	public ImagesTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		new MainViewModel().InitializeBindings();
		_Runsheet.ServiceContainer.RegisterService(_Messages);
		_Runsheet.ServiceContainer.RegisterService(this);
		_Runsheet.Load(1);
		_Runsheet.CurrentInstrument = _Runsheet.Instruments.Single(i => i.InstrumentUniqueID == Deed);
	}

	#region Services and callback the tests stand in for

	/// <summary>
	/// The members below make up the interfaces the class lists. Most only record what they are
	/// given; the rest do nothing.
	/// </summary>
	public string ImageNotes { get; set; }
	public void LoadAttachment(string fileName, byte[] content) => _Attachment = (fileName, content);
	public void CurrentInstrumentChanged(Instrument instrument) { }
	public void EditReport(XtraReport report) { }
	public void PrintReport(XtraReport report) => _Printed.Add(report);
	/// <summary>
	/// Copies the stream into a byte array, so the PDF's bytes stay available after the call
	/// returns.
	/// </summary>
	public void ShowPdf(Stream stream) { using (var copy = new MemoryStream()) { stream.CopyTo(copy); _Pdfs.Add(copy.ToArray()); } }
	public string Description { get; set; }
	public string StartPath { get; set; }
	public bool ShowNewFolderButton { get; set; }
	public string ResultPath { get; set; }
	/// <summary>
	/// The folder dialog counts as accepted only when a test has set ResultPath; with the default
	/// null it reads as cancelled.
	/// </summary>
	public bool ShowDialog() => ResultPath != null;

	#endregion

	/// <summary>
	/// Registering the view as a child of the runsheet makes it take the runsheet's focused
	/// instrument, and its callbacks arrive in this class.
	/// </summary>
	private ImagesViewModel OpenImages()
	{
		var images = new ImagesViewModel { Callback = this };
		_Runsheet.RegisterChildView(images);
		return images;
	}

	/// <summary>
	/// Polls value for up to ten seconds and fails the test on timeout. value is read again for the
	/// return, so it must keep giving non-null once it has.
	/// </summary>
	private static T WaitFor<T>(Func<T> value) where T : class
	{
		Assert.True(SpinWait.SpinUntil(() => value() != null, 10000));
		return value();
	}

	/// <summary>
	/// Sums ImagesPrinted over the Usage rows for the test user, database 1 and today.
	/// DataTable.Select expects the date literal between # signs in month/day/year form.
	/// </summary>
	private int ImagesPrinted() => _Fixture.Store["Usage"].Select($"UserName = 'jsmith' AND DatabaseID = 1 AND Date = #{DateTime.Today:MM/dd/yyyy}#").Sum(r => (int)r["ImagesPrinted"]);

	/// <summary>
	/// Counts page objects in the raw PDF text. The negative lookahead skips "/Type /Pages" tree
	/// nodes, so only leaf pages are counted.
	/// </summary>
	private static int PdfPages(byte[] pdf) => Regex.Matches(System.Text.Encoding.ASCII.GetString(pdf), @"/Type\s*/Page(?!s)").Count;

	[Fact]
	public void TheFocusedPageComesFromThePlantAndTheNextPageFollows()
	{
		var images = OpenImages();
		var first = WaitFor(() => images.CurrentImage);

		images.CurrentInstrumentImage = images.CurrentImages[1];
		// The second page has arrived once CurrentImage is a different object from the first;
		// returning null until then keeps WaitFor polling.
		var second = WaitFor(() => images.CurrentImage == first ? null : images.CurrentImage);

		Assert.Equal(new Size(854, 1104), first.Size);
		// The first page is one frame and the second holds two; the print test below counts on
		// those two frames.
		Assert.Equal(1, first.GetFrameCount(FrameDimension.Page));
		Assert.Equal(2, second.GetFrameCount(FrameDimension.Page));
	}

	[Fact]
	public void ChoosingAnAttachmentHandsItsFileToTheView()
	{
		var images = OpenImages();

		images.CurrentInstrumentAttachment = images.CurrentAttachments.Single(a => a.FileName == "Parties.csv");
		// The file arrives through the callback some time after the choice, so the test waits for
		// Parties.csv content before reading it.
		WaitFor(() => _Attachment.FileName == "Parties.csv" ? _Attachment.Content : null);

		Assert.StartsWith("Role,Name,Address", System.Text.Encoding.UTF8.GetString(_Attachment.Content));
		// Each hierarchy node's Attachments value is a folder path under the instrument; they are
		// sorted so the comparison does not depend on tree order.
		Assert.Equal(new[] { "OPR 2020-112/Examiner", "OPR 2020-112/Plats", "OPR 2020-112/Scans" }, images.HierarchyTree.Select(n => n.Attachments).OrderBy(n => n));
	}

	[Fact]
	public async Task PrintingTheCheckedPagesPrintsEachFrameAndCountsThemOnThePlant()
	{
		var images = OpenImages();
		// Only the second page is checked. It has two frames, so the one printed report is
		// expected to hold two picture boxes and the usage sum to rise by two.
		images.CurrentImages[1].Selected = true;
		int before = ImagesPrinted();

		await images.PrintSelectedImages(CancellationToken.None);

		Assert.Equal(2, _Printed.Single().Bands.SelectMany(b => b.Controls).OfType<XRPictureBox>().Count());
		Assert.Equal(before + 2, ImagesPrinted());
	}

	[Fact]
	public void PdfByInstrumentWritesOnePdfPerSelectedInstrument()
	{
		// A fresh folder under the temp path keeps files from earlier runs out of the count.
		// Setting ResultPath also makes ShowDialog accept.
		ResultPath = Path.Combine(Path.GetTempPath(), "images-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(ResultPath);
		// Exactly two instruments end up selected; every other one is unselected.
		foreach (var instrument in _Runsheet.Instruments) instrument.Selected = instrument.InstrumentUniqueID == Deed || instrument.InstrumentUniqueID == Trust;

		_Runsheet.PrintImagesByInstrument();

		var files = Directory.GetFiles(ResultPath).OrderBy(f => f).ToList();
		// The files are sorted by name, so the page counts below follow the same order: 3 pages,
		// then 2.
		Assert.Equal(new[] { "OPR 2020-112.pdf", "OPR 2020-118.pdf" }, files.Select(Path.GetFileName));
		Assert.Equal(new[] { 3, 2 }, files.Select(f => PdfPages(File.ReadAllBytes(f))));
		// The folder is removed only when every assertion above has passed.
		Directory.Delete(ResultPath, true);
	}

	[Fact]
	public void PrintImagesAsPdfShowsThePagesOfTheFocusedInstrument()
	{
		// The ImagesPDF report reaches ShowPdf through this class. The focused instrument's three
		// pages must come out as one PDF with no message box.
		_Runsheet.ShowInstrumentsReport("ImagesPDF");

		Assert.Equal(3, PdfPages(_Pdfs.Single()));
		Assert.Empty(_Messages.Texts);
	}

	[Fact]
	public void PrintImagesWhereTheDatabaseDoesNotPermitItShowsThePlantsRefusalAndPrintsNothing()
	{
		// The database is switched before a new main model signs in. The rate dialog of that
		// database is answered with Continue, and MainViewModelTests shows the database does not
		// load without that answer.
		ApplicationSettings.Default.DatabaseName = "Fort Bend County";
		var main = new MainViewModel();
		main.ServiceContainer.RegisterService(new FakeDialogService(shown => shown.Commands.First(c => Equals(c.Caption, "Continue"))));
		main.InitializeBindings();
		var runsheet = new RunsheetViewModel();
		runsheet.ServiceContainer.RegisterService(_Messages);
		runsheet.ServiceContainer.RegisterService(this);
		runsheet.Load(8);
		runsheet.CurrentInstrument = runsheet.Instruments.Single();

		runsheet.ShowInstrumentsReport("Images");

		// The refusal text is shown once, nothing reaches PrintReport, and no usage row is written
		// for database 2 today.
		Assert.Equal("The database does not permit printing images.", Assert.Single(_Messages.Texts));
		Assert.Empty(_Printed);
		Assert.Empty(_Fixture.Store["Usage"].Select($"DatabaseID = 2 AND Date = #{DateTime.Today:MM/dd/yyyy}#"));
	}

	[Fact]
	public void BigImageOpensAWindowThatFollowsTheFocusedInstrument()
	{
		var windows = new FakeDocumentManagerService();
		// The document manager is registered under the key "Float", so the big image window is
		// expected to open through it.
		_Runsheet.ServiceContainer.RegisterService("Float", windows);

		_Runsheet.ShowBigImages();
		var big = (ImagesViewModel)windows.Documents.Single().Content;
		// The focus changes only after the window is open, so the asserted file names show that
		// the window follows the runsheet.
		_Runsheet.CurrentInstrument = _Runsheet.Instruments.Single(i => i.InstrumentUniqueID == Trust);

		Assert.Equal(new[] { "2020-0118.tif", "2020-0119.tif" }, big.CurrentImages.Select(i => i.FileName));
	}

	[Fact]
	public void AFileThatIsNotAPageOfTheInstrumentIsRefused()
	{
		// The server rejects a file name that is not among the instrument's pages, and the
		// exception carries its message.
		var error = Assert.ThrowsAny<Exception>(() => new GetSingleImageCommand().ExecuteCommand(new GetSingleImageCommand.Request { InstrumentUniqueID = Deed, FileName = "2020-0999.tif" }));

		Assert.Contains("2020-0999.tif is not a page of the instrument", error.Message);
	}

	[Fact]
	public void AnAttachmentOfAnotherInstrumentIsRefused()
	{
		var error = Assert.ThrowsAny<Exception>(() => new GetSingleAttachmentCommand().ExecuteCommand(new GetSingleAttachmentCommand.Request { InstrumentUniqueID = Trust, FileName = "Notes.txt" }));

		Assert.Contains("Notes.txt is not an attachment of the instrument", error.Message);
	}

	[Fact]
	public void ImagesOfAnInstrumentOfAnotherDatabaseAreRefused()
	{
		// This ID is expected not to belong to the open database, so the dataset request fails on
		// the server.
		var error = Assert.ThrowsAny<Exception>(() => new GetImagesCommand().ExecuteCommandWaitDataSet(new GetImagesCommand.Request { InstrumentUniqueIDs = new List<Guid> { new Guid("00000000-0000-0000-0000-00000000100d") } }));

		Assert.Contains("does not exist in the open database", error.Message);
	}
}

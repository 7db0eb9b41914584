/*
 * Edits runsheet instruments through the main view model and its child views, then checks both the
 * view models and the fixture's Store tables to see what reached the server. The constructor signs
 * in. It also registers a document manager under "Runsheets", a message box service that answers
 * Yes, and a dialog service that reads _DialogAnswer on each call, so a test can change the answer
 * partway through. Open and Edit return a runsheet and an editor bound to one instrument, Type
 * writes a sheet cell as a user would, and Server reads back what the store holds. The later tests
 * cover instrument notes, quarters, commitments and the server's refusals for commitments.
 */
using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.Model.Services;
using DevExpress.Mvvm;
using DevExpress.Spreadsheet;

namespace dalleTia.Tests;

[Collection(PlantManagerCollection.Name)]
public class InstrumentEditTests
{
	private static readonly Guid Release = new Guid("00000000-0000-0000-0000-00000000100b");
	private static readonly Guid Warranty = new Guid("00000000-0000-0000-0000-00000000100a");

	private readonly MainViewModel _Main = new MainViewModel();
	private readonly AnsweringMessageBoxService _Messages = new AnsweringMessageBoxService(MessageResult.Yes);
	/// <summary>
	/// By default every dialog gets its first command; the notes test reassigns this to fill the
	/// dialog and press OK.
	/// </summary>
	private Func<FakeDialogService.Shown, object> _DialogAnswer = shown => shown.Commands.First();
	private readonly PlantManagerFixture _Fixture;

	public InstrumentEditTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		_Main.ServiceContainer.RegisterService("Runsheets", new FakeDocumentManagerService());
		_Main.ServiceContainer.RegisterService(_Messages);
		// The lambda reads _DialogAnswer at each call rather than capturing its first value, so
		// later assignments take effect.
		_Main.ServiceContainer.RegisterService(new FakeDialogService(shown => _DialogAnswer(shown)));
		_Main.InitializeBindings();
	}

	/// <summary>
	/// OpenRunsheet goes through the "Runsheets" document manager and makes the opened runsheet the
	/// active model. ShowAllInstruments is set before any lookup by ID.
	/// </summary>
	private RunsheetViewModel Open(int runsheetID)
	{
		_Main.OpenRunsheet(new Runsheet { RunsheetID = runsheetID });
		var model = _Main.ActiveRunsheetModel;
		model.ShowAllInstruments = true;
		return model;
	}

	/// <summary>
	/// The editor of the runsheet's instrument, as the runsheet window registers it.
	/// </summary>
	private static InstrumentEditViewModel Edit(RunsheetViewModel model, Guid instrument)
	{
		var editor = new InstrumentEditViewModel();
		// The editor is registered before the focus changes, so it picks up the instrument when
		// CurrentInstrument is set.
		model.RegisterChildView(editor);
		model.CurrentInstrument = model.Instruments.Single(i => i.InstrumentUniqueID == instrument);
		return editor;
	}

	private static void Type(InstrumentEditViewModel editor, string sheetName, int row, int column, string text)
	{
		var sheet = editor.PartiesPropertiesWorkbook.Worksheets[sheetName];
		sheet.SetValue(row, column, text);
		// Passing the same row as first and last hands only that one row back to the editor's
		// lists.
		editor.UpdateProperties(sheet, row, row);
	}

	/// <summary>
	/// Joins the column over the instrument's rows in SortOrder with ";". A single row gives its
	/// bare value, so an equality check against one name also shows there is exactly one row.
	/// </summary>
	private string Server(string table, Guid instrument, string column) => string.Join(";", _Fixture.Store[table].Select($"InstrumentUniqueID = '{instrument}'").OrderBy(r => r["SortOrder"]).Select(r => r[column]));

	[Fact]
	public void SheetEditsShowInTheTabsAndReachTheServerOnSynchronize()
	{
		var model = Open(2);
		var editor = Edit(model, Release);
		// Row 0 of the Grantors sheet is the header, so typed data starts at row 1.
		Assert.Equal(new object[] { "Name", "Master" }, new[] { editor.PartiesPropertiesWorkbook.Worksheets["Grantors"].GetValue(0, 0), editor.PartiesPropertiesWorkbook.Worksheets["Grantors"].GetValue(0, 1) });

		Type(editor, "Grantors", 1, 0, "LONE STAR MORTGAGE CO");
		Type(editor, "Subdivisions", 1, 3, "1-5");
		// Synchronize sends the edits to the server but leaves IsChanged true. Only SaveRunsheet,
		// further down, clears it.
		model.SynchronizeRunsheet();

		Assert.Equal("LONE STAR MORTGAGE CO", editor.Grantors.Single().Name);
		Assert.Equal("1-5", editor.SubdivisionProperties.Single().Lot);
		Assert.True(model.IsChanged);
		Assert.Equal(("LONE STAR MORTGAGE CO", "1-5"), (Server("Grantor", Release, "Name"), Server("SubdivisionProperty", Release, "Lot")));

		Type(editor, "Grantors", 1, 0, "LONE STAR MORTGAGE");
		Type(editor, "Subdivisions", 1, 3, "1-4");
		model.SaveRunsheet();
		Assert.Equal(("LONE STAR MORTGAGE", "1-4"), (Server("Grantor", Release, "Name"), Server("SubdivisionProperty", Release, "Lot")));
		Assert.False(model.IsChanged);
	}

	[Fact]
	public void LookupMastersMarksTheRowsThatMatchAMaster()
	{
		var model = Open(2);
		var editor = Edit(model, Release);
		Type(editor, "Grantors", 1, 0, "lone star mortgage");
		Type(editor, "Grantors", 2, 0, "NOBODY KNOWN");
		// Before LookupMasters, the grantor typed into row 1 has no master link yet.
		Assert.Equal(0, editor.Grantors[0].PartyNameID);

		editor.LookupMasters();

		var grantors = editor.PartiesPropertiesWorkbook.Worksheets["Grantors"];
		// In the Master column, row 1 is expected to read "Yes" and PartyNameID 111, while the
		// unknown name in row 2 stays blank with 0. The subdivision row is also linked to master 2
		// and marked in its column 5.
		Assert.Equal(new object[] { "Yes", string.Empty }, new[] { grantors.GetValue(1, 1), grantors.GetValue(2, 1) });
		Assert.Equal(new[] { 111, 0 }, editor.Grantors.Select(g => g.PartyNameID));
		Assert.Equal((2, true), (editor.SubdivisionProperties[0].SubdivisionID, editor.SubdivisionProperties[0].IsSubdivisionMaster));
		Assert.Equal("Yes", editor.PartiesPropertiesWorkbook.Worksheets["Subdivisions"].GetValue(1, 5));
	}

	[Fact]
	public void AnEmptiedRowRemovesItsPartAndARowPastTheLastAddsOne()
	{
		var model = Open(2);
		var editor = Edit(model, Release);

		Type(editor, "Legals", 1, 0, "Lots 1-4, Block 3");
		Type(editor, "Legals", 2, 0, "Part of the W. Hardin Survey");
		// A cell holding only a space counts as an emptied row, so the first legal is removed. The
		// remaining one still carries the instrument's ID.
		Type(editor, "Legals", 1, 0, " ");

		Assert.Equal(new[] { "Part of the W. Hardin Survey" }, editor.Legals.Select(l => l.Legal));
		Assert.Equal(Release, editor.Legals[0].InstrumentUniqueID);
		// Emptying the last row leaves the instrument with no legals.
		Type(editor, "Legals", 2, 0, string.Empty);
		Assert.Empty(editor.Legals);
	}

	[Fact]
	public void SynchronizingUnchangedPartsChangesNothing()
	{
		var model = Open(2);
		var instrument = model.Instruments.Single(i => i.InstrumentUniqueID == Release);

		// The request echoes the instrument's current values field by field. A response Count of 0
		// means the server found nothing to change.
		var response = new SynchronizeRunsheetCommand().ExecuteCommand(new SynchronizeRunsheetCommand.Request
		{
			RunsheetID = 2,
			Instruments = { new SynchronizeRunsheetCommand.InstrumentFields { InstrumentUniqueID = Release, RecordType = instrument.RecordType, InstrumentType = instrument.InstrumentType, Volume = instrument.Volume, StartPage = instrument.StartPage, Year = instrument.Year, FileNumber = instrument.FileNumber, DateFiled = instrument.DateFiled, DateInstrument = instrument.DateInstrument, Amount = instrument.Amount, Remarks = instrument.Remarks, GF_ = instrument.GF_, Grantors = instrument.Grantors, SubdivisionProperties = instrument.SubdivisionProperties } },
		});

		Assert.Equal(0, response.Count);
	}

	[Fact]
	public void InstrumentNoteAddedInTheDialogIsThereAfterAReopen()
	{
		var model = Open(2);
		model.CurrentInstrument = model.Instruments.Single(i => i.InstrumentUniqueID == Release);
		// The dialog answer adds a note to the dialog's own view model, then returns the OK
		// command so the note is saved.
		_DialogAnswer = shown =>
		{
			((dalleTia.Client.Model.Models.Runsheets.InstrumentNotesViewModel)shown.ViewModel).InstrumentNotes.Add(new InstrumentNote { Subject = "Examiner Notes", Notes = "Check the lot lines" });
			return shown.Commands.First(c => Equals(c.Id, MessageResult.OK));
		};

		model.EditInstrumentNotes();

		// A new RunsheetViewModel loads runsheet 2 again from the server, so the note must have
		// been stored. It comes back with the signed-in user's name.
		var reopened = new RunsheetViewModel();
		reopened.Load(2);
		var note = reopened.Instruments.Single(i => i.InstrumentUniqueID == Release).InstrumentNotes.Single();
		Assert.Equal(("Check the lot lines", "jsmith"), (note.Notes, note.UserName));

		_DialogAnswer = shown =>
		{
			((dalleTia.Client.Model.Models.Runsheets.InstrumentNotesViewModel)shown.ViewModel).InstrumentNotes.Clear();
			return shown.Commands.First(c => Equals(c.Id, MessageResult.OK));
		};
		model.EditInstrumentNotes();
		Assert.Empty(_Fixture.Store["InstrumentNote"].Select($"InstrumentUniqueID = '{Release}'"));
	}

	[Fact]
	public void QuartersPickedInTheDialogAreKeptInTheRowAndSavedWithTheRunsheet()
	{
		var model = Open(4);
		model.CurrentInstrument = model.Instruments.Single(i => i.InstrumentUniqueID == Warranty);
		var panel = new PropertiesStrViewModel();
		model.RegisterChildView(panel);
		var row = panel.TownshipProperties.Single();
		// The Grid from InstrumentViewersTests gives the panel its focused row, which EditQuarters
		// works on.
		panel.ServiceContainer.RegisterService(new InstrumentViewersTests.Grid<TownshipProperty> { FocusedObject = row });
		panel.ServiceContainer.RegisterService(new FakeDialogService(shown =>
		{
			var editor = (QuarterEditorViewModel)shown.ViewModel;
			editor.DisplayedQuarters = string.Empty;
			// Starting from no quarters, 16 columns of clicks (x from 0 to 300) by 8 rows (y from
			// 0 to 140), 128 clicks in all, are expected to read back as N/2.
			for (int x = 0; x < 320; x += 20) for (int y = 0; y < 160; y += 20) editor.ClickPaintBox(x, y);
			return shown.Commands.First(c => Equals(c.Id, MessageResult.OK));
		}));

		panel.EditQuarters();
		// The quarters reach the store only with SaveRunsheet; the dialog alone changes just the
		// row object.
		model.SaveRunsheet();

		Assert.Equal("N/2", row.Quarters);
		Assert.Equal("N/2", Server("TownshipProperty", Warranty, "Quarters"));
	}

	[Fact]
	public void CommitmentIsCreatedFilledSwitchedToAndDeleted()
	{
		var model = Open(3);
		// The queue supplies the folder name that CreateRunsheetFolder asks for.
		var inputs = new Queue<string>(new[] { "Title commitment" });
		model.ServiceContainer.RegisterService(new Inputs(inputs));

		model.CreateRunsheetFolder();
		var folder = model.Folders.Single(f => f.Name == "Title commitment");
		foreach (var instrument in model.Instruments) instrument.Selected = true;
		model.AddRunsheetFolderInstruments(folder);
		// After every instrument is added, opening the folder lists both of them, and the store
		// has two RunsheetInstrument rows tied to the new folder.
		model.OpenRunsheetFolder(folder);

		Assert.Equal(2, model.Instruments.Count);
		Assert.Equal(2, _Fixture.Store["RunsheetInstrument"].Select($"RunsheetID = 3 AND RunsheetFolderID = {folder.RunsheetFolderID}").Length);

		model.SelectNoneInstruments();
		model.Instruments.First().Selected = true;
		// Only the first instrument is selected, so one of the two is removed from the folder.
		model.DeleteRunsheetFolderInstruments();
		Assert.Single(model.Instruments);

		// Deleting the folder leaves only "All instruments" and no folder links in the store. The
		// runsheet then lists both instruments again.
		model.DeleteRunsheetFolder();
		Assert.Equal(new[] { "All instruments" }, model.Folders.Select(f => f.Name));
		Assert.Empty(_Fixture.Store["RunsheetFolder"].Select("RunsheetID = 3"));
		Assert.Empty(_Fixture.Store["RunsheetInstrument"].Select("RunsheetID = 3 AND RunsheetFolderID IS NOT NULL"));
		Assert.Equal(2, model.Instruments.Count);
	}

	[Fact]
	public void ATakenCommitmentNameAndAnotherRunsheetsCommitmentAreRefused()
	{
		// The name "liens" is expected to be taken already on runsheet 1. Folder 1 is expected to
		// belong to a runsheet other than 3, so adding to it from runsheet 3 is refused.
		var taken = Assert.ThrowsAny<Exception>(() => new AddRunsheetFolderCommand().ExecuteCommand(new AddRunsheetFolderCommand.Request { RunsheetID = 1, Name = "liens" }));
		var other = Assert.ThrowsAny<Exception>(() => new AddRunsheetFolderInstrumentsCommand().ExecuteCommand(new AddRunsheetFolderInstrumentsCommand.Request { RunsheetID = 3, RunsheetFolderID = 1, InstrumentUniqueIDs = { new Guid("00000000-0000-0000-0000-000000001008") } }));

		Assert.Contains("already has a commitment named liens", taken.Message);
		Assert.Contains("Commitment 1 does not exist in this runsheet", other.Message);
	}

	/// <summary>
	/// Each Show call dequeues the next answer and ignores prompt, title and default. A prompt
	/// after the queue is empty throws InvalidOperationException.
	/// </summary>
	private class Inputs : IInputBoxService
	{
		private readonly Queue<string> _Answers;

		public Inputs(Queue<string> answers) => _Answers = answers;

		public string Show(string prompt, string title, string defaultResponse) => _Answers.Dequeue();
	}
}

/*
 * Tests opening, filtering, editing, saving and closing runsheets through MainViewModel. A fake
 * document manager stands in for the tab list, a message box service answers Yes, and a dialog
 * service defers to _DialogAnswer, which a test can replace. Reload reads a runsheet back into a
 * fresh view model with all instruments shown, so a test can check what the server actually saved.
 * FakeStopEditRunsheetService returns a fixed choice when editing stops. Runsheet 3, which one
 * test marks for delete, is restored afterwards so the other tests sharing the store still see it.
 */
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.Model.Services;
using DevExpress.Mvvm;
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars;

namespace dalleTia.Tests;

[Collection(PlantManagerCollection.Name)]
public class RunsheetViewModelTests
{
	/// <summary>
	/// Each test gets its own main view model, tab list and message record, because xUnit creates a
	/// new instance for every test.
	/// </summary>
	private readonly MainViewModel _Main = new MainViewModel();
	private readonly FakeDocumentManagerService _Documents = new FakeDocumentManagerService();
	private readonly AnsweringMessageBoxService _Messages = new AnsweringMessageBoxService(MessageResult.Yes);
	/// <summary>
	/// The default dialog answer presses the first command offered.
	/// </summary>
	private Func<FakeDialogService.Shown, object> _DialogAnswer = shown => shown.Commands.First();

	private readonly PlantManagerFixture _Fixture;

	public RunsheetViewModelTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		// Every fake is registered before InitializeBindings, which is called last.
		_Main.ServiceContainer.RegisterService("Runsheets", _Documents);
		_Main.ServiceContainer.RegisterService(_Messages);
		// The lambda reads _DialogAnswer each time a dialog is shown, so an answer a test assigns
		// after construction still takes effect.
		_Main.ServiceContainer.RegisterService(new FakeDialogService(shown => _DialogAnswer(shown)));
		_Main.InitializeBindings();
	}

	/// <summary>
	/// Only the ID is filled in before opening. No message may have been shown, which means the
	/// open raised no error; the method returns the runsheet that became active.
	/// </summary>
	private RunsheetViewModel Open(int runsheetID)
	{
		_Main.OpenRunsheet(new Runsheet { RunsheetID = runsheetID });
		Assert.Empty(_Messages.Texts);
		return _Main.ActiveRunsheetModel;
	}

	/// <summary>
	/// The model is not attached to the main view model. ShowAllInstruments puts both live and
	/// deleted instruments in Instruments.
	/// </summary>
	private static RunsheetViewModel Reload(int runsheetID)
	{
		var model = new RunsheetViewModel();
		model.Load(runsheetID);
		model.ShowAllInstruments = true;
		return model;
	}

	[Fact]
	public void OpenRunsheetShowsItAsATabWithItsLiveInstrumentsAndDescription()
	{
		// The tab title is the bold file number followed by the description. Instrument 5 is the
		// deleted one, so it is left out of the four listed here.
		var model = Open(1);

		Assert.Equal("<b>RS2</b> Oak Meadows lot 14 purchase", _Documents.ActiveDocument.Title);
		Assert.Equal(new[] { 3, 4, 1, 2 }, model.Instruments.Select(i => i.InstrumentID));
		Assert.Equal("HOLLIS, MARK", model.Instruments.Single(i => i.InstrumentID == 1).TopGrantors);
		Assert.Contains("Instruments: 4 (1 deleted)", model.GetRunsheetDescription());
		Assert.Equal(new[] { "All instruments", "Chain of title", "Liens" }, model.Folders.Select(f => f.Name));

		// Opening the same runsheet again reuses its tab instead of adding a second one.
		_Main.OpenRunsheet(new Runsheet { RunsheetID = 1 });
		Assert.Single(_Documents.Documents);
	}

	[Fact]
	public void DeletedRunsheetIsMarkedOnTheServerAndClosed()
	{
		var model = Open(3);

		model.DeleteRunsheet();

		Assert.Empty(_Documents.Documents);
		Assert.True((bool)_Fixture.Store["Runsheet"].Select("RunsheetID = 3")[0]["IsMarkedForDelete"]);
		// Restoring runsheet 3 at the end lets later tests that share the store use it live.
		new dalleTia.Client.Model.Commands.Runsheets.RestoreRunsheetsCommand().ExecuteCommand(new() { RunsheetIDs = new List<int> { 3 } });
	}

	[Fact]
	public void FolderDeletedViewDateAndSearchFiltersNarrowTheList()
	{
		var model = Open(1);

		// The Liens folder keeps instruments 3 and 2. Passing null leaves the folder, and the
		// deleted view then shows only instrument 5, with the caption switched.
		model.OpenRunsheetFolder(model.Folders.Single(f => f.Name == "Liens"));
		Assert.Equal(new[] { 3, 2 }, model.Instruments.Select(i => i.InstrumentID));
		model.OpenRunsheetFolder(null);
		model.ShowDeletedInstruments = true;
		Assert.Equal(new[] { 5 }, model.Instruments.Select(i => i.InstrumentID));
		Assert.Equal("Show live instruments", model.ShowDeletedInstrumentsCaption);
		model.ShowDeletedInstruments = false;
		// The filter text "2" with the Select search filter leaves instrument 4. SelectAll clears
		// that filter, and then no instrument passes the date filter for that day.
		model.FilterText = "2";
		model.FilterSearches("Select");
		Assert.Equal(new[] { 4 }, model.Instruments.Select(i => i.InstrumentID));
		model.FilterSearches("SelectAll");
		model.FilterInstrumentsByDateAdded(new DateTime(2020, 1, 1));
		Assert.Empty(model.Instruments);
	}

	[Fact]
	public void NotesAreSavedOnOkAndReadBack()
	{
		// The dialog adds a note and removes the first one, then presses OK. The saved notes must
		// match both in a fresh reload and in the open model.
		_DialogAnswer = shown =>
		{
			var notes = (RunsheetNotesViewModel)shown.ViewModel;
			notes.RunsheetNotes.Add(new RunsheetNote { Subject = "Survey", Notes = "Order a new survey." });
			notes.RunsheetNotes.RemoveAt(0);
			return shown.Commands.First(c => Equals(c.Id, MessageResult.OK));
		};
		var model = Open(1);

		model.EditRunsheetNotes();

		Assert.Equal(new[] { "Survey" }, Reload(1).RunsheetNotes.Select(n => n.Subject));
		Assert.Equal(new[] { "Survey" }, model.RunsheetNotes.Select(n => n.Subject));
	}

	[Fact]
	public void SelectedInstrumentsAreDeletedAndRestored()
	{
		// Runsheet 2 starts with three live instruments. Deleting the ticked first one leaves two
		// in view and one deleted on the server, and restoring brings back all three.
		var model = Open(2);
		model.Instruments.First().Selected = true;

		model.DeleteRunsheetInstruments();

		Assert.Equal(2, model.Instruments.Count);
		Assert.Single(Reload(2).Instruments.Where(i => i.IsDeleted).Select(i => i.InstrumentID));
		model.RestoreRunsheetInstruments();
		Assert.Equal(3, Reload(2).Instruments.Count(i => !i.IsDeleted));
	}

	[Fact]
	public void ClosingAChangedRunsheetAsksAndSavesIt()
	{
		var model = Open(1);
		var instrument = model.Instruments.Single(i => i.InstrumentID == 4);
		instrument.Remarks = "Closing saves it";
		// InstrumentEdited marks the runsheet as changed, which is what makes closing ask whether
		// to save.
		model.InstrumentEdited(instrument, null);
		_Messages.Answer = MessageResult.Yes;

		_Main.CloseAllRunsheets();

		Assert.Contains("Save the changes to runsheet RS2?", _Messages.Texts);
		Assert.Empty(_Documents.Documents);
		Assert.Equal("Closing saves it", Reload(1).Instruments.Single(i => i.InstrumentID == 4).Remarks);
	}

	[Fact]
	public void CancellingTheSaveQuestionKeepsTheRunsheetAndTheProgramOpen()
	{
		var model = Open(1);
		// The runsheet is marked as changed so that leaving asks the save question, and the Cancel
		// answer must stop the program from closing.
		model.InstrumentEdited(model.Instruments.First(), null);
		_Messages.Answer = MessageResult.Cancel;
		var closing = new System.ComponentModel.CancelEventArgs();

		_Main.ExitApplication();
		_Main.ApplicationClosing(closing);

		Assert.True(closing.Cancel);
		Assert.Single(_Documents.Documents);
		Assert.Equal(MainViewModel.ApplicationState.Running, _Main.ProgramState);
	}

	[Fact]
	public void RenameAndCloneTakeTheNameAskedFor()
	{
		// The name is chosen by the dialog title: renaming gives the B name and cloning gives the
		// C name. The clone becomes the active runsheet with the same instruments in the same
		// order.
		_DialogAnswer = shown =>
		{
			var name = (RunsheetNameViewModel)shown.ViewModel;
			name.RunsheetName = shown.Title == "Rename runsheet" ? "GF-2021-005B" : "GF-2021-005C";
			return shown.Commands.First(c => Equals(c.Id, MessageResult.OK));
		};
		var model = Open(5);

		model.RenameRunsheet();
		model.CloneRunsheet();

		Assert.Equal("<b>GF-2021-005B</b> Old Oak Meadows plat review", _Documents.Documents.First().Title);
		Assert.Equal(new[] { "GF-2021-005B", "GF-2021-005C" }, _Main.GetOpenRunsheetModels().Select(m => m.Runsheet.RunsheetName));
		Assert.Equal(model.Instruments.Select(i => i.InstrumentID), _Main.ActiveRunsheetModel.Instruments.Select(i => i.InstrumentID));
	}

	[Fact]
	public void SortIsByEachFieldInTurnAndRefusesUnknownFields()
	{
		var instruments = new[] { new Instrument { InstrumentID = 1, Year = 2020, FileNumber = "2" }, new Instrument { InstrumentID = 2, Year = 2019, FileNumber = "9" }, new Instrument { InstrumentID = 3, Year = 2020, FileNumber = "1" } };

		// Sorting is by Year, then by FileNumber: instrument 2 from 2019 comes first, then 3 and 1
		// from 2020 with FileNumbers "1" and "2". Passing true gives the reverse, 1, 3, 2, and an
		// unknown field such as Page throws ArgumentException.
		Assert.Equal(new[] { 2, 3, 1 }, RunsheetViewModel.Sort(instruments, "Year,FileNumber").Select(i => i.InstrumentID));
		Assert.Equal(new[] { 1, 3, 2 }, RunsheetViewModel.Sort(instruments, "Year,FileNumber", true).Select(i => i.InstrumentID));
		Assert.Throws<ArgumentException>(() => RunsheetViewModel.Sort(instruments, "Year,Page"));
	}

	/// <summary>
	/// SyncInstrument ends editing and saves the remark; Exit ends editing without saving;
	/// Cancelled keeps editing and saves nothing.
	/// </summary>
	[Theory]
	[InlineData(StopEditRunsheetResult.SyncInstrument, false, true)]
	[InlineData(StopEditRunsheetResult.Exit, false, false)]
	[InlineData(StopEditRunsheetResult.Cancelled, true, false)]
	public void StopEditingSynchronizesAsChosen(StopEditRunsheetResult choice, bool stillEditing, bool synchronized)
	{
		var model = Open(3);
		model.ServiceContainer.RegisterService(new FakeStopEditRunsheetService(choice));
		model.Editing = true;
		Assert.Equal("EditInstrument", model.RunsheetViewName);
		// The remark is the choice's own name, so each case can check whether its own edit reached
		// the server.
		model.CurrentInstrument.Remarks = choice.ToString();

		// Result blocks until the stop has finished.
		var result = model.StopEditRunsheet().Result;

		Assert.Equal(choice, result);
		Assert.Equal(stillEditing, model.Editing);
		Assert.Equal(stillEditing, model.RunsheetViewName == "EditInstrument");
		Assert.Equal(synchronized, Reload(3).Instruments.Single(i => i.InstrumentUniqueID == model.CurrentInstrument.InstrumentUniqueID).Remarks == choice.ToString());
	}

	[Fact]
	public void StopEditingReportsAnErrorWhenTheInstrumentIsNotOnTheRunsheet()
	{
		var model = Open(4);
		model.ServiceContainer.RegisterService(new FakeStopEditRunsheetService(StopEditRunsheetResult.SyncInstrument));
		model.Editing = true;
		// An instrument with a new unique ID cannot be on the runsheet, so stopping returns Error,
		// editing goes on, and a message names the runsheet.
		model.CurrentInstrument = new Instrument { InstrumentUniqueID = Guid.NewGuid() };

		Assert.Equal(StopEditRunsheetResult.Error, model.StopEditRunsheet().Result);
		Assert.True(model.Editing);
		Assert.Contains(_Messages.Texts, t => t.Contains("is not on runsheet GF-2026-077"));
	}

	[Fact]
	public void PressedShowDeletedAndShowAllButtonsListTheDeletedThenAllInstruments()
	{
		var model = Open(1);
		// MVVMContext binds each check button's Down to a view model property, so pressing a
		// button sets that property just as the form would.
		var context = new MVVMContext();
		context.SetViewModel(typeof(RunsheetViewModel), model);
		var showDeleted = new BarButtonItem { ButtonStyle = BarButtonStyle.Check };
		var showAll = new BarButtonItem { ButtonStyle = BarButtonStyle.Check };
		context.OfType<RunsheetViewModel>().SetBinding(showDeleted, btn => btn.Down, m => m.ShowDeletedInstruments);
		context.OfType<RunsheetViewModel>().SetBinding(showAll, btn => btn.Down, m => m.ShowAllInstruments);

		showDeleted.Down = true;
		Assert.Equal(new[] { 5 }, model.Instruments.Select(i => i.InstrumentID));
		Assert.Equal("Show live instruments", model.ShowDeletedInstrumentsCaption);
		showAll.Down = true;
		// The ordering of the list is not what is checked here, so the IDs are sorted before
		// comparing.
		Assert.Equal(new[] { 1, 2, 3, 4, 5 }, model.Instruments.Select(i => i.InstrumentID).OrderBy(id => id));
	}

	[Fact]
	public void ClosingTheTabOfAChangedRunsheetAsksToSaveAndCancelKeepsIt()
	{
		var model = Open(1);
		var instrument = model.Instruments.Single(i => i.InstrumentID == 4);
		instrument.Remarks = "Tab close saves it";
		model.InstrumentEdited(instrument, null);
		var closing = new System.ComponentModel.CancelEventArgs();

		_Messages.Answer = MessageResult.Cancel;
		// The Cancel answer sets Cancel. The same event args are reused, so Cancel is cleared
		// before asking again with Yes, which saves the runsheet and lets the tab close.
		model.OnClose(closing);
		Assert.True(closing.Cancel);
		_Messages.Answer = MessageResult.Yes;
		closing.Cancel = false;
		model.OnClose(closing);

		Assert.False(closing.Cancel);
		Assert.Equal(new[] { "Save the changes to runsheet RS2?", "Save the changes to runsheet RS2?" }, _Messages.Texts);
		Assert.Equal("Tab close saves it", Reload(1).Instruments.Single(i => i.InstrumentID == 4).Remarks);
	}
}

/// <summary>
/// Always returns the choice it was given, paired with false.
/// </summary>
public class FakeStopEditRunsheetService : IStopEditRunsheetService
{
	private readonly StopEditRunsheetResult _Result;

	public FakeStopEditRunsheetService(StopEditRunsheetResult result) => _Result = result;

	public (StopEditRunsheetResult, bool) StopEditRunsheet() => (_Result, false);
}

/// <summary>
/// Keeps documents in the order they were created and tracks the active one, so tests can count
/// tabs and read titles. ActiveDocumentChanged ignores its handlers and is never raised.
/// </summary>
public class FakeDocumentManagerService : IDocumentManagerService
{
	private readonly List<IDocument> _Documents = new List<IDocument>();

	public IDocument ActiveDocument { get; set; }

	public IEnumerable<IDocument> Documents => _Documents;

	public event ActiveDocumentChangedEventHandler ActiveDocumentChanged { add { } remove { } }

	/// <summary>
	/// The parameter and parent are ignored. The new document is not made active until Show is
	/// called on it.
	/// </summary>
	public IDocument CreateDocument(string documentType, object viewModel, object parameter, object parentViewModel)
	{
		var document = new Document(this) { Content = viewModel, Type = documentType };
		_Documents.Add(document);
		return document;
	}

	private class Document : IDocument
	{
		private readonly FakeDocumentManagerService _Owner;

		public Document(FakeDocumentManagerService owner) => _Owner = owner;

		public string Type { get; set; }
		public object Id { get; set; }
		public object Title { get; set; }
		public object Content { get; set; }
		public bool DestroyOnClose { get; set; }
		public void Show() => _Owner.ActiveDocument = this;
		public void Hide() { }

		/// <summary>
		/// force is ignored. If the closed document was active, the last one remaining becomes
		/// active, or null when none is left.
		/// </summary>
		public void Close(bool force = true)
		{
			_Owner._Documents.Remove(this);
			if (_Owner.ActiveDocument == this) _Owner.ActiveDocument = _Owner._Documents.LastOrDefault();
		}
	}
}

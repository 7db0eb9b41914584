/*
 * Exercises moving instruments between runsheets through the runsheet commands and through the
 * main and runsheet view models, and reads the results back from the shared fixture's store. Each
 * test makes its own runsheets with NewRunsheet under random names, so tests don't collide on
 * names or rows. Results are read with Rows and Listed. Dialogs go to FakeDialogService, which
 * presses OK when the swappable _Dialog predicate returns true and Cancel otherwise. Message boxes
 * answer Yes and record their texts, and Open checks that those texts stay empty.
 */
using System.Data;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Runsheets;
using DevExpress.Mvvm;

namespace dalleTia.Tests;

/// <summary>
/// Instruments moved between runsheets: merge, add selected, merge searches, create, copy parts
/// and the basket, on runsheets made for each test.
/// </summary>
[Collection(PlantManagerCollection.Name)]
public class MergeTests
{
	private readonly MainViewModel _Main = new MainViewModel();
	private readonly FakeDocumentManagerService _Documents = new FakeDocumentManagerService();
	private readonly AnsweringMessageBoxService _Messages = new AnsweringMessageBoxService(MessageResult.Yes);
	private readonly PlantManagerFixture _Fixture;
	/// <summary>
	/// By default every dialog is accepted untouched; tests swap in a predicate that fills the view
	/// model first.
	/// </summary>
	private Func<FakeDialogService.Shown, bool> _Dialog = _ => true;

	public MergeTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		_Main.ServiceContainer.RegisterService("Runsheets", _Documents);
		_Main.ServiceContainer.RegisterService(_Messages);
		// Picks the shown command whose Id is OK or Cancel as the predicate decides; First throws
		// if the dialog offers neither.
		_Main.ServiceContainer.RegisterService(new FakeDialogService(shown => shown.Commands.First(c => Equals(c.Id, _Dialog(shown) ? MessageResult.OK : MessageResult.Cancel))));
		_Main.InitializeBindings();
	}

	/// <summary>
	/// Pads a four-digit hex suffix onto a zero prefix, e.g. I("1001") gives
	/// 00000000-0000-0000-0000-000000001001. Any other length fails Guid.Parse, because the last
	/// group needs exactly 12 digits.
	/// </summary>
	private static Guid I(string hex) => Guid.Parse("00000000-0000-0000-0000-00000000" + hex);

	/// <summary>
	/// "M-" plus the first 8 hex digits of a new Guid, e.g. "M-3f2a9c1e", so every run gets names
	/// that are not yet taken.
	/// </summary>
	private static string NewName() => "M-" + Guid.NewGuid().ToString("N").Substring(0, 8);

	private static int NewRunsheet(params string[] instruments)
	{
		// Waits for the data set so the new RunsheetID is known before instruments are added to
		// it.
		var (created, _) = new AddRunsheetCommand().ExecuteCommandWaitDataSet(new AddRunsheetCommand.Request { RunsheetName = NewName(), Description = "merge test" });
		// Instruments are added only when any are given; an empty call leaves the runsheet empty.
		if (instruments.Length > 0) new AddRunsheetInstrumentsCommand().ExecuteCommand(new AddRunsheetInstrumentsCommand.Request { RunsheetID = created.RunsheetID, InstrumentUniqueIDs = instruments.Select(I).ToList() });
		return created.RunsheetID;
	}

	private RunsheetViewModel Open(int runsheetID)
	{
		_Main.OpenRunsheet(new Runsheet { RunsheetID = runsheetID });
		// Any message box here means the open failed, so the test stops at the cause instead of at
		// a later assertion.
		Assert.Empty(_Messages.Texts);
		// The runsheet just opened becomes the active model, which is what is returned.
		return _Main.ActiveRunsheetModel;
	}

	/// <summary>
	/// The name dialog gets this name and description.
	/// </summary>
	private static bool Name(FakeDialogService.Shown shown, string name)
	{
		// The cast throws if the dialog shown is not the name dialog, which exposes an unexpected
		// dialog order.
		var model = (RunsheetNameViewModel)shown.ViewModel;
		model.RunsheetName = name;
		// The dialog title goes into the description, e.g. "made by Create runsheet", so a test
		// can tell which dialog named the runsheet.
		model.RunsheetDescription = "made by " + shown.Title;
		return true;
	}

	private IEnumerable<DataRow> Rows(string table, int runsheetID) => _Fixture.Store[table].AsEnumerable().Where(r => r.Field<int>("RunsheetID") == runsheetID);

	/// <summary>
	/// A null IsDeleted counts as listed; only rows flagged true are left out. The set collapses
	/// any duplicate instrument rows.
	/// </summary>
	private HashSet<Guid> Listed(int runsheetID) => new HashSet<Guid>(Rows("RunsheetInstrument", runsheetID).Where(r => r.Field<bool?>("IsDeleted") != true).Select(r => r.Field<Guid>("InstrumentUniqueID")));

	[Fact]
	public void MergeDialogMergesTheOpenRunsheetsIntoANewMasterThatOpens()
	{
		int first = NewRunsheet("1001", "1002"), second = NewRunsheet("1006");
		// Notes are saved on the first runsheet to show that they travel into the merged master.
		new SaveRunsheetNotesCommand().ExecuteCommand(new SaveRunsheetNotesCommand.Request { RunsheetID = first, Notes = new List<RunsheetNote> { new RunsheetNote { Subject = "Check", Notes = "merged note" } } });
		Open(first);
		Open(second);
		string master = NewName();
		MergeRunsheetsViewModel shownMerge = null;
		// The name dialog gets the master's name; any other dialog is the merge dialog, whose
		// runsheets are loaded synchronously so its ticks can be read afterwards.
		_Dialog = shown =>
		{
			if (shown.DocumentType == "RunsheetNameView") return Name(shown, master);
			shownMerge = (MergeRunsheetsViewModel)shown.ViewModel;
			shownMerge.LoadRunsheets().Wait();
			return true;
		};

		_Main.MergeRunsheets();

		// The runsheets already open are expected to come pre-ticked in the merge dialog.
		Assert.Equal(new[] { first, second }, shownMerge.Runsheets.Where(r => r.Selected).Select(r => r.RunsheetID).OrderBy(id => id));
		var merged = _Main.ActiveRunsheetModel;
		Assert.Equal(master, merged.Runsheet.RunsheetName);
		Assert.Equal(new[] { I("1001"), I("1002"), I("1006") }.OrderBy(g => g), merged.Instruments.Select(i => i.InstrumentUniqueID).OrderBy(g => g));
		Assert.Equal(new[] { "merged note" }, merged.RunsheetNotes.Select(n => n.Notes));
		Assert.Equal(3, Listed(merged.RunsheetID).Count);
		// Three documents are expected: the two runsheets opened plus the new master, which opens
		// itself.
		Assert.Equal(3, _Documents.Documents.Count());
	}

	[Fact]
	public void MergeWithNothingTickedSaysSoAndMakesNoRunsheet()
	{
		// Counted first so the test can show that no runsheet row was added.
		int runsheets = _Fixture.Store["Runsheet"].Rows.Count;
		_Dialog = shown =>
		{
			var merge = (MergeRunsheetsViewModel)shown.ViewModel;
			merge.LoadRunsheets().Wait();
			return true;
		};

		_Main.MergeRunsheets();

		Assert.Equal(new[] { "Tick the runsheets to merge (Space ticks the current one)." }, _Messages.Texts);
		Assert.Equal(runsheets, _Fixture.Store["Runsheet"].Rows.Count);
		// The command refuses an empty id list on its own, not only through the dialog's check.
		Assert.Contains("Choose the runsheets to merge.", Assert.ThrowsAny<Exception>(() => new MergeRunsheetsCommand().ExecuteCommand(new MergeRunsheetsCommand.Request { RunsheetName = NewName(), RunsheetIDs = new List<int>() })).Message);
	}

	[Fact]
	public void AddSelectedPutsTheSelectedInstrumentsInTheOtherOpenRunsheetAtOnce()
	{
		var target = Open(NewRunsheet());
		var source = Open(NewRunsheet("1003", "1004", "1007"));
		// Selects every instrument but 1007, which must not reach the target.
		foreach (var instrument in source.Instruments.Where(i => i.InstrumentUniqueID != I("1007"))) instrument.Selected = true;

		// The target's model and the store both change at once, without reopening the target.
		source.AddInstrumentsToRunsheet(target.Runsheet);

		Assert.Equal(new[] { I("1003"), I("1004") }, target.Instruments.Select(i => i.InstrumentUniqueID).OrderBy(g => g));
		Assert.Equal(new HashSet<Guid> { I("1003"), I("1004") }, Listed(target.RunsheetID));
	}

	[Fact]
	public void AddingAnInstrumentDeletedThereBringsItBackAndOneListedIsNotCountedAgain()
	{
		int runsheet = NewRunsheet("1003", "1004");
		new DeleteRunsheetInstrumentsCommand().ExecuteCommand(new DeleteRunsheetInstrumentsCommand.Request { RunsheetID = runsheet, InstrumentUniqueIDs = new List<Guid> { I("1003") } });

		// 1003 is a deleted row and 1004 is a listed one. AddedCount counts only the revived 1003,
		// so the result is 1.
		var added = new AddRunsheetInstrumentsCommand().ExecuteCommand(new AddRunsheetInstrumentsCommand.Request { RunsheetID = runsheet, InstrumentUniqueIDs = new List<Guid> { I("1003"), I("1004") } });

		Assert.Equal(1, added.AddedCount);
		Assert.Equal(new HashSet<Guid> { I("1003"), I("1004") }, Listed(runsheet));
		// Still two rows: the deleted row is brought back rather than a new one inserted.
		Assert.Equal(2, Rows("RunsheetInstrument", runsheet).Count());
	}

	[Fact]
	public void InstrumentsGoOnlyToLiveRunsheetsAndOnlyInstrumentsOfTheDatabase()
	{
		int runsheet = NewRunsheet();
		// 100d is not an instrument of the database, so nothing is added.
		var unknown = Assert.ThrowsAny<Exception>(() => new AddRunsheetInstrumentsCommand().ExecuteCommand(new AddRunsheetInstrumentsCommand.Request { RunsheetID = runsheet, InstrumentUniqueIDs = new List<Guid> { I("100d") } }));
		new DeleteRunsheetCommand().ExecuteCommand(new DeleteRunsheetCommand.Request { RunsheetID = runsheet });
		// Once the runsheet is deleted, even a real instrument is refused.
		var deleted = Assert.ThrowsAny<Exception>(() => new AddRunsheetInstrumentsCommand().ExecuteCommand(new AddRunsheetInstrumentsCommand.Request { RunsheetID = runsheet, InstrumentUniqueIDs = new List<Guid> { I("1003") } }));

		Assert.Contains("does not exist", unknown.Message);
		Assert.Contains("is deleted", deleted.Message);
		Assert.Empty(Rows("RunsheetInstrument", runsheet));
	}

	[Fact]
	public void MergeSearchToRsBringsTheSearchesAfterTheTargetsOwnWithTheirInstruments()
	{
		// A clone of seed runsheet 1 is used so the seed's searches and rows stay unchanged for
		// other tests.
		var clone = new CloneRunsheetCommand().ExecuteCommand(new CloneRunsheetCommand.Request { RunsheetID = 1, RunsheetName = NewName(), Description = "merge test" });
		int targetID = NewRunsheet();
		// Merging searches first gives the target two searches of its own before the instrument
		// merge.
		new MergeRunsheetsCommand().ExecuteCommand(new MergeRunsheetsCommand.Request { MasterRunsheetID = targetID, RunsheetIDs = new List<int> { clone.RunsheetID }, MergeSearches = true });
		var target = Open(targetID);
		var source = Open(clone.RunsheetID);

		source.MergeInstrumentsToRunsheet(target.Runsheet);

		// The target's own searches keep 1 and 2, and the source's two follow as 3 and 4.
		Assert.Equal(new[] { 1, 2, 3, 4 }, target.Runsheet.RunsheetSearches.Select(s => s.SearchNumber).OrderBy(n => n));
		// SearchNums is a comma list. 1001 was found by search 1 and, through the renumbered copy,
		// by search 3.
		Assert.Equal("1,3", Rows("RunsheetInstrument", targetID).Single(r => r.Field<Guid>("InstrumentUniqueID") == I("1001")).Field<string>("SearchNums"));
		Assert.Equal("2,4", Rows("RunsheetInstrument", targetID).Single(r => r.Field<Guid>("InstrumentUniqueID") == I("1004")).Field<string>("SearchNums"));
		Assert.Equal(4, target.Instruments.Count);
		// Without CloseSearches the source keeps both of its searches.
		Assert.Equal(2, Rows("RunsheetSearch", clone.RunsheetID).Count());
		// MergeFolders was not set, so no folder comes across.
		Assert.Empty(Rows("RunsheetFolder", targetID));
	}

	[Fact]
	public void MergeTakesFoldersByNameAndCloseSearchesEmptiesTheMergedOnes()
	{
		var clone = new CloneRunsheetCommand().ExecuteCommand(new CloneRunsheetCommand.Request { RunsheetID = 1, RunsheetName = NewName(), Description = "merge test" });
		// The first run has no master, so it creates one under RunsheetName. The same request is
		// then rerun into that master.
		var request = new MergeRunsheetsCommand.Request { RunsheetName = NewName(), RunsheetIDs = new List<int> { clone.RunsheetID }, MergeFolders = true, MergeSearches = true, CloseSearches = true };

		int master = new MergeRunsheetsCommand().ExecuteCommand(request).RunsheetID;
		request.MasterRunsheetID = master;
		new MergeRunsheetsCommand().ExecuteCommand(request);

		// Folders are matched by name, so the second merge adds no duplicate folder.
		Assert.Equal(new[] { "Chain of title", "Liens" }, Rows("RunsheetFolder", master).Select(r => r.Field<string>("Name")).OrderBy(n => n));
		var liens = Rows("RunsheetFolder", master).Single(r => r.Field<string>("Name") == "Liens").Field<int>("RunsheetFolderID");
		// 1002 lands in the master's own Liens folder, not in the source's folder id.
		Assert.Equal(liens, Rows("RunsheetInstrument", master).Single(r => r.Field<Guid>("InstrumentUniqueID") == I("1002")).Field<int?>("RunsheetFolderID"));
		// CloseSearches emptied the source on the first merge, so the second run brings no more
		// searches and the master keeps two.
		Assert.Equal(2, Rows("RunsheetSearch", master).Count());
		Assert.Empty(Rows("RunsheetSearch", clone.RunsheetID));
	}

	[Fact]
	public void CreateRunsheetAsksTheNameAndOpensANewEmptyRunsheet()
	{
		var model = Open(NewRunsheet("1003"));
		string name = NewName();
		_Dialog = shown => Name(shown, name);

		// Opens a new runsheet even though the current one has instruments; nothing is copied
		// over.
		model.CreateRunsheet();

		var created = _Main.ActiveRunsheetModel;
		Assert.NotSame(model, created);
		Assert.Equal((name, "made by Create runsheet"), (created.Runsheet.RunsheetName, created.Runsheet.Description));
		Assert.Empty(created.Instruments);
		Assert.Empty(Rows("RunsheetInstrument", created.RunsheetID));
	}

	[Fact]
	public void CopyPartsPutsThePickedInstrumentsPartiesAndPropertiesIntoTheFocusedOne()
	{
		var parts = new[] { "Grantor", "Grantee", "SurveyProperty" };
		// Snapshot of the part rows, so the finally block can remove exactly what this test adds
		// to the shared store.
		var before = parts.SelectMany(t => _Fixture.Store[t].AsEnumerable()).ToList();
		try
		{
			var model = Open(NewRunsheet("1005", "1009"));
			// The focused instrument is the target of the copy.
			model.CurrentInstrument = model.Instruments.Single(i => i.InstrumentUniqueID == I("1005"));
			_Dialog = shown =>
			{
				var pick = (RunsheetInstrumentSelectViewModel)shown.ViewModel;
				// The pick dialog offers only the runsheet's other instruments, never the focused
				// one.
				Assert.Equal(new[] { I("1009") }, pick.RunsheetInstruments.Select(i => i.InstrumentUniqueID));
				pick.RunsheetInstruments[0].Selected = true;
				return true;
			};

			model.CopyParts();
			// The second copy of the same parts is expected to copy none, as the second message
			// and the unchanged Grantor count show.
			model.CopyParts();

			Assert.Equal(new[] { "OAK MEADOWS DEV LLC", "REYES, ANA" }, model.CurrentInstrument.Grantors.Select(p => p.Name));
			Assert.Equal(new[] { "HOLLIS, MARK", "GULF PIPELINE CO", "BRENNAN, SUE" }, model.CurrentInstrument.Grantees.Select(p => p.Name));
			Assert.Equal("NE/4", model.CurrentInstrument.SurveyProperties.Single().Quarters);
			Assert.Equal(new[] { "4 part(s) copied.", "0 part(s) copied." }, _Messages.Texts);
			Assert.Equal(2, _Fixture.Store["Grantor"].AsEnumerable().Count(r => r.Field<Guid>("InstrumentUniqueID") == I("1005")));
		}
		finally
		{
			// Deletes every part row added since the snapshot and saves, so later tests see the
			// store as it was.
			foreach (var row in parts.SelectMany(t => _Fixture.Store[t].AsEnumerable()).Except(before).ToList()) row.Delete();
			_Fixture.Store.Save();
		}
	}

	[Fact]
	public void PartsGoOnlyIntoAnInstrumentOfTheRunsheetFromAnother()
	{
		int runsheet = NewRunsheet("1003");
		// The runsheet holds only 1003, so a request targeting 1004 aims at an instrument not on
		// it.
		CopyInstrumentPartsCommand.Request Request(string target, string source) => new CopyInstrumentPartsCommand.Request { RunsheetID = runsheet, TargetInstrumentUniqueID = I(target), SourceInstrumentUniqueIDs = new List<Guid> { I(source) } };

		var notListed = Assert.ThrowsAny<Exception>(() => new CopyInstrumentPartsCommand().ExecuteCommand(Request("1004", "1003")));
		// Source and target are the same instrument.
		var own = Assert.ThrowsAny<Exception>(() => new CopyInstrumentPartsCommand().ExecuteCommand(Request("1003", "1003")));

		Assert.Contains("is not on the runsheet", notListed.Message);
		Assert.Contains("cannot take its own parts", own.Message);
	}

	[Fact]
	public void BasketTakesInstrumentsAndSearchesAndIsSavedAsARunsheet()
	{
		_Main.NewBasket();
		// NewBasket makes the basket the active model, so it is captured before another runsheet
		// opens.
		var basket = _Main.ActiveRunsheetModel;
		Assert.Empty(basket.Instruments);
		// A clone of seed runsheet 2 is used so its searches can be merged without changing the
		// seed.
		var clone = new CloneRunsheetCommand().ExecuteCommand(new CloneRunsheetCommand.Request { RunsheetID = 2, RunsheetName = NewName(), Description = "merge test" });
		var source = Open(clone.RunsheetID);
		source.Instruments.First(i => i.InstrumentUniqueID == I("1006")).Selected = true;

		source.AddInstrumentsToBasket();
		Assert.Equal(new[] { I("1006") }, basket.Instruments.Select(i => i.InstrumentUniqueID));
		// Besides the selected instrument, this brings the clone's search and its instruments, for
		// three instruments and one search.
		_Main.MergeInstrumentsToBasket();
		Assert.Equal(3, basket.Instruments.Count);
		Assert.Single(basket.Runsheet.RunsheetSearches);

		string name = NewName();
		_Dialog = shown => Name(shown, name);
		_Main.SaveBasketRunsheet();

		var saved = _Main.ActiveRunsheetModel;
		// Saving keeps the basket's id, gives it the entered name and makes it an ordinary
		// runsheet.
		Assert.Equal((basket.RunsheetID, name, false), (saved.RunsheetID, saved.Runsheet.RunsheetName, saved.Runsheet.IsSystemRunsheet));
		// A fresh, empty basket with a new id takes its place.
		int newBasket = _Main.GetBasketRunsheetID();
		Assert.NotEqual(saved.RunsheetID, newBasket);
		Assert.Empty(Rows("RunsheetInstrument", newBasket));
		// Exactly one system runsheet remains for the current user.
		Assert.Single(_Fixture.Store["Runsheet"].AsEnumerable(), r => r.Field<bool?>("IsSystemRunsheet") == true && r.Field<string>("UserName") == "jsmith");
	}
}

/*
 * Runs the search dialogs that the main view model opens, with fake document, message box and
 * dialog services registered so every dialog is answered in code. Each test sets _Fill to fill the
 * search form, starts a search command, then checks the active runsheet's instruments, the message
 * texts and the rows in the fixture's store. The dialog fake fills and confirms only the first
 * search form shown and cancels any later one. A test can therefore see that a form reopened after
 * a validation error. The store is shared across the collection, so a test that adds rows removes
 * them again.
 */
using System.Data;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.DataSets.Searches;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Tests;

/// <summary>
/// The search forms as the main window and the runsheet window open them, against the replacement.
/// </summary>
[Collection(PlantManagerCollection.Name)]
public class SearchFormTests
{
	private readonly MainViewModel _Main = new MainViewModel();
	private readonly FakeDocumentManagerService _Documents = new FakeDocumentManagerService();
	/// <summary>
	/// Every message box is answered Yes, and its text is kept in Texts for the assertions.
	/// </summary>
	private readonly AnsweringMessageBoxService _Messages = new AnsweringMessageBoxService(MessageResult.Yes);
	private readonly PlantManagerFixture _Fixture;
	/// <summary>
	/// The default does nothing, so a form shown before a test sets this is submitted unfilled.
	/// </summary>
	private Action<SearchViewModelBase> _Fill = _ => { };
	/// <summary>
	/// Counts only dialogs whose view model is a search form, because the &amp;&amp; stops the
	/// increment for any other dialog.
	/// </summary>
	private int _Shown;

	public SearchFormTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		_Main.ServiceContainer.RegisterService("Runsheets", _Documents);
		_Main.ServiceContainer.RegisterService(_Messages);
		// The form is filled and Next pressed the first time; a form shown again is cancelled.
		_Main.ServiceContainer.RegisterService(new FakeDialogService(shown =>
		{
			if (shown.ViewModel is SearchViewModelBase search && _Shown++ == 0) _Fill(search);
			// After the increment, _Shown == 1 only during the first search form, which gets OK.
			// Later search forms and non-search dialogs get Cancel.
			return shown.Commands.First(c => Equals(c.Id, _Shown == 1 && shown.ViewModel is SearchViewModelBase ? MessageResult.OK : MessageResult.Cancel));
		}));
		_Main.InitializeBindings();
	}

	/// <summary>
	/// Sorted so the assertions do not depend on the order the runsheet lists its instruments.
	/// </summary>
	private static List<int> InstrumentIDs(RunsheetViewModel model) => model.Instruments.Select(i => i.InstrumentID).OrderBy(i => i).ToList();

	/// <summary>
	/// Read before and after a search to prove no runsheet row was written.
	/// </summary>
	private int RunsheetCount => _Fixture.Store["Runsheet"].Rows.Count;

	[Fact]
	public void NextPutsTheInstrumentsFoundIntoANewRunsheetWithItsSearch()
	{
		_Fill = s => { s.RunsheetName = "Search volume 2020"; s.Volumes = "2020"; s.StartPages = "112-120,350"; };

		_Main.ShowSearch2();

		var model = _Main.ActiveRunsheetModel;
		Assert.Equal("Search volume 2020", model.Runsheet.RunsheetName);
		Assert.Equal(new[] { 1, 2, 14 }, InstrumentIDs(model));
		Assert.Contains("Pages: 112-120,350", Assert.Single(model.Runsheet.RunsheetSearches).SearchDescription);
	}

	[Fact]
	public void AnEmptyNameGivesATemporaryRunsheet()
	{
		// No RunsheetName is set, which is the case this test covers.
		_Fill = s => { s.Years = "2019"; s.FileNumbers = "0600"; };

		_Main.ShowSearch2();

		Assert.StartsWith("Temp ", _Main.ActiveRunsheetModel.Runsheet.RunsheetName);
		Assert.Equal(new[] { 16 }, InstrumentIDs(_Main.ActiveRunsheetModel));
	}

	[Theory]
	[InlineData("RS2", null, "Runsheet with selected name already exists")]
	[InlineData("Bad dates", "13/45/2020", "Invalid dates")]
	public void ATakenNameOrABadDateRunsNothingAndKeepsTheFormOpen(string name, string dates, string message)
	{
		int before = RunsheetCount;
		_Fill = s => { s.RunsheetName = name; s.Volumes = "2020"; s.FileDates = dates; };

		_Main.ShowSearch2();

		// A count of 2 means the form came back after the error, and that second showing was
		// cancelled.
		Assert.Equal(2, _Shown);
		Assert.Equal(message, Assert.Single(_Messages.Texts));
		Assert.Equal(before, RunsheetCount);
		Assert.Empty(_Documents.Documents);
	}

	[Fact]
	public void SearchToCurrentRunsheetAddsToTheActiveRunsheet()
	{
		_Main.OpenRunsheet(new Runsheet { RunsheetID = 2 });
		var model = _Main.ActiveRunsheetModel;
		var before = InstrumentIDs(model);
		_Fill = s => { s.Volumes = "2020"; s.StartPages = "360"; };

		_Main.ShowSearch2_1();

		// The search only appends instrument 15 to what runsheet 2 already held. The single
		// document shows that no new runsheet window was opened.
		Assert.Equal(before.Append(15).OrderBy(i => i), InstrumentIDs(model));
		Assert.Single(_Documents.Documents);
	}

	[Fact]
	public void LandmanSearchRunsByInstrumentWithItsOptions()
	{
		_Fill = s =>
		{
			var landman = (SearchViewModel)s;
			landman.RunsheetName = "Landman 2020";
			// The cast relies on ShowSearch opening a SearchViewModel. Bindings are initialized
			// before MainSearch and Options are used.
			landman.InitializeBindings();
			landman.MainSearch.Volumes = "2020";
			landman.Options.PropertiesMode = 2;
		};

		_Main.ShowSearch();

		Assert.Equal(new[] { 15 }, InstrumentIDs(_Main.ActiveRunsheetModel));
	}

	[Fact]
	public void UpdateRunsheetAddsWhatTheSavedSearchFindsNowAndReplaceSearchesDeletesIt()
	{
		_Fill = s => { s.RunsheetName = "Update me"; s.Volumes = "2020"; s.StartPages = "350"; };
		_Main.ShowSearch2();
		var model = _Main.ActiveRunsheetModel;
		var instruments = _Fixture.Store["Instrument"];
		var copy = instruments.NewRow();
		// Clones instrument 14 with a new unique ID and InstrumentID 9014, so re-running the saved
		// page-350 search finds exactly one more instrument.
		copy.ItemArray = instruments.Select("InstrumentID = 14")[0].ItemArray;
		copy["InstrumentUniqueID"] = Guid.NewGuid();
		copy["InstrumentID"] = 9014;
		instruments.Rows.Add(copy);
		try
		{
			model.ReExecuteSearches();

			Assert.Equal(new[] { 14, 9014 }, InstrumentIDs(model));
			Assert.Equal("1 new instrument(s) added.", _Messages.Texts.Last());
			Assert.NotNull(model.Runsheet.RunsheetSearches.Single().DateUpdated);
		}
		finally
		{
			// Removed in finally so the shared store matches what other tests expect, even if an
			// assertion fails.
			instruments.Rows.Remove(copy);
		}

		var list = new SearchListViewModel { RunsheetID = model.RunsheetID, ParentViewModel = model };
		list.Searches = new(model.Runsheet.RunsheetSearches);
		// The fake grid selects every search, so DeleteSearches removes all of them.
		list.ServiceContainer.RegisterService(new InstrumentViewersTests.Grid<RunsheetSearchDescription> { SelectedObjects = list.Searches.ToList() });
		list.DeleteSearches();

		// Reloads the runsheet through the command to show that the deletion reached the store,
		// not only the list.
		var (_, data) = new RunsheetCommand().ExecuteCommandWaitDataSet(new RunsheetCommand.Request { RunsheetID = model.RunsheetID });
		Assert.Empty(data.Tables["RunsheetSearch"].Rows);
		Assert.Empty(list.Searches);
	}

	[Fact]
	public void VerifyFillsTheCountsOrErrorsOfTheMultiInstrumentRows()
	{
		var search = new SearchViewModel2
		{
			FreeSearchData = new()
			{
				new FreeSearchData { RecordType = "OPR", Volume = "2020", PageFrom = "100", PageTo = "120" },
				new FreeSearchData { RecordType = "ZZ", Volume = "2020" },
			},
		};

		search.GroupTabCommandInstruments("Verify");

		// The known record type gets counts of 2 instruments and 4 images. The unknown one gets
		// null counts and an error message.
		Assert.Equal(new (int?, int?, string)[] { (2, 4, null), (null, null, "Unknown record type 'ZZ'.") }, search.FreeSearchData.Select(r => (r.InstrumentCount, r.ImageCount, r.ErrorMessage)));
	}
}

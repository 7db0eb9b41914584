/*
 * Runs the party and property search dialogs the way the search forms open them, through
 * MainViewModel's search commands, and checks the instruments that land in the resulting runsheet.
 * The dialog handler tells two kinds apart. The search form is set up once by _Fill and answered
 * OK on its first showing and Cancel after. The dialogs that the form opens are worked by _Dialog
 * and closed by running OK. Found reads the instruments of the active runsheet, and Tick gives a
 * property dialog its chosen rows through FakeGrid as its grid selection. Other tests call the
 * dialog view models directly to check saving and the rules on lookups and parties.
 */
using System.Data;

using dalleTia.Client.Model.Commands.Lookups;
using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Client.Model.Commands.Searches;
using dalleTia.Client.Model.DataSets.Searches;
using Runsheet = dalleTia.Client.Model.DataSets.Runsheets.Runsheet;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Client.Model.Services;
using dalleTia.Common.Commands;
using DevExpress.Mvvm;
using DevExpress.Utils.MVVM;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace dalleTia.Tests;

/// <summary>
/// The party and property search dialogs as the search forms open them, against the replacement.
/// </summary>
[Collection(PlantManagerCollection.Name)]
public class PartySearchTests
{
	private readonly MainViewModel _Main = new MainViewModel();
	private readonly AnsweringMessageBoxService _Messages = new AnsweringMessageBoxService(MessageResult.Yes);
	/// <summary>
	/// Sets up the search form on its first showing; by default the form is left as it opens.
	/// </summary>
	private Action<SearchViewModelBase> _Fill = _ => { };
	/// <summary>
	/// Works each dialog that the form opens; by default nothing is changed before OK.
	/// </summary>
	private Action<object> _Dialog = _ => { };
	/// <summary>
	/// Counts showings of the search form, so only the first is filled and answered OK.
	/// </summary>
	private int _Forms;

	public PartySearchTests()
	{
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		_Main.ServiceContainer.RegisterService("Runsheets", new FakeDocumentManagerService());
		_Main.ServiceContainer.RegisterService(_Messages);
		// The form is filled and Next pressed once; a dialog it opens is worked by _Dialog and closed by OK.
		_Main.ServiceContainer.RegisterService(new FakeDialogService(shown =>
		{
			if (shown.ViewModel is SearchViewModelBase form)
			{
				// Temporary runsheets are named by the second, so each search gets a name of its own.
				if (_Forms++ == 0) { form.RunsheetName = $"Party search {Guid.NewGuid():N}"; _Fill(form); }
				// _Forms was already incremented, so 1 means this is the first showing.
				return shown.Commands.First(c => Equals(c.Id, _Forms == 1 ? MessageResult.OK : MessageResult.Cancel));
			}
			_Dialog(shown.ViewModel);
			var ok = shown.Commands.First(c => Equals(c.Id, MessageResult.OK));
			// OK's command, if any, is run before the answer is returned, so the dialog's own OK
			// action takes effect.
			ok.Command?.Execute(null);
			return ok;
		}));
		_Main.InitializeBindings();
	}

	/// <summary>
	/// Sorted, so assertions do not depend on the grid's row order.
	/// </summary>
	private List<int> Found() => _Main.ActiveRunsheetModel.Instruments.Select(i => i.InstrumentID).OrderBy(i => i).ToList();

	/// <summary>
	/// Ticks rows of a property dialog as its grid would.
	/// </summary>
	private static void Tick<T>(SearchPropertiesViewModelBase<T> dialog, Func<T, bool> which) where T : class, new()
	{
		// Finds the dialog's only ObservableCollection<T> property by reflection; Single throws if
		// there is none or several.
		var rows = ((IEnumerable<T>)dialog.GetType().GetProperties().Single(p => p.PropertyType == typeof(System.Collections.ObjectModel.ObservableCollection<T>)).GetValue(dialog)).Where(which).ToList();
		// The dialog reads its selection from this grid service, so these rows count as ticked.
		dialog.ServiceContainer.RegisterService(new FakeGrid<T> { SelectedObjects = rows });
	}

	[Fact]
	public void PartySearchFindsRegularSoundexAndSynonymNamesAndTheirGrantorInstruments()
	{
		List<string> found = null;
		_Dialog = d =>
		{
			var parties = (SearchPartiesViewModel)d;
			Assert.Equal(SearchPartiesViewModel.Mode.Grantors, parties.ViewMode);
			// Soundex and synonyms are both on, so the first filter also matches a second
			// spelling.
			parties.Soundex = parties.Synonyms = true;
			parties.Filter = "BRENNAN, SUSAN";
			parties.SearchParties().Wait();
			// Only the first filter's matches are kept for the assertion; the second search adds
			// its own names as well.
			found = parties.SearchedParties.Select(p => p.Name).ToList();
			parties.SelectGrantors(parties.SearchedParties.ToList());
			parties.Filter = "HOLLIS";
			parties.SearchParties().Wait();
			parties.SelectGrantors(parties.SearchedParties.ToList());
		};
		_Fill = s => ((SearchViewModel2)s).ShowGrantorsSearchView();

		_Main.ShowSearch2();

		Assert.Equal(new[] { "BRENNAN, SUE", "BRENNAN, SUSAN" }, found);
		Assert.Equal(new[] { 1, 2, 4, 14 }, Found());
		// The saved search describes every grantor chosen, across both filters.
		Assert.Contains("Grantors: BRENNAN, SUE; BRENNAN, SUSAN; HOLLACE, MARK; HOLLIS, MARK", _Main.ActiveRunsheetModel.Runsheet.RunsheetSearches.Single().SearchDescription);
	}

	/// <summary>
	/// The landman search's party dialog, by the keys a user presses: Ctrl+S searches, Ctrl+A selects
	/// the names found and Ctrl+Enter adds them to the parties, as Enter does.
	/// </summary>
	[Fact]
	public void CtrlEnterInThePartyDialogAddsTheSelectedNamesFound()
	{
		var dialog = new SearchPartiesViewModel { ViewMode = SearchPartiesViewModel.Mode.All, SelectedParties = new ObservableCollection<Party>() };
		// A real form and view are needed because the shortcuts are handled by the view's key
		// processing.
		using var form = new Form();
		var view = new KeyedPartiesView { Dock = DockStyle.Fill };
		dialog.ParentViewModel = _Main;
		MVVMContext.FromControl(view).SetViewModel(typeof(SearchPartiesViewModel), dialog);
		form.Controls.Add(view);
		form.Show();
		dialog.Filter = "HOLLIS";
		view.Press(Keys.Control | Keys.S);
		// The search runs asynchronously, so messages are pumped until names arrive or 20 seconds
		// pass. The pattern is not > 0 also loops while SearchedParties is null.
		var until = DateTime.Now.AddSeconds(20);
		while (dialog.SearchedParties?.Count is not > 0 && DateTime.Now < until) Application.DoEvents();

		view.Press(Keys.Control | Keys.A);
		view.Press(Keys.Control | Keys.Enter);

		Assert.Equal(new[] { "HOLLIS, MARK" }, dialog.SelectedParties.Select(p => p.Name));
	}

	private sealed class KeyedPartiesView : dalleTia.Client.View.WinForms.Views.Searches.SearchPartiesView
	{
		/// <summary>
		/// Sends the keys through ProcessCmdKey with an empty message, so the shortcuts run without
		/// real keyboard input.
		/// </summary>
		public void Press(Keys keys)
		{
			var message = new Message();
			ProcessCmdKey(ref message, keys);
		}
	}

	[Fact]
	public void SubdivisionWithBlockAndLotFindsItsInstruments()
	{
		List<string> blocks = null, lots = null;
		_Dialog = d =>
		{
			var subdivisions = (SearchSubdivisionPropertiesViewModel)d;
			subdivisions.InitializeBindings();
			Tick(subdivisions, s => s.Name == "Cypress Creek Estates");
			// Reads the valid blocks after ticking, so they belong to that subdivision alone.
			blocks = subdivisions.GetValidBlocks().Result.ToList();
			// The lots of block 3 come back as one range.
			lots = subdivisions.GetValidLots("3").Result.ToList();
			subdivisions.Blocks = "3";
			subdivisions.Lots = "2";
		};
		_Fill = s => ((SearchViewModel2)s).ShowSubdivisionPropertiesSearchView();

		_Main.ShowSearch2();

		Assert.Equal(new[] { "3" }, blocks);
		Assert.Equal(new[] { "1-4" }, lots);
		Assert.Equal(new[] { 6, 7, 11 }, Found());
	}

	[Fact]
	public void SurveyWithQuartersFindsItsInstruments()
	{
		_Dialog = d =>
		{
			var surveys = (SearchSurveyPropertiesViewModel)d;
			surveys.InitializeBindings();
			Tick(surveys, s => s.Name == "W. Hardin");
			// Narrows the ticked survey to one quarter.
			surveys.Quarters = "NE/4";
		};
		_Fill = s => ((SearchViewModel2)s).ShowSurveyPropertiesSearchView();

		_Main.ShowSearch2();

		Assert.Equal(new[] { 8, 9 }, Found());
	}

	[Fact]
	public void TownshipFindsItsInstruments()
	{
		_Dialog = d =>
		{
			var townships = (SearchTownshipPropertiesViewModel)d;
			townships.InitializeBindings();
			Tick(townships, t => t.Section == "12");
		};
		_Fill = s => ((SearchViewModel2)s).ShowTownshipPropertiesSearchView();

		_Main.ShowSearch2();

		Assert.Equal(new[] { 10, 12 }, Found());
	}

	[Fact]
	public void LandmanSearchJoinsTheDialogsChoices()
	{
		_Dialog = d =>
		{
			// A dialog can be either kind; each branch acts only on its own type.
			if (d is SearchPartiesViewModel parties) parties.ReplaceSelectedGrantees(new List<Party> { new Party { PartyNameID = 11, Name = "HOLLIS, MARK" } });
			if (d is SearchSubdivisionPropertiesViewModel subdivisions)
			{
				subdivisions.InitializeBindings();
				Tick(subdivisions, s => s.Name == "Oak Meadows");
			}
		};
		_Fill = s =>
		{
			var landman = (SearchViewModel)s;
			// Bound before its dialogs are shown, so they open from a bound form.
			landman.InitializeBindings();
			landman.ShowPartiesSearchView();
			landman.ShowSubdivisionPropertiesSearchView();
		};

		_Main.ShowSearch();

		Assert.Equal(new[] { 3, 5 }, Found());
	}

	[Fact]
	public void AppendedAndEditedSubdivisionIsSavedAndReadAgain()
	{
		var dialog = new SearchSubdivisionPropertiesViewModel();
		dialog.InitializeBindings();
		var added = new Subdivision { Name = "Willow Bend", PlatNum = "P-9001" };
		// The first save appends the subdivision and gives it the SubdivisionID used below; the
		// second save updates it under the new name.
		dialog.UpdateSD(added).Wait();
		added.Name = "Willow Bend Sec 2";
		dialog.UpdateSD(added).Wait();

		// A fresh dialog reads the subdivisions again, so the check sees what was saved.
		var again = new SearchSubdivisionPropertiesViewModel();
		again.InitializeBindings();

		var saved = again.Subdivisions.Single(s => s.SubdivisionID == added.SubdivisionID);
		Assert.Equal(("Willow Bend Sec 2", "P-9001", 0), (saved.Name, saved.PlatNum, saved.InstrumentCount));
	}

	[Fact]
	public void EditedPartyNameAndNotesAreSavedOnTheInstruments()
	{
		var dialog = new SearchPartiesViewModel { Filter = "REYES" };
		dialog.SearchParties().Wait();
		var party = dialog.SearchedParties.Single();
		try
		{
			party.Name = "REYES, ANA M";
			party.Notes = "Middle initial from the deed";
			dialog.UpdateParties(party).Wait();

			var (_, data) = new LookupPartiesByIDCommand().ExecuteCommandWaitDataSet(new LookupPartiesByIDCommand.Request { PartyNameIDs = new List<int> { 91 } });
			Assert.Equal("Middle initial from the deed", data.Tables["Party"].Rows[0]["Notes"]);
			_Main.OpenRunsheet(new Runsheet { RunsheetID = 3 });
			// The new name shows on the instruments of a runsheet that names this party.
			Assert.Contains("REYES, ANA M", _Main.ActiveRunsheetModel.Instruments.SelectMany(i => i.Grantees).Select(g => g.Name));
		}
		finally
		{
			// Restores the party in finally, so other tests still find it under its old name.
			party.Name = "REYES, ANA";
			party.Notes = string.Empty;
			dialog.UpdateParties(party).Wait();
		}
	}

	[Fact]
	public void TheRunsheetsEarlierPartiesAreOfferedWithThoseOfTheFormTicked()
	{
		// Creates an empty runsheet of the test's own, so only the search saved below is earlier.
		int runsheetID = new AddRunsheetCommand().ExecuteCommandWaitDataSet(new AddRunsheetCommand.Request { RunsheetName = "Earlier parties" }).argParameter.RunsheetID;
		_Main.OpenRunsheet(new Runsheet { RunsheetID = runsheetID });
		var model = _Main.ActiveRunsheetModel;
		var earlier = new SearchCriteria { Parties = new List<Party> { new Party { PartyNameID = 11 }, new Party { PartyNameID = 21 } } };
		// The earlier search is saved in serialized form with two party ids.
		new SaveSearchesCommand().ExecuteCommand(new SaveSearchesCommand.Request { RunsheetID = runsheetID, SearchDescription = "Parties", SearchData = dalleTia.Common.Utils.SerializeObjectToText(earlier) });
		// Reloaded, so the runsheet's model holds the saved search.
		model.Load(model.RunsheetID);
		SearchPartiesViewModel shown = null;
		_Dialog = d => shown = (SearchPartiesViewModel)d;
		_Fill = s =>
		{
			var form = (SearchViewModel2)s;
			form.SelectedParties.Add(new Party { PartyNameID = 21, Name = "BRENNAN, SUSAN" });
			form.ShowPartiesSearchView();
		};

		_Main.ShowSearch2_1();

		// Earlier parties are offered with names and are ticked when the form already holds them.
		Assert.Equal(new[] { ("BRENNAN, SUSAN", true), ("HOLLIS, MARK", false) }, shown.RunsheetsParties.Select(p => (p.Name, p.Selected)));
		Assert.True(shown.IsPartySearchedInRunsheets(11));
		Assert.False(shown.IsPartySearchedInRunsheets(31));
	}

	[Fact]
	public void AddingNamesTwiceKeepsOneOfEach()
	{
		var dialog = new SearchPartiesViewModel();
		var hollis = new Party { PartyNameID = 11, Name = "HOLLIS, MARK" };

		// The null entry is skipped.
		dialog.ReplaceSelectedParties(new List<Party> { hollis, null });
		// 11 again is not added twice, so one of each id stays, in first-added order.
		dialog.ReplaceSelectedParties(new List<Party> { new Party { PartyNameID = 11, Name = "HOLLIS, MARK" }, new Party { PartyNameID = 21, Name = "BRENNAN, SUSAN" } });

		Assert.Equal(new int?[] { 11, 21 }, dialog.SelectedParties.Select(p => p.PartyNameID));
		Assert.True(dialog.IsPartySelected(21));
		Assert.False(dialog.IsPartySelected(31));
	}

	[Fact]
	public void ASubdivisionThatInstrumentsNameIsNotDeleted()
	{
		// Subdivision 1 is named by instruments, so deleting it is refused.
		var ex = Assert.ThrowsAny<Exception>(() => new DeleteLookupsCommand(CommandNames.LookupDeleteSubdivisionsCommandName).ExecuteCommand(new DeleteLookupsCommand.Request { IDs = new List<int> { 1 } }));

		Assert.Contains("can't be deleted", ex.Message);
	}

	[Fact]
	public void EditingALookupNeedsItsRight()
	{
		// A user without the right; each test's constructor sets the shared user back.
		ApplicationSettings.Default.UserName = "mbrown";
		var landman = new MainViewModel();
		landman.ServiceContainer.RegisterService(_Messages);
		landman.InitializeBindings();
		var dialog = new SearchTownshipPropertiesViewModel { ParentViewModel = landman };
		dialog.InitializeBindings();
		var township = dialog.Townships.First();

		township.Notes = "changed";
		dialog.UpdateTS(township).Wait();

		// The refusal comes as a message box rather than an exception.
		Assert.Equal("You have no right to edit townships.", _Messages.Texts.Last());
	}
}

/// <summary>
/// Gives a dialog a fixed selection: the visible rows are the selected rows, and every other member
/// does nothing.
/// </summary>
public class FakeGrid<T> : IGridControlHelper<T> where T : class, new()
{
	public bool IsDisposed => false;
	public IList<T> SelectedObjects { get; set; } = new List<T>();
	public IList<T> VisibleObjects => SelectedObjects;
	public T FocusedObject { get; set; }
	public string Sort { get; set; }
	public void FocusAutoFilterRow(string focusedColumnName) { }
	public void Refresh() { }
	public void RefreshDataSource() { }
	public void SelectAll() { }
	public void ClearSelection() { }
	public void BeginUpdate() { }
	public void EndUpdate() { }
}

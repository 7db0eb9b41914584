/*
 * Builds the party lists of a search. SearchParties sends the typed filter and options to the
 * server and puts the names found in SearchedParties. The Replace and Select methods add picked
 * names to one of three selected lists, matching by PartyNameID. LoadRunsheetsParties gathers the
 * PartyNameIDs used in the runsheet's saved searches, keeps them for IsPartySearchedInRunsheets,
 * fetches those names and ticks the ones already in a selected list. UpdateParties saves a single
 * edited name and copies back what the server stored.
 */
using System.Collections.ObjectModel;

using dalleTia.Client.Model.Commands.Lookups;
using dalleTia.Client.Model.DataSets.Lookups;
using RunsheetSearchDescription = dalleTia.Client.Model.DataSets.Runsheets.RunsheetSearchDescription;
using dalleTia.Client.Model.DataSets.Searches;
using dalleTia.Common;
using dalleTia.Common.Commands;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// "Search by Parties": names found by a part of the name (or "Last; First"), by soundex and by
/// synonyms, added to the parties, grantors or grantees of the search; the names the runsheet's
/// searches used before are offered again.
/// </summary>
public class SearchPartiesViewModel : ViewModelBase
{
	/// <summary>
	/// Which of the selected lists the dialog shows.
	/// </summary>
	public enum Mode { All, Parties, GrantorsAndGrantees, Grantors, Grantees }

	/// <summary>
	/// Replaced on every LoadRunsheetsParties call, even when no IDs are found.
	/// </summary>
	private HashSet<int> _RunsheetsPartyIDs = new HashSet<int>();

	public ObservableCollection<Party> SearchedParties { get => GetValue<ObservableCollection<Party>>(); set => SetValue(value); }
	public ObservableCollection<Party> SelectedParties { get => GetValue<ObservableCollection<Party>>(); set => SetValue(value); }
	public ObservableCollection<Party> SelectedGrantors { get => GetValue<ObservableCollection<Party>>(); set => SetValue(value); }
	public ObservableCollection<Party> SelectedGrantees { get => GetValue<ObservableCollection<Party>>(); set => SetValue(value); }

	/// <summary>
	/// The names the runsheet's searches used; those in a selected list are ticked.
	/// </summary>
	public ObservableCollection<Party> RunsheetsParties { get => GetValue<ObservableCollection<Party>>(); set => SetValue(value); }

	public string Filter { get => GetValue<string>(); set => SetValue(value); }
	public bool Regular { get => GetValue<bool>(); set => SetValue(value); }
	public bool Soundex { get => GetValue<bool>(); set => SetValue(value); }
	public bool Synonyms { get => GetValue<bool>(); set => SetValue(value); }
	public string SoundexType { get => GetValue<string>(); set => SetValue(value); }
	public bool RequireParties { get => GetValue<bool>(); set => SetValue(value); }
	public bool AdvancedMode { get => GetValue<bool>(); set => SetValue(value); }
	public bool SoundexInAdvanced { get => GetValue<bool>(); set => SetValue(value); }
	public bool Waiting { get => GetValue<bool>(); set => SetValue(value); }
	public Mode ViewMode { get => GetValue<Mode>(); set => SetValue(value); }

	public SearchPartiesViewModel()
	{
		Regular = true;
		// Passed with every lookup request as the soundex variant.
		SoundexType = "T-SQL";
		SearchedParties = new ObservableCollection<Party>();
		SelectedParties = new ObservableCollection<Party>();
		SelectedGrantors = new ObservableCollection<Party>();
		SelectedGrantees = new ObservableCollection<Party>();
		RunsheetsParties = new ObservableCollection<Party>();
	}

	public void InitializeBindings()
	{
	}

	/// <summary>
	/// Reads the names that the runsheet's saved searches used.
	/// </summary>
	public void LoadRunsheetsParties(IEnumerable<RunsheetSearchDescription> searches)
	{
		// Null is treated as no searches, and searches without SearchData are skipped. Each
		// remaining search is deserialized, and its parties, grantors and grantees are pooled.
		// Names without a PartyNameID are dropped and repeats are collapsed; for example, ID 7
		// named once as a grantor and once as a party yields one 7.
		var ids = (searches ?? Enumerable.Empty<RunsheetSearchDescription>()).Where(s => !string.IsNullOrEmpty(s.SearchData))
			.Select(s => Utils.DeserializeObjectFromText<SearchCriteria>(s.SearchData))
			.SelectMany(c => c.Parties.Concat(c.Grantors).Concat(c.Grantees)).Where(p => p.PartyNameID != null).Select(p => p.PartyNameID.Value).Distinct().ToList();
		_RunsheetsPartyIDs = new HashSet<int>(ids);
		// With no IDs the server is not called, and RunsheetsParties keeps its previous contents.
		if (ids.Count == 0) return;
		var (_, data) = new LookupPartiesByIDCommand().ExecuteCommandWaitDataSet(new LookupPartiesByIDCommand.Request { PartyNameIDs = ids });
		var parties = data.Tables["Party"].ToList<Party>();
		// Ticks reflect the selected lists at load time only.
		parties.ForEach(p => p.Selected = IsPartySelected(p.PartyNameID));
		RunsheetsParties = new ObservableCollection<Party>(parties);
	}

	public async Task SearchParties()
	{
		// A blank or whitespace-only filter shows a message and sends no request.
		if (string.IsNullOrWhiteSpace(Filter))
		{
			ShowMessage("Enter a name to search for.", MessageIcon.Information);
			return;
		}
		Waiting = true;
		try
		{
			var request = new LookupPartiesCommand.Request { Filter = Filter.Trim(), AdvancedMode = AdvancedMode, Soundex = Soundex, Synonyms = Synonyms, SoundexType = SoundexType, SoundexInAdvanced = SoundexInAdvanced, RequireParties = RequireParties };
			// ConfigureAwait(true) resumes on the captured context, so the bound results are
			// assigned there.
			var (_, data) = await new LookupPartiesCommand().ExecuteCommandWaitDataSetAsync(request, default).ConfigureAwait(true);
			// On failure this line is not reached, and the earlier results stay.
			SearchedParties = new ObservableCollection<Party>(data.Tables["Party"].ToList<Party>());
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, MessageIcon.Error);
		}
		finally
		{
			Waiting = false;
		}
	}

	/// <summary>
	/// The given names are added to the current list and none are removed.
	/// </summary>
	public void ReplaceSelectedParties(IList<Party> parties) => SelectedParties = Merge(SelectedParties, parties);

	public void ReplaceSelectedGrantors(IList<Party> parties) => SelectedGrantors = Merge(SelectedGrantors, parties);

	public void ReplaceSelectedGrantees(IList<Party> parties) => SelectedGrantees = Merge(SelectedGrantees, parties);

	/// <summary>
	/// The ticks of a grid in the single-list modes: the ticked names join the list (a name leaves
	/// it by Remove).
	/// </summary>
	public void SelectParties(List<Party> parties) => ReplaceSelectedParties(parties);

	public void SelectGrantors(List<Party> parties) => ReplaceSelectedGrantors(parties);

	public void SelectGrantees(List<Party> parties) => ReplaceSelectedGrantees(parties);

	/// <summary>
	/// The list with the names it lacks (by PartyNameID) added.
	/// </summary>
	private static ObservableCollection<Party> Merge(IEnumerable<Party> list, IEnumerable<Party> added)
	{
		// A null list counts as empty. Existing order is kept, and new names are appended.
		var result = list?.ToList() ?? new List<Party>();
		foreach (var party in added ?? Enumerable.Empty<Party>())
		{
			// Null entries are skipped. Matching is by PartyNameID, so with {1,2} and added {2,3}
			// the result is {1,2,3}; a second name with a null ID also counts as present.
			if (party != null && !result.Any(p => p.PartyNameID == party.PartyNameID)) result.Add(party);
		}
		// A new collection is returned so that the property setter raises a change.
		return new ObservableCollection<Party>(result);
	}

	/// <summary>
	/// A null ID is never selected. Any of the three lists counts.
	/// </summary>
	public bool IsPartySelected(int? partyNameID) => partyNameID != null && new[] { SelectedParties, SelectedGrantors, SelectedGrantees }.Any(l => l?.Any(p => p.PartyNameID == partyNameID) == true);

	public bool IsPartySearchedInRunsheets(int? partyNameID) => partyNameID != null && _RunsheetsPartyIDs.Contains(partyNameID.Value);

	/// <summary>
	/// Saves an edited name and its notes on the server.
	/// </summary>
	public async Task UpdateParties(Party party)
	{
		// A name without a PartyNameID is not sent.
		if (party?.PartyNameID == null) return;
		Waiting = true;
		try
		{
			var (_, data) = await new SaveLookupsCommand<Party>(CommandNames.LookupSavePartiesCommandName).ExecuteCommandWaitDataSetAsync(new SaveLookupsCommand<Party>.Request { Rows = new List<Party> { party } }, default).ConfigureAwait(true);
			// Single throws unless exactly one row comes back, and the catch below shows that
			// error as a message.
			var saved = data.Tables["Party"].ToList<Party>().Single();
			// Only Name and Notes are copied onto the same object, so the grid row shows the saved
			// values.
			party.Name = saved.Name;
			party.Notes = saved.Notes;
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, MessageIcon.Error);
		}
		finally
		{
			Waiting = false;
		}
	}

	/// <summary>
	/// When no message box service is registered, nothing is shown.
	/// </summary>
	private void ShowMessage(string text, MessageIcon icon) => GetService<IMessageBoxService>()?.ShowMessage(text, "Search by Parties", MessageButton.OK, icon);
}

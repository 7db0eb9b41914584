using System.Collections.ObjectModel;
using System.Data;

using dalleTia.Client.Model.Commands.Searches;
using dalleTia.Client.Model.DataSets.Searches;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Common;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

// The runsheet window's searches: a new one into this runsheet, the saved ones run again,
// listed or deleted.
public partial class RunsheetViewModel
{
	/// <summary>
	/// Add Search to Current RS: the search form; what it finds goes into this runsheet.
	/// </summary>
	public void ShowSearch2IntoRunsheet() => Main?.ShowSearchForm(new SearchViewModel2 { TargetRunsheet = this }, "SearchView2", $"Search to {Title}");

	/// <summary>
	/// Reload last search: the search form filled with this runsheet's last search.
	/// </summary>
	public void ShowSearch2LastSearch()
	{
		var last = Runsheet?.RunsheetSearches.Where(s => !string.IsNullOrEmpty(s.SearchData)).OrderBy(s => s.SearchNumber).LastOrDefault();
		if (last == null)
		{
			ShowInfo("The runsheet has no saved search.", "Reload last search");
			return;
		}
		var search = new SearchViewModel2 { TargetRunsheet = this };
		search.LoadCriteria(Utils.DeserializeObjectFromText<SearchCriteria>(last.SearchData));
		Main?.ShowSearchForm(search, "SearchView2", $"Search to {Title}");
	}

	/// <summary>
	/// Replace searches: the runsheet's saved searches, of which the checked ones can be deleted.
	/// </summary>
	public void ReplaceSearches()
	{
		var list = new SearchListViewModel { RunsheetID = RunsheetID, Searches = new ObservableCollection<DataSets.Runsheets.RunsheetSearchDescription>(Runsheet.RunsheetSearches.OrderBy(s => s.SearchNumber)) };
		GetService<IDialogService>()?.ShowDialog(MessageButton.OK, $"Searches of {Runsheet.RunsheetName}", "SearchListView", list);
		if (list.Changed) Run(() => { Load(RunsheetID); Main?.UIHelper?.UpdateRunsheetDescription(); }, "Replace searches");
	}

	/// <summary>
	/// Update runsheet: runs the saved searches again and adds the instruments they find now.
	/// </summary>
	public void ReExecuteSearches() => Run(() => ShowInfo($"{ReExecute()} new instrument(s) added.", "Update runsheet"), "Update runsheet");

	/// <summary>
	/// Update open runsheets: the same for every open runsheet.
	/// </summary>
	public void ReExecuteSearchesInOpenRunsheets() => Run(() =>
	{
		var models = Main?.GetOpenRunsheetModels() ?? new List<RunsheetViewModel> { this };
		ShowInfo(string.Join(Environment.NewLine, models.Select(m => $"{m.Runsheet.RunsheetName}: {m.ReExecute()} new instrument(s) added.")), "Update open runsheets");
	}, "Update open runsheets");

	/// <summary>
	/// Runs each saved search again into the runsheet and reads it; the number of instruments added.
	/// </summary>
	private int ReExecute()
	{
		int added = 0;
		foreach (var saved in Runsheet.RunsheetSearches.Where(s => !string.IsNullOrEmpty(s.SearchData)).ToList())
		{
			var criteria = Utils.DeserializeObjectFromText<SearchCriteria>(saved.SearchData);
			var (_, data) = new SearchCommand().ExecuteCommandWaitDataSet(new SearchCommand.Request { Criteria = criteria });
			added += SearchViewModelBase.AddFound(RunsheetID, criteria, saved.SearchID, data.Tables["Instrument"].AsEnumerable().Select(r => r.Field<Guid>("InstrumentUniqueID")).ToList());
		}
		Load(RunsheetID);
		Main?.UIHelper?.UpdateRunsheetDescription();
		return added;
	}
}

/*
 * Holds the searches saved with one runsheet and deletes the ones ticked in the grid.
 * DeleteSearches reads the ticked rows through the grid helper service, asks for confirmation,
 * sends one delete command with RunsheetID and their SearchIDs, then rebuilds Searches without
 * them and sets Changed.
 */
using System.Collections.ObjectModel;

using dalleTia.Client.Model.Commands.Searches;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Services;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// The searches saved with a runsheet; the checked ones can be deleted.
/// </summary>
public class SearchListViewModel : ViewModelBase
{
	public int RunsheetID { get; set; }

	public ObservableCollection<RunsheetSearchDescription> Searches { get => GetValue<ObservableCollection<RunsheetSearchDescription>>(); set => SetValue(value); }

	public bool Waiting { get => GetValue<bool>(); set => SetValue(value); }

	/// <summary>
	/// Whether a search was deleted.
	/// </summary>
	public bool Changed { get; private set; }

	public void InitializeBindings()
	{
		Searches ??= new ObservableCollection<RunsheetSearchDescription>();
	}

	public void DeleteSearches()
	{
		// A missing grid service or selection yields an empty list, so nothing is asked or
		// deleted.
		var selected = GetService<IGridControlHelper<RunsheetSearchDescription>>()?.SelectedObjects?.ToList() ?? new List<RunsheetSearchDescription>();
		if (selected.Count == 0) return;
		if (GetService<IMessageBoxService>()?.ShowMessage($"Delete {selected.Count} search(es)?", "Delete searches", MessageButton.YesNo, MessageIcon.Question) != MessageResult.Yes) return;
		Waiting = true;
		try
		{
			new DeleteRunsheetSearchesCommand().ExecuteCommand(new DeleteRunsheetSearchesCommand.Request { RunsheetID = RunsheetID, SearchIDs = selected.Select(s => s.SearchID).ToList() });
			// A new collection is assigned instead of removing items, so the bound Searches
			// property reports the change.
			Searches = new ObservableCollection<RunsheetSearchDescription>(Searches.Except(selected));
			Changed = true;
			Waiting = false;
		}
		catch (Exception ex)
		{
			// After a failure, Searches and Changed keep their earlier values.
			Waiting = false;
			GetService<IMessageBoxService>()?.ShowMessage(ex.Message, "Delete searches", MessageButton.OK, MessageIcon.Error);
		}
	}
}

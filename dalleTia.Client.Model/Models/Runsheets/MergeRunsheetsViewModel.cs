using System.ComponentModel;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

/// <summary>
/// Runsheets to merge into a master runsheet: the live runsheets of the order (or of no order)
/// with their searches, those open in the program ticked; the master is picked, else made new.
/// </summary>
public class MergeRunsheetsViewModel : ViewModelBase
{
	public bool Waiting { get => GetValue<bool>(); set => SetValue(value); }

	public BindingList<Runsheet> Runsheets { get => GetValue<BindingList<Runsheet>>(); private set => SetValue(value); }

	/// <summary>
	/// The runsheet merged into; null makes a new one.
	/// </summary>
	public Runsheet MasterRunsheet { get => GetValue<Runsheet>(); set => SetValue(value); }

	public bool CloseSearches { get; set; } = true;

	public bool MergeNotes { get; set; } = true;

	public bool MergeSearches { get; set; } = true;

	public bool MergeFolders { get; set; } = true;

	/// <summary>
	/// Lists the runsheets of this order; null lists those of no order.
	/// </summary>
	public int? OrderID { get; set; }

	/// <summary>
	/// The ticked runsheets but the master.
	/// </summary>
	public List<Runsheet> RunsheetsToMerge => Runsheets?.Where(r => r.Selected && r.RunsheetID != MasterRunsheet?.RunsheetID).ToList() ?? new List<Runsheet>();

	public void InitializeBindings()
	{
		if (Runsheets == null) _ = LoadRunsheets();
	}

	/// <summary>
	/// Lists the live runsheets (the open ones first, ticked) with their searches.
	/// </summary>
	public async Task LoadRunsheets()
	{
		Runsheets ??= new BindingList<Runsheet>();
		Waiting = true;
		try
		{
			var open = (ParentViewModel as MainViewModel)?.GetOpenRunsheetModels().Where(m => m.Runsheet != null).ToList() ?? new List<RunsheetViewModel>();
			var (_, data) = await new ListRunsheetsCommand().ExecuteCommandWaitDataSetAsync(new ListRunsheetsCommand.Request { OrderID = OrderID }, default).ConfigureAwait(true);
			var runsheets = data.Tables["Runsheet"].ToList<Runsheet>().Where(r => !r.IsSystemRunsheet).ToList();
			runsheets.AddRange(open.Select(m => m.Runsheet).Where(o => runsheets.All(r => r.RunsheetID != o.RunsheetID)));
			foreach (var runsheet in runsheets)
			{
				var model = open.FirstOrDefault(m => m.RunsheetID == runsheet.RunsheetID);
				runsheet.Selected = model != null;
				runsheet.RunsheetSearches = model?.Runsheet.RunsheetSearches ?? await ReadSearches(runsheet.RunsheetID).ConfigureAwait(true);
			}
			Runsheets = new BindingList<Runsheet>(runsheets.OrderByDescending(r => r.Selected).ThenBy(r => r, Comparer<Runsheet>.Create(RunsheetListViewModel.CompareRunsheets)).ToList());
		}
		catch (Exception ex)
		{
			var messageBox = GetService<IMessageBoxService>();
			if (messageBox == null) throw;
			messageBox.ShowMessage(ex.Message, "Merge runsheets", MessageButton.OK, MessageIcon.Error);
		}
		finally
		{
			Waiting = false;
		}
	}

	private static async Task<List<RunsheetSearchDescription>> ReadSearches(int runsheetID)
	{
		var (_, data) = await new RunsheetCommand().ExecuteCommandWaitDataSetAsync(new RunsheetCommand.Request { RunsheetID = runsheetID }, default).ConfigureAwait(true);
		return data.Tables["Runsheet"].ToList<Runsheet>().Single().RunsheetSearches;
	}

	/// <summary>
	/// Picks the master in the runsheet list.
	/// </summary>
	public void SelectMasterRunsheet(string tag)
	{
		var list = new RunsheetListViewModel { OrderID = OrderID, ParentViewModel = this };
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, "Master runsheet", "RunsheetListView", list) != MessageResult.OK) return;
		MasterRunsheet = list.GetChosenRunsheets().FirstOrDefault(r => !r.IsMarkedForDelete) ?? MasterRunsheet;
	}

	/// <summary>
	/// Merges the ticked runsheets into the master, or into a new runsheet of the name given.
	/// </summary>
	public MergeRunsheetsCommand.Response Merge(string runsheetName = null, string description = null) => new MergeRunsheetsCommand().ExecuteCommand(new MergeRunsheetsCommand.Request
	{
		MasterRunsheetID = MasterRunsheet?.RunsheetID,
		RunsheetName = runsheetName,
		Description = description,
		OrderID = OrderID,
		RunsheetIDs = RunsheetsToMerge.Select(r => r.RunsheetID).ToList(),
		CloseSearches = CloseSearches,
		MergeNotes = MergeNotes,
		MergeSearches = MergeSearches,
		MergeFolders = MergeFolders,
	});
}

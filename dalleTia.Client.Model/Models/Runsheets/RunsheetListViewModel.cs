using System.ComponentModel;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Services;
using dalleTia.Common;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

/// <summary>
/// The runsheet list: the runsheets of a period or of a search, to pick, create, restore or
/// delete for good.
/// </summary>
public class RunsheetListViewModel : ViewModelBase
{
	public interface ICallback
	{
		bool Waiting { get; set; }
		bool MultiSelect { get; set; }
		void UpdateRunsheetsGrid();
	}

	/// <summary>
	/// Months of the period combo's items "1", "3", "6", "12" and "All".
	/// </summary>
	private static readonly int?[] PeriodMonths = { 1, 3, 6, 12, null };

	private ListRunsheetsCommand.Request _LastRequest = new ListRunsheetsCommand.Request { PeriodMonths = 1, IncludeDeleted = true };
	private int _LoadCount;

	public ICallback Callback { get; set; }

	public bool Waiting { get => GetValue<bool>(); set => SetValue(value); }

	public BindingList<Runsheet> Runsheets { get => GetValue<BindingList<Runsheet>>(); private set => SetValue(value); }

	public Runsheet CurrentRunsheet { get => GetValue<Runsheet>(); set => SetValue(value); }

	public string UserName { get => GetValue<string>(); set => SetValue(value); }

	public string RunsheetName { get => GetValue<string>(); set => SetValue(value); }

	/// <summary>
	/// Several runsheets may be ticked.
	/// </summary>
	public bool MultiSelect { get; set; }

	/// <summary>
	/// Lists the runsheets of this order; null lists those of no order.
	/// </summary>
	public int? OrderID { get; set; }

	private IGridControlHelper<Runsheet> Grid => GetService<IGridControlHelper<Runsheet>>();

	public void InitializeBindings()
	{
		Runsheets ??= new BindingList<Runsheet>();
	}

	/// <summary>
	/// Lists the runsheets used within the period of the combo's index and keeps it in the settings.
	/// </summary>
	public Task ShowRecentRunsheets(int periodIndex)
	{
		periodIndex = Utils.ValueInRange(periodIndex, 0, PeriodMonths.Length - 1);
		ApplicationSettings.Default.ListRunsheetsPeriod = (ListPeriod)periodIndex;
		ApplicationSettings.SaveDefaultSettings(true);
		return LoadRunsheets(new ListRunsheetsCommand.Request { PeriodMonths = PeriodMonths[periodIndex], IncludeDeleted = true, OrderID = OrderID });
	}

	/// <summary>
	/// Lists the runsheets of any age whose name or description and user hold the typed parts.
	/// </summary>
	public Task SearchRunsheets() => LoadRunsheets(new ListRunsheetsCommand.Request { RunsheetName = RunsheetName, UserName = UserName, IncludeDeleted = true, OrderID = OrderID });

	public async Task CreateNewRunsheet()
	{
		var name = new RunsheetNameViewModel { RunsheetName = RunsheetName?.Trim() };
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, "Create new runsheet", "RunsheetNameView", name) != MessageResult.OK) return;
		await Run("Create new runsheet", async () =>
		{
			var request = new AddRunsheetCommand.Request { RunsheetName = name.RunsheetName, Description = name.RunsheetDescription, OrderID = OrderID };
			var (_, data) = await new AddRunsheetCommand().ExecuteCommandWaitDataSetAsync(request, default).ConfigureAwait(true);
			var created = data.Tables["Runsheet"].ToList<Runsheet>().Single();
			SetRunsheets((Runsheets ?? Enumerable.Empty<Runsheet>()).Concat(new[] { created }));
			CurrentRunsheet = created;
			if (Grid != null) Grid.FocusedObject = created;
		}).ConfigureAwait(true);
	}

	/// <summary>
	/// Brings back the chosen runsheets that are marked for delete.
	/// </summary>
	public async Task RestoreRunsheets()
	{
		var marked = GetChosenRunsheets().Where(r => r.IsMarkedForDelete).ToList();
		if (marked.Count == 0)
		{
			GetService<IMessageBoxService>()?.ShowMessage("Choose the runsheets marked for delete (struck out) to restore.", "Restore RS", MessageButton.OK, MessageIcon.Information);
			return;
		}
		var request = new RestoreRunsheetsCommand.Request { RunsheetIDs = marked.Select(r => r.RunsheetID).ToList() };
		await Run("Restore RS", () => new RestoreRunsheetsCommand().ExecuteCommandAsync(request, default)).ConfigureAwait(true);
		await LoadRunsheets(_LastRequest).ConfigureAwait(true);
	}

	/// <summary>
	/// Deletes the chosen runsheets for good once the user agrees.
	/// </summary>
	public async Task ForceDeleteRunsheet()
	{
		var chosen = GetChosenRunsheets();
		if (chosen.Count == 0) return;
		string text = chosen.Count == 1 ? $"Delete runsheet '{chosen[0].RunsheetName}' permanently?" : $"Delete {chosen.Count} runsheets permanently?";
		if (GetService<IMessageBoxService>()?.ShowMessage(text + " This cannot be undone.", "Delete RS permanently", MessageButton.YesNo, MessageIcon.Warning) != MessageResult.Yes) return;
		await Run("Delete RS permanently", async () =>
		{
			foreach (var runsheet in chosen)
			{
				await new ForceDeleteRunsheetCommand().ExecuteCommandAsync(new ForceDeleteRunsheetCommand.Request { RunsheetID = runsheet.RunsheetID }, default).ConfigureAwait(true);
			}
		}).ConfigureAwait(true);
		await LoadRunsheets(_LastRequest).ConfigureAwait(true);
	}

	/// <summary>
	/// Saves an edited name and description; on failure the list shows the stored ones again.
	/// </summary>
	public async Task UpdateRunsheet(Runsheet runsheet)
	{
		var request = new SaveRunsheetCommand.Request { RunsheetID = runsheet.RunsheetID, RunsheetName = runsheet.RunsheetName, Description = runsheet.Description };
		if (!await Run("Save runsheet", () => new SaveRunsheetCommand().ExecuteCommandAsync(request, default)).ConfigureAwait(true))
		{
			await LoadRunsheets(_LastRequest).ConfigureAwait(true);
		}
	}

	/// <summary>
	/// The ticked runsheets when several may be ticked and some are, else the current one.
	/// </summary>
	public List<Runsheet> GetChosenRunsheets()
	{
		var ticked = MultiSelect ? Runsheets?.Where(r => r.Selected).ToList() : null;
		return ticked?.Count > 0 ? ticked : CurrentRunsheet == null ? new List<Runsheet>() : new List<Runsheet> { CurrentRunsheet };
	}

	/// <summary>
	/// The list's order: non-system runsheets first, then file numbers in natural order ("RS2" before "RS10").
	/// </summary>
	public static int CompareRunsheets(Runsheet x, Runsheet y)
	{
		int result = x.IsSystemRunsheet.CompareTo(y.IsSystemRunsheet);
		return result != 0 ? result : StringLogicalComparer.Compare(Utils.NonNullString(x.FileNumber), Utils.NonNullString(y.FileNumber));
	}

	private async Task LoadRunsheets(ListRunsheetsCommand.Request request)
	{
		_LastRequest = request;
		int load = ++_LoadCount;
		Waiting = true;
		try
		{
			await Run("Runsheets", async () =>
			{
				var (_, data) = await new ListRunsheetsCommand().ExecuteCommandWaitDataSetAsync(request, default).ConfigureAwait(true);
				if (load != _LoadCount) return;
				int? current = CurrentRunsheet?.RunsheetID;
				SetRunsheets(data.Tables["Runsheet"].ToList<Runsheet>());
				CurrentRunsheet = Runsheets.FirstOrDefault(r => r.RunsheetID == current) ?? Runsheets.FirstOrDefault();
			}).ConfigureAwait(true);
		}
		finally
		{
			if (load == _LoadCount) Waiting = false;
		}
		if (load == _LoadCount) Callback?.UpdateRunsheetsGrid();
	}

	private void SetRunsheets(IEnumerable<Runsheet> runsheets)
	{
		var list = runsheets.ToList();
		list.Sort(CompareRunsheets);
		Runsheets = new BindingList<Runsheet>(list);
	}

	/// <summary>
	/// Runs a server call; a failure shows the server's message and gives false.
	/// </summary>
	private async Task<bool> Run(string caption, Func<Task> action)
	{
		try
		{
			await action().ConfigureAwait(true);
			return true;
		}
		catch (Exception ex)
		{
			var messageBox = GetService<IMessageBoxService>();
			if (messageBox == null) throw;
			messageBox.ShowMessage(ex.Message, caption, MessageButton.OK, MessageIcon.Error);
			return false;
		}
	}
}

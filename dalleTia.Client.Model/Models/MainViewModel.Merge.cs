using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Runsheets;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models;

// Merging runsheets and the basket: a runsheet where instruments of other runsheets are gathered.
public partial class MainViewModel
{
	private int? _BasketRunsheetID;

	private static int? CurrentOrderID => ApplicationModelContext.Order?.GetType().GetProperty("OrderID")?.GetValue(ApplicationModelContext.Order) as int?;

	/// <summary>
	/// Shows the merge dialog and merges the ticked runsheets into the master (asking a name for
	/// a new one), which then opens.
	/// </summary>
	public void MergeRunsheets()
	{
		var merge = new MergeRunsheetsViewModel { OrderID = CurrentOrderID, ParentViewModel = this };
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, "Merge runsheets", "MergeRunsheetsView", merge) != MessageResult.OK) return;
		var merged = merge.RunsheetsToMerge;
		if (merged.Count == 0)
		{
			GetService<IMessageBoxService>()?.ShowMessage("Tick the runsheets to merge (Space ticks the current one).", "Merge runsheets", MessageButton.OK, MessageIcon.Information);
			return;
		}
		RunsheetNameViewModel name = null;
		if (merge.MasterRunsheet == null && (name = AskRunsheetName("New master runsheet", null, null)) == null) return;
		Attempt(() =>
		{
			int masterID = merge.Merge(name?.RunsheetName, name?.RunsheetDescription).RunsheetID;
			if (merge.CloseSearches) merged.ForEach(r => ReloadRunsheet(r.RunsheetID));
			ReloadRunsheet(masterID);
			OpenRunsheet(new Runsheet { RunsheetID = masterID });
		}, "Merge runsheets");
	}

	/// <summary>
	/// Reads an open runsheet again (saving its changes first) so that it shows what the server holds.
	/// </summary>
	public void ReloadRunsheet(int runsheetID)
	{
		var model = GetOpenRunsheetModels().FirstOrDefault(m => m.RunsheetID == runsheetID);
		if (model == null) return;
		model.Reload();
		var document = RunsheetsService?.FindDocument(model);
		if (document != null) document.Title = Settings.FormatRunsheetHeaders ? model.HtmlTitle : model.Title;
		UIHelper?.UpdateRunsheetDescription();
	}

	/// <summary>
	/// The basket in use: the one chosen, else the user's own (made when there is none).
	/// </summary>
	public int GetBasketRunsheetID() => _BasketRunsheetID ??= new RecreateBasketCommand().ExecuteCommand(new RecreateBasketCommand.Request()).RunsheetID;

	/// <summary>
	/// "MarkCurrent" makes the active runsheet the basket; "Popup" is the view's; else the basket
	/// is picked in the runsheet list.
	/// </summary>
	public void SelectBasketRunsheet(object parameter)
	{
		switch (parameter as string)
		{
			case "Popup":
				return;
			case "MarkCurrent":
				_BasketRunsheetID = ActiveRunsheetModel?.Runsheet?.RunsheetID ?? _BasketRunsheetID;
				return;
		}
		var list = new RunsheetListViewModel { OrderID = CurrentOrderID, ParentViewModel = this };
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, "Basket runsheet", "RunsheetListView", list) != MessageResult.OK) return;
		_BasketRunsheetID = list.GetChosenRunsheets().FirstOrDefault(r => !r.IsMarkedForDelete)?.RunsheetID ?? _BasketRunsheetID;
	}

	public void ShowBasketRunsheet() => Attempt(() => OpenRunsheet(new Runsheet { RunsheetID = GetBasketRunsheetID() }), "Show Basket");

	/// <summary>
	/// Empties the user's basket, which becomes the basket in use, and shows it.
	/// </summary>
	public void NewBasket() => Attempt(() =>
	{
		_BasketRunsheetID = new RecreateBasketCommand().ExecuteCommand(new RecreateBasketCommand.Request { Empty = true }).RunsheetID;
		ReloadRunsheet(_BasketRunsheetID.Value);
		OpenRunsheet(new Runsheet { RunsheetID = _BasketRunsheetID.Value });
	}, "New Basket");

	/// <summary>
	/// Keeps the basket as a runsheet of the name asked for and opens it; a new basket is made when next used.
	/// </summary>
	public void SaveBasketRunsheet()
	{
		var name = AskRunsheetName("Save Basket", null, null);
		if (name == null) return;
		Attempt(() =>
		{
			int basketID = GetBasketRunsheetID();
			var model = GetOpenRunsheetModels().FirstOrDefault(m => m.RunsheetID == basketID);
			if (model?.IsChanged == true) model.SaveRunsheet();
			var request = new CloseBasketRunsheetCommand.Request { RunsheetID = basketID, RunsheetName = name.RunsheetName, Description = name.RunsheetDescription, OrderID = CurrentOrderID };
			int saved = new CloseBasketRunsheetCommand().ExecuteCommand(request).RunsheetID;
			_BasketRunsheetID = null;
			ReloadRunsheet(saved);
			OpenRunsheet(new Runsheet { RunsheetID = saved });
		}, "Save Basket");
	}

	/// <summary>
	/// Merges the active runsheet's searches and instruments into the basket.
	/// </summary>
	public void MergeInstrumentsToBasket()
	{
		var model = ActiveRunsheetModel;
		if (model != null) Attempt(() => model.MergeInstrumentsToRunsheet(new Runsheet { RunsheetID = GetBasketRunsheetID() }), "Merge Search to RS");
	}

	/// <summary>
	/// Asks for a runsheet's name and description; null when the user cancelled.
	/// </summary>
	private RunsheetNameViewModel AskRunsheetName(string title, string name, string description)
	{
		var model = new RunsheetNameViewModel { RunsheetName = name, RunsheetDescription = description };
		return GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, title, "RunsheetNameView", model) == MessageResult.OK ? model : null;
	}

	private void Attempt(Action action, string caption)
	{
		try
		{
			action();
		}
		catch (Exception ex)
		{
			ShowError(ex, caption);
		}
	}
}

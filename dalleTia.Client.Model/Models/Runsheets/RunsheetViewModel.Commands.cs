using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

// Commands of the runsheet window that the main window's view model does.
public partial class RunsheetViewModel
{
	public void ListRunsheets() => Main?.SearchRunsheets();
	public void ShowSearch() => Main?.ShowSearch();
	public void ShowSearch2() => Main?.ShowSearch2();
	public void MergeRunsheets() => Main?.MergeRunsheets();
	public void NewOrder() => Main?.NewOrder();
	public void SelectOrder() => Main?.SelectOrder();
	public void NewBasket() => Main?.NewBasket();
	public void ShowBasketRunsheet() => Main?.ShowBasketRunsheet();
	public void SaveBasketRunsheet() => Main?.SaveBasketRunsheet();
	public void MergeInstrumentsToBasket() => Main?.MergeInstrumentsToBasket();
	public void ShowDatabaseUsage() => Main?.ShowDatabaseUsage();
	public void EditApplicationSettings() => Main?.EditApplicationSettings();

	/// <summary>
	/// Marks the runsheet for delete (Restore RS in the runsheet list brings it back) and closes it.
	/// </summary>
	public void DeleteRunsheet()
	{
		if (GetService<IMessageBoxService>()?.ShowMessage($"Delete runsheet {Runsheet.RunsheetName}?", "Delete runsheet", MessageButton.YesNo, MessageIcon.Question) != MessageResult.Yes) return;
		new DeleteRunsheetCommand().ExecuteCommand(new DeleteRunsheetCommand.Request { RunsheetID = RunsheetID });
		Main?.RunsheetsService?.FindDocument(this)?.Close();
		Main?.UIHelper?.UpdateRunsheetDescription();
	}
}

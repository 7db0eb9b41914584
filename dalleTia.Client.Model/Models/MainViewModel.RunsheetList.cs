using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Runsheets;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models;

public partial class MainViewModel
{
	/// <summary>
	/// Shows the runsheet list (of the open order, else of no order) and opens each chosen
	/// runsheet that is not marked for delete.
	/// </summary>
	public void SearchRunsheets()
	{
		var order = ApplicationModelContext.Order;
		var list = new RunsheetListViewModel { MultiSelect = true, OrderID = order?.OrderID, ParentViewModel = this };
		string title = order == null ? "Non-Order Runsheets" : "Order Runsheets";
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, title, "RunsheetListView", list) != MessageResult.OK) return;
		foreach (var runsheet in list.GetChosenRunsheets().Where(r => !r.IsMarkedForDelete))
		{
			OpenRunsheet(runsheet);
		}
	}
}

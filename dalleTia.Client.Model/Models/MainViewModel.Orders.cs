using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models;

// Orders: the open order (ApplicationModelContext.Order) and the runsheets it opens.
public partial class MainViewModel
{
	/// <summary>
	/// Asks for the new order's name (one no other order has), description, runsheet name and
	/// properties, creates it with its runsheet, makes it the open order and opens the runsheet.
	/// </summary>
	public void NewOrder()
	{
		var model = new NewOrderViewModel { ParentViewModel = this };
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, "New Order", "NewOrderView", model) != MessageResult.OK) return;
		try
		{
			var request = model.FillFields(new AddOrderCommand.Request { RunsheetName = model.RunsheetName });
			var (response, data) = new AddOrderCommand().ExecuteCommandWaitDataSet(request);
			ApplicationModelContext.Order = data.Tables["Order"].ToList<Order>().Single();
			OpenRunsheet(new Runsheet { RunsheetID = response.RunsheetID });
		}
		catch (Exception ex)
		{
			ShowError(ex, "New Order");
		}
		UIHelper?.UpdateRunsheetDescription();
	}

	/// <summary>
	/// Shows the order list; the order chosen with OK becomes the open order and its runsheets open.
	/// </summary>
	public void SelectOrder()
	{
		var list = new OrderListViewModel { ParentViewModel = this };
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, "Open Order", "OrderListView", list) != MessageResult.OK || list.CurrentOrder == null) return;
		OpenOrder(list.CurrentOrder);
	}

	/// <summary>
	/// Makes the order the open one and opens its runsheets that are not marked for delete; an
	/// order marked for delete must be restored first.
	/// </summary>
	public void OpenOrder(Order order)
	{
		if (order.IsMarkedForDelete)
		{
			GetService<IMessageBoxService>()?.ShowMessage($"Order '{order.FileNumber}' is marked for delete; restore it to open it.", "Open Order", MessageButton.OK, MessageIcon.Information);
			return;
		}
		try
		{
			var (_, data) = new ListRunsheetsCommand().ExecuteCommandWaitDataSet(new ListRunsheetsCommand.Request { OrderID = order.OrderID });
			ApplicationModelContext.Order = order;
			foreach (var runsheet in data.Tables["Runsheet"].ToList<Runsheet>().OrderBy(r => r.DateCreated))
			{
				OpenRunsheet(runsheet);
			}
		}
		catch (Exception ex)
		{
			ShowError(ex, "Open Order");
		}
		UIHelper?.UpdateRunsheetDescription();
	}
}

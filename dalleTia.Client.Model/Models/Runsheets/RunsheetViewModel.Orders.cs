using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

// The runsheet window's order commands: the runsheet's order (Runsheet.OrderID).
public partial class RunsheetViewModel
{
	/// <summary>
	/// Takes the runsheet out of its order.
	/// </summary>
	public void DetachFromOrder()
	{
		if (HasOrder("Detach from order")) Run(() => SetOrder(0), "Detach from order");
	}

	/// <summary>
	/// Puts the runsheet in the order chosen in the order list.
	/// </summary>
	public void MoveToOrder()
	{
		var list = new OrderListViewModel { ParentViewModel = this };
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, "Move to order", "OrderListView", list) != MessageResult.OK || list.CurrentOrder == null) return;
		if (list.CurrentOrder.OrderID == Runsheet.OrderID) return;
		Run(() => SetOrder(list.CurrentOrder.OrderID), "Move to order");
	}

	/// <summary>
	/// Renames the runsheet's order and changes its description.
	/// </summary>
	public void RenameOrder()
	{
		if (!HasOrder("Rename order")) return;
		Run(() =>
		{
			var order = ReadOrder(Runsheet.OrderID.Value);
			var name = AskName("Rename order", order.FileNumber, order.Description);
			if (name == null) return;
			new SaveOrderCommand().ExecuteCommand(new SaveOrderCommand.Request { OrderID = order.OrderID, FileNumber = name.RunsheetName, Description = name.RunsheetDescription ?? string.Empty });
			if (ApplicationModelContext.Order?.OrderID == order.OrderID) ApplicationModelContext.Order = ReadOrder(order.OrderID);
			Main?.UIHelper?.UpdateRunsheetDescription();
		}, "Rename order");
	}

	/// <summary>
	/// Marks the runsheet's order for delete (Restore Order in the order list brings it back) and
	/// closes its open runsheets.
	/// </summary>
	public void DeleteOrder()
	{
		if (!HasOrder("Delete order")) return;
		Run(() =>
		{
			var order = ReadOrder(Runsheet.OrderID.Value);
			if (GetService<IMessageBoxService>()?.ShowMessage($"Delete order {order.FileNumber}?", "Delete order", MessageButton.YesNo, MessageIcon.Question) != MessageResult.Yes) return;
			new DeleteOrderCommand().ExecuteCommand(new DeleteOrderCommand.Request { OrderID = order.OrderID });
			foreach (var model in (Main?.GetOpenRunsheetModels() ?? new List<RunsheetViewModel>()).Where(m => m.Runsheet?.OrderID == order.OrderID))
			{
				Main?.RunsheetsService?.FindDocument(model)?.Close();
			}
			if (ApplicationModelContext.Order?.OrderID == order.OrderID) ApplicationModelContext.Order = null;
			Main?.UIHelper?.UpdateRunsheetDescription();
		}, "Delete order");
	}

	/// <summary>
	/// Whether the runsheet is in an order; says so when it is not.
	/// </summary>
	private bool HasOrder(string caption)
	{
		if (Runsheet?.OrderID != null) return true;
		ShowInfo($"Runsheet {Runsheet?.RunsheetName} belongs to no order.", caption);
		return false;
	}

	private static Order ReadOrder(int orderID)
	{
		var (_, data) = new ListOrdersCommand().ExecuteCommandWaitDataSet(new ListOrdersCommand.Request { OrderID = orderID });
		return data.Tables["Order"].ToList<Order>().Single();
	}

	private void SetOrder(int orderID)
	{
		new SaveRunsheetCommand().ExecuteCommand(new SaveRunsheetCommand.Request { RunsheetID = RunsheetID, OrderID = orderID });
		Load(RunsheetID);
		Main?.UIHelper?.UpdateRunsheetDescription();
	}
}

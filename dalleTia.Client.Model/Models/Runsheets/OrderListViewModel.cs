using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Services;
using dalleTia.Common;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

/// <summary>
/// The order list: the orders of a period or of a search, to open, restore, edit or delete for
/// good. The view copies Orders into its grid after ShowOrders and SearchOrders; the other
/// commands change the listed orders in place.
/// </summary>
public class OrderListViewModel : ViewModelBase
{
	public interface IUIHelper
	{
		bool Waiting { get; set; }
		void UpdateOrderProperties();
		void UpdateOrdersGrid();
	}

	/// <summary>
	/// Months of the period combo's items "1", "3", "6", "12" and "All".
	/// </summary>
	private static readonly int?[] PeriodMonths = { 1, 3, 6, 12, null };

	private int _LoadCount;

	public IUIHelper UIHelper { get; set; }

	public Order CurrentOrder { get => GetValue<Order>(); set => SetValue(value); }

	public string SearchPart { get => GetValue<string>(); set => SetValue(value); }

	public bool Waiting { get => GetValue<bool>(); set => SetValue(value); }

	public IEnumerable<Order> Orders { get => GetValue<IEnumerable<Order>>(); private set => SetValue(value); }

	private IGridControlHelper<Order> Grid => GetService<IGridControlHelper<Order>>();

	public void InitializeBindings()
	{
	}

	/// <summary>
	/// Lists the orders created within the period of the combo's index and keeps it in the settings.
	/// </summary>
	public Task ShowOrders(int periodIndex)
	{
		periodIndex = Utils.ValueInRange(periodIndex, 0, PeriodMonths.Length - 1);
		ApplicationSettings.Default.ListOrdersPeriod = (ListPeriod)periodIndex;
		ApplicationSettings.SaveDefaultSettings(true);
		return LoadOrders(new ListOrdersCommand.Request { PeriodMonths = PeriodMonths[periodIndex] });
	}

	/// <summary>
	/// Lists the orders of any age whose name, description or a property holds the typed part.
	/// </summary>
	public Task SearchOrders() => LoadOrders(new ListOrdersCommand.Request { SearchPart = SearchPart });

	/// <summary>
	/// Brings back the current order when it is marked for delete.
	/// </summary>
	public async Task RestoreOrders()
	{
		var order = CurrentOrder;
		if (order?.IsMarkedForDelete != true)
		{
			GetService<IMessageBoxService>()?.ShowMessage("Choose an order marked for delete (struck out) to restore.", "Restore Order", MessageButton.OK, MessageIcon.Information);
			return;
		}
		if (!await Run("Restore Order", () => new RestoreOrdersCommand().ExecuteCommandAsync(new RestoreOrdersCommand.Request { OrderIDs = { order.OrderID } }, default)).ConfigureAwait(true)) return;
		order.IsMarkedForDelete = false;
		order.DateDeleted = null;
		RefreshGrid();
	}

	/// <summary>
	/// Deletes the order with its runsheets for good once the user agrees.
	/// </summary>
	public async Task ForceDeleteOrder(Order order)
	{
		if (order == null) return;
		int runsheets = order.LiveRunsheetCount + order.DeletedRunsheetCount;
		string text = $"Delete order '{order.FileNumber}' and its {runsheets} runsheet(s) permanently? This cannot be undone.";
		if (GetService<IMessageBoxService>()?.ShowMessage(text, "Delete Order permanently", MessageButton.YesNo, MessageIcon.Warning) != MessageResult.Yes) return;
		if (!await Run("Delete Order permanently", () => new ForceDeleteOrderCommand().ExecuteCommandAsync(new ForceDeleteOrderCommand.Request { OrderID = order.OrderID }, default)).ConfigureAwait(true)) return;
		Orders = Orders?.Where(o => o != order).ToList();
		if (CurrentOrder == order) CurrentOrder = null;
		UIHelper?.UpdateOrdersGrid();
	}

	/// <summary>
	/// Edits the order's name, description and properties in the order dialog and saves them.
	/// </summary>
	public async Task EditOrder(Order order)
	{
		if (order == null) return;
		var edit = NewOrderViewModel.ForOrder(order);
		edit.ParentViewModel = this;
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, "Edit Order", "NewOrderView", edit) != MessageResult.OK) return;
		var request = edit.FillFields(new SaveOrderCommand.Request { OrderID = order.OrderID });
		if (!await Run("Edit Order", () => new SaveOrderCommand().ExecuteCommandAsync(request, default)).ConfigureAwait(true)) return;
		order.FileNumber = request.FileNumber.Trim();
		order.Description = request.Description;
		order.SetOrderProperties(new OrderProperties { Type = request.OrderType, Seller = request.OrderSeller, Buyer = request.OrderBuyer, Legal = request.OrderLegal, Address = request.OrderAddress, Amount = request.OrderAmount });
		RefreshGrid();
	}

	/// <summary>
	/// Saves an order edited in the grid.
	/// </summary>
	public Task UpdateOrder(Order order)
	{
		var request = new SaveOrderCommand.Request
		{
			OrderID = order.OrderID, FileNumber = order.FileNumber, Description = order.Description, OrderType = order.OrderType, OrderSeller = order.OrderSeller,
			OrderBuyer = order.OrderBuyer, OrderLegal = order.OrderLegal, OrderAddress = order.OrderAddress, OrderAmount = order.OrderAmount,
		};
		return Run("Save order", () => new SaveOrderCommand().ExecuteCommandAsync(request, default));
	}

	private async Task LoadOrders(ListOrdersCommand.Request request)
	{
		int load = ++_LoadCount;
		Waiting = true;
		try
		{
			await Run("Orders", async () =>
			{
				var (_, data) = await new ListOrdersCommand().ExecuteCommandWaitDataSetAsync(request, default).ConfigureAwait(true);
				if (load != _LoadCount) return;
				Orders = data.Tables["Order"].ToList<Order>();
			}).ConfigureAwait(true);
		}
		finally
		{
			if (load == _LoadCount) Waiting = false;
		}
	}

	private void RefreshGrid()
	{
		Grid?.RefreshDataSource();
		UIHelper?.UpdateOrderProperties();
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

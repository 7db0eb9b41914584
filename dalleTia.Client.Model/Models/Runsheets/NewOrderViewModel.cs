using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

/// <summary>
/// The new-order dialog (also the edit-order one): the order's name, description, first
/// runsheet and properties; OK needs a name no other order has.
/// </summary>
public class NewOrderViewModel : ViewModelBase
{
	public string FileNumber { get => GetValue<string>(); set => SetValue(value); }

	public string Description { get => GetValue<string>(); set => SetValue(value); }

	/// <summary>
	/// Name of the order's first runsheet; blank names it as the order. Not used when editing.
	/// </summary>
	public string RunsheetName { get => GetValue<string>(); set => SetValue(value); }

	public string OrderType { get => GetValue<string>(); set => SetValue(value); }

	public string OrderSeller { get => GetValue<string>(); set => SetValue(value); }

	public string OrderBuyer { get => GetValue<string>(); set => SetValue(value); }

	public string OrderLegal { get => GetValue<string>(); set => SetValue(value); }

	public string OrderAddress { get => GetValue<string>(); set => SetValue(value); }

	public string OrderAmount { get => GetValue<string>(); set => SetValue(value); }

	/// <summary>
	/// False when the name is blank or taken; null until checked.
	/// </summary>
	public bool? OrderNameValid { get => GetValue<bool?>(); set => SetValue(value); }

	/// <summary>
	/// The order being edited, whose own name is not taken; null for a new order.
	/// </summary>
	public int? OrderID { get; set; }

	public void InitializeBindings()
	{
	}

	/// <summary>
	/// Asks the plant manager whether another order has the name; a failed check leaves
	/// OrderNameValid null after showing the server's message.
	/// </summary>
	public async Task FileNumberChanged(CancellationToken cancellationToken)
	{
		string name = FileNumber?.Trim();
		if (string.IsNullOrEmpty(name))
		{
			OrderNameValid = false;
			return;
		}
		try
		{
			var response = await new IsOrderExistCommand().ExecuteCommandAsync(new IsOrderExistCommand.Request { FileNumber = name, OrderID = OrderID }, cancellationToken).ConfigureAwait(true);
			OrderNameValid = !response.Exists;
		}
		catch (Exception ex)
		{
			OrderNameValid = null;
			GetService<IMessageBoxService>()?.ShowMessage(ex.Message, "Order name", MessageButton.OK, MessageIcon.Error);
		}
	}

	/// <summary>
	/// The dialog filled with an order's fields, to edit it.
	/// </summary>
	public static NewOrderViewModel ForOrder(Order order) => new NewOrderViewModel
	{
		OrderID = order.OrderID, FileNumber = order.FileNumber, Description = order.Description, OrderType = order.OrderType, OrderSeller = order.OrderSeller,
		OrderBuyer = order.OrderBuyer, OrderLegal = order.OrderLegal, OrderAddress = order.OrderAddress, OrderAmount = order.OrderAmount,
	};

	/// <summary>
	/// Copies the dialog's order fields into a request.
	/// </summary>
	public T FillFields<T>(T fields) where T : OrderFields
	{
		(fields.FileNumber, fields.Description, fields.OrderType, fields.OrderSeller) = (FileNumber, Description ?? string.Empty, OrderType ?? string.Empty, OrderSeller ?? string.Empty);
		(fields.OrderBuyer, fields.OrderLegal, fields.OrderAddress, fields.OrderAmount) = (OrderBuyer ?? string.Empty, OrderLegal ?? string.Empty, OrderAddress ?? string.Empty, OrderAmount ?? string.Empty);
		return fields;
	}
}

using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// The fields of an order that its dialogs edit; in a save, a null field is left as it is.
/// </summary>
public class OrderFields
{
	public string FileNumber { get; set; }
	public string Description { get; set; }
	public string OrderType { get; set; }
	public string OrderSeller { get; set; }
	public string OrderBuyer { get; set; }
	public string OrderLegal { get; set; }
	public string OrderAddress { get; set; }
	public string OrderAmount { get; set; }
}

/// <summary>
/// Lists the orders of the open database (table "Order", with their runsheet counts and current
/// users) that match the request, marked ones included, newest first.
/// </summary>
public class ListOrdersCommand : GetResourceCommand<ListOrdersCommand.Request, ListOrdersCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.RunsheetsListOrdersCommandName;

	public class Request
	{
		/// <summary>
		/// Only orders created within this many months; null for all.
		/// </summary>
		public int? PeriodMonths { get; set; }

		/// <summary>
		/// Part of the name, description or a property; blank for any.
		/// </summary>
		public string SearchPart { get; set; }

		/// <summary>
		/// This order alone; null for any.
		/// </summary>
		public int? OrderID { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Tells whether an order of the open database other than OrderID already has the name.
/// </summary>
public class IsOrderExistCommand : SendMessageCommand<IsOrderExistCommand.Request, IsOrderExistCommand.Response>
{
	public override string CommandName => CommandNames.IsOrderExistCommandName;

	public class Request
	{
		public string FileNumber { get; set; }
		public int? OrderID { get; set; }
	}

	public class Response
	{
		public bool Exists { get; set; }
	}
}

/// <summary>
/// Creates an order with its first runsheet (named RunsheetName, else as the order); answers
/// with both ids and the order's row (table "Order").
/// </summary>
public class AddOrderCommand : GetResourceCommand<AddOrderCommand.Request, AddOrderCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.AddOrderCommandName;

	public class Request : OrderFields
	{
		public string RunsheetName { get; set; }
	}

	public class Response
	{
		public int OrderID { get; set; }
		public int RunsheetID { get; set; }
	}
}

/// <summary>
/// Saves an order's name, description and properties.
/// </summary>
public class SaveOrderCommand : SendMessageCommand<SaveOrderCommand.Request, SaveOrderCommand.Response>
{
	public override string CommandName => CommandNames.SaveOrderCommandName;

	public class Request : OrderFields
	{
		public int OrderID { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Marks an order for delete; RestoreOrdersCommand brings it back.
/// </summary>
public class DeleteOrderCommand : SendMessageCommand<DeleteOrderCommand.Request, DeleteOrderCommand.Response>
{
	public override string CommandName => CommandNames.DeleteOrderCommandName;

	public class Request
	{
		public int OrderID { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Deletes an order for good, with its runsheets.
/// </summary>
public class ForceDeleteOrderCommand : SendMessageCommand<ForceDeleteOrderCommand.Request, ForceDeleteOrderCommand.Response>
{
	public override string CommandName => CommandNames.ForceDeleteOrderCommandName;

	public class Request
	{
		public int OrderID { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Brings back orders marked for delete.
/// </summary>
public class RestoreOrdersCommand : SendMessageCommand<RestoreOrdersCommand.Request, RestoreOrdersCommand.Response>
{
	public override string CommandName => CommandNames.RestoreOrdersCommandName;

	public class Request
	{
		public List<int> OrderIDs { get; set; } = new List<int>();
	}

	public class Response
	{
		public int Restored { get; set; }
	}
}

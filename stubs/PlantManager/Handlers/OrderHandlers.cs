// Stand-in part of the plant manager replacement: orders (list, name check, add with a runsheet, save, mark for delete, restore, delete for good) and moving runsheets between them.
using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;
using Newtonsoft.Json.Linq;

namespace PlantManager.Handlers
{
	public static class OrderHandlers
	{
		/// <summary>
		/// The columns of an order that its dialogs edit, besides its name (FileNumber).
		/// </summary>
		private static readonly string[] Fields = { "Description", "OrderType", "OrderSeller", "OrderBuyer", "OrderLegal", "OrderAddress", "OrderAmount" };

		/// <summary>
		/// The orders of the open database (or the one OrderID names) created within PeriodMonths
		/// whose name, description or a property holds SearchPart, newest first.
		/// </summary>
		[Command(CommandNames.RunsheetsListOrdersCommandName)]
		public static RemoteResponse ListOrders(CommandContext context)
		{
			_ = context.User;
			var p = context.Parameter;
			int? months = (int?)p["PeriodMonths"], orderID = (int?)p["OrderID"];
			string part = ((string)p["SearchPart"])?.Trim();
			DateTime? since = months == null ? null : DateTime.Now.Date.AddMonths(-months.Value);
			var rows = DatabaseOrders(context).Where(r =>
				(orderID == null || r.Field<int>("OrderID") == orderID)
				&& (since == null || r.Field<DateTime>("DateCreated") >= since)
				&& (string.IsNullOrEmpty(part) || Fields.Append("FileNumber").Any(c => r.Field<string>(c)?.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0)));
			return CommandContext.Reply(new { }, WithCounts(context, rows.OrderByDescending(r => r.Field<DateTime>("DateCreated"))));
		}

		[Command(CommandNames.IsOrderExistCommandName)]
		public static RemoteResponse IsOrderExist(CommandContext context)
		{
			_ = context.User;
			return CommandContext.Reply(new { Exists = Taken(context, (string)context.Parameter["FileNumber"], (int?)context.Parameter["OrderID"]) });
		}

		/// <summary>
		/// Adds the order and its first runsheet (named RunsheetName, else as the order); a taken
		/// order or runsheet name adds neither.
		/// </summary>
		[Command(CommandNames.AddOrderCommandName)]
		public static RemoteResponse AddOrder(CommandContext context)
		{
			var p = context.Parameter;
			string userName = context.User.Field<string>("UserName");
			string name = CheckName(context, (string)p["FileNumber"], null);
			var table = context.Store["Order"];
			int id = table.AsEnumerable().Select(r => r.Field<int>("OrderID")).DefaultIfEmpty().Max() + 1;

			string runsheetName = ((string)p["RunsheetName"])?.Trim();
			p["RunsheetName"] = string.IsNullOrEmpty(runsheetName) ? name : runsheetName;
			p["OrderID"] = id;
			int runsheetID = (int)JObject.Parse(RunsheetListHandlers.AddRunsheet(context).ParameterObject)["RunsheetID"];

			var row = table.NewRow();
			row["DatabaseID"] = context.DatabaseID;
			row["OrderID"] = id;
			row["FileNumber"] = name;
			row["DateCreated"] = DateTime.Now;
			row["UserName"] = userName;
			row["IsMarkedForDelete"] = false;
			foreach (var field in Fields)
			{
				row[field] = ((string)p[field])?.Trim() ?? string.Empty;
			}
			table.Rows.Add(row);
			context.Store.Save();
			return CommandContext.Reply(new { OrderID = id, RunsheetID = runsheetID }, WithCounts(context, new[] { row }));
		}

		/// <summary>
		/// Saves the order's name, description and properties; a field not sent stays.
		/// </summary>
		[Command(CommandNames.SaveOrderCommandName)]
		public static RemoteResponse SaveOrder(CommandContext context)
		{
			_ = context.User;
			var p = context.Parameter;
			var row = Order(context, (int)p["OrderID"]);
			if (p["FileNumber"]?.Type == JTokenType.String)
			{
				row["FileNumber"] = CheckName(context, (string)p["FileNumber"], row.Field<int>("OrderID"));
			}
			foreach (var field in Fields.Where(f => p[f]?.Type == JTokenType.String))
			{
				row[field] = ((string)p[field]).Trim();
			}
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		[Command(CommandNames.DeleteOrderCommandName)]
		public static RemoteResponse DeleteOrder(CommandContext context) => Mark(context, new[] { (int)context.Parameter["OrderID"] }, true);

		[Command(CommandNames.RestoreOrdersCommandName)]
		public static RemoteResponse RestoreOrders(CommandContext context) =>
			Mark(context, (context.Parameter["OrderIDs"] as JArray)?.Values<int>() ?? Enumerable.Empty<int>(), false);

		/// <summary>
		/// Removes the order and its runsheets (as ForceDeleteRunsheet does); refused while one of
		/// them is open.
		/// </summary>
		[Command(CommandNames.ForceDeleteOrderCommandName)]
		public static RemoteResponse ForceDeleteOrder(CommandContext context)
		{
			_ = context.User;
			var row = Order(context, (int)context.Parameter["OrderID"]);
			var runsheets = Runsheets(context, row.Field<int>("OrderID")).ToList();
			var open = runsheets.FirstOrDefault(r => !string.IsNullOrWhiteSpace(r.Field<string>("CurrentUsers")));
			if (open != null)
			{
				throw new InvalidOperationException($"Runsheet '{open.Field<string>("RunsheetName")}' of the order is open by {open.Field<string>("CurrentUsers")}.");
			}
			foreach (var runsheet in runsheets)
			{
				context.Parameter["RunsheetID"] = runsheet.Field<int>("RunsheetID");
				RunsheetListHandlers.ForceDeleteRunsheet(context);
			}
			row.Delete();
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		/// <summary>
		/// Puts a runsheet in the order of the request's OrderID (0: in none); the caller saves.
		/// </summary>
		public static void MoveRunsheet(CommandContext context, DataRow runsheet)
		{
			int orderID = (int)context.Parameter["OrderID"];
			if (orderID != 0 && Order(context, orderID).Field<bool?>("IsMarkedForDelete") == true)
			{
				throw new InvalidOperationException($"Order '{Order(context, orderID).Field<string>("FileNumber")}' is marked for delete.");
			}
			runsheet["OrderID"] = orderID == 0 ? DBNull.Value : orderID;
		}

		private static RemoteResponse Mark(CommandContext context, IEnumerable<int> ids, bool marked)
		{
			_ = context.User;
			var changed = ids.Select(id => Order(context, id)).Where(r => (r.Field<bool?>("IsMarkedForDelete") == true) != marked).ToList();
			foreach (var row in changed)
			{
				row["IsMarkedForDelete"] = marked;
				row["DateDeleted"] = marked ? DateTime.Now : DBNull.Value;
			}
			context.Store.Save();
			return CommandContext.Reply(new { Restored = marked ? 0 : changed.Count });
		}

		private static IEnumerable<DataRow> DatabaseOrders(CommandContext context)
		{
			int databaseID = context.DatabaseID;
			return context.Store["Order"].AsEnumerable().Where(r => r.Field<int>("DatabaseID") == databaseID);
		}

		private static DataRow Order(CommandContext context, int id) =>
			DatabaseOrders(context).SingleOrDefault(r => r.Field<int>("OrderID") == id) ?? throw new InvalidOperationException($"Order {id} does not exist.");

		private static IEnumerable<DataRow> Runsheets(CommandContext context, int orderID) =>
			context.Store["Runsheet"].AsEnumerable().Where(r => r.Field<int?>("OrderID") == orderID);

		private static bool Taken(CommandContext context, string name, int? self) =>
			DatabaseOrders(context).Any(r => r.Field<int>("OrderID") != self && string.Equals(r.Field<string>("FileNumber"), name?.Trim(), StringComparison.OrdinalIgnoreCase));

		/// <summary>
		/// The trimmed name; refuses a blank one and one that another order of the database has.
		/// </summary>
		private static string CheckName(CommandContext context, string name, int? self)
		{
			name = name?.Trim();
			if (string.IsNullOrEmpty(name))
			{
				throw new InvalidOperationException("The order needs a name.");
			}
			if (Taken(context, name, self))
			{
				throw new InvalidOperationException($"An order named '{name}' already exists.");
			}
			return name;
		}

		/// <summary>
		/// Copies of the rows with the counts of their live and marked runsheets and who has them open.
		/// </summary>
		private static DataTable WithCounts(CommandContext context, IEnumerable<DataRow> rows)
		{
			var table = context.Store["Order"].Clone();
			table.Columns.Add("LiveRunsheetCount", typeof(int));
			table.Columns.Add("DeletedRunsheetCount", typeof(int));
			table.Columns.Add("CurrentUsers", typeof(string));
			foreach (var row in rows)
			{
				table.ImportRow(row);
				var copy = table.Rows[table.Rows.Count - 1];
				var runsheets = Runsheets(context, row.Field<int>("OrderID")).ToList();
				copy["LiveRunsheetCount"] = runsheets.Count(r => r.Field<bool?>("IsMarkedForDelete") != true);
				copy["DeletedRunsheetCount"] = runsheets.Count(r => r.Field<bool?>("IsMarkedForDelete") == true);
				copy["CurrentUsers"] = string.Join(", ", runsheets.Select(r => r.Field<string>("CurrentUsers")).Where(u => !string.IsNullOrWhiteSpace(u)).Distinct());
			}
			return table;
		}
	}
}

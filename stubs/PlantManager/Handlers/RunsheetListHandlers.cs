// Stand-in part of the plant manager replacement: the runsheet list (list, add, mark for delete, restore, delete for good, rename).
using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;
using Newtonsoft.Json.Linq;

namespace PlantManager.Handlers
{
	public static class RunsheetListHandlers
	{
		/// <summary>
		/// The runsheets of the open database that belong to the given order (none: no order), used
		/// within PeriodMonths (by last use, else creation), whose name, description or file number
		/// holds RunsheetName and whose owner or users hold UserName; marked ones only on request.
		/// </summary>
		[Command(CommandNames.RunsheetsListRunsheetsCommandName)]
		public static RemoteResponse ListRunsheets(CommandContext context)
		{
			_ = context.User;
			var p = context.Parameter;
			int? months = (int?)p["PeriodMonths"], orderID = (int?)p["OrderID"];
			bool includeDeleted = (bool?)p["IncludeDeleted"] ?? false;
			DateTime? since = months == null ? null : DateTime.Now.Date.AddMonths(-months.Value);
			var rows = DatabaseRunsheets(context).Where(r =>
				r.Field<int?>("OrderID") == orderID
				&& (includeDeleted || !IsMarked(r))
				&& (since == null || (r.Field<DateTime?>("DateLastUsed") ?? r.Field<DateTime>("DateCreated")) >= since)
				&& Holds(r, (string)p["RunsheetName"], "RunsheetName", "Description", "FileNumber")
				&& Holds(r, (string)p["UserName"], "UserName", "Users"));
			return CommandContext.Reply(new { }, WithCounts(context, rows));
		}

		[Command(CommandNames.AddRunsheetCommandName)]
		public static RemoteResponse AddRunsheet(CommandContext context)
		{
			string userName = context.User.Field<string>("UserName");
			string name = CheckName(context, (string)context.Parameter["RunsheetName"], null);
			var table = context.Store["Runsheet"];
			var now = DateTime.Now;
			var row = table.NewRow();
			row["DatabaseID"] = context.DatabaseID;
			row["RunsheetID"] = table.AsEnumerable().Select(r => r.Field<int>("RunsheetID")).DefaultIfEmpty().Max() + 1;
			row["RunsheetUniqueID"] = Guid.NewGuid();
			row["RunsheetName"] = row["FileNumber"] = name;
			row["Description"] = ((string)context.Parameter["Description"])?.Trim() ?? string.Empty;
			row["DateCreated"] = row["DateLastUsed"] = now;
			row["UserName"] = row["Users"] = userName;
			row["IsSystemRunsheet"] = row["IsMarkedForDelete"] = false;
			row["OrderID"] = (object)(int?)context.Parameter["OrderID"] ?? DBNull.Value;
			table.Rows.Add(row);
			context.Store.Save();
			return CommandContext.Reply(new { RunsheetID = row.Field<int>("RunsheetID") }, WithCounts(context, new[] { row }));
		}

		[Command(CommandNames.DeleteRunsheetCommandName)]
		public static RemoteResponse DeleteRunsheet(CommandContext context) => Mark(context, new[] { (int)context.Parameter["RunsheetID"] }, true);

		[Command(CommandNames.DeleteMultipleRunsheetsCommandName)]
		public static RemoteResponse DeleteRunsheets(CommandContext context) => Mark(context, Ids(context), true);

		[Command(CommandNames.RestoreRunsheetsCommandName)]
		public static RemoteResponse RestoreRunsheets(CommandContext context) => Mark(context, Ids(context), false);

		/// <summary>
		/// Removes the runsheet with its instrument list, searches, notes and folders; the
		/// instruments themselves stay, as other runsheets may list them.
		/// </summary>
		[Command(CommandNames.ForceDeleteRunsheetCommandName)]
		public static RemoteResponse ForceDeleteRunsheet(CommandContext context)
		{
			_ = context.User;
			var row = Runsheet(context, (int)context.Parameter["RunsheetID"]);
			RefuseSystem(row);
			if (!string.IsNullOrWhiteSpace(row.Field<string>("CurrentUsers")))
			{
				throw new InvalidOperationException($"Runsheet '{row.Field<string>("RunsheetName")}' is open by {row.Field<string>("CurrentUsers")}.");
			}
			int id = row.Field<int>("RunsheetID");
			foreach (var table in new[] { "RunsheetInstrument", "RunsheetSearch", "RunsheetNote", "RunsheetFolder" })
			{
				foreach (var child in context.Store[table].Select($"RunsheetID = {id}"))
				{
					child.Delete();
				}
			}
			row.Delete();
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		/// <summary>
		/// Saves a runsheet's name and description; a file number equal to the old name follows it.
		/// </summary>
		public static RemoteResponse SaveRunsheet(CommandContext context)
		{
			_ = context.User;
			var row = Runsheet(context, (int)context.Parameter["RunsheetID"]);
			string name = CheckName(context, (string)context.Parameter["RunsheetName"], row);
			if (row.Field<string>("FileNumber") == row.Field<string>("RunsheetName"))
			{
				row["FileNumber"] = name;
			}
			row["RunsheetName"] = name;
			row["Description"] = ((string)context.Parameter["Description"])?.Trim() ?? string.Empty;
			row["DateLastUsed"] = DateTime.Now;
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		private static RemoteResponse Mark(CommandContext context, IEnumerable<int> ids, bool marked)
		{
			_ = context.User;
			var rows = ids.Select(id => Runsheet(context, id)).ToList();
			if (marked)
			{
				rows.ForEach(RefuseSystem);
			}
			var changed = rows.Where(r => IsMarked(r) != marked).ToList();
			foreach (var row in changed)
			{
				row["IsMarkedForDelete"] = marked;
				row["DateDeleted"] = marked ? DateTime.Now : DBNull.Value;
			}
			context.Store.Save();
			return CommandContext.Reply(new { Restored = marked ? 0 : changed.Count });
		}

		private static IEnumerable<int> Ids(CommandContext context) => (context.Parameter["RunsheetIDs"] as JArray)?.Values<int>() ?? Enumerable.Empty<int>();

		private static IEnumerable<DataRow> DatabaseRunsheets(CommandContext context)
		{
			int databaseID = context.DatabaseID;
			return context.Store["Runsheet"].AsEnumerable().Where(r => r.Field<int>("DatabaseID") == databaseID);
		}

		private static DataRow Runsheet(CommandContext context, int id) =>
			DatabaseRunsheets(context).SingleOrDefault(r => r.Field<int>("RunsheetID") == id) ?? throw new InvalidOperationException($"Runsheet {id} does not exist.");

		private static bool IsMarked(DataRow row) => row.Field<bool?>("IsMarkedForDelete") == true;

		private static void RefuseSystem(DataRow row)
		{
			if (row.Field<bool?>("IsSystemRunsheet") == true)
			{
				throw new InvalidOperationException($"The system runsheet '{row.Field<string>("RunsheetName")}' cannot be deleted.");
			}
		}

		/// <summary>
		/// The trimmed name; refuses a blank one and one that another live runsheet of the database has.
		/// </summary>
		private static string CheckName(CommandContext context, string name, DataRow self)
		{
			name = name?.Trim();
			if (string.IsNullOrEmpty(name))
			{
				throw new InvalidOperationException("The runsheet needs a name.");
			}
			if (DatabaseRunsheets(context).Any(r => r != self && !IsMarked(r) && string.Equals(r.Field<string>("RunsheetName"), name, StringComparison.OrdinalIgnoreCase)))
			{
				throw new InvalidOperationException($"A runsheet named '{name}' already exists.");
			}
			return name;
		}

		private static bool Holds(DataRow row, string part, params string[] columns) =>
			string.IsNullOrWhiteSpace(part) || columns.Any(c => row.Field<string>(c)?.IndexOf(part.Trim(), StringComparison.OrdinalIgnoreCase) >= 0);

		/// <summary>
		/// Copies of the rows with the count of live instruments and of their images.
		/// </summary>
		private static DataTable WithCounts(CommandContext context, IEnumerable<DataRow> rows)
		{
			var table = context.Store["Runsheet"].Clone();
			table.Columns.Add("InstrumentCount", typeof(int));
			table.Columns.Add("ImageCount", typeof(int));
			var instruments = context.Store["RunsheetInstrument"].AsEnumerable().Where(l => l.Field<bool?>("IsDeleted") != true)
				.ToLookup(l => l.Field<int>("RunsheetID"), l => l.Field<Guid>("InstrumentUniqueID"));
			var images = context.Store["InstrumentImage"].AsEnumerable().ToLookup(i => i.Field<Guid>("InstrumentUniqueID"));
			foreach (var row in rows)
			{
				table.ImportRow(row);
				var copy = table.Rows[table.Rows.Count - 1];
				var listed = instruments[row.Field<int>("RunsheetID")].Distinct().ToList();
				copy["InstrumentCount"] = listed.Count;
				copy["ImageCount"] = listed.Sum(i => images[i].Count());
			}
			return table;
		}
	}
}

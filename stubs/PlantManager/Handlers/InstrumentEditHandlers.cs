// Stand-in part of the plant manager replacement: master parties, an instrument's parts as the
// editor synchronizes them, and commitments (folders of a runsheet's instruments).
using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;
using Newtonsoft.Json.Linq;

namespace PlantManager.Handlers
{
	public static class InstrumentEditHandlers
	{
		private static readonly Dictionary<string, (string Table, string Key)> Parts = new Dictionary<string, (string, string)>
		{
			["Grantors"] = ("Grantor", "InstrumentPartyID"),
			["Grantees"] = ("Grantee", "InstrumentPartyID"),
			["SubdivisionProperties"] = ("SubdivisionProperty", "InstrumentSubdivisionID"),
			["SurveyProperties"] = ("SurveyProperty", "InstrumentSurveyID"),
			["TownshipProperties"] = ("TownshipProperty", "InstrumentTownshipID"),
			["LegalProperties"] = ("LegalProperty", "LegalID"),
		};

		public static bool IsPart(string field) => Parts.ContainsKey(field);

		/// <summary>
		/// Replaces each part list of the instrument that the fields carry (a part without its id
		/// gets a new one); true when one of them differed from the plant's.
		/// </summary>
		public static bool SaveParts(CommandContext context, Guid instrumentUniqueID, JObject fields)
		{
			bool changed = false;
			foreach (var part in Parts)
			{
				if (!(fields[part.Key] is JArray items)) continue;
				var table = context.Store[part.Value.Table];
				string key = part.Value.Key;
				var columns = table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != key).ToList();
				var old = table.Select($"InstrumentUniqueID = '{instrumentUniqueID}'").OrderBy(r => r.Field<int?>("SortOrder")).ToList();
				var rows = items.Children<JObject>().Select(item =>
				{
					var row = table.NewRow();
					foreach (var column in columns)
					{
						var value = item[column.ColumnName];
						row[column] = value == null || value.Type == JTokenType.Null ? DBNull.Value : value.ToObject(column.DataType);
					}
					row["InstrumentUniqueID"] = instrumentUniqueID;
					row[key] = (int?)item[key] ?? 0;
					return row;
				}).OrderBy(r => r.Field<int?>("SortOrder")).ToList();
				string Text(DataRow row) => string.Join("|", columns.Select(c => Convert.ToString(row[c], System.Globalization.CultureInfo.InvariantCulture)));
				if (old.Select(Text).SequenceEqual(rows.Select(Text))) continue;
				int next = table.AsEnumerable().Select(r => r.Field<int?>(key) ?? 0).DefaultIfEmpty(0).Max();
				foreach (var row in old) row.Delete();
				foreach (var row in rows)
				{
					if (row.Field<int>(key) == 0) row[key] = ++next;
					table.Rows.Add(row);
				}
				changed = true;
			}
			return changed;
		}

		/// <summary>
		/// The runsheet of the open database with the request's RunsheetID; refuses any other.
		/// </summary>
		private static int RunsheetID(CommandContext context)
		{
			int runsheetID = (int?)context.Parameter["RunsheetID"] ?? 0;
			if (context.Store["Runsheet"].Select($"RunsheetID = {runsheetID} AND DatabaseID = {context.DatabaseID}").Length == 0)
			{
				throw new InvalidOperationException($"Runsheet {runsheetID} does not exist.");
			}
			return runsheetID;
		}

		private static DataRow FolderRow(CommandContext context, int runsheetID)
		{
			int folderID = (int?)context.Parameter["RunsheetFolderID"] ?? 0;
			return context.Store["RunsheetFolder"].Select($"RunsheetFolderID = {folderID} AND RunsheetID = {runsheetID}").SingleOrDefault()
				?? throw new InvalidOperationException($"Commitment {folderID} does not exist in this runsheet.");
		}

		/// <summary>
		/// The runsheet's instrument rows among those the request names.
		/// </summary>
		private static List<DataRow> InstrumentRows(CommandContext context, int runsheetID)
		{
			var ids = new HashSet<Guid>(context.Parameter["InstrumentUniqueIDs"]?.Values<string>().Select(Guid.Parse) ?? Enumerable.Empty<Guid>());
			return context.Store["RunsheetInstrument"].Select($"RunsheetID = {runsheetID}").Where(r => ids.Contains(r.Field<Guid>("InstrumentUniqueID"))).ToList();
		}

		[Command(CommandNames.AddRunsheetFolderCommandName)]
		public static RemoteResponse AddRunsheetFolder(CommandContext context)
		{
			int runsheetID = RunsheetID(context);
			string name = ((string)context.Parameter["Name"])?.Trim();
			if (string.IsNullOrEmpty(name)) throw new InvalidOperationException("A commitment needs a name.");
			var folders = context.Store["RunsheetFolder"];
			if (folders.Select($"RunsheetID = {runsheetID}").Any(r => string.Equals(r.Field<string>("Name"), name, StringComparison.OrdinalIgnoreCase)))
			{
				throw new InvalidOperationException($"The runsheet already has a commitment named {name}.");
			}
			int folderID = folders.AsEnumerable().Select(r => r.Field<int?>("RunsheetFolderID") ?? 0).DefaultIfEmpty(0).Max() + 1;
			folders.Rows.Add(runsheetID, folderID, name);
			context.Store.Save();
			return CommandContext.Reply(new { RunsheetFolderID = folderID });
		}

		[Command(CommandNames.DeleteRunsheetFolderCommandName)]
		public static RemoteResponse DeleteRunsheetFolder(CommandContext context)
		{
			int runsheetID = RunsheetID(context);
			var folder = FolderRow(context, runsheetID);
			foreach (var row in context.Store["RunsheetInstrument"].Select($"RunsheetID = {runsheetID} AND RunsheetFolderID = {folder["RunsheetFolderID"]}")) row["RunsheetFolderID"] = DBNull.Value;
			folder.Delete();
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		[Command(CommandNames.AddRunsheetFolderInstrumentsCommandName)]
		public static RemoteResponse AddRunsheetFolderInstruments(CommandContext context)
		{
			int runsheetID = RunsheetID(context);
			var folder = FolderRow(context, runsheetID);
			var rows = InstrumentRows(context, runsheetID);
			foreach (var row in rows) row["RunsheetFolderID"] = folder["RunsheetFolderID"];
			context.Store.Save();
			return CommandContext.Reply(new { Count = rows.Count });
		}

		[Command(CommandNames.DeleteRunsheetFolderInstrumentsCommandName)]
		public static RemoteResponse DeleteRunsheetFolderInstruments(CommandContext context)
		{
			var rows = InstrumentRows(context, RunsheetID(context));
			foreach (var row in rows) row["RunsheetFolderID"] = DBNull.Value;
			context.Store.Save();
			return CommandContext.Reply(new { Count = rows.Count });
		}
	}
}

// Stand-in part of the plant manager replacement: instruments moved between runsheets (merge, add, copy parts) and the basket.
using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;
using Newtonsoft.Json.Linq;

namespace PlantManager.Handlers
{
	public static class MergeHandlers
	{
		private const string BasketFileNumber = "BASKET";

		/// <summary>
		/// The parts an instrument's parts are copied by, with the column that numbers each row.
		/// </summary>
		private static readonly (string Table, string Key)[] Parts =
		{
			("Grantor", "InstrumentPartyID"), ("Grantee", "InstrumentPartyID"), ("SubdivisionProperty", "InstrumentSubdivisionID"),
			("SurveyProperty", "InstrumentSurveyID"), ("TownshipProperty", "InstrumentTownshipID"), ("LegalProperty", "LegalID"),
		};

		private static DataRow RunsheetRow(CommandContext context, int runsheetID)
		{
			int databaseID = context.DatabaseID;
			return context.Store["Runsheet"].AsEnumerable().SingleOrDefault(r => r.Field<int>("RunsheetID") == runsheetID && r.Field<int>("DatabaseID") == databaseID)
				?? throw new InvalidOperationException($"Runsheet {runsheetID} does not exist.");
		}

		/// <summary>
		/// The runsheet, which must be live to take instruments.
		/// </summary>
		private static DataRow LiveRunsheet(CommandContext context, int runsheetID)
		{
			var row = RunsheetRow(context, runsheetID);
			if (row.Field<bool?>("IsMarkedForDelete") == true) throw new InvalidOperationException($"Runsheet '{row["RunsheetName"]}' is deleted.");
			return row;
		}

		private static IEnumerable<DataRow> Live(DataTable table) => table.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted);

		private static IEnumerable<DataRow> RowsOf(CommandContext context, string table, int runsheetID) => Live(context.Store[table]).Where(r => r.Field<int>("RunsheetID") == runsheetID).ToList();

		private static int NextID(DataTable table, string column) => Live(table).Select(r => r.Field<int?>(column) ?? 0).DefaultIfEmpty().Max() + 1;

		private static List<Guid> Ids(JToken token) => token?.Type == JTokenType.Array ? token.Values<string>().Select(Guid.Parse).ToList() : new List<Guid>();

		private static DataRow InstrumentRow(CommandContext context, Guid id)
		{
			int databaseID = context.DatabaseID;
			return context.Store["Instrument"].AsEnumerable().FirstOrDefault(r => r.Field<Guid>("InstrumentUniqueID") == id && r.Field<int>("DatabaseID") == databaseID)
				?? throw new InvalidOperationException($"Instrument {id} does not exist.");
		}

		/// <summary>
		/// Lists the instrument on the runsheet (a new line, or its deleted line restored) with the
		/// search numbers and folder given; true when the runsheet did not list it live before.
		/// </summary>
		private static bool Join(CommandContext context, int runsheetID, Guid id, DateTime now, IList<int> searchNums, int? folderID, bool keepDeleted = false)
		{
			var table = context.Store["RunsheetInstrument"];
			var join = table.AsEnumerable().FirstOrDefault(r => r.Field<int>("RunsheetID") == runsheetID && r.Field<Guid>("InstrumentUniqueID") == id);
			keepDeleted &= join != null;
			if (join == null)
			{
				join = table.NewRow();
				join["RunsheetID"] = runsheetID;
				join["InstrumentUniqueID"] = id;
				join["DateAdded"] = now;
				join["IsDeleted"] = true;
				table.Rows.Add(join);
			}
			var nums = (join.Field<string>("SearchNums") ?? string.Empty).Split(new[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).Union(searchNums).ToList();
			join["SearchNums"] = nums.Count == 0 ? DBNull.Value : string.Join(",", nums);
			if (join["FirstSearchNum"] == DBNull.Value && searchNums.Count > 0) join["FirstSearchNum"] = searchNums.Min();
			if (join["RunsheetFolderID"] == DBNull.Value && folderID != null) join["RunsheetFolderID"] = folderID;
			if (join.Field<bool?>("IsDeleted") != true || keepDeleted) return false;
			join["IsDeleted"] = false;
			return true;
		}

		/// <summary>
		/// Adds the instruments to the runsheet under the search's number, if any; one deleted there
		/// comes back unless a search found it again. Answers how many it did not list live before.
		/// </summary>
		[Command(CommandNames.AddRunsheetInstrumentsCommandName)]
		public static RemoteResponse AddRunsheetInstruments(CommandContext context)
		{
			var runsheet = LiveRunsheet(context, (int)context.Parameter["RunsheetID"]);
			var ids = Ids(context.Parameter["InstrumentUniqueIDs"]);
			ids.ForEach(id => InstrumentRow(context, id));
			var now = DateTime.Now;
			int? searchNumber = (int?)context.Parameter["SearchNumber"];
			var searchNums = searchNumber == null ? new List<int>() : new List<int> { searchNumber.Value };
			int count = ids.Distinct().Count(id => Join(context, runsheet.Field<int>("RunsheetID"), id, now, searchNums, null, searchNumber != null));
			runsheet["DateLastUsed"] = now;
			context.Store.Save();
			return CommandContext.Reply(new { AddedCount = count });
		}

		/// <summary>
		/// Merges the live instruments of the runsheets into the master (the one given, else a new
		/// one named in the request) and, by the flags, their searches (renumbered after the
		/// master's), notes and folders (commitments); CloseSearches removes the searches from the
		/// merged runsheets.
		/// </summary>
		[Command(CommandNames.MergeRunsheetsCommandName)]
		public static RemoteResponse MergeRunsheets(CommandContext context)
		{
			var p = context.Parameter;
			int? masterID = (int?)p["MasterRunsheetID"];
			var sources = ((p["RunsheetIDs"] as JArray)?.Values<int>() ?? Enumerable.Empty<int>()).Distinct().Where(id => id != masterID).Select(id => RunsheetRow(context, id)).ToList();
			if (sources.Count == 0) throw new InvalidOperationException("Choose the runsheets to merge.");
			if (masterID == null)
			{
				var added = RunsheetListHandlers.AddRunsheet(context);
				masterID = (int)JObject.Parse(added.ParameterObject)["RunsheetID"];
			}
			var master = LiveRunsheet(context, masterID.Value);
			var now = DateTime.Now;
			int count = 0;
			foreach (var source in sources)
			{
				int sourceID = source.Field<int>("RunsheetID");
				var searchMap = (bool?)p["MergeSearches"] == true ? CopySearches(context, sourceID, masterID.Value) : new Dictionary<int, int>();
				var folderMap = (bool?)p["MergeFolders"] == true ? CopyFolders(context, sourceID, masterID.Value) : new Dictionary<int, int>();
				if ((bool?)p["MergeNotes"] == true)
				{
					var notes = context.Store["RunsheetNote"];
					foreach (var note in RowsOf(context, "RunsheetNote", sourceID))
					{
						var copy = notes.Rows.Add(note.ItemArray);
						copy["RunsheetID"] = masterID;
						copy["RunsheetNoteUniqueID"] = Guid.NewGuid();
					}
				}
				foreach (var join in RowsOf(context, "RunsheetInstrument", sourceID).Where(j => j.Field<bool?>("IsDeleted") != true))
				{
					var nums = (join.Field<string>("SearchNums") ?? string.Empty).Split(new[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries)
						.Select(int.Parse).Where(searchMap.ContainsKey).Select(n => searchMap[n]).ToList();
					int? folderID = join.Field<int?>("RunsheetFolderID") is int f && folderMap.TryGetValue(f, out var mapped) ? mapped : null;
					if (Join(context, masterID.Value, join.Field<Guid>("InstrumentUniqueID"), now, nums, folderID)) count++;
				}
				if ((bool?)p["CloseSearches"] == true)
				{
					foreach (var search in RowsOf(context, "RunsheetSearch", sourceID)) search.Delete();
				}
			}
			master["DateLastUsed"] = now;
			context.Store.Save();
			return CommandContext.Reply(new { RunsheetID = masterID.Value, Count = count });
		}

		/// <summary>
		/// Copies the searches after the master's last one; maps old to new search numbers.
		/// </summary>
		private static Dictionary<int, int> CopySearches(CommandContext context, int sourceID, int masterID)
		{
			var searches = context.Store["RunsheetSearch"];
			int number = RowsOf(context, "RunsheetSearch", masterID).Select(r => r.Field<int>("SearchNumber")).DefaultIfEmpty().Max();
			var map = new Dictionary<int, int>();
			foreach (var search in RowsOf(context, "RunsheetSearch", sourceID).OrderBy(r => r.Field<int>("SearchNumber")))
			{
				var copy = searches.Rows.Add(search.ItemArray);
				copy["RunsheetID"] = masterID;
				copy["SearchID"] = NextID(searches, "SearchID");
				copy["SearchNumber"] = map[search.Field<int>("SearchNumber")] = ++number;
			}
			return map;
		}

		/// <summary>
		/// Copies the folders the master has no folder of the same name for; maps old to new folder IDs.
		/// </summary>
		private static Dictionary<int, int> CopyFolders(CommandContext context, int sourceID, int masterID)
		{
			var folders = context.Store["RunsheetFolder"];
			var map = new Dictionary<int, int>();
			foreach (var folder in RowsOf(context, "RunsheetFolder", sourceID))
			{
				var same = RowsOf(context, "RunsheetFolder", masterID).FirstOrDefault(r => string.Equals(r.Field<string>("Name"), folder.Field<string>("Name"), StringComparison.OrdinalIgnoreCase));
				if (same == null)
				{
					same = folders.Rows.Add(folder.ItemArray);
					same["RunsheetID"] = masterID;
					same["RunsheetFolderID"] = NextID(folders, "RunsheetFolderID");
				}
				map[folder.Field<int>("RunsheetFolderID")] = same.Field<int>("RunsheetFolderID");
			}
			return map;
		}

		/// <summary>
		/// Copies the parties and properties of the source instruments to an instrument of the
		/// runsheet, leaving out those it has already; answers how many were copied.
		/// </summary>
		[Command(CommandNames.CopyInstrumentPartsCommandName)]
		public static RemoteResponse CopyInstrumentParts(CommandContext context)
		{
			int runsheetID = LiveRunsheet(context, (int)context.Parameter["RunsheetID"]).Field<int>("RunsheetID");
			var targetID = Guid.Parse((string)context.Parameter["TargetInstrumentUniqueID"]);
			if (!RowsOf(context, "RunsheetInstrument", runsheetID).Any(j => j.Field<Guid>("InstrumentUniqueID") == targetID)) throw new InvalidOperationException($"Instrument {targetID} is not on the runsheet.");
			var target = InstrumentRow(context, targetID);
			var sources = Ids(context.Parameter["SourceInstrumentUniqueIDs"]);
			if (sources.Contains(targetID)) throw new InvalidOperationException("An instrument cannot take its own parts.");
			sources.ForEach(id => InstrumentRow(context, id));
			int count = 0;
			foreach (var (name, key) in Parts)
			{
				var table = context.Store[name];
				var compared = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != "InstrumentUniqueID" && c != key && c != "SortOrder").ToList();
				var owned = table.AsEnumerable().Where(r => r.Field<Guid>("InstrumentUniqueID") == targetID).ToList();
				foreach (var part in table.AsEnumerable().Where(r => sources.Contains(r.Field<Guid>("InstrumentUniqueID"))).ToList())
				{
					if (owned.Any(o => compared.All(c => Equals(o[c], part[c])))) continue;
					var copy = table.Rows.Add(part.ItemArray);
					copy["InstrumentUniqueID"] = targetID;
					copy[key] = NextID(table, key);
					copy["SortOrder"] = owned.Select(o => o.Field<int?>("SortOrder") ?? 0).DefaultIfEmpty().Max() + 1;
					owned.Add(copy);
					count++;
				}
			}
			if (count > 0)
			{
				target["DateChanged"] = DateTime.Now;
				target["EntryUser"] = context.User.Field<string>("UserName");
			}
			context.Store.Save();
			return CommandContext.Reply(new { Count = count });
		}

		/// <summary>
		/// The user's basket (a system runsheet, made when there is none); Empty takes every
		/// instrument, search, note and folder out of it.
		/// </summary>
		[Command(CommandNames.RecreateBasketCommandName)]
		public static RemoteResponse RecreateBasket(CommandContext context)
		{
			string userName = context.User.Field<string>("UserName");
			int databaseID = context.DatabaseID;
			var runsheets = context.Store["Runsheet"];
			var basket = runsheets.AsEnumerable().FirstOrDefault(r => r.Field<int>("DatabaseID") == databaseID && r.Field<bool?>("IsSystemRunsheet") == true
				&& r.Field<bool?>("IsMarkedForDelete") != true && r.Field<string>("FileNumber") == BasketFileNumber && r.Field<string>("UserName") == userName);
			if (basket == null)
			{
				basket = runsheets.NewRow();
				basket["DatabaseID"] = databaseID;
				basket["RunsheetID"] = NextID(runsheets, "RunsheetID");
				basket["RunsheetUniqueID"] = Guid.NewGuid();
				basket["RunsheetName"] = "Basket";
				basket["Description"] = "Basket runsheet";
				basket["FileNumber"] = BasketFileNumber;
				basket["DateCreated"] = DateTime.Now;
				basket["UserName"] = basket["Users"] = userName;
				basket["IsSystemRunsheet"] = true;
				basket["IsMarkedForDelete"] = false;
				runsheets.Rows.Add(basket);
			}
			else if ((bool?)context.Parameter["Empty"] == true)
			{
				foreach (var table in new[] { "RunsheetInstrument", "RunsheetSearch", "RunsheetNote", "RunsheetFolder" })
				{
					foreach (var row in RowsOf(context, table, basket.Field<int>("RunsheetID"))) row.Delete();
				}
			}
			basket["DateLastUsed"] = DateTime.Now;
			context.Store.Save();
			return CommandContext.Reply(new { RunsheetID = basket.Field<int>("RunsheetID") });
		}

		/// <summary>
		/// Keeps the basket as a runsheet of its own under the name given (in the order given); the
		/// next RecreateBasket makes a new basket.
		/// </summary>
		[Command(CommandNames.CloseBasketRunsheetCommandName)]
		public static RemoteResponse CloseBasketRunsheet(CommandContext context)
		{
			var basket = LiveRunsheet(context, (int)context.Parameter["RunsheetID"]);
			RunsheetListHandlers.SaveRunsheet(context);
			basket["FileNumber"] = basket["RunsheetName"];
			basket["IsSystemRunsheet"] = false;
			basket["OrderID"] = (object)(int?)context.Parameter["OrderID"] ?? DBNull.Value;
			context.Store.Save();
			return CommandContext.Reply(new { RunsheetID = basket.Field<int>("RunsheetID") });
		}
	}
}

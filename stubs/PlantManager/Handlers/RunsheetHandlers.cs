// Stand-in part of the plant manager replacement: a runsheet, its notes and instruments.
using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;
using Newtonsoft.Json.Linq;

namespace PlantManager.Handlers
{
	public static class RunsheetHandlers
	{
		private static readonly string[] InstrumentParts = { "Grantor", "Grantee", "SubdivisionProperty", "SurveyProperty", "TownshipProperty", "LegalProperty", "InstrumentNote", "InstrumentImage", "InstrumentAttachment" };

		private static readonly string[] JoinColumns = { "DateAdded", "IsDeleted", "RunsheetFolderID", "FirstSearchNum", "SearchNums", "Bookmark" };

		/// <summary>
		/// The runsheet of the open database with the given ID; refuses any other.
		/// </summary>
		private static DataRow RunsheetRow(CommandContext context)
		{
			int runsheetID = (int)context.Parameter["RunsheetID"];
			return context.Store["Runsheet"].Select($"RunsheetID = {runsheetID} AND DatabaseID = {context.DatabaseID}").SingleOrDefault()
				?? throw new InvalidOperationException($"Runsheet {runsheetID} does not exist.");
		}

		private static IEnumerable<DataRow> JoinRows(CommandContext context, int runsheetID) => context.Store["RunsheetInstrument"].Select($"RunsheetID = {runsheetID}");

		private static DataTable Copy(DataTable table, Func<DataRow, bool> where)
		{
			var copy = table.Clone();
			foreach (var row in table.AsEnumerable().Where(where)) copy.ImportRow(row);
			return copy;
		}

		/// <summary>
		/// Answers with a whole DataSet, so that its relations travel with the schema.
		/// </summary>
		private static RemoteResponse Reply(DataSet data)
		{
			using var stream = new MemoryStream();
			data.WriteXml(stream, XmlWriteMode.WriteSchema);
			return new RemoteResponse { ParameterObject = "{}", OutputData = stream.ToArray() };
		}

		private static HashSet<Guid> RunsheetInstrumentIDs(CommandContext context, int runsheetID) => new HashSet<Guid>(JoinRows(context, runsheetID).Select(j => j.Field<Guid>("InstrumentUniqueID")));

		private static HashSet<Guid> Ids(JToken token) => new HashSet<Guid>(token?.Values<string>().Select(Guid.Parse) ?? Enumerable.Empty<Guid>());

		/// <summary>
		/// The runsheet with its searches, notes, folders and instruments (with the runsheet's
		/// columns of each, deleted ones too) and their parts, related by the model's names.
		/// </summary>
		[Command(CommandNames.RunsheetsRunsheetCommandName)]
		public static RemoteResponse Runsheet(CommandContext context)
		{
			var runsheet = RunsheetRow(context);
			int runsheetID = runsheet.Field<int>("RunsheetID");
			var data = new DataSet("Data");
			var runsheetTable = Copy(context.Store["Runsheet"], r => r == runsheet);
			var joins = JoinRows(context, runsheetID).ToDictionary(j => j.Field<Guid>("InstrumentUniqueID"));
			runsheetTable.Columns.Add("InstrumentCount", typeof(int));
			runsheetTable.Columns.Add("ImageCount", typeof(int));
			runsheetTable.Rows[0]["InstrumentCount"] = joins.Values.Count(j => j.Field<bool?>("IsDeleted") != true);
			runsheetTable.Rows[0]["ImageCount"] = context.Store["InstrumentImage"].AsEnumerable().Count(r => joins.ContainsKey(r.Field<Guid>("InstrumentUniqueID")));
			data.Tables.Add(runsheetTable);
			foreach (var name in new[] { "RunsheetSearch", "RunsheetNote", "RunsheetFolder" })
			{
				data.Tables.Add(context.Rows(name, $"RunsheetID = {runsheetID}"));
			}

			var others = context.Store["RunsheetInstrument"].AsEnumerable().Where(j => j.Field<int>("RunsheetID") != runsheetID && joins.ContainsKey(j.Field<Guid>("InstrumentUniqueID"))).ToList();
			var instruments = Copy(context.Store["Instrument"], r => joins.ContainsKey(r.Field<Guid>("InstrumentUniqueID")));
			foreach (var column in JoinColumns) instruments.Columns.Add(column, context.Store["RunsheetInstrument"].Columns[column].DataType);
			instruments.Columns.Add("IsDeletedInOtherRunsheets", typeof(bool));
			instruments.Columns.Add("IsExistInOtherRunsheetsSearches", typeof(bool));
			instruments.Columns.Add("IsExistInOtherRunsheetsNonSearches", typeof(bool));
			instruments.Columns.Add("IsRecentlyModified", typeof(bool));
			instruments.Columns.Add("RunsheetFlags", typeof(string));
			foreach (DataRow row in instruments.Rows)
			{
				var id = row.Field<Guid>("InstrumentUniqueID");
				foreach (var column in JoinColumns) row[column] = joins[id][column];
				var elsewhere = others.Where(j => j.Field<Guid>("InstrumentUniqueID") == id).ToList();
				row["IsDeletedInOtherRunsheets"] = elsewhere.Any(j => j.Field<bool?>("IsDeleted") == true);
				row["IsExistInOtherRunsheetsSearches"] = elsewhere.Any(j => j.Field<bool?>("IsDeleted") != true && j["FirstSearchNum"] != DBNull.Value);
				row["IsExistInOtherRunsheetsNonSearches"] = elsewhere.Any(j => j.Field<bool?>("IsDeleted") != true && j["FirstSearchNum"] == DBNull.Value);
				row["IsRecentlyModified"] = row.Field<DateTime?>("DateChanged") > DateTime.Today.AddDays(-7);
			}
			data.Tables.Add(instruments);
			data.Relations.Add("Runsheet_RunsheetSearch", data.Tables["Runsheet"].Columns["RunsheetID"], data.Tables["RunsheetSearch"].Columns["RunsheetID"], false);
			foreach (var part in InstrumentParts)
			{
				data.Tables.Add(Copy(context.Store[part], r => joins.ContainsKey(r.Field<Guid>("InstrumentUniqueID"))));
				data.Relations.Add("Instrument_" + part, instruments.Columns["InstrumentUniqueID"], data.Tables[part].Columns["InstrumentUniqueID"], false);
			}
			return Reply(data);
		}

		/// <summary>
		/// Takes a new name and description where a name is given (as the runsheet list saves
		/// them), and the folder and bookmark of the instruments listed.
		/// </summary>
		[Command(CommandNames.SaveRunsheetCommandName)]
		public static RemoteResponse SaveRunsheet(CommandContext context)
		{
			var runsheet = RunsheetRow(context);
			if (context.Parameter["RunsheetName"]?.Type == JTokenType.String) RunsheetListHandlers.SaveRunsheet(context);
			if (context.Parameter["OrderID"]?.Type == JTokenType.Integer) OrderHandlers.MoveRunsheet(context, runsheet);
			var joins = JoinRows(context, runsheet.Field<int>("RunsheetID")).ToDictionary(j => j.Field<Guid>("InstrumentUniqueID"));
			foreach (var change in context.Parameter["Instruments"]?.Children() ?? Enumerable.Empty<JToken>())
			{
				if (!joins.TryGetValue(Guid.Parse((string)change["InstrumentUniqueID"]), out var join)) continue;
				join["RunsheetFolderID"] = (object)(int?)change["RunsheetFolderID"] ?? DBNull.Value;
				join["Bookmark"] = (object)(string)change["Bookmark"] ?? DBNull.Value;
			}
			runsheet["DateLastUsed"] = DateTime.Now;
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		[Command(CommandNames.SaveRunsheetNotesCommandName)]
		public static RemoteResponse SaveRunsheetNotes(CommandContext context)
		{
			int runsheetID = RunsheetRow(context).Field<int>("RunsheetID");
			var notes = context.Store["RunsheetNote"];
			foreach (var row in notes.Select($"RunsheetID = {runsheetID}")) row.Delete();
			foreach (var note in context.Parameter["Notes"]?.Children() ?? Enumerable.Empty<JToken>())
			{
				var row = notes.NewRow();
				row["RunsheetID"] = runsheetID;
				row["RunsheetNoteUniqueID"] = Guid.TryParse((string)note["RunsheetNoteUniqueID"], out var id) && id != Guid.Empty ? id : Guid.NewGuid();
				row["Date"] = (DateTime?)note["Date"] ?? DateTime.Now;
				row["UserName"] = (string)note["UserName"] ?? context.User.Field<string>("UserName");
				row["Subject"] = (string)note["Subject"];
				row["Notes"] = (string)note["Notes"];
				notes.Rows.Add(row);
			}
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		private static RemoteResponse SetDeleted(CommandContext context, bool deleted)
		{
			int runsheetID = RunsheetRow(context).Field<int>("RunsheetID");
			var ids = Ids(context.Parameter["InstrumentUniqueIDs"]);
			bool all = !deleted && context.Parameter["InstrumentUniqueIDs"]?.Type is null or JTokenType.Null;
			var rows = JoinRows(context, runsheetID).Where(j => j.Field<bool?>("IsDeleted") != deleted && (all || ids.Contains(j.Field<Guid>("InstrumentUniqueID")))).ToList();
			foreach (var row in rows) row["IsDeleted"] = deleted;
			context.Store.Save();
			return CommandContext.Reply(new { Count = rows.Count });
		}

		[Command(CommandNames.DeleteRunsheetInstrumentsCommandName)]
		public static RemoteResponse DeleteRunsheetInstruments(CommandContext context) => SetDeleted(context, true);

		[Command(CommandNames.RestoreRunsheetInstrumentsCommandName)]
		public static RemoteResponse RestoreRunsheetInstruments(CommandContext context) => SetDeleted(context, false);

		/// <summary>
		/// Writes the given fields of the runsheet's instruments; counts and stamps the ones that changed.
		/// </summary>
		[Command(CommandNames.SynchronizeRunsheetCommandName)]
		public static RemoteResponse SynchronizeRunsheet(CommandContext context)
		{
			var runsheet = RunsheetRow(context);
			var joins = RunsheetInstrumentIDs(context, runsheet.Field<int>("RunsheetID"));
			var table = context.Store["Instrument"];
			int count = 0;
			foreach (var fields in context.Parameter["Instruments"]?.Children<JObject>() ?? Enumerable.Empty<JObject>())
			{
				var id = Guid.Parse((string)fields["InstrumentUniqueID"]);
				var row = joins.Contains(id) ? table.AsEnumerable().FirstOrDefault(r => r.Field<Guid>("InstrumentUniqueID") == id) : null;
				if (row == null) throw new InvalidOperationException($"Instrument {id} is not on runsheet {runsheet["RunsheetName"]}.");
				bool changed = InstrumentEditHandlers.SaveParts(context, id, fields);
				foreach (var field in fields.Properties().Where(p => p.Name != "InstrumentUniqueID" && !InstrumentEditHandlers.IsPart(p.Name)))
				{
					object value = field.Value.Type == JTokenType.Null ? DBNull.Value : field.Value.ToObject(table.Columns[field.Name].DataType);
					if (Equals(row[field.Name], value)) continue;
					row[field.Name] = value;
					changed = true;
				}
				if (!changed) continue;
				row["DateChanged"] = DateTime.Now;
				row["EntryUser"] = context.User.Field<string>("UserName");
				count++;
			}
			context.Store.Save();
			return CommandContext.Reply(new { Count = count });
		}

		[Command(CommandNames.RunsheetEditSummaryCommandName)]
		public static RemoteResponse RunsheetEditSummary(CommandContext context)
		{
			var ids = RunsheetInstrumentIDs(context, RunsheetRow(context).Field<int>("RunsheetID"));
			var since = (DateTime)context.Parameter["Since"];
			var changed = Copy(context.Store["Instrument"], r => ids.Contains(r.Field<Guid>("InstrumentUniqueID")) && r.Field<DateTime?>("DateChanged") >= since);
			return CommandContext.Reply(new { Count = changed.Rows.Count }, changed);
		}

		/// <summary>
		/// Copies the runsheet, its searches, notes, folders and instruments under a new name.
		/// </summary>
		[Command(CommandNames.CloneRunsheetCommandName)]
		public static RemoteResponse CloneRunsheet(CommandContext context)
		{
			var source = RunsheetRow(context);
			var name = (string)context.Parameter["RunsheetName"];
			if (string.IsNullOrWhiteSpace(name)) throw new InvalidOperationException("A runsheet needs a name.");
			var runsheets = context.Store["Runsheet"];
			int sourceID = source.Field<int>("RunsheetID");
			int newID = runsheets.AsEnumerable().Max(r => r.Field<int>("RunsheetID")) + 1;
			var copy = runsheets.NewRow();
			copy.ItemArray = source.ItemArray;
			copy["RunsheetID"] = newID;
			copy["RunsheetUniqueID"] = Guid.NewGuid();
			copy["RunsheetName"] = name.Trim();
			copy["Description"] = (string)context.Parameter["Description"] ?? source["Description"];
			copy["DateCreated"] = copy["DateLastUsed"] = DateTime.Now;
			copy["UserName"] = copy["Users"] = context.User.Field<string>("UserName");
			runsheets.Rows.Add(copy);
			foreach (var name2 in new[] { "RunsheetSearch", "RunsheetNote", "RunsheetFolder", "RunsheetInstrument" })
			{
				var table = context.Store[name2];
				foreach (var row in table.Select($"RunsheetID = {sourceID}"))
				{
					var child = table.NewRow();
					child.ItemArray = row.ItemArray;
					child["RunsheetID"] = newID;
					if (name2 == "RunsheetNote") child["RunsheetNoteUniqueID"] = Guid.NewGuid();
					table.Rows.Add(child);
				}
			}
			context.Store.Save();
			return CommandContext.Reply(new { RunsheetID = newID });
		}
	}
}

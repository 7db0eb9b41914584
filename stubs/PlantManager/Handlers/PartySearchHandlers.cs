// Stand-in part of the plant manager replacement: the lookups of the party and property search
// dialogs: party names (by name, soundex and synonyms), subdivisions, surveys and townships with
// the counts of their instruments, their edits, deletes and reviews.
using System.Data;
using System.Text;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;
using Newtonsoft.Json.Linq;

namespace PlantManager.Handlers
{
	public static class PartySearchHandlers
	{
		// Rights as the client's UserRights numbers them.
		private const long EditPartyNames = 1L << 16, EditSubdivisions = 1L << 17, EditSurveys = 1L << 18, EditTownships = 1L << 19;

		/// <summary>
		/// A property lookup: its table, ID, the columns a user edits, the property table that names
		/// it and the property columns that copy the lookup's columns, and the right to edit it.
		/// </summary>
		private sealed class Kind
		{
			public string Table, ID, PropertyTable;
			public string[] Columns;
			public (string Lookup, string Property)[] Copies;
			public long Right;
		}

		private static readonly Dictionary<string, Kind> Kinds = new Dictionary<string, Kind>
		{
			["Subdivision"] = new Kind { Table = "Subdivision", ID = "SubdivisionID", PropertyTable = "SubdivisionProperty", Columns = new[] { "Name", "PlatNum", "Notes" }, Copies = new[] { ("Name", "Name"), ("PlatNum", "PlatNum") }, Right = EditSubdivisions },
			["Survey"] = new Kind { Table = "Survey", ID = "SurveyID", PropertyTable = "SurveyProperty", Columns = new[] { "Name", "AbstractNum", "SurveyNum", "Block", "Township", "Notes" }, Copies = new[] { ("Name", "Name"), ("AbstractNum", "AbstractNum"), ("SurveyNum", "SurveyNum"), ("Block", "Block"), ("Township", "Township") }, Right = EditSurveys },
			["Township"] = new Kind { Table = "Township", ID = "TownshipID", PropertyTable = "TownshipProperty", Columns = new[] { "Section", "TownshipValue", "Range", "USRS", "Notes" }, Copies = new[] { ("Section", "Section"), ("TownshipValue", "TownShip"), ("Range", "Range"), ("USRS", "USRS") }, Right = EditTownships },
		};

		private static DataRow[] Instruments(CommandContext context) => context.Store["Instrument"].Select($"DatabaseID = {context.DatabaseID}");

		/// <summary>
		/// Adds the instrument counts (record types, instrument types, volumes, instruments, years)
		/// to rows, each row's instruments given by its key.
		/// </summary>
		private static DataTable WithCounts(DataTable rows, Func<DataRow, IEnumerable<DataRow>> instrumentsOf)
		{
			foreach (var column in new[] { "RtCount", "ItCount", "VolumeCount", "InstrumentCount" }) rows.Columns.Add(column, typeof(int));
			rows.Columns.Add("Years", typeof(string));
			foreach (DataRow row in rows.Rows)
			{
				var instruments = instrumentsOf(row).ToList();
				row["RtCount"] = instruments.Select(i => i.Field<string>("RecordType")).Distinct().Count();
				row["ItCount"] = instruments.Select(i => i.Field<string>("InstrumentType")).Distinct().Count();
				row["VolumeCount"] = instruments.Select(i => i.Field<string>("Volume")).Distinct().Count();
				row["InstrumentCount"] = instruments.Count;
				var years = instruments.Select(i => i["Year"]).Where(y => y != DBNull.Value).Select(Convert.ToInt32).ToList();
				row["Years"] = years.Count == 0 ? string.Empty : years.Min() == years.Max() ? $"{years.Min()}" : $"{years.Min()}-{years.Max()}";
			}
			return rows;
		}

		#region Parties

		/// <summary>
		/// The party rows of the open database that pass the test, with their counts.
		/// </summary>
		private static DataTable Parties(CommandContext context, Func<DataRow, bool> test)
		{
			var instruments = Instruments(context).ToDictionary(i => i.Field<Guid>("InstrumentUniqueID"));
			var byParty = context.Store["Grantor"].AsEnumerable().Concat(context.Store["Grantee"].AsEnumerable())
				.Where(p => instruments.ContainsKey(p.Field<Guid>("InstrumentUniqueID")))
				.ToLookup(p => p.Field<int>("PartyNameID"), p => instruments[p.Field<Guid>("InstrumentUniqueID")]);
			var rows = context.Store["Party"].Clone();
			foreach (var party in context.Store["Party"].Select($"DatabaseID = {context.DatabaseID}", "Name").Where(test)) rows.ImportRow(party);
			rows.Columns.Remove("DatabaseID");
			return WithCounts(rows, r => byParty[r.Field<int>("PartyNameID")].Distinct());
		}

		private static string[] Words(string text) => (text ?? string.Empty).ToUpperInvariant().Split(new[] { ' ', ',', '.', ';', '-', '&', '/' }, StringSplitOptions.RemoveEmptyEntries);

		/// <summary>
		/// The soundex code of a word (as T-SQL's SOUNDEX): its first letter and the digits of the
		/// consonants that follow, like-sounding ones once, H and W not separating them.
		/// </summary>
		public static string Soundex(string word)
		{
			const string codes = "01230120022455012623010202";
			var letters = word.ToUpperInvariant().Where(c => c >= 'A' && c <= 'Z').ToArray();
			if (letters.Length == 0) return string.Empty;
			var code = new StringBuilder().Append(letters[0]);
			char last = codes[letters[0] - 'A'];
			foreach (var c in letters.Skip(1))
			{
				if (code.Length == 4) break;
				if (c == 'H' || c == 'W') continue;
				char digit = codes[c - 'A'];
				if (digit != '0' && digit != last) code.Append(digit);
				last = digit;
			}
			return code.ToString().PadRight(4, '0');
		}

		/// <summary>
		/// Whether each wanted word stands among the words by the test.
		/// </summary>
		private static bool EachWord(string[] wanted, string[] words, Func<string, string, bool> same) => wanted.Length > 0 && wanted.All(w => words.Any(n => same(w, n)));

		/// <summary>
		/// Finds party names: a part of the name, or in advanced mode "Last; First" (the last name
		/// and the first name each from their start); with Soundex also names whose words sound the
		/// same, with Synonyms also names with a synonym of a word (in advanced mode for the first
		/// name only, unless SoundexInAdvanced).
		/// </summary>
		[Command(CommandNames.LookupPartiesCommandName)]
		public static RemoteResponse LookupParties(CommandContext context)
		{
			var p = context.Parameter;
			var filter = ((string)p["Filter"] ?? string.Empty).Trim();
			if (filter.Length == 0) throw new InvalidOperationException("Enter a name to search for.");
			var soundexType = (string)p["SoundexType"] ?? "T-SQL";
			bool soundex = (bool?)p["Soundex"] == true, synonyms = (bool?)p["Synonyms"] == true, advanced = (bool?)p["AdvancedMode"] == true;
			bool inLast = (bool?)p["SoundexInAdvanced"] == true, require = (bool?)p["RequireParties"] == true;
			if (soundex && soundexType != "T-SQL") throw new InvalidOperationException($"The soundex type '{soundexType}' is not served by this plant.");
			var synonymsOf = context.Store["PartySynonym"].AsEnumerable()
				.SelectMany(s => new[] { (s.Field<string>("Name").ToUpperInvariant(), s.Field<string>("Synonym").ToUpperInvariant()), (s.Field<string>("Synonym").ToUpperInvariant(), s.Field<string>("Name").ToUpperInvariant()) })
				.ToLookup(s => s.Item1, s => s.Item2);
			bool Sounds(string a, string b) => Soundex(a) == Soundex(b);
			bool Synonym(string a, string b) => a == b || synonymsOf[a].Contains(b);
			bool Extended(string[] wanted, string[] words) => (soundex && EachWord(wanted, words, Sounds)) || (synonyms && EachWord(wanted, words, Synonym));

			Func<string, bool> matches;
			if (advanced)
			{
				var parts = filter.Split(';');
				string[] last = Words(parts[0]), first = Words(parts.Length > 1 ? parts[1] : null);
				matches = name =>
				{
					var names = name.Split(',');
					string[] nameLast = Words(names[0]), nameFirst = Words(names.Length > 1 ? names[1] : null);
					bool lastOk = EachWord(last, nameLast, (w, n) => n.StartsWith(w)) || (inLast && Extended(last, nameLast)) || last.Length == 0;
					bool firstOk = first.Length == 0 || EachWord(first, nameFirst, (w, n) => n.StartsWith(w)) || Extended(first, nameFirst);
					return lastOk && firstOk;
				};
			}
			else
			{
				var wanted = Words(filter);
				matches = name => name.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0 || Extended(wanted, Words(name));
			}
			var found = Parties(context, r => matches(r.Field<string>("Name") ?? string.Empty));
			if (require) foreach (var row in found.Select("InstrumentCount = 0")) found.Rows.Remove(row);
			return CommandContext.Reply(null, found);
		}

		/// <summary>
		/// The party names of the given IDs.
		/// </summary>
		[Command(CommandNames.LookupPartiesByIDCommandName)]
		public static RemoteResponse LookupPartiesByID(CommandContext context)
		{
			var ids = new HashSet<int>(context.Parameter["PartyNameIDs"]?.Values<int>() ?? Enumerable.Empty<int>());
			return CommandContext.Reply(null, Parties(context, r => ids.Contains(r.Field<int>("PartyNameID"))));
		}

		/// <summary>
		/// Saves edited party names and notes (with the right to); the instruments' parties of that
		/// name take the new name.
		/// </summary>
		[Command(CommandNames.LookupSavePartiesCommandName)]
		public static RemoteResponse SaveParties(CommandContext context)
		{
			Require(context, EditPartyNames, "edit party names");
			var ids = new List<int>();
			foreach (var row in context.Parameter["Rows"]?.Children() ?? Enumerable.Empty<JToken>())
			{
				int id = (int?)row["PartyNameID"] ?? throw new InvalidOperationException("A party name without its ID can't be saved.");
				var name = ((string)row["Name"])?.Trim();
				if (string.IsNullOrEmpty(name)) throw new InvalidOperationException("A party name can't be empty.");
				var party = context.Store["Party"].Select($"DatabaseID = {context.DatabaseID} AND PartyNameID = {id}").SingleOrDefault()
					?? throw new InvalidOperationException($"Party name {id} does not exist.");
				party["Name"] = name;
				party["Notes"] = (string)row["Notes"] ?? string.Empty;
				var instruments = new HashSet<Guid>(Instruments(context).Select(i => i.Field<Guid>("InstrumentUniqueID")));
				foreach (var side in new[] { "Grantor", "Grantee" })
				{
					foreach (var named in context.Store[side].Select($"PartyNameID = {id}").Where(r => instruments.Contains(r.Field<Guid>("InstrumentUniqueID")))) named["Name"] = name;
				}
				ids.Add(id);
			}
			context.Store.Save();
			return CommandContext.Reply(null, Parties(context, r => ids.Contains(r.Field<int>("PartyNameID"))));
		}

		#endregion

		#region Subdivisions, surveys, townships

		private static void Require(CommandContext context, long right, string what)
		{
			if ((context.User.Field<long>("Rights") & right) == 0) throw new InvalidOperationException($"You have no right to {what}.");
		}

		/// <summary>
		/// The property rows of the open database's instruments that name the lookup rows.
		/// </summary>
		private static IEnumerable<DataRow> Properties(CommandContext context, Kind kind, Func<int, bool> ids)
		{
			var instruments = new HashSet<Guid>(Instruments(context).Select(i => i.Field<Guid>("InstrumentUniqueID")));
			return context.Store[kind.PropertyTable].AsEnumerable().Where(p => instruments.Contains(p.Field<Guid>("InstrumentUniqueID")) && p.Field<int?>(kind.ID) is int id && ids(id));
		}

		/// <summary>
		/// The lookup rows of the open database that pass the test, with their counts.
		/// </summary>
		private static DataTable Lookup(CommandContext context, Kind kind, Func<DataRow, bool> test)
		{
			var instruments = Instruments(context).ToDictionary(i => i.Field<Guid>("InstrumentUniqueID"));
			var byID = Properties(context, kind, _ => true).ToLookup(p => p.Field<int>(kind.ID), p => instruments[p.Field<Guid>("InstrumentUniqueID")]);
			var rows = context.Rows(kind.Table, $"DatabaseID = {context.DatabaseID}");
			foreach (var row in rows.AsEnumerable().Where(r => !test(r)).ToList()) rows.Rows.Remove(row);
			foreach (DataRow row in rows.Rows) row["IsMaster"] = row["IsMaster"] as bool? ?? false;
			return WithCounts(rows, r => byID[r.Field<int>(kind.ID)].Distinct());
		}

		[Command(CommandNames.LookupSubdivisionsCommandName)]
		public static RemoteResponse Subdivisions(CommandContext context) => CommandContext.Reply(null, Lookup(context, Kinds["Subdivision"], _ => true));

		[Command(CommandNames.LookupSurveysCommandName)]
		public static RemoteResponse Surveys(CommandContext context) => CommandContext.Reply(null, Lookup(context, Kinds["Survey"], _ => true));

		[Command(CommandNames.LookupTownshipsCommandName)]
		public static RemoteResponse Townships(CommandContext context) => CommandContext.Reply(null, Lookup(context, Kinds["Township"], _ => true));

		/// <summary>
		/// Saves edited lookup rows, or adds those without an ID (with the right to); the properties
		/// that name a row take its new values.
		/// </summary>
		private static RemoteResponse Save(CommandContext context, Kind kind)
		{
			Require(context, kind.Right, $"edit {kind.Table.ToLowerInvariant()}s");
			var table = context.Store[kind.Table];
			var ids = new List<int>();
			foreach (var row in context.Parameter["Rows"]?.Children() ?? Enumerable.Empty<JToken>())
			{
				if (string.IsNullOrWhiteSpace((string)row[kind.Columns[0]])) throw new InvalidOperationException($"A {kind.Table.ToLowerInvariant()} needs its {kind.Columns[0]}.");
				int id = (int?)row[kind.ID] ?? 0;
				var saved = id == 0 ? null : table.Select($"DatabaseID = {context.DatabaseID} AND {kind.ID} = {id}").SingleOrDefault();
				if (saved == null)
				{
					if (id != 0) throw new InvalidOperationException($"{kind.Table} {id} does not exist.");
					saved = table.NewRow();
					saved["DatabaseID"] = context.DatabaseID;
					saved[kind.ID] = id = table.Select($"DatabaseID = {context.DatabaseID}").Select(r => r.Field<int>(kind.ID)).DefaultIfEmpty().Max() + 1;
					saved["IsMaster"] = false;
					table.Rows.Add(saved);
				}
				foreach (var column in kind.Columns) saved[column] = ((string)row[column])?.Trim() ?? string.Empty;
				foreach (var property in Properties(context, kind, i => i == id))
				{
					foreach (var (lookup, column) in kind.Copies) property[column] = saved[lookup];
				}
				ids.Add(id);
			}
			context.Store.Save();
			return CommandContext.Reply(null, Lookup(context, kind, r => ids.Contains(r.Field<int>(kind.ID))));
		}

		[Command(CommandNames.LookupSaveSubdivisionsCommandName)]
		public static RemoteResponse SaveSubdivisions(CommandContext context) => Save(context, Kinds["Subdivision"]);

		[Command(CommandNames.LookupSaveSurveysCommandName)]
		public static RemoteResponse SaveSurveys(CommandContext context) => Save(context, Kinds["Survey"]);

		[Command(CommandNames.LookupSaveTownshipsCommandName)]
		public static RemoteResponse SaveTownships(CommandContext context) => Save(context, Kinds["Township"]);

		/// <summary>
		/// Deletes lookup rows (with the right to); refused for one that a property names.
		/// </summary>
		private static RemoteResponse Delete(CommandContext context, Kind kind)
		{
			Require(context, kind.Right, $"delete {kind.Table.ToLowerInvariant()}s");
			var ids = new HashSet<int>(context.Parameter["IDs"]?.Values<int>() ?? Enumerable.Empty<int>());
			if (Properties(context, kind, ids.Contains).Any()) throw new InvalidOperationException($"A {kind.Table.ToLowerInvariant()} that instruments name can't be deleted.");
			foreach (var row in context.Store[kind.Table].Select($"DatabaseID = {context.DatabaseID}").Where(r => ids.Contains(r.Field<int>(kind.ID)))) row.Delete();
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		[Command(CommandNames.LookupDeleteSubdivisionsCommandName)]
		public static RemoteResponse DeleteSubdivisions(CommandContext context) => Delete(context, Kinds["Subdivision"]);

		[Command(CommandNames.LookupDeleteSurveysCommandName)]
		public static RemoteResponse DeleteSurveys(CommandContext context) => Delete(context, Kinds["Survey"]);

		[Command(CommandNames.LookupDeleteTownshipsCommandName)]
		public static RemoteResponse DeleteTownships(CommandContext context) => Delete(context, Kinds["Township"]);

		/// <summary>
		/// The instruments of lookup rows (table "Instrument") and the property rows that name them.
		/// </summary>
		[Command(CommandNames.LookupReviewLookupCommandName)]
		public static RemoteResponse ReviewLookup(CommandContext context)
		{
			var kindName = (string)context.Parameter["Kind"] ?? string.Empty;
			if (!Kinds.TryGetValue(kindName, out var kind)) throw new InvalidOperationException($"'{kindName}' is not a lookup to review.");
			var ids = new HashSet<int>(context.Parameter["IDs"]?.Values<int>() ?? Enumerable.Empty<int>());
			var properties = context.Store[kind.PropertyTable].Clone();
			foreach (var property in Properties(context, kind, ids.Contains)) properties.ImportRow(property);
			var named = new HashSet<Guid>(properties.AsEnumerable().Select(p => p.Field<Guid>("InstrumentUniqueID")));
			var instruments = context.Store["Instrument"].Clone();
			foreach (var instrument in Instruments(context).Where(i => named.Contains(i.Field<Guid>("InstrumentUniqueID")))) instruments.ImportRow(instrument);
			// The columns a runsheet's instruments carry, as for instruments on no runsheet.
			foreach (var (column, type) in new[] { ("Bookmark", typeof(string)), ("RunsheetFlags", typeof(string)), ("DateAdded", typeof(DateTime)), ("FirstSearchNum", typeof(int)), ("SearchNums", typeof(string)), ("RunsheetFolderID", typeof(int)) }) instruments.Columns.Add(column, type);
			foreach (var column in new[] { "IsDeleted", "IsDeletedInOtherRunsheets", "IsExistInOtherRunsheetsSearches", "IsExistInOtherRunsheetsNonSearches", "IsRecentlyModified" })
			{
				instruments.Columns.Add(column, typeof(bool));
				foreach (DataRow row in instruments.Rows) row[column] = false;
			}
			return CommandContext.Reply(null, instruments, properties);
		}

		#endregion
	}
}

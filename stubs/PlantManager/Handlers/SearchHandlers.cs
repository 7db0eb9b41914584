// Stand-in part of the plant manager replacement: searches over the open database's instruments,
// the searches a runsheet keeps, the checks of free-search rows and adding found instruments to a
// runsheet.
using System.Data;
using System.Globalization;

using dalleTia.Common;
using dalleTia.Common.Commands;
using dalleTia.Common.Communication;
using Newtonsoft.Json.Linq;

namespace PlantManager.Handlers
{
	public static class SearchHandlers
	{
		private static readonly string[] Parts = { "Grantor", "Grantee", "SubdivisionProperty", "SurveyProperty", "TownshipProperty", "LegalProperty", "InstrumentNote", "InstrumentImage" };

		private static readonly string[] PropertyTables = { "SubdivisionProperty", "SurveyProperty", "TownshipProperty", "LegalProperty" };

		private static readonly string[] DateFormats = { "M/d/yy", "M/d/yyyy" };

		private static Guid Id(DataRow row) => row.Field<Guid>("InstrumentUniqueID");

		/// <summary>
		/// The open database's instruments, and the rows of their parts by instrument.
		/// </summary>
		private sealed class Plant
		{
			private readonly Dictionary<string, ILookup<Guid, DataRow>> _Parts = new Dictionary<string, ILookup<Guid, DataRow>>();

			public Plant(CommandContext context)
			{
				Context = context;
				Instruments = context.Store["Instrument"].Select($"DatabaseID = {context.DatabaseID}");
				var ids = new HashSet<Guid>(Instruments.Select(Id));
				foreach (var part in Parts) _Parts[part] = context.Store[part].AsEnumerable().Where(r => ids.Contains(Id(r))).ToLookup(Id);
			}

			public CommandContext Context { get; }

			public DataRow[] Instruments { get; }

			public IEnumerable<DataRow> Part(string table, DataRow instrument) => _Parts[table][Id(instrument)];

			public int Images(IEnumerable<DataRow> instruments) => instruments.Sum(i => Part("InstrumentImage", i).Count());

			/// <summary>
			/// Whether the open database has a record or instrument type of that name.
			/// </summary>
			public bool Knows(string table, string name) => Context.DatabaseRows(table).AsEnumerable().Any(r => Same(r.Field<string>("Name"), name));
		}

		private static string Text(JToken token)
		{
			var text = token?.Type == JTokenType.Null ? null : ((string)token)?.Trim();
			return string.IsNullOrEmpty(text) ? null : text;
		}

		private static readonly string[] FreeFields = { "RecordType", "InstrumentType", "Volume", "PageFrom", "PageTo", "Year", "FileNumberFrom", "FileNumberTo" };

		private static readonly string[] FreeSTRFields = { "Section", "TownShip", "Range", "Lots", "USRS", "Quarters", "Acreages", "Notes" };

		/// <summary>
		/// A free row with nothing typed in (as the grid's new row) is left out.
		/// </summary>
		private static bool IsBlank(JToken row, string[] fields) => fields.All(f => Text(row[f]) == null);

		private static bool Contains(string value, string text) => value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;

		private static bool IsNumber(string text, out decimal number) => decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number);

		/// <summary>
		/// Compares as numbers where both are numbers ("0554" = "554"), else as text without case.
		/// </summary>
		private static int Compare(string a, string b) => IsNumber(a, out var x) && IsNumber(b, out var y) ? x.CompareTo(y) : string.Compare(a, b, StringComparison.OrdinalIgnoreCase);

		private static bool Same(string a, string b) => a != null && b != null && Compare(a.Trim(), b.Trim()) == 0;

		/// <summary>
		/// The items of a list such as "1-3,10" (commas or semicolons): values, and ranges where both
		/// ends of "a-b" are numbers; an item in quotes ("2025-12345") is one value. Throws on a range
		/// with an empty end or its ends reversed, unless lenient (for the data's own values, as a lot
		/// "1-4").
		/// </summary>
		private static List<(string From, string To)> Spans(string text, string what, bool lenient = false)
		{
			var spans = new List<(string, string)>();
			foreach (var raw in (text ?? string.Empty).Split(',', ';'))
			{
				var item = raw.Trim();
				if (item.Length == 0) continue;
				if (item.Length > 1 && item[0] == '"' && item[item.Length - 1] == '"')
				{
					item = item.Substring(1, item.Length - 2).Trim();
					spans.Add((item, item));
					continue;
				}
				var ends = item.Split('-').Select(e => e.Trim()).ToArray();
				bool empty = ends.Length == 2 && (ends[0].Length == 0 || ends[1].Length == 0);
				bool range = ends.Length == 2 && IsNumber(ends[0], out _) && IsNumber(ends[1], out _);
				if (!lenient && (empty || (range && Compare(ends[0], ends[1]) > 0))) throw new InvalidOperationException($"'{item}' is not a valid range of {what}.");
				spans.Add(range ? (ends[0], ends[1]) : (item, item));
			}
			return spans;
		}

		/// <summary>
		/// Whether a value of the data meets one of the items; a property's block or lot may itself
		/// be a list or range ("1-4").
		/// </summary>
		private static bool Meets(object value, List<(string From, string To)> spans, bool valueLists = false)
		{
			var text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
			var values = valueLists ? Spans(text, null, true) : text.Length == 0 ? new List<(string From, string To)>() : new List<(string From, string To)> { (text, text) };
			return values.Any(v => spans.Any(s => Compare(s.From, v.To) <= 0 && Compare(v.From, s.To) <= 0));
		}

		/// <summary>
		/// Dates or date ranges, "m/d/yyyy" or "m/d/yy", "from-to", separated by commas; each as
		/// [from, day after to).
		/// </summary>
		private static List<(DateTime From, DateTime To)> Dates(string text, string what)
		{
			DateTime Date(string item) => DateTime.TryParseExact(item.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
				? date : throw new InvalidOperationException($"'{item.Trim()}' is not a date (m/d/yyyy) of {what}.");
			var dates = new List<(DateTime, DateTime)>();
			foreach (var item in text.Split(',').Where(i => i.Trim().Length > 0))
			{
				var ends = item.Split('-');
				if (ends.Length > 2) throw new InvalidOperationException($"'{item.Trim()}' is not a date range of {what}.");
				DateTime from = Date(ends[0]), to = Date(ends[ends.Length - 1]);
				if (from > to) throw new InvalidOperationException($"'{item.Trim()}' is not a date range of {what}: it ends before it starts.");
				dates.Add((from, to.AddDays(1)));
			}
			return dates;
		}

		/// <summary>
		/// Whether the quarters of a property meet one of the wanted quarters (commas between them;
		/// "S/2 NE/4" is the south half of the NE/4); by the quarters' areas where both read as
		/// quarters, else by text.
		/// </summary>
		private static bool QuartersMeet(string value, string wanted)
		{
			if (string.IsNullOrWhiteSpace(value)) return false;
			byte[] Area(string quarters) => Quarters.QuartersStringToBitmap(string.Join(";", quarters.Split(new[] { ' ', ';' }, StringSplitOptions.RemoveEmptyEntries)), false);
			return wanted.Split(',').Select(w => w.Trim()).Where(w => w.Length > 0).Any(w =>
			{
				try
				{
					return Quarters.BytesHaveIntersection(Area(value), Area(w)) ?? Contains(value, w);
				}
				catch (Exception)
				{
					return Contains(value, w);
				}
			});
		}

		/// <summary>
		/// All of the tests, or null where there are none.
		/// </summary>
		private static Func<DataRow, bool> All(List<Func<DataRow, bool>> tests) => tests.Count == 0 ? null : r => tests.All(t => t(r));

		private static Func<DataRow, bool> Join(Func<DataRow, bool> a, Func<DataRow, bool> b, SearchJoin join)
		{
			if (a == null || b == null) return a ?? b;
			return join == SearchJoin.And ? r => a(r) && b(r) : r => a(r) || b(r);
		}

		/// <summary>
		/// SearchJoinMode as the client sends it: And = 0, Or = 1.
		/// </summary>
		private enum SearchJoin { And, Or }

		/// <summary>
		/// The instrument fields of the criteria (not the free rows): record and instrument types,
		/// volumes, pages, years, file numbers, dates, amounts, GF, GF group, return-to and notes.
		/// </summary>
		private static void Details(Plant plant, JObject c, List<Func<DataRow, bool>> tests)
		{
			foreach (var (list, column) in new[] { ("RecordTypes", "RecordType"), ("InstrumentTypes", "InstrumentType") })
			{
				var names = new HashSet<string>(c[list]?.Values<string>().Where(n => !string.IsNullOrWhiteSpace(n)).Select(n => n.Trim()) ?? Enumerable.Empty<string>(), StringComparer.OrdinalIgnoreCase);
				if (names.Count > 0) tests.Add(r => names.Contains(r.Field<string>(column) ?? string.Empty));
			}
			foreach (var (field, column, what) in new[] { ("Volumes", "Volume", "volumes"), ("StartPages", "StartPage", "pages"), ("Years", "Year", "years"), ("FileNumbers", "FileNumber", "file numbers"), ("Amounts", "Amount", "amounts") })
			{
				var text = Text(c[field]);
				if (text == null) continue;
				var spans = Spans(text, what);
				tests.Add(r => Meets(r[column], spans));
			}
			foreach (var (field, column, what) in new[] { ("FileDates", "DateFiled", "filed dates"), ("InstrumentDates", "DateInstrument", "instrument dates"), ("EntryDates", "DateEntered", "entry dates") })
			{
				var text = Text(c[field]);
				if (text == null) continue;
				var dates = Dates(text, what);
				tests.Add(r => r.Field<DateTime?>(column) is DateTime date && dates.Any(d => date >= d.From && date < d.To));
			}
			foreach (var (field, column) in new[] { ("GF", "GF_"), ("GFGroup", "GFGroup"), ("GFGroup_ReturnTo", "GFGroup_ReturnTo") })
			{
				var text = Text(c[field]);
				if (text != null) tests.Add(r => Contains(r.Field<string>(column), text));
			}
			var notes = Text(c["Notes"]);
			if (notes != null) tests.Add(r => Contains(r.Field<string>("Remarks"), notes) || plant.Part("InstrumentNote", r).Any(n => Contains(n.Field<string>("Subject"), notes) || Contains(n.Field<string>("Notes"), notes)));
		}

		/// <summary>
		/// A free-search row as a test of an instrument: each field given narrows (record and
		/// instrument type, volume with a page range, year with a file-number range). Throws with the
		/// row's error where it can't be searched.
		/// </summary>
		private static Func<DataRow, bool> FreeRow(Plant plant, JToken row)
		{
			string recordType = Text(row["RecordType"]), instrumentType = Text(row["InstrumentType"]), volume = Text(row["Volume"]);
			var year = Text(row["Year"]);
			if (recordType != null && !plant.Knows("RecordType", recordType)) throw new InvalidOperationException($"Unknown record type '{recordType}'.");
			if (instrumentType != null && !plant.Knows("InstrumentType", instrumentType)) throw new InvalidOperationException($"Unknown instrument type '{instrumentType}'.");
			if (volume == null && year == null) throw new InvalidOperationException("A volume or a year is needed.");

			List<(string, string)> Between(string fromField, string toField, string what, string needs, string needed)
			{
				string from = Text(row[fromField]), to = Text(row[toField]);
				if (from == null && to == null) return null;
				if (needs == null) throw new InvalidOperationException($"{what} need a {needed}.");
				from ??= to;
				to ??= from;
				if (Compare(from, to) > 0) throw new InvalidOperationException($"The {what.ToLowerInvariant()} {from}-{to} end before they start.");
				return new List<(string, string)> { (from, to) };
			}
			var pages = Between("PageFrom", "PageTo", "Pages", volume, "volume");
			var files = Between("FileNumberFrom", "FileNumberTo", "File numbers", year, "year");
			return r => (recordType == null || Same(r.Field<string>("RecordType"), recordType))
				&& (instrumentType == null || Same(r.Field<string>("InstrumentType"), instrumentType))
				&& (volume == null || Same(r.Field<string>("Volume"), volume))
				&& (pages == null || Meets(r["StartPage"], pages))
				&& (year == null || Same(Convert.ToString(r["Year"], CultureInfo.InvariantCulture), year))
				&& (files == null || Meets(r["FileNumber"], files));
		}

		/// <summary>
		/// A section-township-range free row as a test of a township property. Throws with the row's
		/// error where it can't be searched.
		/// </summary>
		private static Func<DataRow, bool> FreeSTRRow(JToken row)
		{
			string section = Text(row["Section"]), township = Text(row["TownShip"]), range = Text(row["Range"]);
			string usrs = Text(row["USRS"]), quarters = Text(row["Quarters"]), notes = Text(row["Notes"]), lotsText = Text(row["Lots"]), acresText = Text(row["Acreages"]);
			if (section == null || township == null || range == null) throw new InvalidOperationException("A section, township and range are needed.");
			var lots = lotsText == null ? null : Spans(lotsText, "lots");
			var acres = acresText == null ? null : Spans(acresText, "acreages");
			return p => Same(p.Field<string>("Section"), section) && Same(p.Field<string>("TownShip"), township) && Same(p.Field<string>("Range"), range)
				&& (usrs == null || Same(p.Field<string>("USRS"), usrs))
				&& (lots == null || Meets(p["Lot"], lots, true))
				&& (acres == null || Meets(p["Acreage"], acres))
				&& (quarters == null || QuartersMeet(p.Field<string>("Quarters"), quarters))
				&& (notes == null || Contains(p.Field<string>("Notes"), notes));
		}

		/// <summary>
		/// A test of a property row for one kind (subdivision, survey, township) of the criteria, or
		/// null where the criteria name none of that kind: the chosen IDs, then the lists (empty
		/// values pass where IncludeEmpty), then the notes.
		/// </summary>
		private static Func<DataRow, bool> PropertyTest(JObject c, string list, string idColumn, string prefix, params (string Field, string Column, bool Quarters)[] lists)
		{
			var ids = new HashSet<int>(c[list]?.Select(t => (int?)t[idColumn]).Where(i => i != null).Select(i => i.Value) ?? Enumerable.Empty<int>());
			var notes = Text(c[prefix + "Notes"]);
			bool includeEmpty = (bool?)c[prefix + "IncludeEmpty"] == true;
			var tests = new List<Func<DataRow, bool>>();
			if (ids.Count > 0) tests.Add(p => p.Field<int?>(idColumn) is int id && ids.Contains(id));
			foreach (var (field, column, quarters) in lists)
			{
				var text = Text(c[prefix + field]);
				if (text == null) continue;
				var spans = quarters ? null : Spans(text, field.ToLowerInvariant());
				tests.Add(p => (includeEmpty && string.IsNullOrWhiteSpace(p.Field<string>(column))) || (quarters ? QuartersMeet(p.Field<string>(column), text) : Meets(p[column], spans, true)));
			}
			if (notes != null) tests.Add(p => Contains(p.Field<string>("Notes"), notes));
			return All(tests);
		}

		/// <summary>
		/// The property group: an instrument with a property that meets one of the subdivision,
		/// survey, township or STR-row tests, or a legal that holds the legals' text.
		/// </summary>
		private static Func<DataRow, bool> Properties(Plant plant, JObject c)
		{
			var kinds = new List<(string Table, Func<DataRow, bool> Test)>
			{
				("SubdivisionProperty", PropertyTest(c, "Subdivisions", "SubdivisionID", "Sd", ("Blocks", "Block", false), ("Lots", "Lot", false))),
				("SurveyProperty", PropertyTest(c, "Surveys", "SurveyID", "Sv", ("Acres", "Acreage", false), ("Quarters", "Quarters", true))),
				("TownshipProperty", PropertyTest(c, "Townships", "TownshipID", "Str", ("Acres", "Acreage", false), ("Quarters", "Quarters", true), ("Lots", "Lot", false))),
			};
			int number = 0;
			foreach (var row in c["FreeSTRSearchData"]?.Children() ?? Enumerable.Empty<JToken>())
			{
				number++;
				if (IsBlank(row, FreeSTRFields)) continue;
				try
				{
					kinds.Add(("TownshipProperty", FreeSTRRow(row)));
				}
				catch (InvalidOperationException ex)
				{
					throw new InvalidOperationException($"STR row {number}: {ex.Message}");
				}
			}
			var legals = Text(c["Legals"]);
			if (legals != null) kinds.Add(("LegalProperty", p => Contains(p.Field<string>("Legal"), legals)));
			kinds.RemoveAll(k => k.Test == null);
			if (kinds.Count == 0) return null;
			return r => kinds.Any(k => plant.Part(k.Table, r).Any(k.Test));
		}

		/// <summary>
		/// The party group: names on either side (Parties), or with GrantorGrantee the grantors and
		/// the grantees each on their side (and any Parties on either side); a party by its
		/// PartyNameID where given, else by the name it contains.
		/// </summary>
		private static Func<DataRow, bool> Parties(Plant plant, JObject c)
		{
			Func<DataRow, bool> Named(string list, params string[] sides)
			{
				var wanted = c[list]?.Children().Where(p => (int?)p["PartyNameID"] != null || Text(p["Name"]) != null).ToList();
				if (wanted == null || wanted.Count == 0) return null;
				bool Is(DataRow party, JToken w) => (int?)w["PartyNameID"] is int id ? party.Field<int?>("PartyNameID") == id : Contains(party.Field<string>("Name"), Text(w["Name"]));
				return r => sides.SelectMany(s => plant.Part(s, r)).Any(p => wanted.Any(w => Is(p, w)));
			}
			if ((bool?)c["GrantorGrantee"] != true) return Named("Parties", "Grantor", "Grantee");
			return All(new[] { Named("Parties", "Grantor", "Grantee"), Named("Grantors", "Grantor"), Named("Grantees", "Grantee") }.Where(t => t != null).ToList());
		}

		private static readonly string[] AddressFields = { "AddressState", "AddressZip", "AddressCity", "AddressAddress1", "AddressAddress2" };

		/// <summary>
		/// The instruments the criteria find, in the order of the data; throws where the criteria
		/// can't be searched (none at all, a bad range or date, a bad free row).
		/// </summary>
		private static List<DataRow> Find(Plant plant, JObject c)
		{
			var details = new List<Func<DataRow, bool>>();
			if ((bool?)c["FreeSearch"] == true)
			{
				var rows = new List<Func<DataRow, bool>>();
				int number = 0;
				foreach (var row in c["FreeSearchData"]?.Children() ?? Enumerable.Empty<JToken>())
				{
					number++;
					if (IsBlank(row, FreeFields)) continue;
					try
					{
						rows.Add(FreeRow(plant, row));
					}
					catch (InvalidOperationException ex)
					{
						throw new InvalidOperationException($"Row {number}: {ex.Message}");
					}
				}
				if (rows.Count > 0) details.Add(r => rows.Any(t => t(r)));
			}
			else
			{
				Details(plant, c, details);
			}
			foreach (var field in AddressFields)
			{
				var text = Text(c[field]);
				if (text != null) details.Add(r => Contains(r.Field<string>(field), text));
			}
			var properties = Properties(plant, c);
			var test = Join(All(details), Join(Parties(plant, c), properties, (SearchJoin)((int?)c["JoinDetails"] ?? 0)), (SearchJoin)((int?)c["JoinMain"] ?? 0));
			if (test == null) throw new InvalidOperationException("The search has no criteria: enter at least one.");

			bool? hasProperties = (bool?)c["HasProperties"];
			var found = plant.Instruments.Where(r => test(r) && (hasProperties == null || PropertyTables.Any(t => plant.Part(t, r).Any()) == hasProperties)).ToList();
			if ((bool?)c["IncludePriorRef"] != true) return found;

			// References: prior (what a found instrument refers to) and forward (what refers to it),
			// each to its level (-1: no limit); restricted, only those with a chosen property.
			bool restrict = (bool?)c["ApplyPriorRefRestrictions"] == true;
			var byId = plant.Instruments.ToDictionary(Id);
			var references = plant.Context.Store["InstrumentReference"].AsEnumerable().Select(x => (From: Id(x), To: x.Field<Guid>("PriorInstrumentUniqueID"))).ToList();
			var result = new HashSet<Guid>(found.Select(Id));
			foreach (var (level, forward) in new[] { ((int?)c["PriorRefLevel"] ?? -1, false), ((int?)c["ForwardRefLevel"] ?? -1, true) })
			{
				var seen = new HashSet<Guid>(found.Select(Id));
				var wave = seen.ToList();
				for (int step = 0; wave.Count > 0 && (level < 0 || step < level); step++)
				{
					wave = references.Where(x => wave.Contains(forward ? x.To : x.From)).Select(x => forward ? x.From : x.To)
						.Where(id => byId.ContainsKey(id) && seen.Add(id) && (!restrict || (properties?.Invoke(byId[id]) ?? false))).ToList();
					result.UnionWith(wave);
				}
			}
			return plant.Instruments.Where(r => result.Contains(Id(r))).ToList();
		}

		/// <summary>
		/// Runs a search; answers with the counts of instruments and of their images, and the
		/// instruments found (table "Instrument").
		/// </summary>
		[Command(CommandNames.SearchesExecuteCommandName)]
		public static RemoteResponse Execute(CommandContext context)
		{
			var plant = new Plant(context);
			var found = Find(plant, context.Parameter["Criteria"] as JObject ?? new JObject());
			var table = context.Store["Instrument"].Clone();
			foreach (var row in found) table.ImportRow(row);
			return CommandContext.Reply(new { InstrumentCount = found.Count, ImageCount = plant.Images(found) }, table);
		}

		/// <summary>
		/// Fills each free-search row's counts of instruments and images, or its error.
		/// </summary>
		[Command(CommandNames.SearchesUpdateFreeSearchDataCommandName)]
		public static RemoteResponse UpdateFreeData(CommandContext context)
		{
			var plant = new Plant(context);
			var rows = context.Parameter["Rows"]?.Children<JObject>().ToList() ?? new List<JObject>();
			foreach (var row in rows)
			{
				row["InstrumentCount"] = row["ImageCount"] = row["ErrorMessage"] = null;
				if (IsBlank(row, FreeFields)) continue;
				try
				{
					var test = FreeRow(plant, row);
					var found = plant.Instruments.Where(test).ToList();
					row["InstrumentCount"] = found.Count;
					row["ImageCount"] = plant.Images(found);
				}
				catch (InvalidOperationException ex)
				{
					row["ErrorMessage"] = ex.Message;
				}
			}
			return CommandContext.Reply(new { Rows = rows });
		}

		/// <summary>
		/// Fills each STR free row's counts of instruments and township properties, or its error.
		/// </summary>
		[Command(CommandNames.SearchesUpdateFreeSTRSearchDataCommandName)]
		public static RemoteResponse UpdateFreeSTRData(CommandContext context)
		{
			var plant = new Plant(context);
			var rows = context.Parameter["Rows"]?.Children<JObject>().ToList() ?? new List<JObject>();
			foreach (var row in rows)
			{
				row["InstrumentCount"] = row["PropertyCount"] = row["ErrorMessage"] = null;
				if (IsBlank(row, FreeSTRFields)) continue;
				try
				{
					var test = FreeSTRRow(row);
					var properties = plant.Instruments.SelectMany(i => plant.Part("TownshipProperty", i)).Where(test).ToList();
					row["InstrumentCount"] = properties.Select(Id).Distinct().Count();
					row["PropertyCount"] = properties.Count;
				}
				catch (InvalidOperationException ex)
				{
					row["ErrorMessage"] = ex.Message;
				}
			}
			return CommandContext.Reply(new { Rows = rows });
		}

		/// <summary>
		/// The runsheet of the open database with the given ID; refuses any other.
		/// </summary>
		private static DataRow RunsheetRow(CommandContext context)
		{
			int runsheetID = (int)context.Parameter["RunsheetID"];
			return context.Store["Runsheet"].Select($"RunsheetID = {runsheetID} AND DatabaseID = {context.DatabaseID}").SingleOrDefault()
				?? throw new InvalidOperationException($"Runsheet {runsheetID} does not exist.");
		}

		/// <summary>
		/// Adds a search to a runsheet (numbered after its others, by the session's user), or with a
		/// SearchID updates that search's description and criteria.
		/// </summary>
		[Command(CommandNames.SearchesSaveSearchesCommandName)]
		public static RemoteResponse SaveSearches(CommandContext context)
		{
			int runsheetID = RunsheetRow(context).Field<int>("RunsheetID");
			var searches = context.Store["RunsheetSearch"];
			int? searchID = (int?)context.Parameter["SearchID"];
			DataRow search;
			if (searchID == null)
			{
				search = searches.NewRow();
				search["RunsheetID"] = runsheetID;
				search["SearchID"] = searches.AsEnumerable().Select(s => s.Field<int>("SearchID")).DefaultIfEmpty().Max() + 1;
				search["SearchNumber"] = searches.Select($"RunsheetID = {runsheetID}").Select(s => s.Field<int>("SearchNumber")).DefaultIfEmpty().Max() + 1;
				search["DateCreated"] = DateTime.Now;
				search["UserName"] = context.User.Field<string>("UserName");
				searches.Rows.Add(search);
			}
			else
			{
				search = searches.Select($"RunsheetID = {runsheetID} AND SearchID = {searchID}").SingleOrDefault()
					?? throw new InvalidOperationException($"Search {searchID} is not a search of this runsheet.");
				search["DateUpdated"] = DateTime.Now;
			}
			search["SearchDescription"] = (string)context.Parameter["SearchDescription"] ?? string.Empty;
			search["SearchData"] = (string)context.Parameter["SearchData"] ?? string.Empty;
			context.Store.Save();
			return CommandContext.Reply(new { SearchID = search.Field<int>("SearchID"), SearchNumber = search.Field<int>("SearchNumber") });
		}

		[Command(CommandNames.SearchesDeleteRunsheetSearchesCommandName)]
		public static RemoteResponse DeleteRunsheetSearches(CommandContext context)
		{
			int runsheetID = RunsheetRow(context).Field<int>("RunsheetID");
			var ids = new HashSet<int>(context.Parameter["SearchIDs"]?.Values<int>() ?? Enumerable.Empty<int>());
			foreach (var search in context.Store["RunsheetSearch"].Select($"RunsheetID = {runsheetID}").Where(s => ids.Contains(s.Field<int>("SearchID")))) search.Delete();
			context.Store.Save();
			return CommandContext.Reply(new { });
		}
	}
}

/*
 * Edits one instrument: its record and instrument types through pick lists, and its parts through
 * a workbook built from the PartSheet table, one sheet per part list. When the focused instrument
 * changes, the part lists are raised again and the workbook is rebuilt, with _Rows recording which
 * part each sheet row shows. The view gets the workbook through its callback whenever the callback
 * is set or the workbook is rebuilt. Sheet edits come back through UpdateProperties, which uses
 * _Rows to find each row's part. LookupMasters rematches parts to the plant's masters and rebuilds
 * the workbook, and every change is reported to a parent RunsheetViewModel.
 */
using System.Collections;

using dalleTia.Client.Model.Commands.Lookups;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.Model.Services;
using dalleTia.Common.Commands;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;
using DevExpress.Spreadsheet;

namespace dalleTia.Client.Model.Models.Instruments;

/// <summary>
/// The single-instrument editor: header fields bound to the instrument, its parts as lists and as
/// the parties/properties workbook (a sheet per part list, a row per part).
/// </summary>
public class InstrumentEditViewModel : InstrumentPanelViewModel
{
	public interface ICallback
	{
		IWorkbook PartiesPropertiesWorkbook { get; }
		void LoadPartiesProperties(IWorkbook workbook);
	}

	/// <summary>
	/// One sheet of the workbook: a part list of the instrument, a column per part property; the
	/// first KeyCount columns name the master the part matches, and a change to them clears the match.
	/// </summary>
	private sealed class PartSheet
	{
		public string Name;
		public string ListName;
		/// <summary>
		/// Returns the instrument's list for this sheet; UpdateProperties adds and removes parts
		/// through it as a non-generic IList.
		/// </summary>
		public Func<Instrument, IList> List;
		public Func<InstrumentPart> New;
		public string[] Columns;
		/// <summary>
		/// Number of leading Columns that identify the master. Legals leaves it at 0 with IsMaster
		/// and ClearMaster null, so its sheet has no Master column and no edit clears a match.
		/// </summary>
		public int KeyCount;
		public Func<InstrumentPart, bool> IsMaster;
		public Action<InstrumentPart> ClearMaster;
	}

	/// <summary>
	/// Header of an extra last column, written only for sheets with IsMaster; it reads Yes where
	/// the part matches a master, and UpdateProperties never reads it back.
	/// </summary>
	private const string MasterColumn = "Master";

	/// <summary>
	/// Column names are property names of the part classes, read and written by reflection. For
	/// Subdivisions, KeyCount 2 means editing Name or PlatNum drops the match, while editing Block,
	/// Lot or Part keeps it.
	/// </summary>
	private static readonly PartSheet[] Sheets =
	{
		new PartSheet { Name = "Grantors", ListName = nameof(Grantors), List = i => i.Grantors, New = () => new Grantor(), Columns = new[] { "Name" }, KeyCount = 1, IsMaster = p => ((Party)p).PartyNameID > 0, ClearMaster = p => ((Party)p).PartyNameID = 0 },
		new PartSheet { Name = "Grantees", ListName = nameof(Grantees), List = i => i.Grantees, New = () => new Grantee(), Columns = new[] { "Name" }, KeyCount = 1, IsMaster = p => ((Party)p).PartyNameID > 0, ClearMaster = p => ((Party)p).PartyNameID = 0 },
		new PartSheet { Name = "Subdivisions", ListName = nameof(SubdivisionProperties), List = i => i.SubdivisionProperties, New = () => new SubdivisionProperty(), Columns = new[] { "Name", "PlatNum", "Block", "Lot", "Part" }, KeyCount = 2, IsMaster = p => ((SubdivisionProperty)p).IsSubdivisionMaster, ClearMaster = p => { var s = (SubdivisionProperty)p; s.IsSubdivisionMaster = false; s.SubdivisionID = 0; } },
		new PartSheet { Name = "Surveys", ListName = nameof(SurveyProperties), List = i => i.SurveyProperties, New = () => new SurveyProperty(), Columns = new[] { "Name", "AbstractNum", "SurveyNum", "Block", "Township", "Acreage", "Quarters" }, KeyCount = 2, IsMaster = p => ((SurveyProperty)p).IsSurveyMaster, ClearMaster = p => { var s = (SurveyProperty)p; s.IsSurveyMaster = false; s.SurveyID = 0; } },
		new PartSheet { Name = "Townships", ListName = nameof(TownshipProperties), List = i => i.TownshipProperties, New = () => new TownshipProperty(), Columns = new[] { "Section", "TownShip", "Range", "USRS", "Lot", "Acreage", "Quarters" }, KeyCount = 3, IsMaster = p => ((TownshipProperty)p).IsTownshipMaster, ClearMaster = p => { var t = (TownshipProperty)p; t.IsTownshipMaster = false; t.TownshipID = 0; } },
		new PartSheet { Name = "Legals", ListName = nameof(Legals), List = i => i.LegalProperties, New = () => new LegalProperty(), Columns = new[] { "Legal" } },
	};

	/// <summary>
	/// The part shown on each sheet row (row 1 is the first part; null where a row was emptied).
	/// </summary>
	private readonly Dictionary<string, List<InstrumentPart>> _Rows = new Dictionary<string, List<InstrumentPart>>();

	private ICallback _Callback;

	public ICallback Callback
	{
		get => _Callback;
		set
		{
			_Callback = value;
			// Handing over the workbook on attach lets a view set after the instrument changed
			// still get its parts; the workbook is null while no instrument is focused.
			_Callback?.LoadPartiesProperties(PartiesPropertiesWorkbook);
		}
	}

	/// <summary>
	/// The instrument's parts as the view's spreadsheet loads them.
	/// </summary>
	public IWorkbook PartiesPropertiesWorkbook { get; private set; }

	public List<Grantor> Grantors => CurrentInstrument?.Grantors;
	public List<Grantee> Grantees => CurrentInstrument?.Grantees;
	public List<SubdivisionProperty> SubdivisionProperties => CurrentInstrument?.SubdivisionProperties;
	public List<SurveyProperty> SurveyProperties => CurrentInstrument?.SurveyProperties;
	public List<TownshipProperty> TownshipProperties => CurrentInstrument?.TownshipProperties;
	public List<LegalProperty> Legals => CurrentInstrument?.LegalProperties;

	protected override void OnCurrentInstrumentChanged()
	{
		// These list properties read CurrentInstrument, so raising each ListName refreshes the
		// bound lists.
		RaiseLists();
		PartiesPropertiesWorkbook = WritePartsWorkbook();
		Callback?.LoadPartiesProperties(PartiesPropertiesWorkbook);
	}

	private void RaiseLists()
	{
		foreach (var sheet in Sheets) RaisePropertyChanged(sheet.ListName);
	}

	private IWorkbook WritePartsWorkbook()
	{
		// Cleared before the null check, so with no instrument UpdateProperties finds no rows and
		// does nothing.
		_Rows.Clear();
		var instrument = CurrentInstrument;
		if (instrument == null) return null;
		var workbook = new Workbook();
		foreach (var part in Sheets)
		{
			var sheet = workbook.Worksheets.Add(part.Name);
			var columns = Headers(part);
			for (int c = 0; c < columns.Length; c++) sheet.SetValue(0, c, columns[c]);
			// Row 0 holds the headers and row r + 1 holds rows[r]; parts with SortOrder 3 and 1
			// land with the 1 on row 1 and the 3 on row 2.
			var rows = part.List(instrument).Cast<InstrumentPart>().OrderBy(p => p.SortOrder).ToList();
			for (int r = 0; r < rows.Count; r++) WriteRow(sheet, r + 1, part, rows[r]);
			_Rows[part.Name] = rows;
		}
		return workbook;
	}

	private static string[] Headers(PartSheet part) => part.IsMaster == null ? part.Columns : part.Columns.Concat(new[] { MasterColumn }).ToArray();

	private static void WriteRow(Worksheet sheet, int row, PartSheet part, InstrumentPart item)
	{
		for (int c = 0; c < part.Columns.Length; c++) sheet.SetValue(row, c, item.GetType().GetProperty(part.Columns[c]).GetValue(item));
		if (part.IsMaster != null) sheet.SetValue(row, part.Columns.Length, part.IsMaster(item) ? "Yes" : string.Empty);
	}

	/// <summary>
	/// Reads rows of an edited sheet back into the instrument's parts: a row past the last part
	/// adds one, a row emptied of text removes its part, a changed key clears the master match.
	/// </summary>
	public void UpdateProperties(Worksheet sheet, int firstRow, int lastRow)
	{
		var instrument = CurrentInstrument;
		var part = Sheets.FirstOrDefault(s => s.Name == sheet?.Name);
		if (instrument == null || part == null || !_Rows.TryGetValue(part.Name, out var rows)) return;
		var list = part.List(instrument);
		bool changed = false;
		// Row 0 is the header, so the loop starts at 1 even when the edited range includes it.
		for (int r = Math.Max(1, firstRow); r <= lastRow; r++)
		{
			// Only part columns are read, each trimmed, with blank text turned to null; the Master
			// cell is ignored.
			var values = part.Columns.Select((_, c) => Convert.ToString(sheet.GetValue(r, c))?.Trim()).Select(v => string.IsNullOrEmpty(v) ? null : v).ToArray();
			// A row past the known rows, or one emptied earlier, has no part and gets a new one
			// below.
			var item = r <= rows.Count ? rows[r - 1] : null;
			if (values.All(v => v == null))
			{
				if (item == null) continue;
				list.Remove(item);
				// The slot stays as null so rows below keep their indexes; typing into this row
				// again makes a new part.
				rows[r - 1] = null;
				changed = true;
				continue;
			}
			if (item == null)
			{
				item = part.New();
				item.InstrumentUniqueID = instrument.InstrumentUniqueID;
				// New parts go last: with SortOrder values 1, 2 and 5 in the list the new one
				// takes 6, and in an empty list it takes 1.
				item.SortOrder = list.Cast<InstrumentPart>().Select(p => p.SortOrder).DefaultIfEmpty(0).Max() + 1;
				list.Add(item);
				while (rows.Count < r) rows.Add(null);
				// The loop above pads _Rows with nulls first, so a part typed several rows below
				// the last one still lands at index r - 1.
				rows[r - 1] = item;
				changed = true;
			}
			for (int c = 0; c < part.Columns.Length; c++)
			{
				var property = item.GetType().GetProperty(part.Columns[c]);
				// Compares trimmed text and treats null and blank alike, so re-entering the same
				// value or adding spaces changes nothing.
				if ((((string)property.GetValue(item))?.Trim() ?? string.Empty) == (values[c] ?? string.Empty)) continue;
				property.SetValue(item, values[c]);
				// A changed key column means the old master no longer applies; for a row r with
				// KeyCount 2, editing column 1 clears the match but editing column 2 does not.
				if (c < part.KeyCount) part.ClearMaster(item);
				changed = true;
			}
			// Rewritten because ClearMaster may just have removed the match.
			if (part.IsMaster != null) sheet.SetValue(r, part.Columns.Length, part.IsMaster(item) ? "Yes" : string.Empty);
		}
		// Nothing is raised or reported when every row already matched its part.
		if (!changed) return;
		RaisePropertyChanged(part.ListName);
		(ParentViewModel as RunsheetViewModel)?.InstrumentEdited(instrument, this);
	}

	/// <summary>
	/// Matches the parties and properties to the plant's masters (party names, subdivisions,
	/// surveys, townships); the sheet marks the rows that match one.
	/// </summary>
	public void LookupMasters()
	{
		var instrument = CurrentInstrument;
		if (instrument == null) return;
		try
		{
			// Keyed by trimmed name without case, so Smith and SMITH share one lookup and one
			// master ID.
			var masters = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			foreach (var name in instrument.Grantors.Cast<Party>().Concat(instrument.Grantees).Select(p => p.Name?.Trim()).Where(n => !string.IsNullOrEmpty(n)).Distinct(StringComparer.OrdinalIgnoreCase))
			{
				var (_, parties) = new LookupPartiesCommand().ExecuteCommandWaitDataSet(new LookupPartiesCommand.Request { Filter = name });
				// Only a master whose name matches exactly, trimmed and ignoring case, counts; a
				// partial hit from the filter is skipped.
				var master = parties.Tables["Party"].ToList<DataSets.Lookups.Party>().FirstOrDefault(m => Same(m.Name, name));
				if (master?.PartyNameID > 0) masters[name] = master.PartyNameID.Value;
			}
			foreach (var party in instrument.Grantors.Cast<Party>().Concat(instrument.Grantees))
			{
				// Every party is set again, so a party whose name found no master loses any ID it
				// had.
				party.PartyNameID = masters.TryGetValue(party.Name?.Trim() ?? string.Empty, out var id) ? id : 0;
			}
			var subdivisions = Lookup<DataSets.Lookups.Subdivision>(CommandNames.LookupSubdivisionsCommandName);
			foreach (var sd in instrument.SubdivisionProperties)
			{
				// A blank PlatNum matches any plat of that name, and the first master wins; its
				// PlatNum is then copied in.
				var master = subdivisions.FirstOrDefault(m => Same(m.Name, sd.Name) && (string.IsNullOrWhiteSpace(sd.PlatNum) || Same(m.PlatNum, sd.PlatNum)));
				sd.SubdivisionID = master?.SubdivisionID ?? 0;
				sd.IsSubdivisionMaster = master != null;
				sd.IsSubdivisionNew = master == null;
				if (master != null) sd.PlatNum = master.PlatNum;
			}
			var surveys = Lookup<DataSets.Lookups.Survey>(CommandNames.LookupSurveysCommandName);
			foreach (var sv in instrument.SurveyProperties)
			{
				var master = surveys.FirstOrDefault(m => Same(m.Name, sv.Name) && (string.IsNullOrWhiteSpace(sv.AbstractNum) || Same(m.AbstractNum, sv.AbstractNum)));
				sv.SurveyID = master?.SurveyID ?? 0;
				sv.IsSurveyMaster = master != null;
				sv.IsSurveyNew = master == null;
				if (master != null) sv.AbstractNum = master.AbstractNum;
			}
			var townships = Lookup<DataSets.Lookups.Township>(CommandNames.LookupTownshipsCommandName);
			foreach (var str in instrument.TownshipProperties)
			{
				// Section, township and range must all match; USRS is taken from the master only
				// when the part has none.
				var master = townships.FirstOrDefault(m => Same(m.Section, str.Section) && Same(m.TownshipValue, str.TownShip) && Same(m.Range, str.Range));
				str.TownshipID = master?.TownshipID ?? 0;
				str.IsTownshipMaster = master != null;
				str.IsTownshipNew = master == null;
				if (master != null && string.IsNullOrWhiteSpace(str.USRS)) str.USRS = master.USRS;
			}
		}
		catch (Exception ex)
		{
			// On failure the error is shown and the method returns without rebuilding the workbook
			// or telling the runsheet.
			GetService<IMessageBoxService>()?.ShowMessage(ex.Message, "Lookup masters", MessageButton.OK, MessageIcon.Error);
			return;
		}
		// Rebuilds the lists and the workbook so the Master column shows the new matches.
		OnCurrentInstrumentChanged();
		(ParentViewModel as RunsheetViewModel)?.InstrumentEdited(instrument, this);
	}

	private static List<T> Lookup<T>(string commandName) where T : class, new()
	{
		var (_, data) = new LookupCommand(commandName).ExecuteCommandWaitDataSet(new LookupCommand.Request());
		// The result table is looked up by the class name of T, such as Subdivision.
		return data.Tables[typeof(T).Name].ToList<T>();
	}

	/// <summary>
	/// Both values null count as the same, but null and an empty string do not, since only non-null
	/// values are trimmed.
	/// </summary>
	private static bool Same(string a, string b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

	public void ShowRecordTypes() => PickType("Record type", ApplicationModelContext.DatabaseContext?.RecordTypes.Select(t => t.Name), i => i.RecordType, (i, name) => i.RecordType = name);

	public void ShowInstrumentTypes() => PickType("Instrument type", ApplicationModelContext.DatabaseContext?.InstrumentTypes.Select(t => t.Name), i => i.InstrumentType, (i, name) => i.InstrumentType = name);

	/// <summary>
	/// The type pick list with the instrument's type ticked; the one ticked becomes its type.
	/// </summary>
	private void PickType(string title, IEnumerable<string> names, Func<Instrument, string> get, Action<Instrument, string> set)
	{
		var instrument = CurrentInstrument;
		if (instrument == null) return;
		// The instrument's current type is passed as the ticked item, and only the first item
		// picked is used.
		var picked = GetService<ISelectItemsService>()?.SelectItems(title, names ?? Enumerable.Empty<string>(), new[] { get(instrument) }, false);
		if (picked == null || picked.Count == 0) return;
		set(instrument, picked[0]);
		// The types are properties of the instrument itself, so raising CurrentInstrument
		// refreshes the bound header fields.
		RaisePropertyChanged(nameof(CurrentInstrument));
		(ParentViewModel as RunsheetViewModel)?.InstrumentEdited(instrument, this);
	}
}

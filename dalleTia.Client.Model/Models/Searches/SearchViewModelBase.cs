using System.Data;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.Commands.Searches;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.DataSets.Searches;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.Model.Services;
using dalleTia.Common;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// What the search forms share: the instrument criteria with the type pick lists, the runsheet
/// the instruments found go into, and running the search on the plant manager.
/// </summary>
public abstract partial class SearchViewModelBase : ViewModelBase
{
	private int _SummaryVersion;

	public string RunsheetName
	{
		get => GetValue<string>();
		set { if (SetValue(value)) RunsheetNameValid = string.IsNullOrWhiteSpace(value) || IsRunsheetNameFree(value); }
	}

	public string RunsheetDescription { get => GetValue<string>(); set => SetValue(value); }

	/// <summary>
	/// The master runsheet that the instruments found go into instead of a new one.
	/// </summary>
	public Runsheet ParentRunsheet { get => GetValue<Runsheet>(); set => SetValue(value); }

	public bool RunsheetNameValid { get => GetValue<bool>(); set => SetValue(value); }

	/// <summary>
	/// The open runsheet that the instruments found go into (Search to Current RS, the runsheet
	/// window's searches); null for the runsheet the form names.
	/// </summary>
	public RunsheetViewModel TargetRunsheet { get; set; }

	public bool Waiting { get => GetValue<bool>(); set => SetValue(value); }

	public bool Processing { get => GetValue<bool>(); set => SetValue(value); }

	public string SearchSummary { get => GetValue<string>(); set => SetValue(value); }

	public List<string> RecordTypes { get => GetValue<List<string>>(); set { if (SetValue(value)) RaisePropertyChanged(nameof(RecordTypesAsString)); } }

	public List<string> InstrumentTypes { get => GetValue<List<string>>(); set { if (SetValue(value)) RaisePropertyChanged(nameof(InstrumentTypesAsString)); } }

	public string RecordTypesAsString => string.Join(", ", RecordTypes ?? new List<string>());

	public string InstrumentTypesAsString => string.Join(", ", InstrumentTypes ?? new List<string>());

	public string Volumes { get => GetValue<string>(); set => SetValue(value); }
	public string StartPages { get => GetValue<string>(); set => SetValue(value); }
	public string Years { get => GetValue<string>(); set => SetValue(value); }
	public string FileNumbers { get => GetValue<string>(); set => SetValue(value); }
	public string FileDates { get => GetValue<string>(); set => SetValue(value); }
	public string InstrumentDates { get => GetValue<string>(); set => SetValue(value); }
	public string EntryDates { get => GetValue<string>(); set => SetValue(value); }
	public string Amounts { get => GetValue<string>(); set => SetValue(value); }
	public string GF { get => GetValue<string>(); set => SetValue(value); }
	public string Notes { get => GetValue<string>(); set => SetValue(value); }

	protected SearchViewModelBase()
	{
		RunsheetNameValid = true;
	}

	public virtual void InitializeBindings()
	{
	}

	public void ShowRecordTypes() => RecordTypes = PickNames("Record types", ApplicationModelContext.DatabaseContext?.RecordTypes.Select(t => t.Name), RecordTypes) ?? RecordTypes;

	public void ShowInstrumentTypes() => InstrumentTypes = PickNames("Instrument types", ApplicationModelContext.DatabaseContext?.InstrumentTypes.Select(t => t.Name), InstrumentTypes) ?? InstrumentTypes;

	private List<string> PickNames(string title, IEnumerable<string> names, List<string> selected) => GetService<ISelectItemsService>()?.SelectItems(title, names ?? Enumerable.Empty<string>(), selected ?? new List<string>(), true);

	/// <summary>
	/// "Select master runsheet": a runsheet of the list becomes the master; "Create new
	/// runsheet": a new runsheet with the form's name is created and becomes the master.
	/// </summary>
	public void SelectMasterRunsheet(string caption)
	{
		try
		{
			if (caption == "Create new runsheet")
			{
				ParentRunsheet = new Runsheet { RunsheetID = AddRunsheet(), RunsheetName = RunsheetName, Description = RunsheetDescription };
				return;
			}
			var list = new RunsheetListViewModel { ParentViewModel = this };
			if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, "Select master runsheet", "RunsheetListView", list) != MessageResult.OK) return;
			ParentRunsheet = list.GetChosenRunsheets().FirstOrDefault() ?? ParentRunsheet;
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, MessageIcon.Error);
		}
	}

	/// <summary>
	/// The instrument fields of the form.
	/// </summary>
	internal void FillInstrumentCriteria(SearchCriteria criteria)
	{
		criteria.RecordTypes = RecordTypes?.ToList() ?? new List<string>();
		criteria.InstrumentTypes = InstrumentTypes?.ToList() ?? new List<string>();
		criteria.Volumes = Volumes;
		criteria.StartPages = StartPages;
		criteria.Years = Years;
		criteria.FileNumbers = FileNumbers;
		criteria.FileDates = FileDates;
		criteria.InstrumentDates = InstrumentDates;
		criteria.EntryDates = EntryDates;
		criteria.Amounts = Amounts;
		criteria.GF = GF;
		criteria.Notes = Notes;
	}

	internal void LoadInstrumentCriteria(SearchCriteria criteria)
	{
		RecordTypes = criteria.RecordTypes;
		InstrumentTypes = criteria.InstrumentTypes;
		Volumes = criteria.Volumes;
		StartPages = criteria.StartPages;
		Years = criteria.Years;
		FileNumbers = criteria.FileNumbers;
		FileDates = criteria.FileDates;
		InstrumentDates = criteria.InstrumentDates;
		EntryDates = criteria.EntryDates;
		Amounts = criteria.Amounts;
		GF = criteria.GF;
		Notes = criteria.Notes;
	}

	public abstract SearchCriteria BuildCriteria();

	/// <summary>
	/// The criteria as text, one line a criterion: the search's description in the runsheet.
	/// </summary>
	public static string Describe(SearchCriteria c)
	{
		var lines = new List<string>();
		void Add(string name, string value) { if (!string.IsNullOrWhiteSpace(value)) lines.Add($"{name}: {value.Trim()}"); }
		void AddList<T>(string name, IEnumerable<T> items, Func<T, string> text) => Add(name, string.Join("; ", items?.Select(text).Where(s => !string.IsNullOrWhiteSpace(s)) ?? Enumerable.Empty<string>()));
		AddList("Record types", c.RecordTypes, t => t);
		AddList("Instrument types", c.InstrumentTypes, t => t);
		Add("Volumes", c.Volumes);
		Add("Pages", c.StartPages);
		Add("Years", c.Years);
		Add("File numbers", c.FileNumbers);
		Add("Filed", c.FileDates);
		Add("Instrument dates", c.InstrumentDates);
		Add("Entered", c.EntryDates);
		Add("Amounts", c.Amounts);
		Add("GF", c.GF);
		Add("GF group", c.GFGroup);
		Add("GF group return to", c.GFGroup_ReturnTo);
		Add("Notes", c.Notes);
		Add("Legals", c.Legals);
		if (c.FreeSearch) AddList("Instruments", c.FreeSearchData, r => $"{r.RecordType} {r.Volume}/{r.PageFrom}{(string.IsNullOrWhiteSpace(r.PageTo) ? "" : "-" + r.PageTo)} {r.InstrumentType} {r.Year} {r.FileNumberFrom}{(string.IsNullOrWhiteSpace(r.FileNumberTo) ? "" : "-" + r.FileNumberTo)}".Trim());
		AddList("Parties", c.Parties, p => p.Name);
		AddList("Grantors", c.Grantors, p => p.Name);
		AddList("Grantees", c.Grantees, p => p.Name);
		AddList("Subdivisions", c.Subdivisions, s => s.Name);
		Add("Blocks", c.SdBlocks);
		Add("Lots", c.SdLots);
		AddList("Surveys", c.Surveys, s => s.Name);
		AddList("Townships", c.Townships, t => $"{t.Section}-{t.TownshipValue}-{t.Range}");
		AddList("STR", c.FreeSTRSearchData, r => $"{r.Section}-{r.TownShip}-{r.Range}");
		Add("Address", string.Join(" ", new[] { c.AddressAddress1, c.AddressAddress2, c.AddressCity, c.AddressState, c.AddressZip }.Where(s => !string.IsNullOrWhiteSpace(s))));
		if (c.HasProperties != null) lines.Add(c.HasProperties.Value ? "Has properties" : "Has no properties");
		if (c.IncludePriorRef) lines.Add($"Prior references: {(c.PriorRefLevel < 0 ? "all" : c.PriorRefLevel.ToString())}, forward: {(c.ForwardRefLevel < 0 ? "all" : c.ForwardRefLevel.ToString())}");
		return string.Join(Environment.NewLine, lines);
	}

	/// <summary>
	/// The dates of the form that are not dates or date ranges, by field name.
	/// </summary>
	protected static bool DatesValid(SearchCriteria c) => new[] { c.FileDates, c.InstrumentDates, c.EntryDates }.All(d => string.IsNullOrWhiteSpace(d) || SearchUtils.ParseDateTimeRanges(d.Trim())?.Length > 0);

	/// <summary>
	/// Counts what the search finds into the summary; a later call makes an earlier one's answer
	/// stale.
	/// </summary>
	public async Task UpdateSearchSummary()
	{
		int version = ++_SummaryVersion;
		var criteria = BuildCriteria();
		if (!DatesValid(criteria))
		{
			SearchSummary = "<color=red>Invalid dates</color>";
			return;
		}
		Processing = true;
		try
		{
			var (response, _) = await new SearchCommand().ExecuteCommandWaitDataSetAsync(new SearchCommand.Request { Criteria = criteria }, default).ConfigureAwait(true);
			if (version == _SummaryVersion) SearchSummary = $"Found <b>{response.InstrumentCount}</b> instrument(s) with <b>{response.ImageCount}</b> image(s)";
		}
		catch (Exception ex)
		{
			if (version == _SummaryVersion) SearchSummary = $"<color=red>{ex.Message}</color>";
		}
		finally
		{
			if (version == _SummaryVersion) Processing = false;
		}
	}

	/// <summary>
	/// Runs the search and puts the instruments found into the runsheet: the target, else the
	/// master, else a new one (a temporary one when the name is empty), saves the search with it
	/// and shows it. False, with the reason shown, when nothing ran.
	/// </summary>
	public bool RunSearch()
	{
		var criteria = BuildCriteria();
		if (!DatesValid(criteria))
		{
			ShowMessage("Invalid dates", MessageIcon.Warning);
			return false;
		}
		if (TargetRunsheet == null && ParentRunsheet == null && !RunsheetNameValid)
		{
			ShowMessage("Runsheet with selected name already exists", MessageIcon.Warning);
			return false;
		}
		Waiting = true;
		try
		{
			var (_, data) = new SearchCommand().ExecuteCommandWaitDataSet(new SearchCommand.Request { Criteria = criteria });
			var found = data.Tables["Instrument"].AsEnumerable().Select(r => r.Field<Guid>("InstrumentUniqueID")).ToList();
			int runsheetID = TargetRunsheet?.RunsheetID ?? ParentRunsheet?.RunsheetID ?? AddRunsheet();
			AddFound(runsheetID, criteria, null, found);
			Waiting = false;
			ShowRunsheet(runsheetID);
			return true;
		}
		catch (Exception ex)
		{
			Waiting = false;
			ShowMessage(ex.Message, MessageIcon.Error);
			return false;
		}
	}

	/// <summary>
	/// Saves the search with the runsheet (again, with its ID) and adds the instruments found
	/// under its number; the number of instruments added.
	/// </summary>
	internal static int AddFound(int runsheetID, SearchCriteria criteria, int? searchID, List<Guid> found)
	{
		var saved = new SaveSearchesCommand().ExecuteCommand(new SaveSearchesCommand.Request { RunsheetID = runsheetID, SearchID = searchID, SearchDescription = Describe(criteria), SearchData = Utils.SerializeObjectToText(criteria) });
		return new AddRunsheetInstrumentsCommand().ExecuteCommand(new AddRunsheetInstrumentsCommand.Request { RunsheetID = runsheetID, InstrumentUniqueIDs = found, SearchNumber = saved.SearchNumber }).AddedCount;
	}

	private int AddRunsheet()
	{
		string name = string.IsNullOrWhiteSpace(RunsheetName) ? $"Temp {DateTime.Now:yyyy-MM-dd HH.mm.ss}" : RunsheetName.Trim();
		return new AddRunsheetCommand().ExecuteCommandWaitDataSet(new AddRunsheetCommand.Request { RunsheetName = name, Description = RunsheetDescription }).argParameter.RunsheetID;
	}

	/// <summary>
	/// Reads the runsheet again where it is open, else opens it.
	/// </summary>
	private void ShowRunsheet(int runsheetID)
	{
		var main = TargetRunsheet?.ParentViewModel as MainViewModel ?? ParentViewModel as MainViewModel;
		var open = TargetRunsheet ?? main?.GetOpenRunsheetModels().FirstOrDefault(m => m.RunsheetID == runsheetID);
		open?.Load(runsheetID);
		main?.OpenRunsheet(new Runsheet { RunsheetID = runsheetID });
	}

	private static bool IsRunsheetNameFree(string name)
	{
		var (_, data) = new ListRunsheetsCommand().ExecuteCommandWaitDataSet(new ListRunsheetsCommand.Request { RunsheetName = name.Trim(), IncludeDeleted = true });
		return !data.Tables["Runsheet"].ToList<Runsheet>().Any(r => string.Equals(r.RunsheetName, name.Trim(), StringComparison.OrdinalIgnoreCase));
	}

	protected void ShowMessage(string text, MessageIcon icon) => GetService<IMessageBoxService>()?.ShowMessage(text, "Search", MessageButton.OK, icon);
}

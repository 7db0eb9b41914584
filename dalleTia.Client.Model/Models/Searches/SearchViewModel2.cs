/*
 * Holds every criterion of the search form as a bindable property. BuildCriteria turns them into a
 * SearchCriteria, and LoadCriteria fills them back from one. Any property change outside
 * SummaryProperties starts a new count while Auto is on. The dialog methods pass the current
 * values to the base class's dialogs and take the results back on OK. The group buttons act only
 * on the captions they recognise. Spreadsheet editing turns rows into a DataTable and reads the
 * edited table back into objects.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;

using dalleTia.Client.Model.Commands.Searches;
using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Client.Model.DataSets.Searches;
using dalleTia.Client.Model.Services;
using dalleTia.Common;
using dalleTia.Common.Extensions;

namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// The search form: instrument details or the multi-instrument rows, parties, properties,
/// details and address, joined And/Or; Next runs it into a runsheet.
/// </summary>
public class SearchViewModel2 : SearchViewModelBase
{
	/// <summary>
	/// FreeSearch makes BuildCriteria set the FreeSearch flag and makes Describe list the
	/// FreeSearchData rows. The instrument fields are still filled by FillInstrumentCriteria in
	/// both modes.
	/// </summary>
	public enum MainDetailsSearchModeEnum { DetailsSearch, FreeSearch }

	/// <summary>
	/// Decides which lists BuildCriteria sends. Parties sends only SelectedParties, and
	/// GrantorGrantee sends only grantors and grantees. The lists not sent stay on the form.
	/// </summary>
	public enum PartiesSearchModeEnum { Parties, GrantorGrantee }

	/// <summary>
	/// Changes to these properties start no count. SearchSummary and Processing are set by the
	/// count itself, so leaving them out of this list would let each count start another.
	/// </summary>
	private static readonly string[] SummaryProperties = { nameof(RunsheetName), nameof(RunsheetDescription), nameof(ParentRunsheet), nameof(RunsheetNameValid), nameof(Waiting), nameof(Processing), nameof(SearchSummary), nameof(AutoRefreshSummary), nameof(DetailsWarning) };

	public string GFGroup { get => GetValue<string>(); set => SetValue(value); }
	public string GFGroup_ReturnTo { get => GetValue<string>(); set => SetValue(value); }
	public string Legals { get => GetValue<string>(); set => SetValue(value); }

	public ObservableCollection<Party> SelectedParties { get => GetValue<ObservableCollection<Party>>(); set => SetValue(value); }
	public ObservableCollection<Party> SelectedGrantors { get => GetValue<ObservableCollection<Party>>(); set => SetValue(value); }
	public ObservableCollection<Party> SelectedGrantees { get => GetValue<ObservableCollection<Party>>(); set => SetValue(value); }

	public ObservableCollection<Subdivision> SelectedSubdivisions { get => GetValue<ObservableCollection<Subdivision>>(); set => SetValue(value); }
	public string SdBlocks { get => GetValue<string>(); set => SetValue(value); }
	public string SdLots { get => GetValue<string>(); set => SetValue(value); }
	public string SdNotes { get => GetValue<string>(); set => SetValue(value); }
	public bool SdIncludeEmpty { get => GetValue<bool>(); set => SetValue(value); }

	public ObservableCollection<Survey> SelectedSurveys { get => GetValue<ObservableCollection<Survey>>(); set => SetValue(value); }
	public string SvAcres { get => GetValue<string>(); set => SetValue(value); }
	public string SvQuarters { get => GetValue<string>(); set => SetValue(value); }
	public string SvLots { get => GetValue<string>(); set => SetValue(value); }
	public string SvNotes { get => GetValue<string>(); set => SetValue(value); }
	public bool SvIncludeEmpty { get => GetValue<bool>(); set => SetValue(value); }

	public ObservableCollection<Township> SelectedTownships { get => GetValue<ObservableCollection<Township>>(); set => SetValue(value); }
	public string StrAcres { get => GetValue<string>(); set => SetValue(value); }
	public string StrQuarters { get => GetValue<string>(); set => SetValue(value); }
	public string StrLots { get => GetValue<string>(); set => SetValue(value); }
	public string StrNotes { get => GetValue<string>(); set => SetValue(value); }
	public bool StrIncludeEmpty { get => GetValue<bool>(); set => SetValue(value); }

	public bool? HasProperties { get => GetValue<bool?>(); set => SetValue(value); }
	public bool IncludePriorRef { get => GetValue<bool>(); set => SetValue(value); }
	public bool ApplyPriorRefRestrictions { get => GetValue<bool>(); set => SetValue(value); }
	public int PriorRefLevel { get => GetValue<int>(); set => SetValue(value); }
	public int ForwardRefLevel { get => GetValue<int>(); set => SetValue(value); }
	public string DetailsWarning { get => GetValue<string>(); set => SetValue(value); }

	public string AddressState { get => GetValue<string>(); set => SetValue(value); }
	public string AddressZip { get => GetValue<string>(); set => SetValue(value); }
	public string AddressCity { get => GetValue<string>(); set => SetValue(value); }
	public string AddressAddress1 { get => GetValue<string>(); set => SetValue(value); }
	public string AddressAddress2 { get => GetValue<string>(); set => SetValue(value); }

	public bool AutoRefreshSummary { get => GetValue<bool>(); set => SetValue(value); }

	public SearchJoinMode JoinMain { get => GetValue<SearchJoinMode>(); set => SetValue(value); }
	public SearchJoinMode JoinDetails { get => GetValue<SearchJoinMode>(); set => SetValue(value); }

	public ObservableCollection<FreeSearchData> FreeSearchData { get => GetValue<ObservableCollection<FreeSearchData>>(); set => SetValue(value); }
	public ObservableCollection<FreeSTRSearchData> FreeSTRSearchData { get => GetValue<ObservableCollection<FreeSTRSearchData>>(); set => SetValue(value); }

	public MainDetailsSearchModeEnum MainSearchMode { get => GetValue<MainDetailsSearchModeEnum>(); set => SetValue(value); }
	public PartiesSearchModeEnum PartiesSearchMode { get => GetValue<PartiesSearchModeEnum>(); set => SetValue(value); }

	public SearchViewModel2()
	{
		// Describe shows a level below 0 as "all", so a new form reads "Prior references: all,
		// forward: all" once prior references are included.
		PriorRefLevel = ForwardRefLevel = -1;
		AutoRefreshSummary = true;
		ClearParties();
		ClearSubdivisions();
		ClearSurveysTownships();
		FreeSearchData = new ObservableCollection<FreeSearchData>();
		// Subscribed last, so the defaults set above start no count.
		PropertyChanged += OnCriterionChanged;
	}

	/// <summary>
	/// With Auto on, a changed criterion counts the search again.
	/// </summary>
	private async void OnCriterionChanged(object sender, PropertyChangedEventArgs e)
	{
		// Each change starts its own count. For example, ClearSubdivisions sets up to six
		// properties, which can start up to six counts, and the version check in
		// UpdateSearchSummary keeps only the last answer.
		if (!AutoRefreshSummary || SummaryProperties.Contains(e.PropertyName)) return;
		await UpdateSearchSummary();
	}

	#region Dialogs

	public void ShowPartiesSearchView() => ShowParties(SearchPartiesViewModel.Mode.Parties);
	public void ShowGrantorsSearchView() => ShowParties(SearchPartiesViewModel.Mode.Grantors);
	public void ShowGranteesSearchView() => ShowParties(SearchPartiesViewModel.Mode.Grantees);

	/// <summary>
	/// The party search for one list; OK puts its lists into the form and shows that list's tab.
	/// </summary>
	private void ShowParties(SearchPartiesViewModel.Mode mode)
	{
		// The dialog gets copies of the three lists, so Cancel leaves the form's lists as they
		// were.
		var dialog = ShowPartiesDialog(mode, SelectedParties, SelectedGrantors, SelectedGrantees);
		if (dialog == null) return;
		SelectedParties = dialog.SelectedParties;
		SelectedGrantors = dialog.SelectedGrantors;
		SelectedGrantees = dialog.SelectedGrantees;
		// Both Grantors and Grantees switch the form to grantor/grantee mode. All three lists are
		// replaced whichever mode opened the dialog.
		PartiesSearchMode = mode == SearchPartiesViewModel.Mode.Parties ? PartiesSearchModeEnum.Parties : PartiesSearchModeEnum.GrantorGrantee;
	}

	public void ShowSubdivisionPropertiesSearchView()
	{
		var dialog = ShowSubdivisionsDialog(SdBlocks, SdLots, SdNotes, SdIncludeEmpty);
		if (dialog == null) return;
		// When no rows are ticked, the form keeps its earlier subdivisions, but the text fields
		// still take the dialog's values.
		SelectedSubdivisions = Picked(dialog.Chosen, SelectedSubdivisions);
		(SdBlocks, SdLots, SdNotes, SdIncludeEmpty) = (dialog.Blocks, dialog.Lots, dialog.Notes, dialog.IncludeEmpty);
	}

	public void ShowSurveyPropertiesSearchView()
	{
		var dialog = ShowSurveysDialog(SvAcres, SvQuarters, SvLots, SvNotes, SvIncludeEmpty);
		if (dialog == null) return;
		SelectedSurveys = Picked(dialog.Chosen, SelectedSurveys);
		(SvAcres, SvQuarters, SvLots, SvNotes, SvIncludeEmpty) = (dialog.Acres, dialog.Quarters, dialog.Lots, dialog.Notes, dialog.IncludeEmpty);
	}

	public void ShowTownshipPropertiesSearchView()
	{
		var dialog = ShowTownshipsDialog(StrAcres, StrQuarters, StrLots, StrNotes, StrIncludeEmpty);
		if (dialog == null) return;
		SelectedTownships = Picked(dialog.Chosen, SelectedTownships);
		(StrAcres, StrQuarters, StrLots, StrNotes, StrIncludeEmpty) = (dialog.Acres, dialog.Quarters, dialog.Lots, dialog.Notes, dialog.IncludeEmpty);
	}

	#endregion

	#region Group buttons

	/// <summary>
	/// Each press flips And to Or and Or to And.
	/// </summary>
	public void ChangeJoinMain() => JoinMain = JoinMain == SearchJoinMode.And ? SearchJoinMode.Or : SearchJoinMode.And;

	public void ChangeJoinDetails() => JoinDetails = JoinDetails == SearchJoinMode.And ? SearchJoinMode.Or : SearchJoinMode.And;

	/// <summary>
	/// Captions other than "Clear" do nothing. RecordTypes becomes an empty list rather than null,
	/// and its setter also raises the change for RecordTypesAsString.
	/// </summary>
	public void GroupRtVolumePage(string caption)
	{
		if (caption != "Clear") return;
		RecordTypes = new List<string>();
		Volumes = StartPages = null;
	}

	public void GroupItYearFileNumber(string caption)
	{
		if (caption != "Clear") return;
		InstrumentTypes = new List<string>();
		Years = FileNumbers = null;
	}

	public void GroupDates(string caption)
	{
		// The chained assignment sets all three date strings to null.
		if (caption == "Clear") FileDates = InstrumentDates = EntryDates = null;
	}

	public void GroupMinorData(string caption)
	{
		if (caption == "Clear") GF = Amounts = GFGroup = GFGroup_ReturnTo = Notes = null;
	}

	/// <summary>
	/// Restores the constructor's defaults, with the levels at -1 meaning "all".
	/// </summary>
	public void GroupDetails(string caption)
	{
		if (caption != "Clear") return;
		HasProperties = null;
		IncludePriorRef = ApplyPriorRefRestrictions = false;
		// -1 matches the constructor's default.
		PriorRefLevel = ForwardRefLevel = -1;
	}

	public void GroupAddress(string caption)
	{
		if (caption == "Clear") AddressState = AddressZip = AddressCity = AddressAddress1 = AddressAddress2 = null;
	}

	public void GroupParties(string caption)
	{
		if (caption == "Clear") ClearParties();
	}

	public void GroupSdProperties(string caption)
	{
		if (caption == "Clear") ClearSubdivisions();
	}

	/// <summary>
	/// The instruments tab's header buttons: Clear the active tab, Spreadsheet (rows pasted into
	/// the multi-instrument search), Verify (the rows' counts and errors).
	/// </summary>
	public void GroupTabCommandInstruments(string caption)
	{
		switch (caption)
		{
			// The guarded case must stay above the plain "Clear", because a switch takes the first
			// case that matches. In free-search mode only the rows are cleared, and the instrument
			// fields are kept.
			case "Clear" when MainSearchMode == MainDetailsSearchModeEnum.FreeSearch:
				FreeSearchData = new ObservableCollection<FreeSearchData>();
				break;
			// In details mode this clears the four instrument groups but not parties, properties,
			// details or address.
			case "Clear":
				GroupRtVolumePage("Clear");
				GroupItYearFileNumber("Clear");
				GroupDates("Clear");
				GroupMinorData("Clear");
				break;
			case "Spreadsheet":
				// EditRows returns null when there is no spreadsheet service or the edit yields no
				// table, and then the old rows stay.
				var rows = EditRows(FreeSearchData, "FreeSearchData");
				if (rows != null) FreeSearchData = new ObservableCollection<FreeSearchData>(rows);
				// The mode switches to free search whether or not rows came back.
				MainSearchMode = MainDetailsSearchModeEnum.FreeSearch;
				break;
			case "Verify":
				// The rows the command returns replace the form's rows only after it succeeds. An
				// exception leaves the old rows in place and shows its message.
				Run(() => FreeSearchData = new ObservableCollection<FreeSearchData>(new UpdateFreeSearchDataCommand().ExecuteCommand(new UpdateFreeSearchDataCommand.Request { Rows = FreeSearchData.ToList() }).Rows));
				break;
		}
	}

	/// <summary>
	/// The survey/STR tab's header buttons: Clear, Spreadsheet (STR rows pasted), Verify.
	/// </summary>
	public void GroupSvStrProperties(string caption)
	{
		switch (caption)
		{
			case "Clear":
				// This clears the pasted STR rows along with the surveys, townships and their text
				// fields.
				ClearSurveysTownships();
				break;
			case "Spreadsheet":
				var rows = EditRows(FreeSTRSearchData, "FreeSTRSearchData");
				// Unlike the instruments tab, pasting STR rows changes no mode.
				if (rows != null) FreeSTRSearchData = new ObservableCollection<FreeSTRSearchData>(rows);
				break;
			case "Verify":
				Run(() => FreeSTRSearchData = new ObservableCollection<FreeSTRSearchData>(new UpdateFreeSTRSearchDataCommand().ExecuteCommand(new UpdateFreeSTRSearchDataCommand.Request { Rows = FreeSTRSearchData.ToList() }).Rows));
				break;
		}
	}

	public void SummaryCustomButtonClick(string caption)
	{
		// Refresh counts even while Auto is off.
		if (caption == "Refresh") _ = UpdateSearchSummary();
	}

	public void SummaryCustomButtonChecked(string caption)
	{
		// AutoRefreshSummary is in SummaryProperties, so turning Auto on starts no count by
		// itself.
		if (caption == "Auto") AutoRefreshSummary = true;
	}

	public void SummaryCustomButtonUnchecked(string caption)
	{
		if (caption == "Auto") AutoRefreshSummary = false;
	}

	/// <summary>
	/// New collections are assigned rather than cleared, so each setter raises a change for the
	/// bound lists.
	/// </summary>
	private void ClearParties()
	{
		SelectedParties = new ObservableCollection<Party>();
		SelectedGrantors = new ObservableCollection<Party>();
		SelectedGrantees = new ObservableCollection<Party>();
	}

	private void ClearSubdivisions()
	{
		SelectedSubdivisions = new ObservableCollection<Subdivision>();
		SdBlocks = SdLots = SdNotes = null;
		SdIncludeEmpty = false;
	}

	private void ClearSurveysTownships()
	{
		SelectedSurveys = new ObservableCollection<Survey>();
		SelectedTownships = new ObservableCollection<Township>();
		FreeSTRSearchData = new ObservableCollection<FreeSTRSearchData>();
		SvAcres = SvQuarters = SvLots = SvNotes = StrAcres = StrQuarters = StrLots = StrNotes = null;
		SvIncludeEmpty = StrIncludeEmpty = false;
	}

	/// <summary>
	/// The rows in the spreadsheet editor, one column a field; the edited rows, or null.
	/// </summary>
	private List<T> EditRows<T>(IEnumerable<T> rows, string tableName) where T : new()
	{
		var service = GetService<ISpreadsheetService>();
		if (service == null) return null;
		// A null row list becomes an empty table named tableName, so the editor still opens.
		var table = (rows ?? Enumerable.Empty<T>()).ConvertToDataTable(tableName);
		var data = new DataSet();
		data.Tables.Add(table);
		// Only the first table of the returned set is read. A null set or an empty set of tables
		// gives null.
		var edited = service.EditDataSet(data)?.Tables.Cast<DataTable>().FirstOrDefault();
		if (edited == null) return null;
		var properties = typeof(T).GetProperties();
		// Rows in which every cell is blank are dropped, such as an empty last row left in the
		// editor.
		return edited.AsEnumerable().Where(r => r.ItemArray.Any(v => !string.IsNullOrWhiteSpace(Convert.ToString(v)))).Select(r =>
		{
			var item = new T();
			// Only properties with a matching column and a non-blank value are set. For example,
			// Volume "12" with PageFrom blank gives an item with Volume set and PageFrom at its
			// default.
			foreach (var property in properties.Where(p => edited.Columns.Contains(p.Name) && r[p.Name] != DBNull.Value && !string.IsNullOrWhiteSpace(Convert.ToString(r[p.Name]))))
			{
				property.SetValue(item, Utils.ChangeType(r[property.Name], property.PropertyType));
			}
			return item;
		}).ToList();
	}

	/// <summary>
	/// Shows the message of any exception from the action in a message box and lets nothing
	/// propagate.
	/// </summary>
	private void Run(Action action)
	{
		try
		{
			action();
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, DevExpress.Mvvm.MessageIcon.Error);
		}
	}

	#endregion

	public override SearchCriteria BuildCriteria()
	{
		// Each list is copied, and a null list becomes an empty one, so the criteria never share
		// this form's collections.
		var criteria = new SearchCriteria
		{
			GFGroup = GFGroup,
			GFGroup_ReturnTo = GFGroup_ReturnTo,
			Legals = Legals,
			FreeSearch = MainSearchMode == MainDetailsSearchModeEnum.FreeSearch,
			FreeSearchData = FreeSearchData?.ToList() ?? new List<FreeSearchData>(),
			GrantorGrantee = PartiesSearchMode == PartiesSearchModeEnum.GrantorGrantee,
			Parties = PartiesSearchMode == PartiesSearchModeEnum.Parties ? Named(SelectedParties) : new List<Party>(),
			Grantors = PartiesSearchMode == PartiesSearchModeEnum.GrantorGrantee ? Named(SelectedGrantors) : new List<Party>(),
			Grantees = PartiesSearchMode == PartiesSearchModeEnum.GrantorGrantee ? Named(SelectedGrantees) : new List<Party>(),
			Subdivisions = SelectedSubdivisions?.ToList() ?? new List<Subdivision>(),
			SdBlocks = SdBlocks, SdLots = SdLots, SdNotes = SdNotes, SdIncludeEmpty = SdIncludeEmpty,
			Surveys = SelectedSurveys?.ToList() ?? new List<Survey>(),
			SvAcres = SvAcres, SvQuarters = SvQuarters, SvLots = SvLots, SvNotes = SvNotes, SvIncludeEmpty = SvIncludeEmpty,
			Townships = SelectedTownships?.ToList() ?? new List<Township>(),
			StrAcres = StrAcres, StrQuarters = StrQuarters, StrLots = StrLots, StrNotes = StrNotes, StrIncludeEmpty = StrIncludeEmpty,
			FreeSTRSearchData = FreeSTRSearchData?.ToList() ?? new List<FreeSTRSearchData>(),
			HasProperties = HasProperties,
			IncludePriorRef = IncludePriorRef,
			ApplyPriorRefRestrictions = ApplyPriorRefRestrictions,
			PriorRefLevel = PriorRefLevel,
			ForwardRefLevel = ForwardRefLevel,
			AddressState = AddressState, AddressZip = AddressZip, AddressCity = AddressCity, AddressAddress1 = AddressAddress1, AddressAddress2 = AddressAddress2,
			JoinMain = JoinMain,
			JoinDetails = JoinDetails,
		};
		// The instrument fields are filled last, from the base class's properties.
		FillInstrumentCriteria(criteria);
		return criteria;
	}

	/// <summary>
	/// Drops parties with neither an ID nor a non-blank name, such as a blank row. A null list
	/// gives an empty one.
	/// </summary>
	private static List<Party> Named(IEnumerable<Party> parties) => parties?.Where(p => p.PartyNameID != null || !string.IsNullOrWhiteSpace(p.Name)).ToList() ?? new List<Party>();

	/// <summary>
	/// Fills the form with a saved search's criteria (Reload last search).
	/// </summary>
	public void LoadCriteria(SearchCriteria c)
	{
		// Each assignment raises a change, so while Auto is on, loading starts a series of counts,
		// and only the last one's answer is kept.
		LoadInstrumentCriteria(c);
		GFGroup = c.GFGroup;
		GFGroup_ReturnTo = c.GFGroup_ReturnTo;
		Legals = c.Legals;
		MainSearchMode = c.FreeSearch ? MainDetailsSearchModeEnum.FreeSearch : MainDetailsSearchModeEnum.DetailsSearch;
		// The lists are wrapped in new collections, so later edits on the form leave the loaded
		// criteria unchanged.
		FreeSearchData = new ObservableCollection<FreeSearchData>(c.FreeSearchData);
		// The mode is set from the flag, so the lists that BuildCriteria sends match the saved
		// search's mode.
		PartiesSearchMode = c.GrantorGrantee ? PartiesSearchModeEnum.GrantorGrantee : PartiesSearchModeEnum.Parties;
		SelectedParties = new ObservableCollection<Party>(c.Parties);
		SelectedGrantors = new ObservableCollection<Party>(c.Grantors);
		SelectedGrantees = new ObservableCollection<Party>(c.Grantees);
		SelectedSubdivisions = new ObservableCollection<Subdivision>(c.Subdivisions);
		SdBlocks = c.SdBlocks; SdLots = c.SdLots; SdNotes = c.SdNotes; SdIncludeEmpty = c.SdIncludeEmpty;
		SelectedSurveys = new ObservableCollection<Survey>(c.Surveys);
		SvAcres = c.SvAcres; SvQuarters = c.SvQuarters; SvLots = c.SvLots; SvNotes = c.SvNotes; SvIncludeEmpty = c.SvIncludeEmpty;
		SelectedTownships = new ObservableCollection<Township>(c.Townships);
		StrAcres = c.StrAcres; StrQuarters = c.StrQuarters; StrLots = c.StrLots; StrNotes = c.StrNotes; StrIncludeEmpty = c.StrIncludeEmpty;
		FreeSTRSearchData = new ObservableCollection<FreeSTRSearchData>(c.FreeSTRSearchData);
		HasProperties = c.HasProperties;
		IncludePriorRef = c.IncludePriorRef;
		ApplyPriorRefRestrictions = c.ApplyPriorRefRestrictions;
		PriorRefLevel = c.PriorRefLevel;
		ForwardRefLevel = c.ForwardRefLevel;
		AddressState = c.AddressState; AddressZip = c.AddressZip; AddressCity = c.AddressCity; AddressAddress1 = c.AddressAddress1; AddressAddress2 = c.AddressAddress2;
		JoinMain = c.JoinMain;
		JoinDetails = c.JoinDetails;
	}
}

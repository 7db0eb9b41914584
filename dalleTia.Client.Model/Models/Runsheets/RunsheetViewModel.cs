/*
 * Holds one runsheet that is read from the server through commands. Load fills a private list of
 * all instruments (live and deleted), plus the notes and folders, and RefreshInstruments builds
 * the visible Instruments collection from that list using filter and sort state kept in private
 * fields. Registered child view models are handed the visible collection and the current
 * instrument whenever either changes, and the window's callback redraws the grid. Selection,
 * delete and restore change instrument flags and then refresh, while save and synchronize send
 * instrument data back through commands. Until Load runs, Runsheet is null, RunsheetID is zero and
 * the full list is empty.
 */
using System.Collections.ObjectModel;
using System.Data;
using System.Reflection;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Services;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

/// <summary>
/// One open runsheet: its instruments as the grid lists them (filtered, sorted, selected), its
/// notes and folders, and the commands of the runsheet window.
/// </summary>
public partial class RunsheetViewModel : ViewModelBase, IRunsheetInstrumentsContext, IDocumentContent
{
	/// <summary>
	/// What the runsheet window does for its view model.
	/// </summary>
	public interface ICallback
	{
		void FilterSelectedInstruments();
		void ClearInstrumentsFilter();
		/// <summary>
		/// Called after every rebuild of Instruments and every selection change, so the grid
		/// redraws from the view model's state.
		/// </summary>
		void RefreshDisplayedInstruments();
	}

	/// <summary>
	/// Child view models added through RegisterChildView; the InstrumentsViewModel ones are given
	/// Instruments and CurrentInstrument each time these change.
	/// </summary>
	private readonly List<ViewModelBase> _ChildViews = new List<ViewModelBase>();
	/// <summary>
	/// Every instrument Load read, deleted ones included; Instruments is a filtered, sorted view of
	/// it, while save and synchronize send from this full list.
	/// </summary>
	private List<Instrument> _AllInstruments = new List<Instrument>();
	/// <summary>
	/// Null means no date filter; otherwise only instruments whose DateAdded equals this value are
	/// listed.
	/// </summary>
	private DateTime? _DateAddedFilter;
	/// <summary>
	/// Null means no search filter; FilterSearches sets it from FilterText.
	/// </summary>
	private HashSet<int> _SearchNumberFilter;
	/// <summary>
	/// Comma-separated Instrument property names for Sort; SetSortOrder replaces it only after Sort
	/// has accepted the names.
	/// </summary>
	private string _SortOrder = "Year,FileNumber";
	private bool _SortDescending;

	public ICallback Callback { get; set; }

	public Runsheet Runsheet { get => GetValue<Runsheet>(); private set => SetValue(value); }

	/// <summary>
	/// Set only by Load, so it stays zero until a runsheet has been read.
	/// </summary>
	public int RunsheetID { get; private set; }

	/// <summary>
	/// ConfirmClose asks to save only while this is true; Load and a successful SaveRunsheet clear
	/// it.
	/// </summary>
	public bool IsChanged { get => GetValue<bool>(); private set => SetValue(value); }

	/// <summary>
	/// Children are updated only when SetValue reports a change; RefreshInstruments always assigns
	/// a new collection, so every refresh reaches them.
	/// </summary>
	public ObservableCollection<Instrument> Instruments { get => GetValue<ObservableCollection<Instrument>>(); private set { if (SetValue(value)) foreach (var child in _ChildViews.OfType<InstrumentsViewModel>()) child.Instruments = value; } }

	public event EventHandler CurrentInstrumentChanged;

	public Instrument CurrentInstrument
	{
		get => GetValue<Instrument>();
		set
		{
			// Children and CurrentInstrumentChanged listeners are told only of real changes, and
			// the event fires after the children are updated.
			if (!SetValue(value)) return;
			foreach (var child in _ChildViews.OfType<InstrumentsViewModel>()) child.CurrentInstrument = value;
			CurrentInstrumentChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	public List<RunsheetNote> RunsheetNotes { get; private set; } = new List<RunsheetNote>();

	public ObservableCollection<RunsheetFolder> Folders { get => GetValue<ObservableCollection<RunsheetFolder>>(); set => SetValue(value); }

	public RunsheetFolder CurrentFolder { get => GetValue<RunsheetFolder>(); set => SetValue(value); }

	/// <summary>
	/// When true, the deleted flag is ignored and both live and deleted instruments are listed.
	/// </summary>
	public bool ShowAllInstruments { get => GetValue<bool>(); set { if (SetValue(value)) RefreshInstruments(); } }

	public bool ShowDeletedInstruments
	{
		get => GetValue<bool>();
		set
		{
			if (!SetValue(value)) return;
			// The caption is computed from this flag, so its change is raised by hand.
			RaisePropertyChanged(nameof(ShowDeletedInstrumentsCaption));
			RefreshInstruments();
		}
	}

	public string ShowDeletedInstrumentsCaption => ShowDeletedInstruments ? "Show live instruments" : "Show deleted instruments";

	public bool Waiting { get => GetValue<bool>(); set => SetValue(value); }

	public bool WaitingWithCancel { get => GetValue<bool>(); set => SetValue(value); }

	public string RunsheetViewName { get => GetValue<string>(); set => SetValue(value); }

	public string InstrumentsViewName { get => GetValue<string>(); set => SetValue(value); }

	public string FilterText { get => GetValue<string>(); set => SetValue(value); }

	public bool FilterParties { get => GetValue<bool>(); set => SetValue(value); }

	public bool FilterProperties { get => GetValue<bool>(); set => SetValue(value); }

	public bool ShowIntersectedInstruments { get => GetValue<bool>(); set { if (SetValue(value)) RefreshInstruments(); } }

	/// <summary>
	/// Kept in the application settings rather than in the view model, so every runsheet shares it;
	/// CreateInstrumentsReport reads it to add search lines and the SearchNums column.
	/// </summary>
	public bool ShowSearchCredentialsInReports { get => ApplicationSettings.Default.ShowSearchCredentials; set { ApplicationSettings.Default.ShowSearchCredentials = value; RaisePropertyChanged(); } }

	/// <summary>
	/// Distinct dates on which instruments were added, newest first, as choices for
	/// FilterInstrumentsByDateAdded.
	/// </summary>
	public DateTime[] DatesAdded { get => GetValue<DateTime[]>(); private set => SetValue(value); }

	public bool AutoRefresh { get => GetValue<bool>(); set => SetValue(value); }

	/// <summary>
	/// Starting to edit switches to the edit layout; stopping goes through StopEditRunsheet.
	/// </summary>
	public bool Editing
	{
		get => GetValue<bool>();
		set
		{
			// Turning editing on before Load, or for a system runsheet or one marked for delete,
			// throws; turning it off passes this check.
			if (value && !CanEditRunsheet) throw new InvalidOperationException("Runsheet cannot be edited.");
			// Only the switch to true changes the layout; StopEditRunsheet picks the layout used
			// after editing.
			if (SetValue(value) && value) RunsheetViewName = "EditInstrument";
		}
	}

	public bool CanEditRunsheet => Runsheet != null && !Runsheet.IsSystemRunsheet && !Runsheet.IsMarkedForDelete;

	public string HtmlTitle => Runsheet == null ? null : string.IsNullOrWhiteSpace(Runsheet.Description) ? $"<b>{Runsheet.RunsheetName}</b>" : $"<b>{Runsheet.RunsheetName}</b> {Runsheet.Description}";

	public string Title => Runsheet?.Title;

	/// <summary>
	/// Null when the parent is not a MainViewModel, in which case every call made through it is
	/// skipped.
	/// </summary>
	private MainViewModel Main => ParentViewModel as MainViewModel;

	public void InitializeBindings()
	{
		// Fills the view name from settings only when none is set yet.
		InstrumentsViewName ??= ApplicationSettings.Default.DefaultInstrumentsViewType.ToString();
	}

	/// <summary>
	/// The instrument type groups of the open database, from its instrument types' group names.
	/// </summary>
	private static void LoadInstrumentTypeGroups()
	{
		var database = ApplicationModelContext.Database;
		// Runs once per database object, because groups already built are kept on it.
		if (database == null || database.InstrumentTypeGroups != null) return;
		// Group IDs are numbered from 1 in order of first appearance; blank names are skipped.
		// With type groups "Deeds", "", "Liens", "Deeds" the result is Deeds=1 and Liens=2, which
		// SelectITGroup looks up by ID.
		database.InstrumentTypeGroups = (ApplicationModelContext.DatabaseContext?.InstrumentTypes ?? new List<DataSets.Lookups.InstrumentType>())
			.Select(t => t.GroupName).Where(n => !string.IsNullOrWhiteSpace(n)).Distinct()
			.Select((n, i) => new InstrumentTypeGroup { InstrumentTypeGroupID = i + 1, Name = n }).ToList();
	}

	#region Load and save

	/// <summary>
	/// Reads the runsheet with its instruments, notes and folders from the plant manager.
	/// </summary>
	public void Load(int runsheetID)
	{
		LoadInstrumentTypeGroups();
		var (_, data) = new RunsheetCommand().ExecuteCommandWaitDataSet(new RunsheetCommand.Request { RunsheetID = runsheetID });
		// Single throws unless exactly one runsheet row comes back; callers wrapped in Run show
		// that as an error.
		var runsheet = data.Tables["Runsheet"].ToList<Runsheet>().Single();
		RunsheetNotes = data.Tables["RunsheetNote"].ToList<RunsheetNote>();
		_AllInstruments = data.Tables["Instrument"].ToList<Instrument>();
		var folders = data.Tables["RunsheetFolder"].ToList<RunsheetFolder>();
		// The folder with ID 0 stands for no folder filter in RefreshInstruments and in
		// GetRunsheetDescription.
		folders.Insert(0, new RunsheetFolder { RunsheetFolderID = 0, Name = "All instruments" });
		RunsheetID = runsheetID;
		Runsheet = runsheet;
		Folders = new ObservableCollection<RunsheetFolder>(folders);
		// The right-hand side reads the old CurrentFolder, so after a reload the user stays in the
		// same folder if it still exists, and otherwise goes to All instruments.
		CurrentFolder = Folders.FirstOrDefault(f => f.RunsheetFolderID == CurrentFolder?.RunsheetFolderID) ?? Folders[0];
		DatesAdded = _AllInstruments.Where(i => i.DateAdded != null).Select(i => i.DateAdded.Value).Distinct().OrderByDescending(d => d).ToArray();
		IsChanged = false;
		RaisePropertyChanged(nameof(HtmlTitle));
		// Comes last because it reads CurrentFolder and the full list set above.
		RefreshInstruments();
	}

	/// <summary>
	/// Reads the runsheet when it is not read yet, else lists its instruments again.
	/// </summary>
	public void UpdateRunsheet()
	{
		// Reads from the server only when an ID is known but no runsheet is held; otherwise it
		// only filters the list already in memory again.
		if (Runsheet == null && RunsheetID != 0) Load(RunsheetID);
		else RefreshInstruments();
	}

	/// <summary>
	/// Sends the folder and bookmark of every instrument and the instruments edited; the runsheet
	/// is unchanged afterwards.
	/// </summary>
	public void SaveRunsheet()
	{
		SynchronizeEdited();
		// Sends the whole list, including deleted instruments and those hidden by filters, so
		// folder and bookmark changes to any of them are saved.
		new SaveRunsheetCommand().ExecuteCommand(new SaveRunsheetCommand.Request
		{
			RunsheetID = RunsheetID,
			Instruments = _AllInstruments.Select(i => new SaveRunsheetCommand.InstrumentChange { InstrumentUniqueID = i.InstrumentUniqueID, RunsheetFolderID = i.RunsheetFolderID, Bookmark = i.Bookmark }).ToList(),
		});
		// Cleared only after the command returns; if it throws, the runsheet still counts as
		// changed.
		IsChanged = false;
	}

	/// <summary>
	/// Before the runsheet closes: asks to save it when it changed; false when the user cancelled.
	/// </summary>
	public bool ConfirmClose()
	{
		if (!IsChanged) return true;
		// Without a message box service the answer counts as No, so the runsheet closes without
		// saving.
		var answer = GetService<IMessageBoxService>()?.ShowMessage($"Save the changes to runsheet {Runsheet.RunsheetName}?", "Close runsheet", MessageButton.YesNoCancel, MessageIcon.Question) ?? MessageResult.No;
		if (answer == MessageResult.Cancel) return false;
		if (answer == MessageResult.Yes) SaveRunsheet();
		return true;
	}

	public void RegisterChildView(ViewModelBase child)
	{
		// Null and already registered children are ignored.
		if (child == null || _ChildViews.Contains(child)) return;
		_ChildViews.Add(child);
		if (child.ParentViewModel != this) child.ParentViewModel = this;
		if (child is InstrumentsViewModel instruments)
		{
			// The property setters push only on change, so a new child is given the current state
			// here.
			instruments.Instruments = Instruments;
			instruments.CurrentInstrument = CurrentInstrument;
		}
	}

	public void UnregisterChildView(ViewModelBase child) => _ChildViews.Remove(child);

	/// <summary>
	/// Excludes this runsheet, and is empty when there is no main window.
	/// </summary>
	public List<RunsheetViewModel> GetOpenRunsheetModels() => Main?.GetOpenRunsheetModels().Where(m => m != this).ToList() ?? new List<RunsheetViewModel>();

	/// <summary>
	/// The runsheet for the main window's navigation pane, as HTML.
	/// </summary>
	public string GetRunsheetDescription()
	{
		if (Runsheet == null) return string.Empty;
		// With 10 instruments of which 2 are deleted, the line reads "Instruments: 8 (2 deleted)".
		int live = _AllInstruments.Count(i => !i.IsDeleted);
		var lines = new List<string>
		{
			$"<b>{Runsheet.RunsheetName}</b>",
			Runsheet.Description,
			$"Created: {Runsheet.DateCreated:d}" + (Runsheet.CertDate == null ? string.Empty : $", Cert: {Runsheet.CertDate:d}"),
			$"Instruments: {live}" + (live < _AllInstruments.Count ? $" ({_AllInstruments.Count - live} deleted)" : string.Empty),
			$"Notes: {RunsheetNotes.Count}",
		};
		lines.AddRange(Runsheet.RunsheetSearches.OrderBy(s => s.SearchNumber).Select(s => $"Search #{s.SearchNumber} ({s.DateCreated:d}): {s.SearchDescription}"));
		// Only a real folder (ID above zero) is named; All instruments is not.
		if (CurrentFolder?.RunsheetFolderID > 0) lines.Add($"Commitment: {CurrentFolder.Name}");
		// Null or empty lines, such as a missing description, are dropped before joining.
		return string.Join("<br>", lines.Where(l => !string.IsNullOrEmpty(l)));
	}

	#endregion

	#region Runsheet tab (IDocumentContent)

	public IDocumentOwner DocumentOwner { get; set; }

	object IDocumentContent.Title => Title;

	/// <summary>
	/// The user closes the runsheet's tab: asks to save it as File › Close runsheet does.
	/// </summary>
	public void OnClose(System.ComponentModel.CancelEventArgs e) => e.Cancel = !ConfirmClose();

	/// <summary>
	/// The tab is gone: the main window's description no longer names this runsheet.
	/// </summary>
	public void OnDestroy() => Main?.UIHelper?.UpdateRunsheetDescription();

	#endregion

	#region Filter, selection and sort

	/// <summary>
	/// Lists the instruments that pass the filters (live, deleted or both; folder; date added;
	/// searches), in the sort order.
	/// </summary>
	public void RefreshInstruments()
	{
		// Zero, for All instruments or no folder, turns the folder filter off.
		var folderID = CurrentFolder?.RunsheetFolderID ?? 0;
		// With ShowAllInstruments off, ShowDeletedInstruments picks one side: off lists live
		// instruments only, on lists deleted ones only.
		var list = _AllInstruments.Where(i => ShowAllInstruments || i.IsDeleted == ShowDeletedInstruments)
			.Where(i => folderID == 0 || i.RunsheetFolderID == folderID)
			.Where(i => _DateAddedFilter == null || i.DateAdded == _DateAddedFilter)
			.Where(i => _SearchNumberFilter == null || SearchNumbers(i).Overlaps(_SearchNumberFilter))
			.Where(i => !ShowIntersectedInstruments || i.IsExistInOtherRunsheetsSearches || i.IsExistInOtherRunsheetsNonSearches);
		// The focused instrument keeps focus if it is still listed; otherwise the first listed one
		// takes focus, or none when the list is empty.
		var current = CurrentInstrument;
		Instruments = new ObservableCollection<Instrument>(Sort(list, _SortOrder, _SortDescending));
		CurrentInstrument = Instruments.Contains(current) ? current : Instruments.FirstOrDefault();
		Callback?.RefreshDisplayedInstruments();
	}

	/// <summary>
	/// Splits on commas, spaces and semicolons, and non-numeric parts become -1; "3, 5;x" gives {3,
	/// 5, -1}.
	/// </summary>
	private static HashSet<int> SearchNumbers(Instrument instrument) => new HashSet<int>((instrument.SearchNums ?? string.Empty).Split(new[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.TryParse(s, out var n) ? n : -1));

	/// <summary>
	/// Orders instruments by a comma-separated list of Instrument properties, e.g. "Year,FileNumber".
	/// </summary>
	public static IEnumerable<Instrument> Sort(IEnumerable<Instrument> instruments, string sortOrder, bool descending = false)
	{
		// Names are trimmed and empty ones skipped; a name that is not a public instance property
		// of Instrument throws ArgumentException.
		var fields = (sortOrder ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Trim())
			.Select(f => typeof(Instrument).GetProperty(f, BindingFlags.Public | BindingFlags.Instance) ?? throw new ArgumentException($"Instruments cannot be sorted by '{f}'.", nameof(sortOrder)))
			.ToList();
		// An empty or null order returns the input in its original order.
		if (fields.Count == 0) return instruments;
		// Compares the boxed property values with the default comparer, so null sorts first and
		// the values of one property must be comparable with each other.
		var comparer = Comparer<object>.Create((a, b) => Comparer<object>.Default.Compare(a, b));
		// The descending flag applies to every key, not only the first.
		var ordered = descending ? instruments.OrderByDescending(i => fields[0].GetValue(i), comparer) : instruments.OrderBy(i => fields[0].GetValue(i), comparer);
		foreach (var field in fields.Skip(1))
		{
			ordered = descending ? ordered.ThenByDescending(i => field.GetValue(i), comparer) : ordered.ThenBy(i => field.GetValue(i), comparer);
		}
		// The ordering is lazy; the reflection reads run when RefreshInstruments copies the result
		// into the collection.
		return ordered;
	}

	/// <summary>
	/// Sorts the list by the fields given; descending while Ctrl is held.
	/// </summary>
	public void SetSortOrder(string sortOrder) => Run(() =>
	{
		// Sorting an empty sequence makes bad field names throw before any state changes, so Run
		// shows the error and the old order stays.
		Sort(Enumerable.Empty<Instrument>(), sortOrder);
		_SortOrder = sortOrder;
		// The Ctrl state is read at the moment of the call; without the service the order is
		// ascending.
		_SortDescending = GetService<IKeyboardMouseStateService>()?.IsCtrlPressed == true;
		RefreshInstruments();
	}, "Sort order");

	public Task FilterInstrumentsByDateAdded(DateTime? dateAdded)
	{
		_DateAddedFilter = dateAdded;
		RefreshInstruments();
		return Task.CompletedTask;
	}

	/// <summary>
	/// "Select" lists only the instruments of the search numbers in FilterText; "SelectAll" lists all.
	/// </summary>
	public void FilterSearches(string action)
	{
		// FilterText is parsed like SearchNums, so "2,4" lists the instruments of searches 2 and
		// 4; any other action, or blank text, clears both the filter and the text.
		_SearchNumberFilter = action == "Select" && !string.IsNullOrWhiteSpace(FilterText) ? SearchNumbers(new Instrument { SearchNums = FilterText }) : null;
		if (_SearchNumberFilter == null) FilterText = null;
		RefreshInstruments();
	}

	public void OpenRunsheetFolder(RunsheetFolder folder)
	{
		// Looks the folder up by ID among the current Folders; a null folder gives All
		// instruments, and an unknown ID keeps the current folder.
		CurrentFolder = Folders?.FirstOrDefault(f => f.RunsheetFolderID == (folder?.RunsheetFolderID ?? 0)) ?? CurrentFolder;
		RefreshInstruments();
	}

	private void Select(Func<Instrument, bool> selected)
	{
		// Only listed instruments are changed; instruments hidden by filters keep their Selected
		// flag.
		foreach (var instrument in Instruments ?? new ObservableCollection<Instrument>()) instrument.Selected = selected(instrument);
		Callback?.RefreshDisplayedInstruments();
	}

	public void SelectAllInstruments() => Select(_ => true);

	public void SelectNoneInstruments() => Select(_ => false);

	public void SelectToggleInstruments() => Select(i => !i.Selected);

	public void SelectAllOrNoneInstruments()
	{
		// All selected turns everything off, otherwise everything is turned on; on an empty list
		// All is true and nothing changes.
		bool all = Instruments?.All(i => i.Selected) == true;
		Select(_ => !all);
	}

	/// <summary>
	/// Like the other add-only selections, this keeps what is already selected.
	/// </summary>
	public void SelectIntersectedInstruments() => Select(i => i.Selected || i.IsExistInOtherRunsheetsSearches || i.IsExistInOtherRunsheetsNonSearches);

	/// <summary>
	/// Selects the instruments that share a party or a subdivision with the current one.
	/// </summary>
	public void SelectRelatedInstruments()
	{
		var current = CurrentInstrument;
		if (current == null) return;
		var parties = new HashSet<int>(current.Grantors.Cast<Party>().Concat(current.Grantees).Select(p => p.PartyNameID));
		var subdivisions = new HashSet<int>(current.SubdivisionProperties.Select(p => p.SubdivisionID));
		foreach (var instrument in _AllInstruments)
		{
			// IsRelated is worked out over the full list, but Select marks only the listed
			// instruments; the current instrument is never related to itself.
			instrument.IsRelated = instrument != current && (instrument.Grantors.Cast<Party>().Concat(instrument.Grantees).Any(p => parties.Contains(p.PartyNameID)) || instrument.SubdivisionProperties.Any(p => subdivisions.Contains(p.SubdivisionID)));
		}
		Select(i => i.Selected || i.IsRelated);
	}

	public void SelectSearchInstruments(int? searchID)
	{
		var search = Runsheet?.RunsheetSearches.FirstOrDefault(s => s.SearchID == searchID);
		// The search ID is mapped to its search number; a null or unknown ID selects nothing.
		if (search != null) Select(i => i.Selected || SearchNumbers(i).Contains(search.SearchNumber));
	}

	public void SelectITGroup(int? instrumentTypeGroupID)
	{
		var group = ApplicationModelContext.Database?.InstrumentTypeGroups?.FirstOrDefault(g => g.InstrumentTypeGroupID == instrumentTypeGroupID);
		// Type names are matched ignoring case; instruments with no type are matched as an empty
		// name.
		var types = new HashSet<string>(ApplicationModelContext.DatabaseContext?.InstrumentTypes.Where(t => t.GroupName == group?.Name).Select(t => t.Name) ?? Enumerable.Empty<string>(), StringComparer.OrdinalIgnoreCase);
		Select(i => i.Selected || types.Contains(i.InstrumentType ?? string.Empty));
	}

	/// <summary>
	/// Only listed instruments count, so selected instruments hidden by a filter are left out.
	/// </summary>
	public List<Instrument> SelectedInstruments => Instruments?.Where(i => i.Selected).ToList() ?? new List<Instrument>();

	public void ShowRunsheetView(string name) => RunsheetViewName = name;

	public void ShowInstrumentsView(string name) => InstrumentsViewName = name;

	#endregion

	#region Delete and restore instruments

	private void SetDeleted(List<Instrument> instruments, bool deleted)
	{
		if (instruments.Count == 0) return;
		// Only deletion asks for confirmation; if the message box service is missing, the deletion
		// goes ahead without asking.
		if (deleted && GetService<IMessageBoxService>()?.ShowMessage($"Delete {instruments.Count} instrument(s) from runsheet {Runsheet.RunsheetName}?", "Delete instruments", MessageButton.YesNo, MessageIcon.Question) == MessageResult.No) return;
		var ids = instruments.Select(i => i.InstrumentUniqueID).ToList();
		Run(() =>
		{
			// The server is changed first, so if the command throws the local flags and the list
			// stay as they were.
			if (deleted) new DeleteRunsheetInstrumentsCommand().ExecuteCommand(new DeleteRunsheetInstrumentsCommand.Request { RunsheetID = RunsheetID, InstrumentUniqueIDs = ids });
			else new RestoreRunsheetInstrumentsCommand().ExecuteCommand(new RestoreRunsheetInstrumentsCommand.Request { RunsheetID = RunsheetID, InstrumentUniqueIDs = ids });
			foreach (var instrument in instruments)
			{
				instrument.IsDeleted = deleted;
				// Changed instruments are deselected so that a deleted instrument does not stay
				// selected when it is restored.
				instrument.Selected = false;
			}
			RefreshInstruments();
		}, deleted ? "Delete instruments" : "Restore instruments");
	}

	public void DeleteRunsheetInstruments() => SetDeleted(SelectedInstruments.Where(i => !i.IsDeleted).ToList(), true);

	public void DeleteFocusedRunsheetInstrument() => SetDeleted(CurrentInstrument is { IsDeleted: false } i ? new List<Instrument> { i } : new List<Instrument>(), true);

	/// <summary>
	/// Deletes here the live instruments that are flagged as deleted in other runsheets.
	/// </summary>
	public void DeleteDeletedRunsheetInstruments() => SetDeleted(_AllInstruments.Where(i => !i.IsDeleted && i.IsDeletedInOtherRunsheets).ToList(), true);

	/// <summary>
	/// Keep deletes the listed live instruments that are not selected, so only the selection
	/// remains.
	/// </summary>
	public void KeepRunsheetInstruments() => SetDeleted((Instruments ?? new ObservableCollection<Instrument>()).Where(i => !i.Selected && !i.IsDeleted).ToList(), true);

	/// <summary>
	/// Restores the selected deleted instruments, or every deleted one when none is selected.
	/// </summary>
	public void RestoreRunsheetInstruments()
	{
		var selected = SelectedInstruments.Where(i => i.IsDeleted).ToList();
		SetDeleted(selected.Count > 0 ? selected : _AllInstruments.Where(i => i.IsDeleted).ToList(), false);
	}

	#endregion

	#region Notes, name, clone

	public void EditRunsheetNotes()
	{
		var notes = new RunsheetNotesViewModel(RunsheetNotes);
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, $"Notes of {Runsheet.RunsheetName}", "RunsheetNotesView", notes) != MessageResult.OK) return;
		// Cancelling the dialog leaves RunsheetNotes as they were; otherwise the list becomes
		// whatever Save returns.
		Run(() => RunsheetNotes = notes.Save(RunsheetID), "Runsheet Notes");
	}

	/// <summary>
	/// Asks for a name and description; null when the user cancelled.
	/// </summary>
	private RunsheetNameViewModel AskName(string title, string name, string description)
	{
		var model = new RunsheetNameViewModel { RunsheetName = name, RunsheetDescription = description };
		// Also returns null when there is no dialog service.
		return GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, title, "RunsheetNameView", model) == MessageResult.OK ? model : null;
	}

	public void RenameRunsheet()
	{
		var name = AskName("Rename runsheet", Runsheet.RunsheetName, Runsheet.Description);
		if (name == null) return;
		Run(() =>
		{
			new SaveRunsheetCommand().ExecuteCommand(new SaveRunsheetCommand.Request { RunsheetID = RunsheetID, RunsheetName = name.RunsheetName, Description = name.RunsheetDescription });
			// Reloads to pick up the saved name, then retitles the tab in HTML or plain form,
			// following the setting.
			Load(RunsheetID);
			var document = Main?.RunsheetsService?.FindDocument(this);
			if (document != null) document.Title = ApplicationSettings.Default.FormatRunsheetHeaders ? HtmlTitle : Title;
			Main?.UIHelper?.UpdateRunsheetDescription();
		}, "Rename runsheet");
	}

	/// <summary>
	/// Copies the runsheet under a new name and opens the copy.
	/// </summary>
	public void CloneRunsheet()
	{
		var name = AskName("Clone runsheet", $"{Runsheet.RunsheetName} (copy)", Runsheet.Description);
		if (name == null) return;
		Run(() =>
		{
			var clone = new CloneRunsheetCommand().ExecuteCommand(new CloneRunsheetCommand.Request { RunsheetID = RunsheetID, RunsheetName = name.RunsheetName, Description = name.RunsheetDescription });
			// Opens a runsheet given only the clone's new ID.
			Main?.OpenRunsheet(new Runsheet { RunsheetID = clone.RunsheetID });
		}, "Clone runsheet");
	}

	#endregion

	#region Editing

	/// <summary>
	/// Asks how to stop editing: synchronize the runsheet or the current instrument, or just exit;
	/// Cancelled keeps editing. Error when synchronizing failed (editing goes on).
	/// </summary>
	public async Task<StopEditRunsheetResult> StopEditRunsheet()
	{
		// Without the service, editing ends as Exit with no reload.
		var (result, reload) = GetService<IStopEditRunsheetService>()?.StopEditRunsheet() ?? (StopEditRunsheetResult.Exit, false);
		if (result == StopEditRunsheetResult.Cancelled) return result;
		try
		{
			// Synchronizes off the UI thread; ConfigureAwait(true) brings the rest of the method
			// back to the calling context before properties are set.
			if (result == StopEditRunsheetResult.SyncRunsheet) await Task.Run(() => Synchronize(_AllInstruments)).ConfigureAwait(true);
			// SyncInstrument with no focused instrument sends nothing but still leaves edit mode.
			if (result == StopEditRunsheetResult.SyncInstrument && CurrentInstrument != null) await Task.Run(() => Synchronize(new List<Instrument> { CurrentInstrument })).ConfigureAwait(true);
		}
		catch (Exception ex)
		{
			ShowError(ex, "Stop editing");
			// Returns before Editing is cleared, so a failed synchronization keeps the runsheet in
			// edit mode.
			return StopEditRunsheetResult.Error;
		}
		SetValue(false, nameof(Editing));
		// Falls back to the "Widgets" layout when no default view name is set.
		RunsheetViewName = string.IsNullOrWhiteSpace(ApplicationSettings.Default.DefaultRunsheetViewName) ? "Widgets" : ApplicationSettings.Default.DefaultRunsheetViewName;
		if (reload) Load(RunsheetID);
		return result;
	}

	/// <summary>
	/// The result is the Count the command reports.
	/// </summary>
	private int Synchronize(List<Instrument> instruments) => new SynchronizeRunsheetCommand().ExecuteCommand(new SynchronizeRunsheetCommand.Request
	{
		RunsheetID = RunsheetID,
		Instruments = instruments.Select(i => new SynchronizeRunsheetCommand.InstrumentFields
		{
			InstrumentUniqueID = i.InstrumentUniqueID, RecordType = i.RecordType, InstrumentType = i.InstrumentType, Volume = i.Volume, StartPage = i.StartPage,
			Year = i.Year, FileNumber = i.FileNumber, DateFiled = i.DateFiled, DateInstrument = i.DateInstrument, Amount = i.Amount, Remarks = i.Remarks, GF_ = i.GF_,
			Grantors = i.Grantors, Grantees = i.Grantees, SubdivisionProperties = i.SubdivisionProperties, SurveyProperties = i.SurveyProperties, TownshipProperties = i.TownshipProperties, LegalProperties = i.LegalProperties,
		}).ToList(),
	}).Count;

	public void SynchronizeRunsheet() => Run(() => ShowInfo($"{Synchronize(_AllInstruments)} instrument(s) synchronized.", "Synchronize Runsheet"), "Synchronize Runsheet");

	/// <summary>
	/// Reports zero and sends no command when no instrument has focus.
	/// </summary>
	public void SynchronizeInstrument() => Run(() => ShowInfo($"{(CurrentInstrument == null ? 0 : Synchronize(new List<Instrument> { CurrentInstrument }))} instrument(s) synchronized.", "Synchronize Instrument"), "Synchronize Instrument");

	/// <summary>
	/// Lists the instruments of the runsheet changed today.
	/// </summary>
	public void EditSummary() => Run(() =>
	{
		// DateTime.Today is local midnight, so the summary covers changes made since then.
		var (response, data) = new RunsheetEditSummaryCommand().ExecuteCommandWaitDataSet(new RunsheetEditSummaryCommand.Request { RunsheetID = RunsheetID, Since = DateTime.Today });
		var spreadsheet = GetService<ISpreadsheetService>();
		// Opens the spreadsheet only when there are changes and a spreadsheet service; otherwise
		// it shows the count, zero included.
		if (spreadsheet != null && response.Count > 0) spreadsheet.ViewDataSet(data);
		else ShowInfo($"{response.Count} instrument(s) changed today.", "Edit Summary");
	}, "Edit Summary");

	#endregion

	/// <summary>
	/// Any exception from the action is shown as an error and not passed on, so callers carry on as
	/// if the call had ended.
	/// </summary>
	private void Run(Action action, string caption)
	{
		try
		{
			action();
		}
		catch (Exception ex)
		{
			ShowError(ex, caption);
		}
	}

	private void ShowInfo(string text, string caption) => GetService<IMessageBoxService>()?.ShowMessage(text, caption, MessageButton.OK, MessageIcon.Information);

	private void ShowError(Exception ex, string caption)
	{
		var messageBox = GetService<IMessageBoxService>();
		// Without a message box the error is thrown again, wrapped with the same message, so it
		// still surfaces.
		if (messageBox == null) throw new InvalidOperationException(ex.Message, ex);
		messageBox.ShowMessage(ex.Message, caption, MessageButton.OK, MessageIcon.Error);
	}
}

/*
 * Drives the main window's life. InitializeBindings signs in, opens a database and loads its
 * lookups, leaving ProgramState Loaded or Failed. OnApplicationStartup then moves Loaded to
 * Running and starts a one-second timer, and ApplicationClosing moves to Exiting unless a
 * runsheet's close was cancelled. Opening a database stores it in ApplicationModelContext, clears
 * the open order, saves its name in the settings and rebuilds the DatabaseContext of lookups.
 * Errors go through ShowError.
 */
using System.ComponentModel;

using dalleTia.Client.Model.Commands.Log;
using dalleTia.Client.Model.Commands.Lookups;
using dalleTia.Client.Model.Commands.Sessions;
using dalleTia.Client.Model.Commands.Startup;
using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Startup;
using dalleTia.Client.Model.Services;
using dalleTia.Common;
using dalleTia.Common.Commands;
using dalleTia.Common.Common;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models;

/// <summary>
/// The main window's view model: sign-in, the open database and the main window's commands.
/// </summary>
public partial class MainViewModel : ViewModelBase
{
	/// <summary>
	/// Starting becomes Loaded or Failed in InitializeBindings, Running in OnApplicationStartup,
	/// and Exiting on close or exit; a cancelled close puts Running back.
	/// </summary>
	public enum ApplicationState { Starting, Loaded, Running, Failed, Exiting }

	/// <summary>
	/// What the main window does for its view model.
	/// </summary>
	public interface IUIHelper
	{
		void Close();
		bool IsDisposed { get; }
		void UpdateRunsheetDescription();
		void OnRunsheetOpen();
		void UpdateUIOnTimer();
		void StartImageProcessing();
		void EndImageProcessing();
		List<IDocument> ListRunsheetDocuments();
		void InitializeUserManuals();
	}

	/// <summary>
	/// Created in OnApplicationStartup and disposed in ApplicationClosing.
	/// </summary>
	private System.Threading.Timer _Timer;

	public static DateTime AppStartTime { get; } = DateTime.Now;

	public ApplicationState ProgramState { get => GetValue<ApplicationState>(); set => SetValue(value); }

	public string ProgramTitle { get => GetValue<string>(); set => SetValue(value); }

	public string CurrentDatabaseDescription { get => GetValue<string>(); set => SetValue(value); }

	public bool Waiting { get => GetValue<bool>(); set => SetValue(value); }

	public bool IsLandman { get => GetValue<bool>(); set => SetValue(value); }

	public IUIHelper UIHelper { get; set; }

	/// <summary>
	/// Resolved on each access; null when the window registered no "Runsheets" service.
	/// </summary>
	public IDocumentManagerService RunsheetsService => GetService<IDocumentManagerService>("Runsheets");

	private static ApplicationSettings Settings => ApplicationSettings.Default;

	#region Start and end

	/// <summary>
	/// Signs in with the user from the settings (else the system account), opens the database
	/// from the settings (else the first one listed) and loads its lookups. Leaves ProgramState
	/// Loaded when all of that succeeded.
	/// </summary>
	public void InitializeBindings()
	{
		ProgramState = ApplicationState.Starting;
		try
		{
			// A blank or whitespace setting falls back to the account name the process runs under.
			string userName = string.IsNullOrWhiteSpace(Settings.UserName) ? Environment.UserName : Settings.UserName;
			var login = new LoginCommand().ExecuteCommand(new LoginCommand.Request { UserName = userName });
			ApplicationModelContext.User = new User { UserName = login.UserName, FullName = login.FullName, Rights = (UserRights)login.Rights, IsLandman = login.IsLandman };
			IsLandman = login.IsLandman;

			// The dialog is shown only when the server demands a new password; anything but OK
			// fails the start.
			if (login.MustChangePassword && ShowChangePassword() != MessageResult.OK)
			{
				ProgramState = ApplicationState.Failed;
				return;
			}

			var databases = ListDatabases();
			// Matches the saved name ignoring case, so "Main" matches "MAIN"; with no match the
			// first database listed is used, and with none the start fails.
			var database = databases.FirstOrDefault(d => string.Equals(d.Name, Settings.DatabaseName, StringComparison.OrdinalIgnoreCase)) ?? databases.FirstOrDefault();
			// SelectDatabase answers false when the rate dialog was cancelled, which also fails
			// the start.
			ProgramState = database != null && SelectDatabase(database) ? ApplicationState.Loaded : ApplicationState.Failed;
		}
		catch (Exception ex)
		{
			ProgramState = ApplicationState.Failed;
			ShowError(ex, "Sign in");
		}
	}

	/// <summary>
	/// Starts the time counter once the window is up; does nothing when the start failed.
	/// </summary>
	public Task OnApplicationStartup()
	{
		// Only a Loaded start goes on, so a failed start never starts the timer.
		if (ProgramState != ApplicationState.Loaded) return Task.CompletedTask;
		ProgramState = ApplicationState.Running;
		// The timer ticks on a pool thread; posting through the context captured here runs
		// UpdateUIOnTimer on the UI thread. The first tick comes at once, then one every 1000 ms;
		// with no context, ticks do nothing.
		var context = SynchronizationContext.Current;
		_Timer = new System.Threading.Timer(_ => context?.Post(__ =>
		{
			// A null or disposed UIHelper skips the update.
			if (UIHelper?.IsDisposed == false) UIHelper.UpdateUIOnTimer();
		}, null), null, 0, 1000);
		return Task.CompletedTask;
	}

	public void ApplicationClosing(CancelEventArgs e)
	{
		// Keeps a cancel set elsewhere; runsheets are only asked about when nothing has cancelled
		// yet.
		e.Cancel = e.Cancel || !ConfirmCloseAllRunsheets();
		if (e.Cancel)
		{
			// Still running, so a later Exit closes the window again.
			ProgramState = ApplicationState.Running;
			return;
		}
		ProgramState = ApplicationState.Exiting;
		// Stops further ticks.
		_Timer?.Dispose();
	}

	public void ExitApplication()
	{
		ProgramState = ApplicationState.Exiting;
	}

	#endregion

	#region Database

	/// <summary>
	/// Lets the user choose another database among those the server lists and opens it; the
	/// open documents close first.
	/// </summary>
	public void OpenDatabase()
	{
		var databases = ListDatabases();
		// Each database becomes a button whose Id is the Database itself; the open one is the
		// default.
		var commands = databases.Select(d => new UICommand { Id = d, Caption = d.Name, IsDefault = d.DatabaseID == ApplicationModelContext.Database?.DatabaseID }).ToList();
		commands.Add(new UICommand { Id = MessageResult.Cancel, Caption = "Cancel", IsCancel = true });
		var result = GetService<IDialogService>()?.ShowDialog(commands, "Change Database", null, null);
		// Cancel, or closing the dialog, returns before any runsheet is closed.
		if (result?.Id is not Database database) return;

		// Walks a copy, as closing a document can change Documents.
		foreach (var document in RunsheetsService?.Documents.ToList() ?? new List<IDocument>())
		{
			document.Close();
		}
		Waiting = true;
		try
		{
			SelectDatabase(database);
		}
		catch (Exception ex)
		{
			ShowError(ex, "Change Database");
		}
		finally
		{
			Waiting = false;
		}
		UIHelper?.UpdateRunsheetDescription();
	}

	public async Task RefreshDatabaseData()
	{
		// The lookups load off the UI thread; ConfigureAwait(true) comes back to it before
		// properties are set.
		await Task.Run(LoadDatabaseData).ConfigureAwait(true);
		UpdateDatabaseDescription(await new GetCurrentStateCommand().ExecuteCommandAsync(new GetCurrentStateCommand.Request(), default).ConfigureAwait(true));
	}

	private static List<Database> ListDatabases()
	{
		var (_, data) = new SelectDatabaseCommand().ExecuteCommandWaitDataSet(new SelectDatabaseCommand.Request());
		return data.Tables["Database"].ToList<Database>();
	}

	/// <summary>
	/// Opens the database, after the rate dialog when it has rates; false when the user did not
	/// go on.
	/// </summary>
	private bool SelectDatabase(Database database)
	{
		// The rate dialog is shown only for databases with rates; anything but Continue leaves the
		// open database as it was.
		if (database.HasRates && ShowRateNotification(database) != MessageResult.OK)
		{
			return false;
		}

		var (response, _) = new SelectDatabaseCommand().ExecuteCommandWaitDataSet(new SelectDatabaseCommand.Request { DatabaseID = database.DatabaseID });
		database.Rights = (UserRights)response.Rights;
		ApplicationModelContext.Database = database;
		// The open order belongs to the previous database, so it is cleared.
		ApplicationModelContext.Order = null;
		Settings.DatabaseName = database.Name;
		// Saves the name so the next start opens this database.
		ApplicationSettings.SaveDefaultSettings(true);

		// Must follow the ApplicationModelContext.Database assignment, since LoadDatabaseData
		// reads that database.
		LoadDatabaseData();
		UpdateDatabaseDescription(new GetCurrentStateCommand().ExecuteCommand(new GetCurrentStateCommand.Request()));
		return true;
	}

	private static void LoadDatabaseData()
	{
		var database = ApplicationModelContext.Database;
		// Six lookups, each its own server request, plus the hide flags and reports copied from
		// the database.
		ApplicationModelContext.DatabaseContext = new DatabaseContext
		{
			RecordTypes = ReadLookup<RecordType>(CommandNames.LookupRecordTypesCommandName),
			InstrumentTypes = ReadLookup<InstrumentType>(CommandNames.LookupInstrumentTypesCommandName),
			Volumes = ReadLookup<Volume>(CommandNames.LookupVolumesCommandName),
			Subdivisions = ReadLookup<Subdivision>(CommandNames.LookupSubdivisionsCommandName),
			Surveys = ReadLookup<Survey>(CommandNames.LookupSurveysCommandName),
			Townships = ReadLookup<Township>(CommandNames.LookupTownshipsCommandName),
			DatabaseReports = database.DatabaseReports,
			HideSubdivisionProperties = database.HideSubdivisionProperties,
			HideSurveyProperties = database.HideSurveyProperties,
			HideTownshipProperties = database.HideTownshipProperties,
			HideLegals = database.HideLegals,
		};
	}

	private static List<T> ReadLookup<T>(string commandName) where T : new()
	{
		var (_, data) = new LookupCommand(commandName).ExecuteCommandWaitDataSet(new LookupCommand.Request());
		// The table is picked by the name MapCache maps T to, so T's mapping must match the
		// server's table name.
		return data.Tables[MapCache.GetMapCache(typeof(T)).TableName].ToList<T>();
	}

	private void UpdateDatabaseDescription(GetCurrentStateCommand.Response state)
	{
		// The <b> and <br> tags are markup for the view to render.
		ProgramTitle = $"dalleTia - <b>{state.DatabaseName}</b> - {state.FullName}";
		CurrentDatabaseDescription = $"<b>{state.DatabaseName}</b><br>{state.DatabaseDescription}<br><br>User: {state.FullName} ({state.UserName})<br>Runsheets: {state.RunsheetCount}<br>Instruments: {state.InstrumentCount}<br>Server time: {state.ServerTime:g}";
	}

	private MessageResult ShowRateNotification(Database database)
	{
		var rates = new RateNotificationCommand().ExecuteCommand(new RateNotificationCommand.Request { DatabaseID = database.DatabaseID });
		var viewModel = new RateNotificationViewModel(rates, () => ShowDatabaseUsage(database.DatabaseID));
		var commands = new[]
		{
			new UICommand { Id = MessageResult.OK, Caption = "Continue", IsDefault = true },
			new UICommand { Id = MessageResult.Cancel, Caption = "Cancel", IsCancel = true },
		};
		var result = GetService<IDialogService>()?.ShowDialog(commands, $"Rates of {database.Name}", "RateNotificationVew", viewModel);
		// A dialog closed without a button, or a missing service, counts as Cancel.
		return result?.Id is MessageResult messageResult ? messageResult : MessageResult.Cancel;
	}

	private MessageResult ShowChangePassword()
	{
		var dialog = GetService<IDialogService>();
		// With no dialog service this answers Cancel, so a required password change fails the
		// start.
		return dialog == null ? MessageResult.Cancel : dialog.ShowDialog(MessageButton.OKCancel, "Change password", "ChangePasswordView", new ChangePasswordViewModel { ParentViewModel = this });
	}

	public void ShowDatabaseUsage() => ShowDatabaseUsage(ApplicationModelContext.Database?.DatabaseID);

	private void ShowDatabaseUsage(int? databaseID)
	{
		var (_, data) = new GetDatabaseUsageCommand().ExecuteCommandWaitDataSet(new GetDatabaseUsageCommand.Request { DatabaseID = databaseID });
		GetService<ISpreadsheetService>()?.ShowSpreadsheet(data);
	}

	#endregion

	#region Start dialog, settings, help

	public void ShowStartupItems()
	{
		switch (GetService<ISelectStartupItemService>()?.SelectStartupItem())
		{
			case ProgramStartupItem.OpenDatabase: OpenDatabase(); break;
			case ProgramStartupItem.OpenRunsheet: SearchRunsheets(); break;
			// Landman users get Landman Search; others get Search.
			case ProgramStartupItem.OpenSearch: if (IsLandman) ShowSearch(); else ShowSearch2(); break;
			case ProgramStartupItem.NewOrOpenOrder: NewOrder(); break;
			case ProgramStartupItem.OpenOrder: SelectOrder(); break;
		}
	}

	public void EditApplicationSettings()
	{
		GetService<IObjectEditService>()?.EditObject(Settings);
		// Saved after the editor returns, whether or not anything changed.
		ApplicationSettings.SaveDefaultSettings();
	}

	public void ShowManual(string fileName)
	{
		GetService<IPdfViewerService>()?.ShowPdf(File.OpenRead(fileName));
	}

	public void ShowLorralinSite()
	{
		Utils.OpenWithDefaultProgram("https://app.vendor-host.example/");
	}

	public void ShowReporters() => GetService<IReporterService>()?.ShowReporters();

	#endregion

	private void ShowError(Exception ex, string caption)
	{
		var messageBox = GetService<IMessageBoxService>();
		// Without a message box service the error is rethrown, with the original as inner
		// exception.
		if (messageBox == null) throw new InvalidOperationException(ex.Message, ex);
		messageBox.ShowMessage(ex.Message, caption, MessageButton.OK, MessageIcon.Error);
	}
}

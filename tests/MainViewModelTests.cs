/*
 * Exercises the main view model's sign-in, database switching, settings, refresh, exit and
 * password change. The dialogs and message boxes it raises are caught by FakeDialogService and
 * FakeMessageBoxService, which CreateModel registers on a new model. The answer function passed to
 * CreateModel decides which command each dialog returns, and InitializeBindings then runs sign-in
 * and opens the database. The services declared after the test class are public, so the other test
 * files use FakeDialogService as well.
 */
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Startup;
using DevExpress.Mvvm;

namespace dalleTia.Tests;

[Collection(PlantManagerCollection.Name)]
public class MainViewModelTests
{
	private readonly PlantManagerFixture _Fixture;

	/// <summary>
	/// ApplicationSettings.Default is shared across tests, and some tests change the user or the
	/// database, so each test starts by setting both back.
	/// </summary>
	public MainViewModelTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
	}

	/// <summary>
	/// Passing no answer makes every dialog return its first command.
	/// </summary>
	private static (MainViewModel, FakeDialogService, FakeMessageBoxService) CreateModel(Func<FakeDialogService.Shown, object> answer = null)
	{
		var model = new MainViewModel();
		var dialogs = new FakeDialogService(answer);
		var messages = new FakeMessageBoxService();
		model.ServiceContainer.RegisterService(dialogs);
		model.ServiceContainer.RegisterService(messages);
		return (model, dialogs, messages);
	}

	[Fact]
	public void StartSignsInOpensTheDatabaseOfTheSettingsAndLoadsLookups()
	{
		var (model, dialogs, _) = CreateModel();

		model.InitializeBindings();

		Assert.Equal(MainViewModel.ApplicationState.Loaded, model.ProgramState);
		Assert.Contains("Harris County", model.ProgramTitle);
		Assert.Contains("John Smith", model.CurrentDatabaseDescription);
		Assert.Equal(new[] { "OPR", "DR" }, ApplicationModelContext.DatabaseContext.RecordTypes.Select(r => r.Name));
		// This database opens without raising any dialog.
		Assert.Empty(dialogs.Calls);
	}

	[Fact]
	public void RefusedSignInLeavesTheProgramUnloadedWithTheServersMessage()
	{
		ApplicationSettings.Default.UserName = "intruder";
		var (model, _, messages) = CreateModel();

		model.InitializeBindings();

		Assert.Equal(MainViewModel.ApplicationState.Failed, model.ProgramState);
		// A refused sign-in leaves the state Failed and shows the server's message exactly once.
		Assert.Contains("'intruder' is not allowed", Assert.Single(messages.Texts));
	}

	[Theory]
	[InlineData(MessageResult.OK, MainViewModel.ApplicationState.Loaded)]
	[InlineData(MessageResult.Cancel, MainViewModel.ApplicationState.Failed)]
	public void DatabaseWithRatesOpensOnlyAfterTheRateDialogIsContinued(MessageResult answer, MainViewModel.ApplicationState expected)
	{
		ApplicationSettings.Default.DatabaseName = "Fort Bend County";
		// The rate dialog is answered with the theory's command: OK lets the database load, while
		// Cancel leaves the state Failed.
		var (model, dialogs, _) = CreateModel(shown => shown.Commands.First(c => Equals(c.Id, answer)));

		model.InitializeBindings();

		var rates = (RateNotificationViewModel)Assert.Single(dialogs.Calls).ViewModel;
		Assert.Equal(("RateNotificationVew", "$2.50", "No"), (dialogs.Calls[0].DocumentType, rates.RatePerInterval, rates.PermitPrintImages));
		Assert.Equal(expected, model.ProgramState);
	}

	[Fact]
	public void ChangeDatabaseOpensTheChosenOneClosesTheRunsheetsAndClearsTheirDescription()
	{
		// The change dialog is answered with the command captioned with the target database; any
		// other dialog, such as the rate dialog, gets its first command.
		var (model, dialogs, _) = CreateModel(shown => shown.Commands.FirstOrDefault(c => Equals(c.Caption, "Fort Bend County")) ?? shown.Commands.First());
		var window = new DescriptionWindow(model);
		model.UIHelper = window;
		model.ServiceContainer.RegisterService("Runsheets", new FakeDocumentManagerService());
		model.InitializeBindings();
		model.OpenRunsheet(new Runsheet { RunsheetID = 1 });
		// Opening runsheet 1 fills the window's description through UpdateRunsheetDescription.
		Assert.Contains("RS2", window.Description);

		model.OpenDatabase();

		Assert.Equal(new[] { "Change Database", "Rates of Fort Bend County" }, dialogs.Calls.Select(c => c.Title));
		Assert.Contains("Fort Bend County", model.ProgramTitle);
		Assert.Equal("Fort Bend County", ApplicationSettings.Default.DatabaseName);
		Assert.Equal(new[] { "OPR", "OGL" }, ApplicationModelContext.DatabaseContext.RecordTypes.Select(r => r.Name));
		// Switching the database closes every open runsheet, so the description read afterwards is
		// null.
		Assert.Empty(model.GetOpenRunsheetModels());
		Assert.Null(window.Description);
	}

	[Fact]
	public void TheOpenedDatabaseBringsItsRunsheetReportsAndHiddenPanels()
	{
		var (model, _, _) = CreateModel(shown => shown.Commands.FirstOrDefault(c => Equals(c.Caption, "Fort Bend County")) ?? shown.Commands.First());
		model.InitializeBindings();
		// The first database context is kept so its settings can be compared with the one that
		// replaces it.
		var harris = ApplicationModelContext.DatabaseContext;

		model.OpenDatabase();

		var fortBend = ApplicationModelContext.DatabaseContext;
		Assert.Equal(("permian,watco,ecat,bcac,pbac,ut", false, false), (harris.DatabaseReports, harris.HideSubdivisionProperties, harris.HideLegals));
		Assert.Equal((true, false, false, true), (fortBend.HideSubdivisionProperties, fortBend.HideSurveyProperties, fortBend.HideTownshipProperties, fortBend.HideLegals));
		Assert.True(string.IsNullOrEmpty(fortBend.DatabaseReports));
	}

	[Fact]
	public void StartDialogChoiceIsCarriedOut()
	{
		// Each dialog returns its last command.
		var (model, dialogs, _) = CreateModel(shown => shown.Commands.Last());
		model.InitializeBindings();
		// FakeStartupItems always chooses OpenDatabase, so the one dialog shown is expected to be
		// Change Database.
		model.ServiceContainer.RegisterService(new FakeStartupItems());

		model.ShowStartupItems();

		Assert.Equal("Change Database", Assert.Single(dialogs.Calls).Title);
	}

	[Fact]
	public void EditedSettingsAreSaved()
	{
		var (model, _, _) = CreateModel();
		model.ServiceContainer.RegisterService(new FakeObjectEdit());

		model.EditApplicationSettings();
		// Clearing SkinName and reloading the defaults shows that "Edited" came back from the
		// saved settings and not from memory.
		ApplicationSettings.Default.SkinName = null;
		ApplicationSettings.LoadDefaultSettings();

		Assert.Equal("Edited", ApplicationSettings.Default.SkinName);
	}

	[Fact]
	public async Task RefreshReadsTheDatabaseStateAgainAndExitEndsTheProgram()
	{
		var (model, _, _) = CreateModel();
		model.InitializeBindings();
		// The description is cleared first, so the assertion below shows that the refresh rebuilt
		// it.
		model.CurrentDatabaseDescription = null;

		await model.RefreshDatabaseData();
		model.ExitApplication();

		Assert.Contains($"Runsheets: {_Fixture.Store["Runsheet"].Select("DatabaseID = 1").Length}", model.CurrentDatabaseDescription);
		Assert.Equal(MainViewModel.ApplicationState.Exiting, model.ProgramState);
	}

	[Fact]
	public async Task ChangePasswordNeedsMatchingPasswordsAndTheRightOldOne()
	{
		var (model, _, _) = CreateModel();
		model.InitializeBindings();
		var messages = new FakeMessageBoxService();
		// The first attempt has a confirmation that does not match, the second a wrong old
		// password, and only the third is correct.
		var change = new ChangePasswordViewModel { ParentViewModel = model, OldPassword = "title1", NewPassword = "Secret#2026", ConfirmPassword = "Secret#2025" };
		change.ServiceContainer.RegisterService(messages);

		Assert.False(await change.UpdatePassword());
		change.OldPassword = "wrong";
		change.ConfirmPassword = "Secret#2026";
		Assert.False(await change.UpdatePassword());
		change.OldPassword = "title1";
		Assert.True(await change.UpdatePassword());

		// The three calls produce two messages, and the second one names the old password.
		Assert.Equal(2, messages.Texts.Count);
		Assert.Contains("old password", messages.Texts[1]);
	}

	/// <summary>
	/// Worked cases: "" is Blank, "abc" VeryWeak, "abcdefgh1" Medium, and "Abcdefghijk1!"
	/// VeryStrong.
	/// </summary>
	[Theory]
	[InlineData("", ChangePasswordViewModel.PasswordScore.Blank)]
	[InlineData("abc", ChangePasswordViewModel.PasswordScore.VeryWeak)]
	[InlineData("abcdefgh1", ChangePasswordViewModel.PasswordScore.Medium)]
	[InlineData("Abcdefghijk1!", ChangePasswordViewModel.PasswordScore.VeryStrong)]
	public void PasswordStrengthCountsLengthDigitsCaseAndSymbols(string password, ChangePasswordViewModel.PasswordScore expected)
	{
		Assert.Equal(expected, ChangePasswordViewModel.CheckStrength(password));
	}

	/// <summary>
	/// The main window's runsheet description: that of the active runsheet, read when the view
	/// model asks for it.
	/// </summary>
	private class DescriptionWindow : MainViewModel.IUIHelper
	{
		private readonly MainViewModel _Model;

		public DescriptionWindow(MainViewModel model) => _Model = model;

		public string Description { get; private set; }

		/// <summary>
		/// The description is read only when the model asks for it, and is null when no runsheet is
		/// active.
		/// </summary>
		public void UpdateRunsheetDescription() => Description = _Model.ActiveRunsheetModel?.GetRunsheetDescription();

		public bool IsDisposed => false;
		public void Close() { }
		public void OnRunsheetOpen() { }
		public void UpdateUIOnTimer() { }
		public void StartImageProcessing() { }
		public void EndImageProcessing() { }
		public List<IDocument> ListRunsheetDocuments() => new List<IDocument>();
		public void InitializeUserManuals() { }
	}
}

public class FakeDialogService : IDialogService
{
	public class Shown
	{
		public List<UICommand> Commands;
		public string Title, DocumentType;
		public object ViewModel;
	}

	private readonly Func<Shown, object> _Answer;

	/// <summary>
	/// With no answer given, every dialog returns its first command.
	/// </summary>
	public FakeDialogService(Func<Shown, object> answer) => _Answer = answer ?? (shown => shown.Commands.First());

	public List<Shown> Calls { get; } = new List<Shown>();

	public UICommand ShowDialog(IEnumerable<UICommand> dialogCommands, string title, string documentType, object viewModel, object parameter, object parentViewModel)
	{
		var shown = new Shown { Commands = dialogCommands.ToList(), Title = title, DocumentType = documentType, ViewModel = viewModel };
		Calls.Add(shown);
		// Each call is recorded before it is answered. The answer must be a UICommand or null,
		// otherwise the cast throws InvalidCastException.
		return (UICommand)_Answer(shown);
	}
}

public class FakeStartupItems : dalleTia.Client.Model.Services.ISelectStartupItemService
{
	/// <summary>
	/// Always chooses OpenDatabase, whatever the dialog would offer.
	/// </summary>
	public dalleTia.Client.Model.Services.ProgramStartupItem SelectStartupItem() => dalleTia.Client.Model.Services.ProgramStartupItem.OpenDatabase;
}

public class FakeObjectEdit : dalleTia.Client.Model.Services.IObjectEditService
{
	/// <summary>
	/// The edit marks the settings by setting SkinName, so the saved value can be recognised after
	/// a reload.
	/// </summary>
	public void EditObject(object obj) => ((ApplicationSettings)obj).SkinName = "Edited";
}

public class FakeMessageBoxService : IMessageBoxService
{
	public List<string> Texts { get; } = new List<string>();

	public MessageResult Show(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult)
	{
		Texts.Add(messageBoxText);
		// The text is recorded and OK is returned whatever buttons or default were asked for.
		return MessageResult.OK;
	}
}

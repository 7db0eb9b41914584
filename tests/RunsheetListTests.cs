/*
 * Tests the runsheet list view model against the shared plant server: listing by period, search,
 * create, restore, permanent delete, protection of the system runsheet, update, ordering and
 * ticked selection, plus the main window opening the list as a dialog. CreateList wires a fake
 * dialog service that lets a test fill the name dialog and then presses OK, and a message box
 * service with a chosen answer. Add creates a runsheet straight through the command, and NewName's
 * random names keep the runsheets each test creates apart from the data and from one another in
 * the shared store. AnsweringMessageBoxService, defined at the end, is also used by the other test
 * classes.
 */
using System.Data;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Runsheets;
using DevExpress.Mvvm;

namespace dalleTia.Tests;

/// <summary>
/// The fixture's server and store are shared with the other classes in this collection.
/// </summary>
[Collection(PlantManagerCollection.Name)]
public class RunsheetListTests
{
	private readonly PlantManagerFixture _Fixture;

	/// <summary>
	/// The user and database settings come before InitializeBindings so the bindings are made for
	/// this user and database.
	/// </summary>
	public RunsheetListTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		new MainViewModel().InitializeBindings();
	}

	/// <summary>
	/// A typeName of null leaves the dialog's fields as they are. The dialog callback always
	/// presses OK, so every name dialog is accepted. InitializeBindings runs only after both
	/// services are registered.
	/// </summary>
	private static (RunsheetListViewModel, FakeDialogService, AnsweringMessageBoxService) CreateList(MessageResult answer = MessageResult.Yes, Action<RunsheetNameViewModel> typeName = null)
	{
		var list = new RunsheetListViewModel();
		var dialogs = new FakeDialogService(shown =>
		{
			typeName?.Invoke((RunsheetNameViewModel)shown.ViewModel);
			// Picks the command whose Id is MessageResult.OK; First throws if the dialog offers
			// none.
			return shown.Commands.First(c => Equals(c.Id, MessageResult.OK));
		});
		var messages = new AnsweringMessageBoxService(answer);
		list.ServiceContainer.RegisterService(dialogs);
		list.ServiceContainer.RegisterService(messages);
		list.InitializeBindings();
		return (list, dialogs, messages);
	}

	/// <summary>
	/// Runs the add command and waits for its DataSet, then maps the Runsheet table to objects.
	/// Single requires the reply to hold exactly one runsheet.
	/// </summary>
	private static Runsheet Add(string name)
	{
		var (_, data) = new AddRunsheetCommand().ExecuteCommandWaitDataSet(new AddRunsheetCommand.Request { RunsheetName = name, Description = "test" });
		return dalleTia.Common.DataMapper.MapCacheExtensions.ToList<Runsheet>(data.Tables["Runsheet"]).Single();
	}

	/// <summary>
	/// "T-" plus the first eight hex digits of a new GUID, for example "T-3f2a9c01".
	/// </summary>
	private static string NewName() => "T-" + Guid.NewGuid().ToString("N").Substring(0, 8);

	/// <summary>
	/// The names of the data's live and marked non-order runsheets of Harris County used since the date.
	/// </summary>
	private List<string> NamesUsedSince(DateTime? since) => _Fixture.Store["Runsheet"].AsEnumerable()
		.Where(r => r.Field<int>("DatabaseID") == 1 && r.Field<int?>("OrderID") == null)
		.Where(r => since == null || (r.Field<DateTime?>("DateLastUsed") ?? r.Field<DateTime>("DateCreated")) >= since)
		.Select(r => r.Field<string>("RunsheetName")).OrderBy(n => n).ToList();

	/// <summary>
	/// With index 1 the cut-off is today's date less three months, so a runsheet last used four
	/// months ago is left out, and one never used is judged by its creation date. Index 4 passes
	/// null and keeps every runsheet. The chosen period must also be saved to the settings, and the
	/// first listed runsheet must become current.
	/// </summary>
	[Theory]
	[InlineData(1, 3)]
	[InlineData(4, null)]
	public async Task PeriodComboReloadsByLastUseAndKeepsThePeriod(int index, int? months)
	{
		var (list, _, _) = CreateList();

		await list.ShowRecentRunsheets(index);

		Assert.Equal(NamesUsedSince(months == null ? null : DateTime.Now.Date.AddMonths(-months.Value)), list.Runsheets.Select(r => r.RunsheetName).OrderBy(n => n));
		Assert.Equal((ListPeriod)index, ApplicationSettings.Default.ListRunsheetsPeriod);
		Assert.Equal(list.Runsheets.First(), list.CurrentRunsheet);
	}

	[Fact]
	public async Task SearchFindsNameOrDescriptionAndUserOfAnyAge()
	{
		var (list, _, _) = CreateList();
		// The expected result means the padding is ignored and case does not matter when matching
		// the name or description. The upper-case user name then narrows the two matches to one.
		list.RunsheetName = " oak meadows ";

		await list.SearchRunsheets();
		Assert.Equal(new[] { "GF-2021-005", "RS2" }, list.Runsheets.Select(r => r.RunsheetName).OrderBy(n => n));

		list.UserName = "MBROWN";
		await list.SearchRunsheets();
		Assert.Equal("GF-2021-005", Assert.Single(list.Runsheets).RunsheetName);
	}

	[Fact]
	public async Task PlusAsksNameAndDescriptionThenCreatesListsAndFocusesTheRunsheet()
	{
		string name = NewName();
		// The callback types the new name and description into the dialog the list shows.
		var (list, dialogs, _) = CreateList(typeName: n => (n.RunsheetName, n.RunsheetDescription) = (name, "New lot"));

		await list.CreateNewRunsheet();

		// The name dialog is shown exactly once. The new runsheet becomes current with the current
		// user as its only user, and listing period 0 shows it with no instruments and not marked
		// for delete.
		Assert.Equal("RunsheetNameView", Assert.Single(dialogs.Calls).DocumentType);
		Assert.Equal((name, "New lot", "jsmith"), (list.CurrentRunsheet.RunsheetName, list.CurrentRunsheet.Description, list.CurrentRunsheet.Users));
		await list.ShowRecentRunsheets(0);
		Assert.Contains(list.Runsheets, r => r.RunsheetName == name && r.InstrumentCount == 0 && !r.IsMarkedForDelete);
	}

	[Fact]
	public async Task CreateRefusesBlankAndTakenNamesWithTheServersMessage()
	{
		// The lambda captures the variable, so changing name before the second call changes what
		// that dialog types. The first message shows the padded name trimmed.
		string name = " RS10 ";
		var (list, _, messages) = CreateList(typeName: n => n.RunsheetName = name);

		await list.CreateNewRunsheet();
		name = "  ";
		await list.CreateNewRunsheet();

		Assert.Equal(new[] { "A runsheet named 'RS10' already exists.", "The runsheet needs a name." }, messages.Texts);
	}

	[Fact]
	public async Task RestoreBringsBackTheChosenRunsheetsMarkedForDelete()
	{
		var runsheet = Add(NewName());
		// Deleting through the command only marks the runsheet. Period 0 still lists it, as the
		// assertion below shows.
		new DeleteRunsheetsCommand().ExecuteCommand(new DeleteRunsheetsCommand.Request { RunsheetIDs = { runsheet.RunsheetID } });
		var (list, _, _) = CreateList();
		await list.ShowRecentRunsheets(0);
		list.CurrentRunsheet = list.Runsheets.Single(r => r.RunsheetID == runsheet.RunsheetID);
		Assert.True(list.CurrentRunsheet.IsMarkedForDelete);

		await list.RestoreRunsheets();

		var restored = list.Runsheets.Single(r => r.RunsheetID == runsheet.RunsheetID);
		Assert.False(restored.IsMarkedForDelete);
		Assert.Null(restored.DateDeleted);
	}

	[Fact]
	public async Task DeletePermanentlyAsksFirstThenRemovesTheRunsheet()
	{
		var runsheet = Add(NewName());
		// The first answer is No, so the runsheet must stay. After the answer becomes Yes it must
		// be gone from both the list and the store, and every question shown must mention
		// "permanently".
		var (list, _, messages) = CreateList(MessageResult.No);
		await list.ShowRecentRunsheets(0);
		list.CurrentRunsheet = list.Runsheets.Single(r => r.RunsheetID == runsheet.RunsheetID);

		await list.ForceDeleteRunsheet();
		Assert.Contains(list.Runsheets, r => r.RunsheetID == runsheet.RunsheetID);

		messages.Answer = MessageResult.Yes;
		list.CurrentRunsheet = list.Runsheets.Single(r => r.RunsheetID == runsheet.RunsheetID);
		await list.ForceDeleteRunsheet();

		Assert.DoesNotContain(list.Runsheets, r => r.RunsheetID == runsheet.RunsheetID);
		Assert.Empty(_Fixture.Store["Runsheet"].Select($"RunsheetID = {runsheet.RunsheetID}"));
		Assert.All(messages.Texts, t => Assert.Contains("permanently", t));
	}

	[Fact]
	public async Task SystemRunsheetCannotBeDeletedEitherWay()
	{
		var (list, _, messages) = CreateList();
		// Period 4 lists every runsheet, including the system one.
		await list.ShowRecentRunsheets(4);
		var basket = list.CurrentRunsheet = list.Runsheets.Single(r => r.IsSystemRunsheet);

		await list.ForceDeleteRunsheet();
		// The list refuses with a message, while the mark-for-delete command throws. Either way
		// the system runsheet stays current.
		var marking = Assert.ThrowsAny<Exception>(() => new DeleteRunsheetCommand().ExecuteCommand(new DeleteRunsheetCommand.Request { RunsheetID = basket.RunsheetID }));

		Assert.Contains("The system runsheet 'Basket' cannot be deleted.", messages.Texts);
		Assert.Contains("cannot be deleted", marking.Message);
		Assert.Equal(basket.RunsheetID, list.CurrentRunsheet.RunsheetID);
	}

	[Fact]
	public async Task UpdateRunsheetSavesTheEditedNameAndDescription()
	{
		var runsheet = Add(NewName());
		var (list, _, _) = CreateList();
		// The name and description are edited on the object Add returned. A search by the new name
		// must then find exactly one runsheet, with the edited description.
		runsheet.RunsheetName += "-renamed";
		runsheet.Description = "Edited";

		await list.UpdateRunsheet(runsheet);

		list.RunsheetName = runsheet.RunsheetName;
		await list.SearchRunsheets();
		Assert.Equal("Edited", Assert.Single(list.Runsheets).Description);
	}

	[Fact]
	public async Task ListPutsSystemRunsheetsLastAndFileNumbersInNaturalOrder()
	{
		var (list, _, _) = CreateList();

		await list.ShowRecentRunsheets(4);

		var names = list.Runsheets.Select(r => r.FileNumber).ToList();
		// Natural order puts RS2 before RS7 before RS10, where plain ordinal order would put RS10
		// first. CompareRunsheets also ignores case: "GF-9" comes before "gf-10" because 9 is less
		// than 10.
		Assert.True(names.IndexOf("RS2") < names.IndexOf("RS7") && names.IndexOf("RS7") < names.IndexOf("RS10"));
		Assert.True(list.Runsheets.Last().IsSystemRunsheet);
		Assert.True(RunsheetListViewModel.CompareRunsheets(new Runsheet { FileNumber = "GF-9" }, new Runsheet { FileNumber = "gf-10" }) < 0);
	}

	[Fact]
	public async Task TickedRunsheetsAreChosenOnlyWhenMultiSelect()
	{
		var (list, _, _) = CreateList();
		await list.ShowRecentRunsheets(4);
		// Without MultiSelect, the ticks are ignored and only the current runsheet is chosen. With
		// it, the chosen runsheets are exactly the two ticked ones.
		list.Runsheets[1].Selected = list.Runsheets[2].Selected = true;

		Assert.Equal(new[] { list.CurrentRunsheet }, list.GetChosenRunsheets());
		list.MultiSelect = true;
		Assert.Equal(new[] { list.Runsheets[1], list.Runsheets[2] }, list.GetChosenRunsheets());
	}

	[Fact]
	public void MainWindowShowsTheNonOrderListAsADialog()
	{
		var main = new MainViewModel();
		RunsheetListViewModel shownList = null;
		// The callback captures the view model of the list it is shown and presses Cancel, so
		// nothing is opened.
		var dialogs = new FakeDialogService(shown =>
		{
			shownList = (RunsheetListViewModel)shown.ViewModel;
			return shown.Commands.First(c => Equals(c.Id, MessageResult.Cancel));
		});
		main.ServiceContainer.RegisterService(dialogs);

		main.SearchRunsheets();

		Assert.Equal(("RunsheetListView", "Non-Order Runsheets"), (dialogs.Calls[0].DocumentType, dialogs.Calls[0].Title));
		Assert.True(shownList.MultiSelect);
		Assert.Null(shownList.OrderID);
	}
}

/// <summary>
/// Records each message text in the order shown and returns Answer. A test may change Answer midway
/// to answer later questions differently.
/// </summary>
public class AnsweringMessageBoxService : IMessageBoxService
{
	public AnsweringMessageBoxService(MessageResult answer) => Answer = answer;

	public MessageResult Answer { get; set; }

	public List<string> Texts { get; } = new List<string>();

	/// <summary>
	/// The caption, buttons, icon and default are ignored. The set answer is returned even when it
	/// is not one of the buttons offered.
	/// </summary>
	public MessageResult Show(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult)
	{
		Texts.Add(messageBoxText);
		return Answer;
	}
}

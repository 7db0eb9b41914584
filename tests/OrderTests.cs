/*
 * Covers orders from creation to permanent delete: the new-order and edit dialogs, the order
 * list's period, search, restore and delete, and moving runsheets between orders. These are driven
 * through MainViewModel, OrderListViewModel and the order commands against the shared fixture's
 * store. By default _DialogAnswer presses a dialog's first command. AnswerOK swaps it for a
 * handler that fills the typed view model and presses OK. New orders get random file numbers from
 * NewName, and ApplicationModelContext.Order holds the current order that several tests set and
 * read.
 */
using System.Data;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Tests;

[Collection(PlantManagerCollection.Name)]
public class OrderTests
{
	private readonly MainViewModel _Main = new MainViewModel();
	private readonly FakeDocumentManagerService _Documents = new FakeDocumentManagerService();
	private readonly AnsweringMessageBoxService _Messages = new AnsweringMessageBoxService(MessageResult.Yes);
	/// <summary>
	/// Stays in effect for every dialog of the test until AnswerOK replaces it.
	/// </summary>
	private Func<FakeDialogService.Shown, object> _DialogAnswer = shown => shown.Commands.First();
	private readonly PlantManagerFixture _Fixture;

	public OrderTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		_Main.ServiceContainer.RegisterService("Runsheets", _Documents);
		_Main.ServiceContainer.RegisterService(_Messages);
		_Main.ServiceContainer.RegisterService(new FakeDialogService(shown => _DialogAnswer(shown)));
		_Main.InitializeBindings();
	}

	/// <summary>
	/// "O-" plus 8 random hex digits, so a file number is never already taken.
	/// </summary>
	private static string NewName() => "O-" + Guid.NewGuid().ToString("N").Substring(0, 8);

	/// <summary>
	/// SingleOrDefault gives null once the order row is gone, which the delete test relies on.
	/// </summary>
	private DataRow OrderRow(int id) => _Fixture.Store["Order"].Select($"OrderID = {id}").SingleOrDefault();

	private DataRow[] RunsheetRows(int orderID) => _Fixture.Store["Runsheet"].Select($"OrderID = {orderID}");

	/// <summary>
	/// Answers the dialog of the given view with OK after letting the test fill its view model.
	/// </summary>
	private void AnswerOK<T>(Action<T> fill) => _DialogAnswer = shown =>
	{
		fill((T)shown.ViewModel);
		return shown.Commands.First(c => Equals(c.Id, MessageResult.OK));
	};

	private static Order AddOrder(string name, string runsheetName = null)
	{
		// The Order table of the returned data set is expected to hold exactly the new order.
		var (_, data) = new AddOrderCommand().ExecuteCommandWaitDataSet(new AddOrderCommand.Request { FileNumber = name, RunsheetName = runsheetName, Description = "test" });
		return data.Tables["Order"].ToList<Order>().Single();
	}

	/// <summary>
	/// A list of its own with the given message service, so a test can answer No without changing
	/// _Messages.
	/// </summary>
	private static OrderListViewModel CreateList(AnsweringMessageBoxService messages)
	{
		var list = new OrderListViewModel();
		list.ServiceContainer.RegisterService(messages);
		list.InitializeBindings();
		return list;
	}

	[Fact]
	public async Task NewOrderCreatesTheOrderWithItsRunsheetMakesItCurrentAndOpensIt()
	{
		string name = NewName();
		// Fills four dialog fields at once through tuple assignment.
		AnswerOK<NewOrderViewModel>(m => (m.FileNumber, m.Description, m.OrderType, m.OrderSeller) = (name, "Reyes purchase", "Purchase", "PIERCE, ROY"));

		_Main.NewOrder();

		var order = ApplicationModelContext.Order;
		// The new order is current and counts its one live runsheet, which is named after the file
		// number and linked to the order.
		Assert.Equal((name, "Purchase", "PIERCE, ROY", 1), (order.FileNumber, order.OrderType, order.OrderSeller, order.LiveRunsheetCount));
		Assert.Equal((name, order.OrderID), (_Main.ActiveRunsheetModel.Runsheet.RunsheetName, _Main.ActiveRunsheetModel.Runsheet.OrderID));
		var list = CreateList(_Messages);
		// The seller is searched in lower case while it is stored in upper case, so the match
		// ignores case.
		list.SearchPart = "pierce, roy";
		await list.SearchOrders();
		Assert.Contains(list.Orders, o => o.OrderID == order.OrderID);
	}

	[Fact]
	public async Task OrderNameCheckRefusesTakenAndBlankNamesButNotTheEditedOrdersOwn()
	{
		// Padded and lower-cased, this is the existing name of order 1, and it still counts as
		// taken.
		var dialog = new NewOrderViewModel { FileNumber = " ord-2026-1204 " };
		await dialog.FileNumberChanged(CancellationToken.None);
		Assert.False(dialog.OrderNameValid);

		// As order 1's own name it is accepted when order 1 is the one edited.
		dialog.OrderID = 1;
		await dialog.FileNumberChanged(CancellationToken.None);
		Assert.True(dialog.OrderNameValid);

		// A name of only spaces is refused.
		dialog.FileNumber = " ";
		await dialog.FileNumberChanged(CancellationToken.None);
		Assert.False(dialog.OrderNameValid);
	}

	[Fact]
	public async Task OrderListListsTheOrdersCreatedWithinThePeriodAndKeepsIt()
	{
		var list = CreateList(_Messages);

		// The test expects period 2 to list the orders of database 1 created within six months and
		// to store that period in the settings.
		await list.ShowOrders(2);

		var since = DateTime.Now.Date.AddMonths(-6);
		// Built from the store with the same six-month cut-off, counted from midnight today.
		var expected = _Fixture.Store["Order"].AsEnumerable().Where(r => r.Field<int>("DatabaseID") == 1 && r.Field<DateTime>("DateCreated") >= since).Select(r => r.Field<int>("OrderID"));
		Assert.Equal(expected.OrderBy(i => i), list.Orders.Select(o => o.OrderID).OrderBy(i => i));
		Assert.DoesNotContain(list.Orders, o => o.FileNumber == "ORD-2026-0210");
		Assert.Equal(ListPeriod.last6months, ApplicationSettings.Default.ListOrdersPeriod);
	}

	[Fact]
	public void OpenOrderMakesItCurrentAndOpensItsLiveRunsheets()
	{
		AnswerOK<OrderListViewModel>(list =>
		{
			list.ShowOrders(4).Wait();
			// The period is widened first so the wanted order is in the list before it is picked.
			list.CurrentOrder = list.Orders.Single(o => o.FileNumber == "ORD-2026-0210");
		});

		_Main.SelectOrder();

		Assert.Equal(4, ApplicationModelContext.Order.OrderID);
		// Only the order's live runsheets open, in this order.
		Assert.Equal(new[] { "ORD-2026-0210", "ORD-2026-0210-B" }, _Main.GetOpenRunsheetModels().Select(m => m.Runsheet.RunsheetName));
	}

	[Fact]
	public async Task RestoreBringsBackTheMarkedOrderAndDeletePermanentlyAsksThenRemovesItWithItsRunsheets()
	{
		var order = AddOrder(NewName());
		// Deleting only marks the order, so the list still finds it.
		new DeleteOrderCommand().ExecuteCommand(new DeleteOrderCommand.Request { OrderID = order.OrderID });
		// Message boxes answer No at first, so the first permanent delete is declined.
		var messages = new AnsweringMessageBoxService(MessageResult.No);
		var list = CreateList(messages);
		list.SearchPart = order.FileNumber;
		await list.SearchOrders();
		list.CurrentOrder = list.Orders.Single();
		Assert.True(list.CurrentOrder.IsMarkedForDelete);

		await list.RestoreOrders();
		Assert.False(list.CurrentOrder.IsMarkedForDelete);
		Assert.False((bool)OrderRow(order.OrderID)["IsMarkedForDelete"]);

		await list.ForceDeleteOrder(list.CurrentOrder);
		// The declined delete leaves the row.
		Assert.NotNull(OrderRow(order.OrderID));
		messages.Answer = MessageResult.Yes;
		// Once confirmed, the delete removes the order row and its runsheets, and the list
		// empties.
		await list.ForceDeleteOrder(list.CurrentOrder);

		Assert.Empty(list.Orders);
		Assert.Null(OrderRow(order.OrderID));
		Assert.Empty(RunsheetRows(order.OrderID));
	}

	[Fact]
	public async Task EditOrderSavesTheDialogsFieldsAndRefusesATakenName()
	{
		var order = AddOrder(NewName());
		var list = CreateList(_Messages);
		list.ServiceContainer.RegisterService(new FakeDialogService(shown =>
		{
			var dialog = (NewOrderViewModel)shown.ViewModel;
			dialog.OrderBuyer = "WU, DAVID";
			// Appends to the current file number, giving a new name that is not yet taken.
			dialog.FileNumber += "-X";
			return shown.Commands.First(c => Equals(c.Id, MessageResult.OK));
		}));

		await list.EditOrder(order);

		// EditOrder also updates the passed order, so its FileNumber already carries the "-X"
		// checked against the row.
		Assert.Equal((order.FileNumber, "WU, DAVID"), (OrderRow(order.OrderID)["FileNumber"], OrderRow(order.OrderID)["OrderBuyer"]));
		var taken = Assert.ThrowsAny<Exception>(() => new SaveOrderCommand().ExecuteCommand(new SaveOrderCommand.Request { OrderID = order.OrderID, FileNumber = "ORD-2026-1020" }));
		Assert.Contains("An order named 'ORD-2026-1020' already exists.", taken.Message);
	}

	[Fact]
	public void RunsheetMovedToAnotherOrderAndDetachedShowsSoOnTheServer()
	{
		var order = AddOrder(NewName());
		// The single runsheet created with the order.
		_Main.OpenRunsheet(new Runsheet { RunsheetID = RunsheetRows(order.OrderID).Single().Field<int>("RunsheetID") });
		var model = _Main.ActiveRunsheetModel;
		// A bare Order carrying only an id is enough to pick the target order.
		AnswerOK<OrderListViewModel>(list => list.CurrentOrder = new Order { OrderID = 2 });

		model.MoveToOrder();
		Assert.Equal(2, model.Runsheet.OrderID);
		Assert.Contains(RunsheetRows(2), r => r.Field<int>("RunsheetID") == model.RunsheetID);

		model.DetachFromOrder();
		// Detaching clears the link, and the first order keeps no runsheets.
		Assert.Null(model.Runsheet.OrderID);
		Assert.Empty(RunsheetRows(order.OrderID));
	}

	[Fact]
	public void RunsheetWindowRenamesItsOrderThenDeleteMarksItAndClosesItsRunsheets()
	{
		var order = AddOrder(NewName());
		// Made current so that renaming from the runsheet window applies to this order.
		ApplicationModelContext.Order = order;
		_Main.OpenRunsheet(new Runsheet { RunsheetID = RunsheetRows(order.OrderID).Single().Field<int>("RunsheetID") });
		var model = _Main.ActiveRunsheetModel;
		// The rename dialog appends "-R", which becomes the order's file number.
		AnswerOK<RunsheetNameViewModel>(name => name.RunsheetName += "-R");

		model.RenameOrder();
		Assert.Equal(order.FileNumber + "-R", ApplicationModelContext.Order.FileNumber);

		// Deleting marks the order, closes every open runsheet and clears the current order.
		model.DeleteOrder();
		Assert.True((bool)OrderRow(order.OrderID)["IsMarkedForDelete"]);
		Assert.Empty(_Documents.Documents);
		Assert.Null(ApplicationModelContext.Order);
	}

	[Fact]
	public void MarkedOrderNeitherOpensNorTakesRunsheets()
	{
		// Opening a marked order neither makes it current nor opens a window.
		_Main.OpenOrder(new Order { OrderID = 3, FileNumber = "ORD-2026-0801", IsMarkedForDelete = true });
		Assert.Null(ApplicationModelContext.Order);
		Assert.Empty(_Documents.Documents);

		// The save command refuses on its own to move a runsheet into a marked order.
		var move = Assert.ThrowsAny<Exception>(() => new SaveRunsheetCommand().ExecuteCommand(new SaveRunsheetCommand.Request { RunsheetID = 1, OrderID = 3 }));
		Assert.Contains("Order 'ORD-2026-0801' is marked for delete.", move.Message);
	}

	[Fact]
	public void NewOrderWithATakenRunsheetNameAddsNothing()
	{
		string name = NewName();
		int orders = _Fixture.Store["Order"].Rows.Count;

		var error = Assert.ThrowsAny<Exception>(() => AddOrder(name, "RS10"));

		Assert.Contains("A runsheet named 'RS10' already exists.", error.Message);
		// No order row remains, so the taken runsheet name undoes the whole add.
		Assert.Equal(orders, _Fixture.Store["Order"].Rows.Count);
	}
}

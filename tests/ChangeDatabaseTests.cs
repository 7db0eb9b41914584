using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using DevExpress.Mvvm;

namespace dalleTia.Tests;

[Collection(PlantManagerCollection.Name)]
public class ChangeDatabaseTests
{
	public ChangeDatabaseTests(PlantManagerFixture fixture)
	{
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
	}

	[Fact]
	public void ChangeDatabaseClosesTheRunsheetsAndClearsTheRunsheetDescription()
	{
		var model = new MainViewModel();
		var window = new DescriptionWindow(model);
		model.UIHelper = window;
		model.ServiceContainer.RegisterService("Runsheets", new FakeDocumentManagerService());
		model.ServiceContainer.RegisterService(new FakeDialogService(shown => shown.Commands.FirstOrDefault(c => Equals(c.Caption, "Fort Bend County")) ?? shown.Commands.First()));
		model.InitializeBindings();
		model.OpenRunsheet(new Runsheet { RunsheetID = 1 });
		Assert.Contains("RS2", window.Description);

		model.OpenDatabase();

		Assert.Contains("Fort Bend County", model.ProgramTitle);
		Assert.Empty(model.GetOpenRunsheetModels());
		Assert.Null(window.Description);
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

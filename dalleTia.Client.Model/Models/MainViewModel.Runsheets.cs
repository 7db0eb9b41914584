using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Runsheets;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models;

// The open runsheets: each is a "RunsheetView" document of the "Runsheets" service.
public partial class MainViewModel
{
	public RunsheetViewModel ActiveRunsheetModel => RunsheetsService?.ActiveDocument?.Content as RunsheetViewModel;

	public List<RunsheetViewModel> GetOpenRunsheetModels() => RunsheetsService?.Documents.Select(d => d.Content).OfType<RunsheetViewModel>().ToList() ?? new List<RunsheetViewModel>();

	/// <summary>
	/// Shows the runsheet's tab, reading the runsheet into a new one when it is not open.
	/// </summary>
	public void OpenRunsheet(Runsheet runsheet)
	{
		var model = GetOpenRunsheetModels().FirstOrDefault(m => m.RunsheetID == runsheet.RunsheetID);
		var document = model == null ? null : RunsheetsService.FindDocument(model);
		if (document == null)
		{
			model = new RunsheetViewModel { ParentViewModel = this };
			Waiting = true;
			try
			{
				model.Load(runsheet.RunsheetID);
			}
			catch (Exception ex)
			{
				ShowError(ex, "Open runsheet");
				return;
			}
			finally
			{
				Waiting = false;
			}
			document = RunsheetsService.CreateDocument("RunsheetView", model);
			document.Title = Settings.FormatRunsheetHeaders ? model.HtmlTitle : model.Title;
		}
		document.Show();
		UIHelper?.OnRunsheetOpen();
		UIHelper?.UpdateRunsheetDescription();
	}

	public void CloseRunsheet()
	{
		var model = ActiveRunsheetModel;
		if (model != null && model.ConfirmClose()) RunsheetsService.FindDocument(model)?.Close();
		UIHelper?.UpdateRunsheetDescription();
	}

	public void CloseAllRunsheets()
	{
		ConfirmCloseAllRunsheets();
		UIHelper?.UpdateRunsheetDescription();
	}

	/// <summary>
	/// Closes every runsheet, asking to save changed ones; false when the user cancelled.
	/// </summary>
	private bool ConfirmCloseAllRunsheets()
	{
		foreach (var model in GetOpenRunsheetModels())
		{
			if (!model.ConfirmClose()) return false;
			RunsheetsService.FindDocument(model)?.Close();
		}
		return true;
	}
}

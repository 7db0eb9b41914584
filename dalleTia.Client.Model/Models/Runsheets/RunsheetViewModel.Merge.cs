using System.ComponentModel;

using dalleTia.Client.Model.Code;
using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Services;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

// Instruments moved between runsheets: a new runsheet, adding and merging into other runsheets
// and the basket, and copying parts between instruments.
public partial class RunsheetViewModel
{
	/// <summary>
	/// The selected instruments, else the focused one.
	/// </summary>
	private List<Instrument> ChosenInstruments() => SelectedInstruments.Count > 0 ? SelectedInstruments : CurrentInstrument == null ? new List<Instrument>() : new List<Instrument> { CurrentInstrument };

	/// <summary>
	/// Reads the runsheet again, saving its changes first; the focused instrument stays focused.
	/// </summary>
	public void Reload()
	{
		if (IsChanged) SaveRunsheet();
		var current = CurrentInstrument?.InstrumentUniqueID;
		Load(RunsheetID);
		CurrentInstrument = Instruments.FirstOrDefault(i => i.InstrumentUniqueID == current) ?? CurrentInstrument;
	}

	/// <summary>
	/// Asks for a name and opens a new empty runsheet (of this runsheet's order).
	/// </summary>
	public void CreateRunsheet()
	{
		var name = AskName("Create runsheet", null, null);
		if (name == null) return;
		Run(() =>
		{
			var request = new AddRunsheetCommand.Request { RunsheetName = name.RunsheetName, Description = name.RunsheetDescription, OrderID = Runsheet?.OrderID };
			var (created, _) = new AddRunsheetCommand().ExecuteCommandWaitDataSet(request);
			Main?.OpenRunsheet(new Runsheet { RunsheetID = created.RunsheetID });
		}, "Create runsheet");
	}

	/// <summary>
	/// Adds the selected instruments to the target runsheet, which shows them at once when open.
	/// </summary>
	public void AddInstrumentsToRunsheet(Runsheet target)
	{
		var ids = ChosenInstruments().Select(i => i.InstrumentUniqueID).ToList();
		if (target == null || ids.Count == 0) return;
		Run(() =>
		{
			new AddRunsheetInstrumentsCommand().ExecuteCommand(new AddRunsheetInstrumentsCommand.Request { RunsheetID = target.RunsheetID, InstrumentUniqueIDs = ids });
			Main?.ReloadRunsheet(target.RunsheetID);
		}, "Add selected to RS");
	}

	/// <summary>
	/// Merges this runsheet's searches and live instruments into the target runsheet.
	/// </summary>
	public void MergeInstrumentsToRunsheet(Runsheet target)
	{
		if (target == null) return;
		Run(() =>
		{
			new MergeRunsheetsCommand().ExecuteCommand(new MergeRunsheetsCommand.Request { MasterRunsheetID = target.RunsheetID, RunsheetIDs = new List<int> { RunsheetID }, MergeSearches = true });
			Main?.ReloadRunsheet(target.RunsheetID);
		}, "Merge Search to RS");
	}

	public void AddInstrumentsToBasket()
	{
		if (Main != null) Run(() => AddInstrumentsToRunsheet(new Runsheet { RunsheetID = Main.GetBasketRunsheetID() }), "Add to basket");
	}

	/// <summary>
	/// Brings the selected instruments back in the basket where it lists them deleted; all its
	/// deleted ones when none is selected.
	/// </summary>
	public void RestoreRunsheetInstrumentsInBasket()
	{
		if (Main == null) return;
		var selected = SelectedInstruments.Select(i => i.InstrumentUniqueID).ToList();
		Run(() =>
		{
			int basketID = Main.GetBasketRunsheetID();
			new RestoreRunsheetInstrumentsCommand().ExecuteCommand(new RestoreRunsheetInstrumentsCommand.Request { RunsheetID = basketID, InstrumentUniqueIDs = selected.Count > 0 ? selected : null });
			Main.ReloadRunsheet(basketID);
		}, "Restore instruments in Basket");
	}

	/// <summary>
	/// Copies the parties and properties of the instruments picked among the open runsheets' into
	/// the focused instrument.
	/// </summary>
	public void CopyParts()
	{
		var target = CurrentInstrument;
		if (target == null) return;
		var instruments = new[] { this }.Concat(GetOpenRunsheetModels()).Where(m => m.Runsheet != null)
			.SelectMany(m => m._AllInstruments.Where(i => !i.IsDeleted && i.InstrumentUniqueID != target.InstrumentUniqueID).Select(i => new RunsheetInstrument
			{
				InstrumentUniqueID = i.InstrumentUniqueID, RunsheetID = m.RunsheetID, RunsheetName = m.Runsheet.RunsheetName, RecordType = i.RecordType, InstrumentType = i.InstrumentType,
				Volume = i.Volume, StartPage = i.StartPage, Year = i.Year, FileNumber = i.FileNumber, DateFiled = i.DateFiled, DateInstrument = i.DateInstrument,
			}));
		var select = new RunsheetInstrumentSelectViewModel { RunsheetInstruments = new BindingList<RunsheetInstrument>(instruments.ToList()) };
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, $"Copy parts to {target.RtVolumePage}", "RunsheetInstrumentSelectView", select) != MessageResult.OK) return;
		var sources = select.SelectedInstruments.Select(i => i.InstrumentUniqueID).Distinct().ToList();
		if (sources.Count == 0) return;
		Run(() =>
		{
			var request = new CopyInstrumentPartsCommand.Request { RunsheetID = RunsheetID, TargetInstrumentUniqueID = target.InstrumentUniqueID, SourceInstrumentUniqueIDs = sources };
			int count = new CopyInstrumentPartsCommand().ExecuteCommand(request).Count;
			ReadParts(target);
			ShowInfo($"{count} part(s) copied.", "Copy parts");
		}, "Copy parts");
	}

	/// <summary>
	/// Reads the instrument's parties and properties again; its other fields keep their edits.
	/// </summary>
	private void ReadParts(Instrument instrument)
	{
		var (_, data) = new RunsheetCommand().ExecuteCommandWaitDataSet(new RunsheetCommand.Request { RunsheetID = RunsheetID });
		var read = data.Tables["Instrument"].ToList<Instrument>().Single(i => i.InstrumentUniqueID == instrument.InstrumentUniqueID);
		instrument.Grantors = read.Grantors;
		instrument.Grantees = read.Grantees;
		instrument.SubdivisionProperties = read.SubdivisionProperties;
		instrument.SurveyProperties = read.SurveyProperties;
		instrument.TownshipProperties = read.TownshipProperties;
		instrument.LegalProperties = read.LegalProperties;
		// The panels show the same instrument, so they are handed it anew to show its new lists.
		foreach (var panel in instrument == CurrentInstrument ? _ChildViews.OfType<IInstrumentPanel>() : Enumerable.Empty<IInstrumentPanel>())
		{
			panel.SetInstrument(null);
			panel.SetInstrument(instrument);
		}
		Callback?.RefreshDisplayedInstruments();
	}
}

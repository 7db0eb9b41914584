/*
 * Records edits made in instrument panels and manages instrument notes and commitments for the
 * runsheet window. InstrumentEdited adds the instrument to a shared set, marks the runsheet
 * changed and refreshes the other panels and the list; SynchronizeEdited later passes that set to
 * Synchronize and empties it. Each notes or commitment action calls its server command first and
 * then updates the local instruments, Folders and CurrentFolder inside the same Run action, so the
 * local update only happens once the command has returned.
 */
using System.Collections.ObjectModel;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.Model.Services;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

// Editing instruments from the runsheet window: their notes, the parts the editor changed, and
// commitments (folders of instruments).
public partial class RunsheetViewModel
{
	/// <summary>
	/// Instruments edited since the last SynchronizeEdited; being a set, an instrument edited
	/// several times is passed to Synchronize once.
	/// </summary>
	private readonly HashSet<Instrument> _EditedInstruments = new HashSet<Instrument>();

	/// <summary>
	/// An instrument panel changed the instrument's fields or parts: the runsheet has changes to
	/// save, and the other panels and the list show them.
	/// </summary>
	public void InstrumentEdited(Instrument instrument, ViewModelBase source)
	{
		_EditedInstruments.Add(instrument);
		IsChanged = true;
		// The panel that made the edit is skipped so it is not refreshed over its own input.
		RefreshPanels(source);
	}

	private void RefreshPanels(ViewModelBase except = null)
	{
		// With except left null, as EditInstrumentNotes calls it, every instrument panel
		// refreshes.
		foreach (var panel in _ChildViews.OfType<InstrumentPanelViewModel>().Where(p => p != except)) panel.Refresh();
		Callback?.RefreshDisplayedInstruments();
	}

	private void SynchronizeEdited()
	{
		if (_EditedInstruments.Count == 0) return;
		// ToList hands Synchronize its own copy, so the Clear below cannot empty the list it was
		// given.
		Synchronize(_EditedInstruments.ToList());
		_EditedInstruments.Clear();
	}

	/// <summary>
	/// The notes of the focused instrument in a dialog; saved on OK.
	/// </summary>
	public void EditInstrumentNotes()
	{
		var instrument = CurrentInstrument;
		if (instrument == null) return;
		var notes = new InstrumentNotesViewModel(instrument);
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, $"Notes of {instrument.RtVolumePage}", "InstrumentNotesView", notes) != MessageResult.OK) return;
		Run(() =>
		{
			// The saved notes replace the instrument's notes; if Save throws, the assignment and
			// the refresh are skipped.
			instrument.InstrumentNotes = notes.Save();
			RefreshPanels();
		}, "Instrument Notes");
	}

	#region Commitments

	/// <summary>
	/// Asks for a name and creates a commitment, which the menus then list.
	/// </summary>
	public void CreateRunsheetFolder()
	{
		var name = GetService<IInputBoxService>()?.Show("Commitment name:", "Create commitment", string.Empty)?.Trim();
		// A missing input service, a cancelled box or a blank name gives null or empty here and
		// stops.
		if (string.IsNullOrEmpty(name)) return;
		Run(() =>
		{
			var folder = new AddRunsheetFolderCommand().ExecuteCommand(new AddRunsheetFolderCommand.Request { RunsheetID = RunsheetID, Name = name });
			Folders = new ObservableCollection<RunsheetFolder>(Folders.Concat(new[] { new RunsheetFolder { RunsheetFolderID = folder.RunsheetFolderID, Name = name } }));
			// Keeps the commitment that was shown by matching its ID in the rebuilt collection,
			// else shows the first entry.
			CurrentFolder = Folders.FirstOrDefault(f => f.RunsheetFolderID == CurrentFolder?.RunsheetFolderID) ?? Folders[0];
		}, "Create commitment");
	}

	/// <summary>
	/// Deletes the commitment shown; the list shows all instruments again.
	/// </summary>
	public void DeleteRunsheetFolder()
	{
		var folder = CurrentFolder;
		// A folder with ID 0 is never deleted; AddRunsheetFolderInstruments refuses it as a target
		// in the same way.
		if (folder == null || folder.RunsheetFolderID == 0) return;
		// Only an explicit No stops; with no message box service the result is null and the delete
		// goes ahead.
		if (GetService<IMessageBoxService>()?.ShowMessage($"Delete commitment {folder.Name}?", "Delete commitment", MessageButton.YesNo, MessageIcon.Question) == MessageResult.No) return;
		Run(() =>
		{
			new DeleteRunsheetFolderCommand().ExecuteCommand(new DeleteRunsheetFolderCommand.Request { RunsheetID = RunsheetID, RunsheetFolderID = folder.RunsheetFolderID });
			// Clears the folder of the instruments that were in the deleted commitment so the list
			// matches the server.
			foreach (var instrument in _AllInstruments.Where(i => i.RunsheetFolderID == folder.RunsheetFolderID)) instrument.RunsheetFolderID = null;
			Folders = new ObservableCollection<RunsheetFolder>(Folders.Where(f => f.RunsheetFolderID != folder.RunsheetFolderID));
			CurrentFolder = Folders[0];
			RefreshInstruments();
		}, "Delete commitment");
	}

	public void AddRunsheetFolderInstruments(RunsheetFolder folder)
	{
		var instruments = SelectedInstruments;
		if (folder == null || folder.RunsheetFolderID == 0 || instruments.Count == 0) return;
		Run(() =>
		{
			new AddRunsheetFolderInstrumentsCommand().ExecuteCommand(new AddRunsheetFolderInstrumentsCommand.Request { RunsheetID = RunsheetID, RunsheetFolderID = folder.RunsheetFolderID, InstrumentUniqueIDs = instruments.Select(i => i.InstrumentUniqueID).ToList() });
			// Sets the folder locally after the server call so RefreshInstruments shows the new
			// grouping without a reload.
			foreach (var instrument in instruments) instrument.RunsheetFolderID = folder.RunsheetFolderID;
			RefreshInstruments();
		}, "Add instruments");
	}

	public void DeleteRunsheetFolderInstruments()
	{
		// Only instruments that are in a commitment are sent, and nothing is sent when none are.
		var instruments = SelectedInstruments.Where(i => i.RunsheetFolderID != null).ToList();
		if (instruments.Count == 0) return;
		Run(() =>
		{
			new DeleteRunsheetFolderInstrumentsCommand().ExecuteCommand(new DeleteRunsheetFolderInstrumentsCommand.Request { RunsheetID = RunsheetID, InstrumentUniqueIDs = instruments.Select(i => i.InstrumentUniqueID).ToList() });
			foreach (var instrument in instruments) instrument.RunsheetFolderID = null;
			RefreshInstruments();
		}, "Remove instruments");
	}

	#endregion
}

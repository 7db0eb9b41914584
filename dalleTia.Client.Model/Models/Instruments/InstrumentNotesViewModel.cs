using dalleTia.Client.Model.Commands.Instruments;
using dalleTia.Client.Model.DataSets.Runsheets;

namespace dalleTia.Client.Model.Models.Instruments;

/// <summary>
/// Notes, examiner remarks and GF details of the focused instrument.
/// </summary>
public class InstrumentNotesViewModel : InstrumentPanelViewModel
{
	/// <summary>
	/// Saves the note on the plant; answers its id (new for a new note).
	/// </summary>
	public async Task<int?> SaveNotes(InstrumentNote note)
	{
		var response = await new SaveInstrumentNotesCommand().ExecuteCommandAsync(new SaveInstrumentNotesCommand.Request
		{
			InstrumentNoteID = note.InstrumentNoteID,
			InstrumentUniqueID = note.InstrumentUniqueID,
			Subject = note.Subject,
			Notes = note.Notes,
		}, CancellationToken.None).ConfigureAwait(true);
		return response?.InstrumentNoteID;
	}

	/// <summary>
	/// Deletes a saved note on the plant; the view takes it off the list.
	/// </summary>
	public async Task DeleteNote(InstrumentNote note)
	{
		if (note.InstrumentNoteID == 0) return;
		await new DeleteInstrumentNotesCommand().ExecuteCommandAsync(new DeleteInstrumentNotesCommand.Request { InstrumentNoteID = note.InstrumentNoteID }, CancellationToken.None).ConfigureAwait(true);
	}

	public void SaveRemarks()
	{
		if (CurrentInstrument == null) return;
		new SaveInstrumentRemarksCommand().ExecuteCommand(new SaveInstrumentRemarksCommand.Request { InstrumentUniqueID = CurrentInstrument.InstrumentUniqueID, Remarks = CurrentInstrument.Remarks });
	}
}

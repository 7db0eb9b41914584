using System.ComponentModel;

using dalleTia.Client.Model.Commands.Instruments;
using dalleTia.Client.Model.DataSets.Runsheets;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

/// <summary>
/// The notes of an instrument being edited: copies of its notes; on save the plant gets the
/// notes removed, added and changed.
/// </summary>
public class InstrumentNotesViewModel : ViewModelBase
{
	public interface ICallback
	{
		void PostEditors();
	}

	private readonly Instrument _Instrument;

	public InstrumentNotesViewModel()
	{
	}

	public InstrumentNotesViewModel(Instrument instrument)
	{
		_Instrument = instrument;
		InstrumentNotes = new BindingList<InstrumentNote>(instrument.InstrumentNotes.Select(Copy).ToList());
	}

	private static InstrumentNote Copy(InstrumentNote n) => new InstrumentNote { InstrumentNoteID = n.InstrumentNoteID, InstrumentUniqueID = n.InstrumentUniqueID, Date = n.Date, UserName = n.UserName, Subject = n.Subject, Notes = n.Notes };

	public ICallback Callback { get; set; }

	public BindingList<InstrumentNote> InstrumentNotes { get => GetValue<BindingList<InstrumentNote>>(); set => SetValue(value); }

	public void InitializeBindings()
	{
		InstrumentNotes ??= new BindingList<InstrumentNote>();
	}

	/// <summary>
	/// Takes the pending edits, deletes the notes removed and saves the new and changed ones (a
	/// new note without text is dropped); returns the instrument's notes as saved.
	/// </summary>
	public List<InstrumentNote> Save()
	{
		Callback?.PostEditors();
		var notes = InstrumentNotes.Where(n => n.InstrumentNoteID != 0 || !string.IsNullOrWhiteSpace(n.Notes)).ToList();
		foreach (var removed in _Instrument.InstrumentNotes.Where(o => notes.All(n => n.InstrumentNoteID != o.InstrumentNoteID)))
		{
			new DeleteInstrumentNotesCommand().ExecuteCommand(new DeleteInstrumentNotesCommand.Request { InstrumentNoteID = removed.InstrumentNoteID });
		}
		foreach (var note in notes)
		{
			var old = _Instrument.InstrumentNotes.FirstOrDefault(o => o.InstrumentNoteID == note.InstrumentNoteID && note.InstrumentNoteID != 0);
			if (old != null && old.Subject == note.Subject && old.Notes == note.Notes) continue;
			note.InstrumentUniqueID = _Instrument.InstrumentUniqueID;
			note.InstrumentNoteID = new SaveInstrumentNotesCommand().ExecuteCommand(new SaveInstrumentNotesCommand.Request
			{
				InstrumentNoteID = note.InstrumentNoteID,
				InstrumentUniqueID = note.InstrumentUniqueID,
				Subject = note.Subject,
				Notes = note.Notes,
			}).InstrumentNoteID;
		}
		return notes;
	}
}

using System.ComponentModel;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.DataSets.Runsheets;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

/// <summary>
/// The notes of a runsheet being edited: copies of its notes, saved all together.
/// </summary>
public class RunsheetNotesViewModel : ViewModelBase
{
	public interface ICallback
	{
		void PostEditors();
	}

	public RunsheetNotesViewModel()
	{
	}

	public RunsheetNotesViewModel(IEnumerable<RunsheetNote> notes)
	{
		RunsheetNotes = new BindingList<RunsheetNote>(notes.Select(n => new RunsheetNote { RunsheetNoteUniqueID = n.RunsheetNoteUniqueID, Date = n.Date, UserName = n.UserName, Subject = n.Subject, Notes = n.Notes }).ToList());
	}

	public ICallback Callback { get; set; }

	public BindingList<RunsheetNote> RunsheetNotes { get => GetValue<BindingList<RunsheetNote>>(); set => SetValue(value); }

	public void InitializeBindings()
	{
		RunsheetNotes ??= new BindingList<RunsheetNote>();
	}

	/// <summary>
	/// Takes the pending edits and replaces the runsheet's notes with these; returns them as saved.
	/// </summary>
	public List<RunsheetNote> Save(int runsheetID)
	{
		Callback?.PostEditors();
		var notes = RunsheetNotes.Where(n => !string.IsNullOrWhiteSpace(n.Subject) || !string.IsNullOrWhiteSpace(n.Notes)).ToList();
		new SaveRunsheetNotesCommand().ExecuteCommand(new SaveRunsheetNotesCommand.Request { RunsheetID = runsheetID, Notes = notes });
		return notes;
	}
}

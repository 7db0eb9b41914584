/*
 * Defines the request and response shapes for editing what is written on an instrument: its notes
 * (added, changed or deleted by InstrumentNoteID), its remarks, and the notes of one property row.
 * Each command is named by its CommandName and carries its inputs in Request. Only the note save
 * answers with data.
 */
using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Instruments;

/// <summary>
/// Adds a note to an instrument (InstrumentNoteID 0) or changes one; answers the note's id.
/// </summary>
public class SaveInstrumentNotesCommand : SendMessageCommand<SaveInstrumentNotesCommand.Request, SaveInstrumentNotesCommand.Response>
{
	public override string CommandName => CommandNames.SaveInstrumentNotesCommandName;

	public class Request
	{
		public int InstrumentNoteID { get; set; }
		public Guid InstrumentUniqueID { get; set; }
		public string Subject { get; set; }
		public string Notes { get; set; }
	}

	public class Response
	{
		/// <summary>
		/// The id of the saved note. After an add, this is the id to send in later saves or to
		/// DeleteInstrumentNotesCommand.
		/// </summary>
		public int InstrumentNoteID { get; set; }
	}
}

/// <summary>
/// Deletes one note, named by the id a save answered. The response carries nothing back.
/// </summary>
public class DeleteInstrumentNotesCommand : SendMessageCommand<DeleteInstrumentNotesCommand.Request, DeleteInstrumentNotesCommand.Response>
{
	public override string CommandName => CommandNames.DeleteInstrumentNotesCommandName;

	public class Request
	{
		public int InstrumentNoteID { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Sends the remarks text of one instrument, named by InstrumentUniqueID. The response has no
/// fields.
/// </summary>
public class SaveInstrumentRemarksCommand : SendMessageCommand<SaveInstrumentRemarksCommand.Request, SaveInstrumentRemarksCommand.Response>
{
	public override string CommandName => CommandNames.SaveInstrumentRemarksCommandName;

	public class Request
	{
		public Guid InstrumentUniqueID { get; set; }
		public string Remarks { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Changes the notes of one property row (TableName SubdivisionProperty, SurveyProperty or
/// TownshipProperty; ID its Instrument*ID).
/// </summary>
public class EditPropertyNotesCommand : SendMessageCommand<EditPropertyNotesCommand.Request, EditPropertyNotesCommand.Response>
{
	public override string CommandName => CommandNames.EditPropertyNotesCommandName;

	public class Request
	{
		public string TableName { get; set; }
		public int ID { get; set; }
		public string Notes { get; set; }
	}

	public class Response
	{
	}
}

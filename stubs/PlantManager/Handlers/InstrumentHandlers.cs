// Stand-in part of the plant manager replacement: instrument notes, remarks and property notes.
using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;

namespace PlantManager.Handlers
{
	public static class InstrumentHandlers
	{
		/// <summary>
		/// Adds a note (InstrumentNoteID 0) by the request's user, or changes the subject and text
		/// of an existing one.
		/// </summary>
		[Command(CommandNames.SaveInstrumentNotesCommandName)]
		public static RemoteResponse SaveInstrumentNotes(CommandContext context)
		{
			var user = context.User;
			var notes = context.Store["InstrumentNote"];
			int noteID = (int?)context.Parameter["InstrumentNoteID"] ?? 0;
			DataRow note;
			if (noteID == 0)
			{
				var instrument = InstrumentRow(context, (Guid?)context.Parameter["InstrumentUniqueID"]);
				noteID = notes.Rows.Count == 0 ? 1 : notes.AsEnumerable().Max(r => r.Field<int>("InstrumentNoteID")) + 1;
				note = notes.NewRow();
				note["InstrumentNoteID"] = noteID;
				note["InstrumentUniqueID"] = instrument["InstrumentUniqueID"];
				note["UserName"] = user["UserName"];
				note["Date"] = DateTime.Now;
				notes.Rows.Add(note);
			}
			else
			{
				note = NoteRow(context, noteID);
			}
			note["Subject"] = (string)context.Parameter["Subject"] ?? string.Empty;
			note["Notes"] = (string)context.Parameter["Notes"] ?? string.Empty;
			context.Store.Save();
			return CommandContext.Reply(new { InstrumentNoteID = noteID });
		}

		[Command(CommandNames.DeleteInstrumentNotesCommandName)]
		public static RemoteResponse DeleteInstrumentNotes(CommandContext context)
		{
			_ = context.User;
			NoteRow(context, (int?)context.Parameter["InstrumentNoteID"] ?? 0).Delete();
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		[Command(CommandNames.SaveInstrumentRemarksCommandName)]
		public static RemoteResponse SaveInstrumentRemarks(CommandContext context)
		{
			_ = context.User;
			InstrumentRow(context, (Guid?)context.Parameter["InstrumentUniqueID"])["Remarks"] = (string)context.Parameter["Remarks"] ?? string.Empty;
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		private static readonly Dictionary<string, string> PropertyKeys = new Dictionary<string, string>
		{
			["SubdivisionProperty"] = "InstrumentSubdivisionID",
			["SurveyProperty"] = "InstrumentSurveyID",
			["TownshipProperty"] = "InstrumentTownshipID",
		};

		[Command(CommandNames.EditPropertyNotesCommandName)]
		public static RemoteResponse EditPropertyNotes(CommandContext context)
		{
			_ = context.User;
			string table = (string)context.Parameter["TableName"];
			if (table == null || !PropertyKeys.TryGetValue(table, out var key))
			{
				throw new InvalidOperationException($"'{table}' is not a property table.");
			}
			int id = (int?)context.Parameter["ID"] ?? 0;
			var row = context.Store[table].Select($"{key} = {id}").SingleOrDefault()
				?? throw new InvalidOperationException($"Property {id} does not exist.");
			InstrumentRow(context, row.Field<Guid>("InstrumentUniqueID"));
			row["Notes"] = (string)context.Parameter["Notes"] ?? string.Empty;
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		/// <summary>
		/// The instrument of the open database; refuses another database's instrument.
		/// </summary>
		private static DataRow InstrumentRow(CommandContext context, Guid? instrumentUniqueID)
		{
			return context.Store["Instrument"].Select($"InstrumentUniqueID = '{instrumentUniqueID}' AND DatabaseID = {context.DatabaseID}").SingleOrDefault()
				?? throw new InvalidOperationException($"Instrument {instrumentUniqueID} does not exist in the open database.");
		}

		private static DataRow NoteRow(CommandContext context, int noteID)
		{
			var note = context.Store["InstrumentNote"].Select($"InstrumentNoteID = {noteID}").SingleOrDefault()
				?? throw new InvalidOperationException($"Note {noteID} does not exist.");
			InstrumentRow(context, note.Field<Guid>("InstrumentUniqueID"));
			return note;
		}
	}
}

using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Replaces the notes of a runsheet with the given ones.
/// </summary>
public class SaveRunsheetNotesCommand : SendMessageCommand<SaveRunsheetNotesCommand.Request, SaveRunsheetNotesCommand.Response>
{
	public override string CommandName => CommandNames.SaveRunsheetNotesCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public List<RunsheetNote> Notes { get; set; } = new List<RunsheetNote>();
	}

	public class Response
	{
	}
}

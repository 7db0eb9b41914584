using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Marks instruments of a runsheet deleted; Count tells how many were.
/// </summary>
public class DeleteRunsheetInstrumentsCommand : SendMessageCommand<DeleteRunsheetInstrumentsCommand.Request, DeleteRunsheetInstrumentsCommand.Response>
{
	public override string CommandName => CommandNames.DeleteRunsheetInstrumentsCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public List<Guid> InstrumentUniqueIDs { get; set; } = new List<Guid>();
	}

	public class Response
	{
		public int Count { get; set; }
	}
}
